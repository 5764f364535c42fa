// Stand-in for the management server (device_api), the product's download address (cdn) and the
// Rollbar endpoint, on 127.0.0.1. Shops come from shops.json beside it; devices and Rollbar items
// are kept in memory. The language zips and the product zip are built on request.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Server
{
    public class StubServer : IDisposable
    {
        public readonly Dictionary<string, JObject> devices = new Dictionary<string, JObject>();
        public readonly List<JObject> rollbar_items = new List<JObject>();

        private readonly JObject shops;
        private readonly string base_url;
        private readonly string folder = AppDomain.CurrentDomain.BaseDirectory;
        private readonly HttpListener listener = new HttpListener();

        public StubServer(int port)
        {
            shops = JObject.Parse(File.ReadAllText(Path.Combine(folder, "shops.json")));
            base_url = "http://127.0.0.1:" + port;
            listener.Prefixes.Add(base_url + "/");
            listener.Start();
            new Thread(serve) { IsBackground = true }.Start();
        }

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8719;
            new StubServer(port);
            Console.WriteLine("Stand-in server listening on http://127.0.0.1:" + port);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    lock (devices)
                    {
                        handle(context.Request, context.Response);
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine("Error: " + e);
                    context.Response.StatusCode = 500;
                }
                context.Response.Close();
            }
        }

        private void handle(HttpListenerRequest request, HttpListenerResponse response)
        {
            string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
            string route = request.HttpMethod + " " + request.Url.AbsolutePath.TrimEnd('/');
            Console.WriteLine(request.HttpMethod + " " + request.Url.PathAndQuery + (route == "POST /api/1/item" ? "" : " " + body));
            JObject device;
            switch (route)
            {
                case "POST /device_api/device":
                    JObject data = JObject.Parse(body);
                    if (shops[(string)data["shop_key"] ?? ""] == null)
                    {
                        response.StatusCode = 404;
                        return;
                    }
                    string uuid = Guid.NewGuid().ToString();
                    data["uuid"] = uuid;
                    devices[uuid] = data;
                    Console.WriteLine("Stored device: " + data.ToString(Newtonsoft.Json.Formatting.None));
                    answer(response, new JObject(new JProperty("uuid", uuid)));
                    return;
                case "PUT /device_api/device/addon":
                case "PUT /device_api/device":
                    JObject update = JObject.Parse(body);
                    if (!devices.TryGetValue((string)update["uuid"] ?? "", out device))
                    {
                        response.StatusCode = 404;
                        return;
                    }
                    device.Merge(update);
                    Console.WriteLine("Stored device: " + device.ToString(Newtonsoft.Json.Formatting.None));
                    return;
                case "GET /device_api/language":
                    string language = request.QueryString["language"];
                    answer(response, new JObject(new JProperty("language", base_url + "/files/lang/" + language + ".zip")));
                    return;
                case "GET /device_api/shop":
                    if (!devices.TryGetValue(request.QueryString["uuid"] ?? "", out device))
                    {
                        response.StatusCode = 404;
                        return;
                    }
                    JObject shop = (JObject)shops[(string)device["shop_key"]].DeepClone();
                    if ((string)shop["logo"] != "")
                    {
                        shop["logo"] = base_url + "/files/" + shop["logo"];
                    }
                    answer(response, shop);
                    return;
                case "POST /api/1/item":
                    JObject item = JObject.Parse(body);
                    rollbar_items.Add(item);
                    Console.WriteLine("Rollbar item: " + item.SelectToken("data.custom.title") + ": " + item.SelectToken("data.body.trace.exception.message"));
                    // Every item is stored and answered with err 0, and no access token is
                    // checked, whereas Rollbar answers an item without a valid token with an
                    // error.
                    answer(response, JObject.Parse("{\"err\": 0, \"result\": {\"id\": null, \"uuid\": \"" + Guid.NewGuid() + "\"}}"));
                    return;
                case "GET /cdn/Jalmetec_x64.zip":
                case "GET /cdn/Jalmetec_x32.zip":
                    send_zip(response, new Dictionary<string, byte[]> {
                        { "Jalmetec.exe", File.ReadAllBytes(Path.Combine(folder, "Jalmetec.exe")) },
                        { "Images/jalmetec-logo.ico", File.ReadAllBytes(Path.Combine(folder, "blank.ico")) } });
                    return;
            }
            string file = request.Url.AbsolutePath.StartsWith("/files/") ? request.Url.AbsolutePath.Substring("/files/".Length) : null;
            if (file != null && file.StartsWith("lang/") && file.EndsWith(".zip"))
            {
                // A language pack: the folder xx/ with one file.
                string code = Path.GetFileNameWithoutExtension(file);
                send_zip(response, new Dictionary<string, byte[]> { { code + "/language.txt", Encoding.UTF8.GetBytes("language=" + code) } });
            }
            else if (file != null && File.Exists(Path.Combine(folder, Path.GetFileName(file))))
            {
                byte[] bytes = File.ReadAllBytes(Path.Combine(folder, Path.GetFileName(file)));
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            else
            {
                response.StatusCode = 404;
            }
        }

        private static void answer(HttpListenerResponse response, JObject json)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(json.ToString());
            response.ContentType = "application/json";
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Sends a zip of the given contents, each under its entry name.
        /// </summary>
        private static void send_zip(HttpListenerResponse response, Dictionary<string, byte[]> entries)
        {
            MemoryStream buffer = new MemoryStream();
            using (ZipArchive zip = new ZipArchive(buffer, ZipArchiveMode.Create, true))
            {
                foreach (KeyValuePair<string, byte[]> entry in entries)
                {
                    using (Stream target = zip.CreateEntry(entry.Key).Open())
                    {
                        target.Write(entry.Value, 0, entry.Value.Length);
                    }
                }
            }
            response.OutputStream.Write(buffer.ToArray(), 0, (int)buffer.Length);
        }
    }
}
