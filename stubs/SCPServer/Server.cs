// Stand-in for the SCP server, which commands the recorders and can't be had here. It answers the
// endpoints that Minoza.Audio.SCPCommunicator calls, from the request and a data folder:
//   users.txt                                    one "username password" pair a line
//   devices/<devicekey>/firmware.json            {"firmware_path", "firmware_filename", "firmware_literal"}
//   devices/<devicekey>/profile.json             the profile of the device, {"meta_info", "profile"}
//   devices/<devicekey>/users/<username>.json    the profile of the device for one user
// Without a users folder, /userprofile fails as an unknown endpoint and the client falls back to profile.json.
// What devices report (heartbeat, firmware_updated, sync_status) is kept for this run only.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;

namespace SCPServer
{
    public class Server : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string dataFolder;
        private readonly JavaScriptSerializer json = new JavaScriptSerializer();
        private readonly HashSet<string> tokens = new HashSet<string>();
        // devicekey/udid => what the device last reported
        private readonly Dictionary<string, string> firmwareLiterals = new Dictionary<string, string>();
        private readonly Dictionary<string, string> profileData = new Dictionary<string, string>();
        private readonly Dictionary<string, string> syncStatus = new Dictionary<string, string>();

        public Server(int port, string dataFolder)
        {
            this.dataFolder = dataFolder;
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>
        /// The profile_data of each device's last heartbeat, by "devicekey/udid".
        /// </summary>
        public IDictionary<string, string> ProfileData
        {
            get { return profileData; }
        }

        public static void Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.WriteLine("usage: SCPServer.exe PORT DATAFOLDER");
                Environment.Exit(1);
            }
            using (new Server(int.Parse(args[0]), args[1]))
            {
                Console.WriteLine("SCP server stand-in on http://127.0.0.1:{0}/ (Ctrl+C stops it)", args[0]);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Serve()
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
                    return; // closed
                }
                string body;
                using (StreamReader reader = new StreamReader(context.Request.InputStream))
                {
                    body = reader.ReadToEnd();
                }
                Dictionary<string, object> reply = Answer(context.Request.Url.AbsolutePath, HttpUtility.ParseQueryString(body));
                Console.WriteLine("{0} {1} => {2} {3}", context.Request.HttpMethod, context.Request.Url.AbsolutePath, reply["success"], reply["message"]);
                byte[] bytes = Encoding.UTF8.GetBytes(json.Serialize(reply));
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        private Dictionary<string, object> Answer(string endPoint, NameValueCollection form)
        {
            Dictionary<string, string> users = File.ReadAllLines(Path.Combine(dataFolder, "users.txt"))
                .Select(line => line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                .Where(pair => pair.Length == 2)
                .ToDictionary(pair => pair[0], pair => pair[1]);

            if (endPoint == "/api/client/login")
            {
                string password;
                if (form["username"] == null || !users.TryGetValue(form["username"], out password) || password != form["password"])
                {
                    return Reply(false, "Not logged-in");
                }
                string token = Guid.NewGuid().ToString("N");
                tokens.Add(token);
                Dictionary<string, object> reply = Reply(true, "");
                reply["token"] = token;
                return reply;
            }
            if (form["_token"] == null || !tokens.Contains(form["_token"]))
            {
                return Reply(false, "Not logged-in");
            }
            if (form["username"] == null || !users.ContainsKey(form["username"]))
            {
                return Reply(false, "No such username");
            }

            string deviceKey = form["devicekey"] ?? "";
            string device = deviceKey + "/" + form["udid"];
            string deviceFolder = Path.Combine(dataFolder, "devices", deviceKey);
            switch (endPoint)
            {
                case "/api/client/device/heartbeat":
                    if (form["firmware_literal"] != null)
                    {
                        firmwareLiterals[device] = form["firmware_literal"];
                    }
                    if (form["profile_data"] != null)
                    {
                        profileData[device] = form["profile_data"];
                    }
                    return Reply(true, "");

                case "/api/client/device/firmware":
                    if (form["firmware_updated"] != null)
                    {
                        firmwareLiterals[device] = form["firmware_updated"];
                        return Reply(true, "");
                    }
                    string firmwareFile = Path.Combine(deviceFolder, "firmware.json");
                    if (!File.Exists(firmwareFile))
                    {
                        return Reply(false, "Nothing found");
                    }
                    Dictionary<string, object> firmware = json.Deserialize<Dictionary<string, object>>(File.ReadAllText(firmwareFile));
                    string current;
                    firmwareLiterals.TryGetValue(device, out current);
                    if ((string)firmware["firmware_literal"] == current)
                    {
                        return Reply(false, "Nothing found");
                    }
                    return Reply(true, "", firmware);

                case "/api/client/device/userprofile":
                    if (!Directory.Exists(Path.Combine(deviceFolder, "users")))
                    {
                        goto default; // a server without per-user profiles
                    }
                    return ProfileReply(Path.Combine(deviceFolder, "users", form["username"] + ".json"));

                case "/api/client/device/profile":
                    return ProfileReply(Path.Combine(deviceFolder, "profile.json"));

                case "/api/client/device/profilesync":
                    syncStatus[device] = form["sync_status"];
                    return Reply(true, "");

                default:
                    return Reply(false, "Unknown endpoint " + endPoint);
            }
        }

        private Dictionary<string, object> ProfileReply(string profileFile)
        {
            if (!File.Exists(profileFile))
            {
                return Reply(false, "Nothing found");
            }
            return Reply(true, "", json.DeserializeObject(File.ReadAllText(profileFile)));
        }

        private static Dictionary<string, object> Reply(bool success, string message, object data = null)
        {
            Dictionary<string, object> reply = new Dictionary<string, object>();
            reply["success"] = success;
            reply["message"] = message;
            if (data != null)
            {
                reply["data"] = data;
            }
            return reply;
        }
    }
}
