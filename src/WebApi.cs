/*
 * Holds the web service addresses, the JSON shapes sent to and received from it, and a helper that
 * posts a JSON body and returns the reply text. The address properties are rebuilt from the base
 * address on each read. SettingsActivity serializes RegisterRequest, passes it to SendRequest with
 * register_url, and deserializes the reply into RegisterResponse.
 */
using System.Net;
using System.IO;
using Newtonsoft.Json;

namespace StraightApp
{
    public class WebApi
    {
        /// <summary>
        /// The service's address comes from the setting POSTURE_API_URL, else the address written here.
        /// </summary>
        static string api_url { get { return System.Environment.GetEnvironmentVariable("POSTURE_API_URL") ?? "https://posture-api.example"; } }
        public static string register_url { get { return api_url + "/api/register/YOUR_API_KEY"; } }
        public static string check_url { get { return api_url + "/api/checkuser/YOUR_API_KEY"; } }
        /// <summary>
        /// Property names are serialized as they stand, so their lower-case spelling is the JSON
        /// key the server receives; every value is a string, ispayed included.
        /// </summary>
        public class RegisterRequest
        {
            public string machineid { get; set; }
            public string userid { get; set; }
            public string email { get; set; }
            public string fullname { get; set; }
            public string ispayed { get; set; }
            public string osversion { get; set; }
        }

        /// <summary>
        /// Every field is a string; keys absent from the reply leave their property null.
        /// </summary>
        public class RegisterResponse
        {
            public string id { get; set; }
            public string user_mail { get; set; }
            public string machine_id { get; set; }
            public string user_id { get; set; }
            public string register_date { get; set; }
            public string full_name { get; set; }
            public string ispayed { get; set; }
            public string expiredate { get; set; }
            public string hasexpired { get; set; }
            public string os_version { get; set; }
            public string guid { get; set; }
            public string error { get; set; }
        }
        public class CheckRequest
        {
            public string machineid { get; set; }
        }

        public class CheckResponse
        {
            public int status { get; set; }
            public string error { get; set; }
        }

        /// <summary>
        /// Makes a blocking POST: the body is written to the request stream, then the whole
        /// response body is read and returned. A failure status makes GetResponse throw
        /// WebException, which reaches the caller.
        /// </summary>
        public static string SendRequest(string url, string json)
        {
            var httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            httpWebRequest.ContentType = "application/json; charset=utf-8";
            httpWebRequest.Method = "POST";

            using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
            {
                streamWriter.Write(json);
                streamWriter.Flush();
                streamWriter.Close();
            }

            using (var httpResponse = httpWebRequest.GetResponse())
            {
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    var result = streamReader.ReadToEnd();
                    return result;
                }
            }
        }
    }
}
