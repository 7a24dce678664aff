// Stands in for Pomelo.DotNetClient.PomeloClient (the Pomelo .NET client) over loopback TCP with the
// framing of Package. Callbacks and push handlers run on the client's reader thread.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace Pomelo.DotNetClient
{
    public class PomeloClient
    {
        TcpClient tcp;
        NetworkStream stream;
        uint lastId;
        readonly Dictionary<uint, Action<Message>> callbacks = new Dictionary<uint, Action<Message>>();
        readonly Dictionary<string, Action<Message>> handlers = new Dictionary<string, Action<Message>>();

        public bool connect(string host, int port)
        {
            tcp = new TcpClient();
            try { tcp.Connect(host, port); }
            catch (SocketException) { return false; }
            stream = tcp.GetStream();
            new Thread(ReadLoop) { IsBackground = true }.Start();
            return true;
        }

        public void request(string route, byte[] body, Action<Message> callback)
        {
            uint id;
            lock (callbacks) { id = ++lastId; callbacks[id] = callback; }
            Package.Write(stream, Package.Request, new Message { route = route, id = id, body = body });
        }

        // One handler per route; a later one replaces the earlier.
        public void on(string route, Action<Message> handler)
        {
            // Pomelo's own client keeps every handler added for an event and calls each of them.
            lock (handlers) handlers[route] = handler;
        }

        public void disconnect()
        {
            tcp?.Close();
        }

        void ReadLoop()
        {
            try
            {
                Message m;
                while ((m = Package.Read(stream, out byte kind)) != null)
                {
                    Action<Message> a;
                    if (kind == Package.Response)
                        lock (callbacks) { callbacks.Remove(m.id, out a); }
                    else
                        lock (handlers) { handlers.TryGetValue(m.route, out a); }
                    a?.Invoke(m);
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
        }
    }
}
