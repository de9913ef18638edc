/*
 * Obtains tokens by POSTing form-encoded grant requests to an account service and parsing the JSON
 * reply into GetTokenResult. GetTokenWith and GetTokenExternalWith build the request body from
 * escaped positional arguments. GetToken then sends that body to /Account/Token or
 * /Account/ExternalToken under the configured API URL. Network and HTTP errors surface as
 * exceptions from the web request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization;

namespace ConnectionManager
{
    [DataContract]
    public class GetTokenResult
    {
        [DataMember(Name = "access_token")]
        public String AccessToken { get; set; }

        [DataMember(Name = "refresh_token")]
        public String RefreshToken { get; set; }
        
        /// <summary>
        /// Kept as raw text; Ticket parses it into a UTC date.
        /// </summary>
        [DataMember(Name = ".expires")]
        public String ExpiresAt { get; set; }
        
        [DataMember(Name = "email")]
        public String Username { get; set; }

        [DataMember(Name = "display_name")]
        public String DisplayName { get; set; }
    }

    public class PassportProvider
    {
        String _apiUrl;
        String _deviceId;

        public PassportProvider(String apiUrl, String deviceId)
        {
            _apiUrl = apiUrl;
            _deviceId = deviceId;
        }

        /// <summary>
        /// The positional arguments fill the format slots in order: username then password for
        /// Password, and the refresh token alone for RefreshToken. Any other grant type posts an
        /// empty body.
        /// </summary>
        public GetTokenResult GetTokenWith(GrantType type, params string[] requestParams)
        {
            String requestString = String.Empty;
            switch (type)
            {
                case GrantType.Password:
                    // For example, username 'a b' and password 'p&q' become
                    // username=a%20b&password=p%26q, so reserved characters cannot split the form
                    // fields.
                    requestString = "grant_type=password&device_id=" + _deviceId + String.Format("&username={0}&password={1}", EscapeParams(requestParams));
                    break;
                case GrantType.RefreshToken:
                    requestString = String.Format("grant_type=refresh_token&refresh_token={0}", EscapeParams(requestParams));
                    break;
                default:
                    break;
            }

            return GetToken(requestString);
        }

        public GetTokenResult GetTokenExternalWith(params string[] requestParams)
        {
            String requestString = "token_type=access_token&device_id=" + _deviceId + String.Format("&provider={0}&token={1}", EscapeParams(requestParams));

            return GetToken(requestString, true);
        }

        /// <summary>
        /// A null array stays null, and a null element becomes an empty string before escaping.
        /// </summary>
        static object[] EscapeParams(string[] values)
        {
            return values?.Select(v => (object)Uri.EscapeDataString(v ?? String.Empty)).ToArray();
        }

        GetTokenResult GetToken(String requestParams, bool external = false)
        {
            var buf = Encoding.UTF8.GetBytes(requestParams);
            var relativeURL = external ? "/Account/ExternalToken" : "/Account/Token";
            HttpWebRequest req = WebRequest.Create(_apiUrl + relativeURL) as HttpWebRequest;
            req.Method = "POST";
            req.ContentType = "application/x-www-form-urlencoded";
            req.ContentLength = buf.Length;

            using(var reqStream = req.GetRequestStream())
                reqStream.Write(buf, 0, buf.Length);

            // The response is buffered in full and rewound, so the serializer reads from position
            // zero after the web response has been closed.
            MemoryStream respStream = new MemoryStream();
            using (var resp = req.GetResponse())
            using (var stream = resp.GetResponseStream())
            {
                stream.CopyTo(respStream);
            }
            respStream.Seek(0, SeekOrigin.Begin);

            var serializer = new DataContractJsonSerializer(typeof(GetTokenResult));
            return serializer.ReadObject(respStream) as GetTokenResult;
        }
    }
}
