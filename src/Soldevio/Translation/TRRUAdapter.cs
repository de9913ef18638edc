/*
 * Fetches the translation service's JSON configuration and holds the values a translation adapter
 * needs for one direction. GetConfigInfo downloads the document, deserializes it into TRRUConfig
 * and copies its fields to out parameters. The adapter constructor only stores what it is given,
 * so the configuration has to be fetched first.
 */
using System;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace Soldevio.Translation
{
    /// <summary>
    /// Shape of the translation service's JSON configuration.
    /// </summary>
    [DataContract]
    class TRRUConfig
    {
        /// <summary>
        /// JSON key names map to these properties; a key absent from the document leaves its
        /// property null.
        /// </summary>
        [DataMember(Name = "service_url")]
        public String ServiceUrl { get; set; }

        [DataMember(Name = "client_name")]
        public String ClientName { get; set; }

        [DataMember(Name = "client_secret")]
        public String ClientSecret { get; set; }

        /// <summary>
        /// Direction ids arrive as strings, such as "131073"; Program parses each with Int32.Parse
        /// and guards against a null array.
        /// </summary>
        [DataMember(Name = "directions")]
        public String[] Directions { get; set; }
    }

    public class TRRUAdapter
    {
        public int DirectionId { get; private set; }
        public String ServiceUrl { get; private set; }
        public String ClientName { get; private set; }
        public String ClientSecret { get; private set; }

        public TRRUAdapter(int dirId, String serviceUrl, String clientName, String clientSecret)
        {
            DirectionId = dirId;
            ServiceUrl = serviceUrl;
            ClientName = clientName;
            ClientSecret = clientSecret;
        }

        /// <summary>
        /// Reads the service address, client credentials and direction ids from the JSON at configUrl;
        /// network errors propagate to the caller.
        /// </summary>
        public static void GetConfigInfo(String configUrl, out String serviceUrl, out String name, out String secret, out String[] directions)
        {
            TRRUConfig config;
            // The response and its stream are both disposed once the object is read, also when
            // deserialization throws.
            using (var resp = WebRequest.Create(configUrl).GetResponse())
            using (var stream = resp.GetResponseStream())
            {
                config = (TRRUConfig)new DataContractJsonSerializer(typeof(TRRUConfig)).ReadObject(stream);
            }

            serviceUrl = config.ServiceUrl;
            name = config.ClientName;
            secret = config.ClientSecret;
            directions = config.Directions;
        }
    }
}
