/*
 * Supplies System.Text.Json converters for Nullable<T> that read a JSON string with no characters
 * as null. CanConvert accepts only nullable value types. CreateConverter builds a
 * NullableConverter for the underlying type by reflection. That converter passes every other token
 * to the serializer's own handling of T, and writes the underlying value.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.Converters;

public class NullableConverterFactory : JsonConverterFactory
{
    private class NullableConverter<T> : JsonConverter<T?> where T : struct
    {
        /// <summary>
        /// Takes options only so that the reflective construction in CreateConverter finds a public
        /// constructor matching its one argument.
        /// </summary>
        public NullableConverter(JsonSerializerOptions options)
        {
        }

        public override T? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // A quoted empty value such as "" becomes null instead of failing conversion to T.
            if (reader.TokenType == JsonTokenType.String && reader.ValueTextEquals(Array.Empty<byte>()))
            {
                return null;
            }

            return JsonSerializer.Deserialize<T>(ref reader, options);
        }

        public override void Write(Utf8JsonWriter writer, T? value, JsonSerializerOptions options)
        {
            JsonSerializer.Serialize(writer, value!.Value, options);
        }
    }

    public override bool CanConvert(Type typeToConvert) => Nullable.GetUnderlyingType(typeToConvert) is not null;

    public override JsonConverter CreateConverter(Type type, JsonSerializerOptions options)
    {
        if (type is null)
        {
            throw new ArgumentNullException(nameof(type));
        }

        if (options is null)
        {
            throw new ArgumentNullException(nameof(options));
        }

        // For int? the underlying type is int, which yields a NullableConverter<int>.
        var valueType = Nullable.GetUnderlyingType(type) ?? throw new InvalidOperationException("Type isn't nullable");

        return
            Activator.CreateInstance(
                typeof(NullableConverter<>).MakeGenericType(valueType),
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public,
                null,
                new object[] { options },
                null) as JsonConverter
            ?? throw new InvalidOperationException($"Can't create converter of type {type}");
    }
}
