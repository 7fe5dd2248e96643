// Stands in for the server side of the game's network layer: the frame format and the session-key
// stream cipher that NetManager documents at its top, a TCP listener on 127.0.0.1 with one thread a
// connection, and the opcode and message-type look-ups both servers share. Bodies are encoded and
// decoded with the client's own NetManager.Encode/Decode (the MySerializeN models).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.Json;
using System.Threading;

namespace Servers
{
    /// <summary>One client connection: frames in and out, and the cipher once it is started.</summary>
    public sealed class Link
    {
        readonly NetworkStream stream;
        readonly object sendLock = new object();
        byte[] key;
        int sendI, sendJ, recvI, recvJ;

        public Link(TcpClient client) { stream = client.GetStream(); }

        public bool Crypting { get { return key != null; } }

        /// <summary>Both cipher states start at zero, as the client's StartCrypt does.</summary>
        public void StartCrypt(byte[] sessionKey)
        {
            lock (sendLock) { key = (byte[])sessionKey.Clone(); sendI = sendJ = recvI = recvJ = 0; }
        }

        /// <summary>The next frame, its body decrypted; false when the client closed. Throws on a bad frame.</summary>
        public bool Read(out ushort opcode, out byte[] body)
        {
            opcode = 0; body = null;
            byte[] head = new byte[6];
            if (!Fill(head)) return false;
            uint word = (uint)(head[0] << 24 | head[1] << 16 | head[2] << 8 | head[3]);
            int length = (int)(word & 0x7FFFFFFF);
            if (length > NetManager.MAX_BODY_LENGTH) throw new InvalidDataException("frame of " + length + " bytes");
            opcode = (ushort)(head[4] << 8 | head[5]);
            body = new byte[length];
            if (!Fill(body)) return false;
            if ((word & 0x80000000u) != 0)
            {
                if (key == null) throw new InvalidDataException("encrypted frame before the crypt started");
                for (int t = 0; t < body.Length; t++)
                {
                    int c = body[t];
                    body[t] = (byte)(((c - recvJ) & 0xFF) ^ key[recvI]);
                    recvI = (recvI + 1) % key.Length;
                    recvJ = c;
                }
            }
            return true;
        }

        public void Write(ushort opcode, object message)
        {
            byte[] body = NetManager.Encode(message);
            lock (sendLock)
            {
                byte[] frame = new byte[6 + body.Length];
                uint word = (uint)body.Length | (key != null ? 0x80000000u : 0u);
                frame[0] = (byte)(word >> 24); frame[1] = (byte)(word >> 16); frame[2] = (byte)(word >> 8); frame[3] = (byte)word;
                frame[4] = (byte)(opcode >> 8); frame[5] = (byte)opcode;
                for (int t = 0; t < body.Length; t++)
                {
                    byte p = body[t];
                    if (key != null)
                    {
                        p = (byte)(((p ^ key[sendI]) + sendJ) & 0xFF);
                        sendI = (sendI + 1) % key.Length;
                        sendJ = p;
                    }
                    frame[6 + t] = p;
                }
                stream.Write(frame, 0, frame.Length);
            }
        }

        bool Fill(byte[] buffer)
        {
            for (int read = 0; read < buffer.Length;)
            {
                int n = stream.Read(buffer, read, buffer.Length - read);
                if (n <= 0) return false;
                read += n;
            }
            return true;
        }
    }

    /// <summary>Listens on 127.0.0.1:port (0 picks a free port) and runs each connection on its own thread.</summary>
    public abstract class StandInServer : IDisposable
    {
        readonly TcpListener listener;
        readonly ConcurrentDictionary<TcpClient, bool> clients = new ConcurrentDictionary<TcpClient, bool>();
        readonly string tag;
        volatile bool stopped;

        protected StandInServer(string tag, int port, Action<string> log)
        {
            this.tag = tag;
            Log = log ?? Console.WriteLine;
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public Action<string> Log { get; }
        public int Port { get; private set; }

        public void Start()
        {
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Say("listening on 127.0.0.1:" + Port);
            new Thread(Accept) { IsBackground = true, Name = tag + " accept" }.Start();
        }

        public void Dispose()
        {
            stopped = true;
            listener.Stop();
            foreach (TcpClient c in clients.Keys) c.Close();
        }

        protected void Say(string text) { Log("[" + tag + "] " + text); }

        /// <summary>Answers one decoded frame.</summary>
        protected abstract void Handle(Link link, Dictionary<string, object> state, ushort opcode, byte[] body);

        void Accept()
        {
            while (!stopped)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                clients[client] = true;
                new Thread(() => Serve(client)) { IsBackground = true, Name = tag + " client" }.Start();
            }
        }

        void Serve(TcpClient client)
        {
            Say("client connected");
            Link link = new Link(client);
            Dictionary<string, object> state = new Dictionary<string, object>();
            try
            {
                while (!stopped && link.Read(out ushort opcode, out byte[] body))
                    Handle(link, state, opcode, body);
            }
            catch (Exception e) when (!stopped) { Say("connection failed: " + e.Message); }
            catch (Exception) { }
            client.Close();
            clients.TryRemove(client, out _);
            Say("client gone");
        }

        /// <summary>Decodes a request of the given type and logs it; null (logged) when it cannot.</summary>
        protected object DecodeAndLog(ushort opcode, byte[] body, Type type)
        {
            string name = Protocol.NameOf(opcode);
            if (type == null) { Say("<- " + name + " (" + body.Length + " bytes, request type unknown)"); return null; }
            try
            {
                object req = NetManager.Decode(body, type);
                Say("<- " + name + " " + type.Name + " " + Protocol.Describe(req));
                return req;
            }
            catch (Exception e) { Say("<- " + name + ": cannot decode as " + type.Name + ": " + e.Message); return null; }
        }
    }

    /// <summary>Opcode names, and the message types of the client's handlers and requests.</summary>
    public static class Protocol
    {
        static readonly Dictionary<ushort, string> names = new Dictionary<ushort, string>();
        static readonly Dictionary<string, ushort> codes = new Dictionary<string, ushort>(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<ushort, Type> handled = new Dictionary<ushort, Type>();
        static readonly JsonSerializerOptions describe = new JsonSerializerOptions { IncludeFields = false };

        static Protocol()
        {
            foreach (FieldInfo f in typeof(PacketOpcode).GetFields(BindingFlags.Public | BindingFlags.Static))
                if (f.IsLiteral && f.FieldType == typeof(ushort))
                {
                    ushort code = (ushort)f.GetRawConstantValue();
                    names.TryAdd(code, f.Name);
                    codes[f.Name] = code;
                }
            foreach (MethodInfo m in typeof(NetReceiver).GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                if (m.GetCustomAttribute<PacketHandlerAttribute>() is PacketHandlerAttribute a)
                    handled.TryAdd(a.Opcode, a.ResponseType);
        }

        public static string NameOf(ushort opcode) { return names.TryGetValue(opcode, out string n) ? n : "opcode " + opcode; }

        public static ushort CodeOf(string name)
        {
            if (codes.TryGetValue(name, out ushort code)) return code;
            throw new FormatException("no opcode named " + name + " in PacketOpcode");
        }

        /// <summary>The type the client's [PacketHandler] of opcode reads its reply into, or null.</summary>
        public static Type HandledType(ushort opcode) { return handled.TryGetValue(opcode, out Type t) ? t : null; }

        /// <summary>A message type of namespace rennotia by its name; nested types as "Outer.Inner".</summary>
        public static Type FindType(string name)
        {
            Type t = typeof(PacketOpcode).Assembly.GetType("rennotia." + name.Replace('.', '+'));
            if (t == null) throw new FormatException("no message type rennotia." + name);
            return t;
        }

        /// <summary>
        /// The request type sent under opcode: its reply type's name with C2LS_/C2GS_ for LS2C_/GS2C_
        /// and _Req for _Res (the naming that every NetSender request with a handler follows), else
        /// the type named like the opcode (C2GS_ and words of the opcode name); null if none.
        /// </summary>
        public static Type RequestType(ushort opcode, Type replyType)
        {
            replyType = HandledType(opcode) ?? replyType;
            Assembly asm = typeof(PacketOpcode).Assembly;
            if (replyType != null && replyType.Name.EndsWith("_Res"))
            {
                string n = replyType.Name.Substring(0, replyType.Name.Length - 4) + "_Req";
                if (n.StartsWith("LS2C_")) n = "C2LS_" + n.Substring(5);
                else if (n.StartsWith("GS2C_")) n = "C2GS_" + n.Substring(5);
                Type t = asm.GetType("rennotia." + n);
                if (t != null) return t;
            }
            string key = Squash(NameOf(opcode));
            foreach (Type t in asm.GetTypes())
                if (t.Namespace == "rennotia" && !t.IsNested && t.Name.EndsWith("_Req"))
                {
                    string s = Squash(t.Name);
                    if (s == key || s == "c2gs" + key || s == "c2ls" + key) return t;
                }
            return null;
        }

        static string Squash(string s) { return s.Replace("_", "").ToLowerInvariant(); }

        public static string Describe(object message)
        {
            try { return JsonSerializer.Serialize(message, message.GetType(), describe); }
            catch (Exception e) { return "(" + e.Message + ")"; }
        }
    }
}
