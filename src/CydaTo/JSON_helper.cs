using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace CydaTo
{
    /// <summary>
    /// Builds the JSON bodies for the management server and sends them; the answer of the last
    /// request is kept for parse_string.
    /// </summary>
    public class JSON_helper
    {
        private string last_response = "";

        public string build_customer_string(string shop_key, string compname, string ownername, string ownercontact, string ownerphone, bool customer, bool pm)
        {
            JObject device = new JObject();
            device["shop_key"] = shop_key;
            device["compname"] = compname;
            device["ownername"] = ownername;
            device["ownercontact"] = ownercontact;
            device["ownerphone"] = ownerphone;
            device["customer"] = customer;
            device["pm"] = pm;
            return device.ToString(Newtonsoft.Json.Formatting.None);
        }

        public string build_addons(string uuid, bool monitoring, bool mav, bool pm, string key)
        {
            JObject addons = new JObject();
            addons["uuid"] = uuid;
            addons["monitoring"] = monitoring;
            addons["mav"] = mav;
            addons["pm"] = pm;
            addons["key"] = key;
            return addons.ToString(Newtonsoft.Json.Formatting.None);
        }

        /// <summary>
        /// Sends data as a POST, or as a PUT when put is true, and returns the answer.
        /// </summary>
        public string get_json_response(string url, string data, bool put)
        {
            return send(url, put ? "PUT" : "POST", data);
        }

        public string http_put(string url, string data)
        {
            return send(url, "PUT", data);
        }

        /// <summary>
        /// GETs url with data appended, for example a query value.
        /// </summary>
        public string http_get(string url, string data)
        {
            DebugContainer.debug.write_debug("GET " + url + data);
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                last_response = client.DownloadString(url + data);
            }
            return last_response;
        }

        /// <summary>
        /// The value of key in the last answer, or default_value when the answer has none.
        /// </summary>
        public string parse_string(string key, string default_value)
        {
            return (string)JObject.Parse(last_response)[key] ?? default_value;
        }

        private string send(string url, string method, string data)
        {
            DebugContainer.debug.write_debug(method + " " + url + " " + data);
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                last_response = client.UploadString(url, method, data);
            }
            return last_response;
        }
    }
}
