/*
 * Operation filter that brings each generated operation in line with API explorer metadata. It
 * uses the action method name as the operation id and carries over deprecation. It removes
 * response content types that the action does not declare. For parameters, it fills in a missing
 * description or default value and raises the required flag.
 */
using Microsoft.AspNetCore.Mvc.ApiExplorer;

using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;

using System;
using System.Linq;
using System.Text.Json;

namespace WelreNo.CyleZo.API.Swagger;

public class SwaggerDefaultValues : IOperationFilter
{
    public void Apply(OpenApiOperation operation, OperationFilterContext context)
    {
        // Two actions with the same method name get the same operation id.
        operation.OperationId = context.MethodInfo.Name;

        var apiDescription = context.ApiDescription;
        // The compound OR keeps any deprecation flag already set on the operation.
        operation.Deprecated |= apiDescription.IsDeprecated();

        foreach (var response in context.ApiDescription.SupportedResponseTypes)
        {
            var responseKey = response.IsDefaultResponse ? "default" : response.StatusCode.ToString();
            // The indexer throws if the generated operation has no response under this status code
            // or "default".
            var responseValue = operation.Responses[responseKey];

            foreach (var contentType in responseValue.Content.Keys)
            {
                if (response.ApiResponseFormats.All(x => x.MediaType != contentType))
                {
                    responseValue.Content.Remove(contentType);
                }
            }
        }

        if (operation.Parameters == null)
        {
            return;
        }

        foreach (var parameter in operation.Parameters)
        {
            // First throws when no explorer parameter has a matching name.
            var description = apiDescription.ParameterDescriptions.First(p => p.Name == parameter.Name);

            if (parameter.Description == null)
            {
                parameter.Description = description.ModelMetadata?.Description;
            }

            // Reflection reports DBNull for parameters without a declared default, so those are
            // skipped just like null.
            if (parameter.Schema.Default == null &&
                description.DefaultValue != null &&
                description.DefaultValue is not DBNull &&
                description.ModelMetadata is { } modelMetadata)
            {
                // The value is serialized using the declared model type and parsed back into an
                // OpenAPI value, so an int default of 10 becomes the integer 10.
                var json = JsonSerializer.Serialize(description.DefaultValue, modelMetadata.ModelType);
                parameter.Schema.Default = OpenApiAnyFactory.CreateFromJson(json);
            }

            // The compound OR can only turn Required on, never off.
            parameter.Required |= description.IsRequired;
        }
    }
}
