/*
 * Writes a UnityEngine Vector3 as a JSON object with x, y and z in that order, and only for
 * serializing. For example, Vector3(1, 2, 3) becomes {"x":1.0,"y":2.0,"z":3.0}.
 */
using UnityEngine;
using System;
using Newtonsoft.Json;

public class Vector3Converter : JsonConverter
{
    public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
    {
        Vector3 vector = (Vector3)value;
        writer.WriteStartObject();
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
        // This is an exact type match, so a Nullable<Vector3> does not use this converter.
        return objectType == typeof(Vector3);
    }

    public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
    {
        throw new NotImplementedException("Unnecessary because CanRead is false. The type will skip the converter.");
    }

    /// <summary>
    /// Returning false makes the serializer read Vector3 without this converter, so ReadJson is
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
