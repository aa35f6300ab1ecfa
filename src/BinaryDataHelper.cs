/*
 * Saves a string as UTF-8 bytes inside a fixed binary frame: a header byte, four Int32 values, a
 * marker byte, two Int32 values, a type byte, the payload and an end byte. Loading checks the
 * marker bytes, skips the fixed-width fields, reads the payload by its stored length and decodes
 * it. A file that does not match the frame throws InvalidDataException.
 */
using System.IO;
using UnityEngine;

public class BinaryDataHelper
{
    // Record layout of a serialized byte array, kept so existing files stay readable.
    private const byte RecordHeader = 0;
    private const byte RecordArraySinglePrimitive = 15;
    private const byte RecordMessageEnd = 11;
    private const byte PrimitiveTypeByte = 2;

    /// <summary>
    /// The string's UTF-8 bytes.
    /// </summary>
    public static byte[] GetBytes(string string_data)
    {
        return System.Text.Encoding.UTF8.GetBytes(string_data);
    }

    public static void WriteBinaryData(string path, string Data)
    {
        if (File.Exists(path))
        {
            // The file is deleted first because FileMode.OpenOrCreate does not truncate. Without
            // this, a shorter new payload would leave the old file's bytes after the end byte.
            File.Delete(path);
        }

        byte[] _bdata = GetBytes(Data);
        FileStream file = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None, 1);
        BinaryWriter writer = new BinaryWriter(file);
        writer.Write(RecordHeader);
        // These four Int32 writes make up the 16 bytes that the loader skips.
        writer.Write(1);
        writer.Write(-1);
        writer.Write(1);
        writer.Write(0);
        writer.Write(RecordArraySinglePrimitive);
        writer.Write(1);
        // This is the byte count, not the character count: "é" is stored as 2 bytes.
        writer.Write(_bdata.Length);
        writer.Write(PrimitiveTypeByte);
        writer.Write(_bdata);
        writer.Write(RecordMessageEnd);
        writer.Flush();
        file.Close();
    }

    public static string LoadFromBinaryToString(string path)
    {
        if (!File.Exists(path))
        {
            // A missing file gives the same result as a saved empty string.
            return string.Empty;
        }
        FileStream file = File.Open(path, FileMode.Open);
        byte[] _bdata;
        try
        {
            BinaryReader reader = new BinaryReader(file);
            if (reader.ReadByte() != RecordHeader)
            {
                throw new InvalidDataException();
            }
            reader.ReadBytes(16);
            if (reader.ReadByte() != RecordArraySinglePrimitive)
            {
                throw new InvalidDataException();
            }
            reader.ReadInt32();
            int length = reader.ReadInt32();
            // ReadBytes returns fewer bytes than asked at the end of the stream instead of
            // throwing. A truncated file therefore decodes to a shorter string. The end byte is
            // never checked.
            if (length < 0 || reader.ReadByte() != PrimitiveTypeByte)
            {
                throw new InvalidDataException();
            }
            _bdata = reader.ReadBytes(length);
        }
        finally
        {
            // The stream is closed even when a format or end-of-stream exception propagates.
            file.Close();
        }
        return System.Text.Encoding.UTF8.GetString(_bdata);
    }
}
