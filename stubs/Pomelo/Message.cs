// Stands in for Pomelo.DotNetClient.Message (the Pomelo .NET client): one request, reply or push.
namespace Pomelo.DotNetClient
{
    public class Message
    {
        public string route;
        public uint id;
        public uint errcode;
        public byte[] body;
    }
}
