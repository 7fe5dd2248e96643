// Stands in for the game's game server: answers each request with what a reply file holds for its
// opcode, and logs every request it decoded (opcode name and the request's fields).
// Reply file (JSON): opcode name (PacketOpcode) -> a reply, or a list of replies sent in order:
//   { "type": "Enter_Game_Res", "fields": { "errorCode": 10000, "playerRole": { "roleId": 7 } } }
// "type" is a message type of namespace rennotia ("Outer.Inner" for a nested one); "fields" fill
// it by reflection: numbers, strings, booleans, enums (name or number), bytes (base64 or a list of
// numbers), nested messages as objects and lists as arrays. A reply may carry "opcode": another
// opcode name (or number) to send it under, for the pushes that follow a reply. A request whose opcode has no
// entry gets no reply (logged). The request type is found by Protocol.RequestType.
// Crypt: after the reply to C2GS_LOGIN_GAME_SERVER_REQ (or a successful C2GS_RECONNECT_REQ) both
// directions are encrypted with the session key, as the client's StartCrypt does; the key is the
// one the login server derived for the request's roleId, else the hex sessionKey it carries.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.Json;

namespace Servers
{
    public sealed class GameServer : StandInServer
    {
        sealed class Reply { public ushort Opcode; public Type Type; public JsonElement Fields; }

        readonly Dictionary<ushort, List<Reply>> replies = new Dictionary<ushort, List<Reply>>();

        /// <summary>replyJson: the text of a reply file.</summary>
        public GameServer(int port, string replyJson, Action<string> log = null) : base("game", port, log)
        {
            Load(replyJson);
        }

        /// <summary>Takes the entries of a reply file, each in place of the entry of its opcode:
        /// what the server answers from now on, as its state changes.</summary>
        public void Load(string replyJson)
        {
            using JsonDocument doc = JsonDocument.Parse(replyJson, new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true });
            foreach (JsonProperty entry in doc.RootElement.EnumerateObject())
            {
                ushort opcode = Protocol.CodeOf(entry.Name);
                List<Reply> list = new List<Reply>();
                foreach (JsonElement r in entry.Value.ValueKind == JsonValueKind.Array ? (IEnumerable<JsonElement>)entry.Value.EnumerateArray() : new[] { entry.Value })
                {
                    Reply reply = new Reply { Opcode = opcode, Type = Protocol.FindType(r.GetProperty("type").GetString()) };
                    if (r.TryGetProperty("opcode", out JsonElement op))
                        reply.Opcode = op.ValueKind == JsonValueKind.Number ? op.GetUInt16() : Protocol.CodeOf(op.GetString());
                    reply.Fields = r.TryGetProperty("fields", out JsonElement f) ? f.Clone() : default;
                    Build(reply.Type, reply.Fields);   // a bad entry fails now, not when it is asked for
                    list.Add(reply);
                }
                lock (replies) replies[opcode] = list;
            }
        }

        public static GameServer FromFile(int port, string path, Action<string> log = null)
        {
            return new GameServer(port, File.ReadAllText(path), log);
        }

        protected override void Handle(Link link, Dictionary<string, object> state, ushort opcode, byte[] body)
        {
            List<Reply> list;
            lock (replies) replies.TryGetValue(opcode, out list);
            object req = DecodeAndLog(opcode, body, Protocol.RequestType(opcode, list != null ? list[0].Type : null));
            if (list == null)
            {
                Say("no reply for " + Protocol.NameOf(opcode));
                return;
            }
            bool enter = opcode == PacketOpcode.C2GS_LOGIN_GAME_SERVER_REQ;
            for (int i = 0; i < list.Count; i++)
            {
                object res = Build(list[i].Type, list[i].Fields);
                link.Write(list[i].Opcode, res);
                Say("-> " + Protocol.NameOf(list[i].Opcode) + " " + list[i].Type.Name + (link.Crypting ? " (encrypted)" : ""));
                if (i == 0 && req != null && !link.Crypting && (enter || opcode == PacketOpcode.C2GS_RECONNECT_REQ && Member(res, "errorCode") is int code && code == 10000))
                    StartCrypt(link, req);
            }
        }

        /// <summary>The client starts its crypt when it handles the reply just sent; pushes after it are encrypted.</summary>
        void StartCrypt(Link link, object req)
        {
            long roleId = Convert.ToInt64(Member(req, "roleId") ?? 0L);
            if (!LoginServer.Sessions.TryGetValue(roleId, out byte[] key))
                key = Convert.FromHexString((string)Member(req, "sessionKey") ?? string.Empty);
            if (key.Length == 0) { Say("no session key for role " + roleId + ", the crypt stays off"); return; }
            link.StartCrypt(key);
            Say("crypt started for role " + roleId);
        }

        static object Member(object o, string name)
        {
            return o?.GetType().GetProperty(name)?.GetValue(o);
        }

        // ---- filling a message from JSON ----

        static object Build(Type type, JsonElement fields)
        {
            object message = Activator.CreateInstance(type);
            if (fields.ValueKind == JsonValueKind.Undefined || fields.ValueKind == JsonValueKind.Null)
                return message;
            foreach (JsonProperty p in fields.EnumerateObject())
            {
                PropertyInfo prop = type.GetProperty(p.Name, BindingFlags.Public | BindingFlags.Instance)
                    ?? type.GetProperty(p.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)
                    ?? throw new FormatException(type.Name + " has no member " + p.Name);
                Type t = prop.PropertyType;
                if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
                {
                    IList list = prop.CanWrite ? (IList)Activator.CreateInstance(t) : (IList)prop.GetValue(message);
                    list.Clear();
                    foreach (JsonElement e in p.Value.EnumerateArray())
                        list.Add(Value(t.GetGenericArguments()[0], e));
                    if (prop.CanWrite) prop.SetValue(message, list);
                }
                else
                    prop.SetValue(message, Value(t, p.Value));
            }
            return message;
        }

        static object Value(Type t, JsonElement v)
        {
            if (v.ValueKind == JsonValueKind.Null) return null;
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t == typeof(string)) return v.GetString();
            if (t == typeof(bool)) return v.GetBoolean();
            if (t == typeof(byte[]))
            {
                if (v.ValueKind == JsonValueKind.String) return Convert.FromBase64String(v.GetString());
                List<byte> bytes = new List<byte>();
                foreach (JsonElement e in v.EnumerateArray()) bytes.Add(e.GetByte());
                return bytes.ToArray();
            }
            if (t.IsEnum)
                return v.ValueKind == JsonValueKind.String ? Enum.Parse(t, v.GetString()) : Enum.ToObject(t, v.GetInt64());
            if (t.IsPrimitive || t == typeof(decimal))
                return Convert.ChangeType(decimal.Parse(v.ValueKind == JsonValueKind.String ? v.GetString() : v.GetRawText(),
                    NumberStyles.Float, CultureInfo.InvariantCulture), t, CultureInfo.InvariantCulture);
            return Build(t, v);
        }
    }
}
