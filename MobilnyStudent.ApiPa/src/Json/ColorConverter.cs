/*
 * Converts System.Drawing.Color to and from a JSON string. Reading maps a null or empty string to
 * Color.Transparent and parses anything else with the FromHex extension. Writing always emits the
 * ToArgbHexString form.
 */
using MobilnyStudent.Core.Converters;
using System;
using System.Drawing;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MobilnyStudent.ApiPa.Json
{
    public class ColorConverter : JsonConverter<Color>
    {
        public override Color Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // Any non-string token, such as a number or an object, raises JsonException instead of
            // falling back to a default colour.
            if (reader.TokenType != JsonTokenType.String)
            {
                throw new JsonException("Unexpected token type");
            }

            var colorHex = reader.GetString();

            if (string.IsNullOrEmpty(colorHex))
            {
                return Color.Transparent; // Default value if the color string is missing
            }

            return colorHex.FromHex();
        }

        public override void Write(Utf8JsonWriter writer, Color value, JsonSerializerOptions options)
        {
            writer.WriteStringValue(value.ToArgbHexString());

        }
    }
}
