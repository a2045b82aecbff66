// Stand-in for SOLAR, the web service to which the WORM server signs in and uploads the
// centre's machine details. It is not the real service: it checks sign-ins against the centres
// file beside it, saves each upload as a JSON file and answers with what it stored.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Solar
{
    public class SolarServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly JArray centres;
        private readonly string uploadFolder;

        /// <param name="prefix">The address to serve, such as "http://localhost:5080/".</param>
        public SolarServer(string prefix, string centresFile, string uploadFolder)
        {
            listener.Prefixes.Add(prefix);
            centres = JArray.Parse(File.ReadAllText(centresFile));
            this.uploadFolder = uploadFolder;
            Directory.CreateDirectory(uploadFolder);
        }

        public void Start()
        {
            listener.Start();
            Thread thread = new Thread(Serve);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            try
            {
                while (true)
                {
                    Handle(listener.GetContext());
                }
            }
            catch (Exception)
            {
                // The listener was closed.
            }
        }

        private void Handle(HttpListenerContext context)
        {
            int status;
            string body;
            try
            {
                string request;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    request = reader.ReadToEnd();
                }
                string path = context.Request.Url.AbsolutePath;
                if (context.Request.HttpMethod != "POST")
                {
                    status = 405;
                    body = "Only POST is served.";
                }
                else if (path == "/api/v1/login")
                    status = Login(JObject.Parse(request), out body);
                else if (path == "/api/v1/worm-data")
                    status = Upload(request, out body);
                else
                {
                    status = 404;
                    body = "No such service.";
                }
            }
            catch (JsonException)
            {
                status = 400;
                body = "The request is not valid JSON.";
            }

            context.Response.StatusCode = status;
            // Errors carry their reason as the status message too, which the WORM server shows.
            if (status != 200)
                context.Response.StatusDescription = body;
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private JObject FindCentre(string centerCode)
        {
            return centres.Children<JObject>().FirstOrDefault(c => (string)c["centerCode"] == centerCode);
        }

        private int Login(JObject request, out string body)
        {
            JObject centre = FindCentre((string)request["userName"]);
            if (centre == null || (string)centre["password"] != (string)request["password"])
            {
                body = "Invalid Center Code or Password.";
                return 401;
            }
            body = new JObject(new JProperty("centerCode", centre["centerCode"]),
                new JProperty("centerName", centre["centerName"]),
                new JProperty("roleId", centre["roleId"])).ToString(Formatting.None);
            return 200;
        }

        /// <summary>
        /// Saves the upload and answers with the number of machine details in it.
        /// </summary>
        private int Upload(string request, out string body)
        {
            JObject upload = JObject.Parse(request);
            string centerCode = (string)upload["centerCode"];
            if (FindCentre(centerCode) == null)
            {
                body = "Unknown Center Code.";
                return 400;
            }
            JArray machines = upload["machineDetails"] as JArray;
            int stored = machines == null ? 0 : machines.Count(m => m.Type != JTokenType.Null);
            string file = Path.Combine(uploadFolder, centerCode + "-" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".json");
            File.WriteAllText(file, request);
            body = stored.ToString();
            return 200;
        }
    }
}
