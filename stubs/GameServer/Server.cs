// Stands in for the game server (gate, connector, game and area handlers): answers the client's routes over
// TCP with the framing of Pomelo.DotNetClient.Package, and sends a session file's pushes at the frames it
// names. No game rules, no physics.
// Settings: Resources/settings.json (host, port, shared with the client) and user.json (the logged-in user,
// the names already taken).
// Session file lines: "# comment", "interval <ms>" (one frame, default 50), "<frame> <route> <json>" and
// "<frame> mark|click <...>" (the example's, ignored here); frame 0 is when the login reply is sent.
// A player update without a mask gets the bits of the fields it gives.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Threading;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Pomelo.DotNetClient;
using S = Server;
using C = Client;

namespace GameServer
{
    public class Server
    {
        public string host;
        public int port;
        public PRO_LoginUser user;
        public List<string> takenNames = new List<string>();
        public readonly List<Message> received = new List<Message>();   // requests (route and body), in order
        int interval = 50;
        readonly List<(int frame, string route, byte[] body)> pushes = new List<(int, string, byte[])>();
        readonly List<TcpClient> clients = new List<TcpClient>();
        TcpListener listener;

        static readonly Dictionary<string, MessageDescriptor> PushTypes = new Dictionary<string, MessageDescriptor>
        {
            [Route.ON_FRAME] = S.onFrame.Descriptor, [Route.ON_START] = S.onStart.Descriptor,
            [Route.QUERY_ALL] = S.queryAll.Descriptor, [Route.ON_GAME_OVER] = S.onGameOver.Descriptor,
            [Route.ON_LEAVE] = S.onLeave.Descriptor,
        };

        public Server(string sessionFile)
        {
            string dir = AppContext.BaseDirectory;
            JsonElement settings = JsonDocument.Parse(File.ReadAllText(Path.Combine(dir, "Resources", "settings.json"))).RootElement;
            host = settings.GetProperty("host").GetString();
            port = settings.GetProperty("port").GetInt32();
            JsonElement own = JsonDocument.Parse(File.ReadAllText(Path.Combine(dir, "user.json"))).RootElement;
            user = JsonParser.Default.Parse<PRO_LoginUser>(own.GetProperty("user").GetRawText());
            foreach (JsonElement name in own.GetProperty("takenNames").EnumerateArray())
                takenNames.Add(name.GetString());
            if (sessionFile == null) return;
            foreach (string raw in File.ReadAllLines(sessionFile))
            {
                string line = raw.Trim();
                if (line == "" || line.StartsWith("#")) continue;
                string[] p = line.Split(' ', 3);
                if (p[0] == "interval") interval = int.Parse(p[1]);
                else if (PushTypes.ContainsKey(p[1]))
                {
                    IMessage push = JsonParser.Default.Parse(p[2], PushTypes[p[1]]);
                    FillMasks(push, JsonDocument.Parse(p[2]).RootElement);
                    pushes.Add((int.Parse(p[0]), p[1], push.ToByteArray()));
                }
            }
        }

        // A player update written without a mask gets the UserUpdateMask bits of the fields it gives.
        static void FillMasks(IMessage msg, JsonElement json)
        {
            if (msg is PRO_UserUpdate update && update.Mask == 0)
                foreach (JsonProperty field in json.EnumerateObject())
                    if (Enum.TryParse(field.Name, true, out UserUpdateMask bit)) update.Mask |= (uint)bit;
            foreach (FieldDescriptor field in msg.Descriptor.Fields.InFieldNumberOrder())
            {
                JsonElement value;
                if (field.FieldType != FieldType.Message || field.IsMap || !json.TryGetProperty(field.JsonName, out value)) continue;
                object got = field.Accessor.GetValue(msg);
                if (!field.IsRepeated) FillMasks((IMessage)got, value);
                else
                {
                    int i = 0;
                    foreach (JsonElement item in value.EnumerateArray()) FillMasks((IMessage)((System.Collections.IList)got)[i++], item);
                }
            }
        }

        // Returns the port listened on (the settings' port, or a free one when port is 0).
        public int Start()
        {
            listener = new TcpListener(IPAddress.Parse(host), port);
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true }.Start();
            return port;
        }

        public void Stop()
        {
            listener.Stop();
            lock (clients) foreach (TcpClient c in clients) c.Close();
        }

        void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient c = listener.AcceptTcpClient();
                    lock (clients) clients.Add(c);
                    new Thread(() => Serve(c.GetStream())) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
        }

        void Serve(NetworkStream s)
        {
            try
            {
                Message m;
                while ((m = Package.Read(s, out _)) != null)
                {
                    lock (received) received.Add(m);
                    Message r = new Message { route = m.route, id = m.id, body = new byte[0] };
                    switch (m.route)
                    {
                        case Route.QUERY_ENTRY:
                            r.body = new S.Gate.Handler.queryEntry { Uid = user.Uid, Host = host, Port = (uint)port, Token = "token" + user.Uid }.ToByteArray();
                            break;
                        case Route.LOGIN:
                            r.body = user.ToByteArray();
                            break;
                        case Route.RENAME:
                            if (takenNames.Contains(C.Game.Handler.rename.Parser.ParseFrom(m.body).Name))
                                r.errcode = (uint)ERROR_CODE.RepetaedName;
                            break;
                    }
                    Package.Write(s, Package.Response, r);
                    if (m.route == Route.LOGIN) new Thread(() => Session(s)) { IsBackground = true }.Start();
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
        }

        void Session(NetworkStream s)
        {
            Stopwatch clock = Stopwatch.StartNew();
            try
            {
                foreach ((int frame, string route, byte[] body) in pushes)
                {
                    long wait = (long)frame * interval - clock.ElapsedMilliseconds;
                    if (wait > 0) Thread.Sleep((int)wait);
                    Package.Write(s, Package.Push, new Message { route = route, body = body });
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
        }

        // GameServer [sessionFile] [--port N]
        static void Main(string[] args)
        {
            string session = null;
            int port = -1;
            for (int i = 0; i < args.Length; i++)
                if (args[i] == "--port") port = int.Parse(args[++i]);
                else session = args[i];
            Server server = new Server(session);
            if (port >= 0) server.port = port;
            Console.WriteLine("GameServer listening on " + server.host + ":" + server.Start());
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
