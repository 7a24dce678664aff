// Stands in for the Pomelo .NET client's wire format, shared with stubs/GameServer. A packet is a 4-byte
// big-endian length of the rest, then kind (1 request, 2 response, 3 push), 4-byte request id,
// 2-byte route length, UTF-8 route, 4-byte errcode, body bytes (all integers big-endian).
using System;
using System.Buffers.Binary;
using System.IO;
using System.Text;

namespace Pomelo.DotNetClient
{
    public static class Package
    {
        public const byte Request = 1, Response = 2, Push = 3;

        public static void Write(Stream s, byte kind, Message m)
        {
            byte[] route = Encoding.UTF8.GetBytes(m.route ?? "");
            byte[] body = m.body ?? new byte[0];
            byte[] p = new byte[15 + route.Length + body.Length];
            BinaryPrimitives.WriteInt32BigEndian(p, p.Length - 4);
            p[4] = kind;
            BinaryPrimitives.WriteUInt32BigEndian(p.AsSpan(5), m.id);
            BinaryPrimitives.WriteUInt16BigEndian(p.AsSpan(9), (ushort)route.Length);
            route.CopyTo(p, 11);
            BinaryPrimitives.WriteUInt32BigEndian(p.AsSpan(11 + route.Length), m.errcode);
            body.CopyTo(p, 15 + route.Length);
            lock (s) s.Write(p, 0, p.Length);
        }

        // Returns null when the other side has closed the connection.
        public static Message Read(Stream s, out byte kind)
        {
            kind = 0;
            byte[] len = new byte[4];
            if (s.ReadAtLeast(len, 4, false) < 4) return null;
            byte[] p = new byte[BinaryPrimitives.ReadInt32BigEndian(len)];
            if (s.ReadAtLeast(p, p.Length, false) < p.Length) return null;
            kind = p[0];
            int n = BinaryPrimitives.ReadUInt16BigEndian(p.AsSpan(5));
            return new Message
            {
                id = BinaryPrimitives.ReadUInt32BigEndian(p.AsSpan(1)),
                route = Encoding.UTF8.GetString(p, 7, n),
                errcode = BinaryPrimitives.ReadUInt32BigEndian(p.AsSpan(7 + n)),
                body = p.AsSpan(11 + n).ToArray(),
            };
        }
    }
}
