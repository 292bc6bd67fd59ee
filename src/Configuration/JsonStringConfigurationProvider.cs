/*
 * Feeds a JSON string held by a JsonStringConfigurationSource to the JSON stream configuration
 * provider. It writes the string to an in-memory stream and loads that stream once.
 */
using System;
using System.IO;
using Microsoft.Extensions.Configuration.Json;

namespace Comet.Common.Configuration
{
    public class JsonStringConfigurationProvider : JsonStreamConfigurationProvider
    {
        private readonly JsonStringConfigurationSource source;
        private bool loaded;

        public JsonStringConfigurationProvider(JsonStringConfigurationSource source)
            : base(source)
        {
            this.source = source;
        }

        public override void Load()
        {
            // The loaded flag turns later Load calls into no-ops, so the string is parsed at most
            // once per provider.
            if (loaded)
            {
                return;
            }

            if (source.JsonString == null)
            {
                // This throws before loaded is set, so a later call made after JsonString is
                // assigned can still load.
                throw new InvalidOperationException("Source.JsonString must not be null.");
            }

            using var stream = new MemoryStream();
            using var writer = new StreamWriter(stream);
            writer.Write(source.JsonString);
            // Flush moves the writer's buffered text into the stream; without it the stream could
            // still be empty when read.
            writer.Flush();

            // Rewinding is needed because writing left the position at the end, where the base
            // Load would find nothing.
            stream.Position = 0;

            Load(stream);

            loaded = true;
        }
    }
}
