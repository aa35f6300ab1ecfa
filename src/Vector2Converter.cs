/*
 * Writes a UnityEngine Vector2 as a JSON object with x then y, and only for serializing. For
 * example, Vector2(1, 2) becomes {"x":1.0,"y":2.0}.
 */
using UnityEngine;
using System;
using Newtonsoft.Json;

public class Vector2Converter : JsonConverter
{
    public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
    {
        Vector2 vector = (Vector2)value;
        writer.WriteStartObject();
        writer.WritePropertyName("x");
        writer.WriteValue(vector.x);
        writer.WritePropertyName("y");
        writer.WriteValue(vector.y);
        writer.WriteEndObject();
    }

    public override bool CanConvert(Type objectType)
    {
        // This is an exact type match, so a Nullable<Vector2> does not use this converter.
        return objectType == typeof(Vector2);
    }

    public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
    {
        throw new NotImplementedException("Unnecessary because CanRead is false. The type will skip the converter.");
    }

    /// <summary>
    /// Returning false makes the serializer read Vector2 without this converter, so ReadJson is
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
