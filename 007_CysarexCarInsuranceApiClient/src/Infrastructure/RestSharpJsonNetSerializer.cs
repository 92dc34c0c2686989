/*
 * RestSharp serializer that turns request bodies into JSON through Json.NET, using either built-in
 * settings or a JsonSerializer supplied by the caller.
 */
using System.IO;
using Newtonsoft.Json;
using RestSharp.Serializers;

namespace Cysarex.CarInsuranceApi.Client.Infrastructure
{
	public class RestSharpJsonNetSerializer : ISerializer
    {

        private readonly JsonSerializer _serializer;

        public RestSharpJsonNetSerializer()
        {
            // default serialization settings with ISO 8601 DateTime format (for DateTimeOffset support)
            ContentType = "application/json";
            // Null properties are left out of the output, members missing during deserialization
            // are ignored, and DateTime values are written as UTC.
            _serializer = new JsonSerializer
            {
                MissingMemberHandling = MissingMemberHandling.Ignore,
                NullValueHandling = NullValueHandling.Ignore,
                DefaultValueHandling = DefaultValueHandling.Include,
                DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                Formatting = Formatting.None
            };
        }

        /// <summary>
        /// Precondition: serializer must not be null, because Serialize calls it directly.
        /// </summary>
        public RestSharpJsonNetSerializer(JsonSerializer serializer)
        {
            // custom json serializer
            ContentType = "application/json";
            _serializer = serializer;
        }

        /// <summary>
        /// Writes obj through a JsonTextWriter into an in-memory StringWriter and returns the text
        /// collected so far; both writers are disposed on return.
        /// </summary>
        public string Serialize(object obj)
        {
            using (var stringWriter = new StringWriter())
            {
                using (var jsonTextWriter = new JsonTextWriter(stringWriter))
                {
                    jsonTextWriter.Formatting = Formatting.Indented;
                    jsonTextWriter.QuoteChar = '"';

                    _serializer.Serialize(jsonTextWriter, obj);

                    var result = stringWriter.ToString();
                    return result;
                }
            }
        }

        /// <summary>
        /// DateFormat, RootElement and Namespace belong to RestSharp's ISerializer contract;
        /// Serialize does not read them.
        /// </summary>
        public string DateFormat { get; set; }
        public string RootElement { get; set; }
        public string Namespace { get; set; }
        public string ContentType { get; set; }
    }
}
