/*
 * Adds three converters to the MVC JSON options: nullable handling, char arrays as strings, and
 * enums as camel-case strings.
 */
namespace WelreNo.CyleZo.API.Configuration;

using Converters;

using Microsoft.AspNetCore.Mvc;

using System.Text.Json;
using System.Text.Json.Serialization;

public static class JsonSerializer
{
  public static IMvcBuilder ConfigureJsonSerialization(this IMvcBuilder builder)
  {
    builder.AddJsonOptions(options =>
    {
      options.JsonSerializerOptions.Converters.Add
        (new NullableConverterFactory());
      
      options.JsonSerializerOptions.Converters
        .Add(new CharArrayToStringConverter());
      
      // The true argument lets enums also be read from integer values, while enum names are
      // written camel-cased.
      options.JsonSerializerOptions.Converters
        .Add(new JsonStringEnumConverter(JsonNamingPolicy.CamelCase, true));
    });

    return builder;
  }
}
