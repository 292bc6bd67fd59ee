/*
 * Configuration source that carries a JSON string; Build passes the source itself to a
 * JsonStringConfigurationProvider, which reads JsonString when it loads.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Configuration.Json;

namespace Comet.Common.Configuration
{
    public class JsonStringConfigurationSource : JsonStreamConfigurationSource
    {
        public string? JsonString { get; set; }

        public override IConfigurationProvider Build(IConfigurationBuilder builder)
        {
            return new JsonStringConfigurationProvider(this);
        }
    }
}
