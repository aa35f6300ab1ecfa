/*
 * Writes a UnityEngine Vector4 as a JSON object with its four components, and only for
 * serializing. For example, Vector4(1, 2, 3, 4) becomes {"w":4.0,"x":1.0,"y":2.0,"z":3.0}.
 */
using UnityEngine;
using System;
using Newtonsoft.Json;

public class Vector4Converter : JsonConverter
{
    public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
    {
        Vector4 vector = (Vector4)value;
        writer.WriteStartObject();
        // w is written first, before x, y and z, unlike the order of the Vector4 constructor
        // arguments.
        writer.WritePropertyName("w");
        writer.WriteValue(vector.w);
        writer.WritePropertyName("x");
        writer.WriteValue(vector.x);
        writer.WritePropertyName("y");
        writer.WriteValue(vector.y);
        writer.WritePropertyName("z");
        writer.WriteValue(vector.z);
        writer.WriteEndObject();
    }

    public override bool CanConvert(Type objectType)
    {
        return objectType == typeof(Vector4);
    }

    public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
    {
        throw new NotImplementedException("Unnecessary because CanRead is false. The type will skip the converter.");
    }

    /// <summary>
    /// Returning false makes the serializer read Vector4 without this converter, so ReadJson is
    /// never called.
    /// </summary>
    public override bool CanRead
    {
        get
        {
            return false;
        }
    }
}
