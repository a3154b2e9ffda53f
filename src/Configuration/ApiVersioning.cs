using Asp.Versioning;
using Asp.Versioning.ApiExplorer;
using Microsoft.AspNetCore.Http;
using System.Collections.Generic;
using System.Linq;

namespace WelreNo.CyleZo.API.Configuration
{
    public static class ApiVersioning
    {
        /// <summary>
        /// Reads the version from the "api-version" query parameter or header. A request without
        /// one gets the oldest version its controller implements, so clients of the old API (v0)
        /// need not send one; responses list the versions in the api-supported-versions header.
        /// </summary>
        public static IServiceCollection AddCyleZoApiVersioning(this IServiceCollection services)
        {
            services.AddApiVersioning(o =>
                {
                    o.DefaultApiVersion = new ApiVersion(1);
                    o.AssumeDefaultVersionWhenUnspecified = true;
                    o.ApiVersionSelector = new LowestImplementedApiVersionSelector(o);
                    o.ReportApiVersions = true;
                    o.ApiVersionReader = new ApiVersionReader(new IApiVersionReader[]
                    {
                        new QueryStringApiVersionReader("api-version"),
                        new HeaderApiVersionReader("api-version")
                    });
                })
                .AddMvc()
                .AddApiExplorer(o => o.GroupNameFormat = "'v'VVV");

            return services;
        }

        /// <summary>
        /// Combines several readers, so the version can come from the query string or a header.
        /// </summary>
        private class ApiVersionReader : IApiVersionReader
        {
            private readonly IApiVersionReader[] _readers;

            public ApiVersionReader(IEnumerable<IApiVersionReader> orderedReaders)
            {
                // Copied to an array so the order stays fixed and the enumerable is read only
                // once.
                _readers = orderedReaders.ToArray();
            }

            public void AddParameters(IApiVersionParameterDescriptionContext context)
            {
                foreach (IApiVersionParameterSource reader in _readers)
                {
                    reader.AddParameters(context);
                }
            }

            /// <summary>
            /// Concatenates every reader's values; a request that sends both a query version and a
            /// header version returns both.
            /// </summary>
            public IReadOnlyList<string> Read(HttpRequest request)
            {
                return _readers.Select(apiVersionReader =>
                {
                    return apiVersionReader.Read(request);
                }).SelectMany(x => x).ToList();
            }
        }
    }
}
