/*
 * Sets up Swagger document generation and the Swagger UI for a versioned API. Generation gets an
 * options configurator, a default-values operation filter, hand-written schemas for three request
 * DTOs and XML doc comments from the build output. The UI step serves the JSON documents and adds
 * one UI endpoint per discovered API version.
 */
using WelreNo.CyleZo.API.DTO.v1.Request;
using WelreNo.CyleZo.API.Swagger;

using Microsoft.Extensions.Options;
using Microsoft.OpenApi.Models;

using Newtonsoft.Json;

using Swashbuckle.AspNetCore.SwaggerUI;

using System.Reflection;

namespace WelreNo.CyleZo.API.Configuration;

public static class Swagger
{
  public static IServiceCollection AddSwagger(this IServiceCollection services)
  {
    services.AddTransient<IConfigureOptions<Swashbuckle.AspNetCore.SwaggerGen.SwaggerGenOptions>, ConfigureSwaggerOptions>();
    services.AddSwaggerGen(options =>
    {
      options.OperationFilter<SwaggerDefaultValues>();

      // MapType replaces the generated schema entirely, so these property names and required lists
      // must be kept in step with the DTO by hand.
      options.MapType<LoginRequestDto>(() => new OpenApiSchema
      {
        Required = new HashSet<string> { "password", "username" },
        Type = "object",
        Properties = new Dictionary<string, OpenApiSchema>
        {
          ["username"] = new OpenApiSchema { Type = "string" },
          ["password"] = new OpenApiSchema { Type = "string" },
        },
        AdditionalPropertiesAllowed = false
      });

      options.MapType<UpdateFacilityPasswordRequestDto>(() => new OpenApiSchema
      {
        Required = new HashSet<string> { "password" },
        Type = "object",
        Properties = new Dictionary<string, OpenApiSchema>
        {
          ["password"] = new OpenApiSchema { Type = "string" },
        },
        AdditionalPropertiesAllowed = false
      });

      options.MapType<ConnectToWiFiRequestDto>(() => new OpenApiSchema
      {
        Required = new HashSet<string> { "ssid" },
        Type = "object",
        Properties = new Dictionary<string, OpenApiSchema>
        {
          ["ssid"] = new OpenApiSchema { Type = "string" },
          ["password"] = new OpenApiSchema { Type = "string" },
          ["hidden"] = new OpenApiSchema { Type = "boolean" },
        },
        AdditionalPropertiesAllowed = false
      });

      var xmlFile = $"{Assembly.GetExecutingAssembly().GetName().Name}.xml";
      // IncludeXmlComments throws if this file is missing from the output folder, so the build
      // must produce the XML documentation file.
      options.IncludeXmlComments(Path.Combine(AppContext.BaseDirectory, xmlFile));
    });

    return services;
  }

  /// <summary>
  /// The cast calls the library's UseSwagger rather than recursing into this method of the same
  /// name.
  /// </summary>
  public static IApplicationBuilder UseSwagger(this WebApplication app)
  {
    ((IApplicationBuilder)app).UseSwagger();

    app.UseSwaggerUI(options =>
    {
      options.DisplayOperationId();

      var descriptions = app.DescribeApiVersions();
      foreach (var description in descriptions)
      {
        // For example, group v1 gives /swagger/v1/swagger.json, which matches the Swagger
        // middleware's default route.
        var url = $"/swagger/{description.GroupName}/swagger.json";
        // The UI label comes from the description table keyed by API version, not from the group
        // name.
        var name = Const.CyleZoApiDescription.Get[description.ApiVersion].Name;

        options.SwaggerEndpoint(url, name);
      }
    });

    return app;
  }
}
