/*
 * Adds one Swagger document for each API version that the versioning explorer reports. The options
 * pipeline calls Configure, which names each document by the version's group name.
 * CreateInfoForApiVersion then fills in the title and description from the CyleZoApiDescription
 * table, which is keyed by the ApiVersion value.
 */
using WelreNo.CyleZo.API.Const;

using Asp.Versioning.ApiExplorer;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Microsoft.OpenApi.Models;

using Swashbuckle.AspNetCore.SwaggerGen;

namespace WelreNo.CyleZo.API.Swagger;

public class ConfigureSwaggerOptions : IConfigureOptions<SwaggerGenOptions>
{
    private readonly IApiVersionDescriptionProvider _provider;

    public ConfigureSwaggerOptions(
        IApiVersionDescriptionProvider provider)
    {
        _provider = provider;
    }

    public void Configure(
        SwaggerGenOptions options)
    {
        // The document key comes from GroupName, but the info lookup uses ApiVersion. Both must
        // refer to the same version for a document to get its title.
        foreach (var description in _provider.ApiVersionDescriptions)
        {
            options.SwaggerDoc(
                description.GroupName,
                CreateInfoForApiVersion(description));
        }
    }

    private static OpenApiInfo? CreateInfoForApiVersion(
        ApiVersionDescription description)
    {
        // A version absent from CyleZoApiDescription.Get yields null info instead of throwing;
        // deprecated versions get a sentence appended to their description.
        var info = CyleZoApiDescription.Get.ContainsKey(description.ApiVersion)
            ? new OpenApiInfo()
              {
                  Version = description.GroupName,
                  Title = CyleZoApiDescription.Get[description.ApiVersion].Title,
                  Description = CyleZoApiDescription.Get[description.ApiVersion].Description
              }
            : null;

        if (info is not null && description.IsDeprecated)
        {
            // For example, a description "Version 1 endpoints." becomes "Version 1 endpoints. This
            // API version has been deprecated."
            info.Description += " This API version has been deprecated.";
        }

        return info;
    }
}
