// A TCP connection to the login or the game server. Every packet, in both directions, is one frame:
//
//   4 bytes  big-endian: bit 31 set = body encrypted, bits 0..30 = body length N (at most 16 MiB)
//   2 bytes  big-endian: opcode (PacketOpcode)
//   N bytes  body: the protobuf message, written and read by the MySerializeN model whose known
//            types hold the message's type (models tried in the order of sModels)
//
// A reply travels under the opcode of its request; the [PacketHandler] of that opcode gives the type
// the body is read into. Bodies are encrypted only after StartCrypt (game server, see GSNetManager):
// a stream cipher over the session key with separate send and receive states, both starting at zero
// when the crypt starts and running over encrypted bodies only, in order:
//   encrypt  c = (p ^ key[i]) + j (mod 256);  i = (i + 1) % key.Length;  j = c
//   decrypt  p = (c - j) ^ key[i] (mod 256);  i = (i + 1) % key.Length;  j = c
// Received frames are queued by a reader thread and decrypted, decoded and dispatched in Update,
// which a hidden GameObject made by the manager calls on every frame.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using ProtoBuf.Meta;
using UnityEngine;
using Debug = UnityEngine.Debug;

public class NetManager
{
    public const int MAX_BODY_LENGTH = 16 * 1024 * 1024;
    private const uint ENCRYPTED_FLAG = 0x80000000u;
    private const int CONNECT_TIMEOUT_MS = 10000;

    /// <summary>Calls its manager's Update once a frame.</summary>
    public class NetManagerPump : MonoBehaviour
    {
        public NetManager Owner;

        void Update()
        {
            if (Owner != null)
                Owner.Update();
        }
    }

    private class Connection
    {
        public TcpClient Client;
        public NetworkStream Stream;
        public volatile bool Closed;
    }

    private class Incoming
    {
        public Connection Source;
        public ushort Opcode;
        public bool Encrypted;
        public byte[] Body;
        public ConnectionState State;
        public bool IsFrame;
    }

    private class Outgoing
    {
        public ushort Opcode;
        public byte[] Body;
    }

    private static readonly object sRegistryLock = new object();
    private static TypeModel[] sModels;
    private static Dictionary<Type, TypeModel> sModelOfType;
    private static Dictionary<ushort, Type> sResponseTypes;
    private static Dictionary<ushort, Action<Packet>> sHandlers;

    private readonly object mLock = new object();
    private readonly object mSendLock = new object();
    private readonly Queue<Incoming> mIncoming = new Queue<Incoming>();
    private readonly List<Outgoing> mPending = new List<Outgoing>();
    private Connection mConnection;
    private ConnectionState mState = ConnectionState.Disconnected;
    private Action<ConnectionState> mConnectCallback;
    private bool mReconnecting;
    private string mHost;
    private int mPort;
    private NetManagerPump mPump;

    private byte[] mCryptKey;
    private int mSendI, mSendJ, mRecvI, mRecvJ;

    public NetManager()
    {
        EnsurePump();
    }

    public ConnectionState State { get { return mState; } }
    public bool IsConnected { get { return mState == ConnectionState.Connected; } }
    public bool IsConnecting { get { return mState == ConnectionState.Connecting; } }
    protected bool IsCrypting { get { return mCryptKey != null; } }

    /// <summary>
    /// Opens the connection on a worker thread; the result reaches onResult (may be null) in
    /// Update, as Connected or Failed. An open connection is closed first.
    /// </summary>
    public virtual void BeginConnect(string ip, int port, Action<ConnectionState> onResult)
    {
        EnsurePump();
        CloseConnection();
        StopCrypt();
        mHost = ip;
        mPort = port;
        mConnectCallback = onResult;
        mState = ConnectionState.Connecting;
        Connection connection = new Connection();
        lock (mLock)
        {
            mConnection = connection;
        }
        Thread worker = new Thread(() => ConnectWorker(connection, ip, port));
        worker.IsBackground = true;
        worker.Name = GetType().Name + " connect";
        worker.Start();
    }

    /// <summary>
    /// Encodes message with its model and sends it under opcode. While connecting the packet waits
    /// and goes out once connected; without a connection it is logged and dropped.
    /// </summary>
    public void Send(ushort opcode, object message)
    {
        if (message == null)
        {
            Debug.LogError("[" + GetType().Name + "] Send " + opcode + ": no message");
            return;
        }
        byte[] body;
        try
        {
            body = Encode(message);
        }
        catch (Exception e)
        {
            Debug.LogError("[" + GetType().Name + "] cannot encode " + message.GetType().Name + ": " + e.Message);
            return;
        }
        if (mState == ConnectionState.Connecting)
        {
            lock (mLock)
            {
                mPending.Add(new Outgoing { Opcode = opcode, Body = body });
            }
            return;
        }
        if (mState != ConnectionState.Connected)
        {
            Debug.LogWarning("[" + GetType().Name + "] not connected, " + message.GetType().Name + " dropped");
            return;
        }
        WriteFrame(opcode, body);
    }

    /// <summary>
    /// Handles the connection's events and dispatches the received packets, in arrival order.
    /// </summary>
    public virtual void Update()
    {
        while (true)
        {
            Incoming item;
            lock (mLock)
            {
                if (mIncoming.Count == 0)
                    break;
                item = mIncoming.Dequeue();
                if (item.Source != mConnection)
                    continue;
            }
            if (item.IsFrame)
                ReceiveFrame(item);
            else
                HandleState(item.State);
        }
    }

    /// <summary>Closes the connection and drops what is waiting to be sent or dispatched.</summary>
    public virtual void Disconnect()
    {
        CloseConnection();
        StopCrypt();
        mReconnecting = false;
        mConnectCallback = null;
        mState = ConnectionState.Disconnected;
        ClearSendOrrecvCoroutine();
    }

    /// <summary>Drops the packets waiting to be sent and those received but not dispatched.</summary>
    public void ClearSendOrrecvCoroutine()
    {
        lock (mLock)
        {
            mPending.Clear();
            mIncoming.Clear();
        }
    }

    /// <summary>Dispatches pak to the NetReceiver method registered for its opcode.</summary>
    protected virtual void OnPacket(Packet pak)
    {
        Action<Packet> handler;
        if (!Handlers.TryGetValue(pak.m_opcode, out handler))
        {
            Debug.LogWarning("[" + GetType().Name + "] no handler for opcode " + pak.m_opcode + ", dropped");
            return;
        }
        try
        {
            handler(pak);
        }
        catch (Exception e)
        {
            Debug.LogError("[" + GetType().Name + "] handler of opcode " + pak.m_opcode + " failed: " + e);
        }
    }

    /// <summary>Encrypts a body in place once the crypt is started.</summary>
    public virtual void OnEncrypt(byte[] data)
    {
        if (mCryptKey == null)
            return;
        for (int t = 0; t < data.Length; t++)
        {
            int x = ((data[t] ^ mCryptKey[mSendI]) + mSendJ) & 0xFF;
            mSendI = (mSendI + 1) % mCryptKey.Length;
            mSendJ = x;
            data[t] = (byte)x;
        }
    }

    /// <summary>Decrypts a body in place once the crypt is started.</summary>
    public virtual void OnDecrypt(byte[] data)
    {
        if (mCryptKey == null)
            return;
        for (int t = 0; t < data.Length; t++)
        {
            int c = data[t];
            data[t] = (byte)(((c - mRecvJ) & 0xFF) ^ mCryptKey[mRecvI]);
            mRecvI = (mRecvI + 1) % mCryptKey.Length;
            mRecvJ = c;
        }
    }

    /// <summary>
    /// Closes the connection and opens it again to the last address; OnConnected(true) or
    /// OnConnectFailed(true) reports the result.
    /// </summary>
    protected virtual void ReconnectServer()
    {
        if (string.IsNullOrEmpty(mHost))
            return;
        Debug.Log("[" + GetType().Name + "] reconnecting to " + mHost + ":" + mPort);
        BeginConnect(mHost, mPort, null);
        mReconnecting = true;
    }

    /// <summary>Called in Update when a connection is made, before waiting packets are sent.</summary>
    protected virtual void OnConnected(bool reconnected)
    {
    }

    /// <summary>Called in Update when a connect or reconnect attempt failed.</summary>
    protected virtual void OnConnectFailed(bool reconnecting)
    {
    }

    /// <summary>Called in Update when the server closed the connection or it broke.</summary>
    protected virtual void OnConnectionLost()
    {
    }

    /// <summary>Starts encrypting and decrypting bodies with key; both cipher states start at zero.</summary>
    protected void StartCrypt(byte[] key)
    {
        if (key == null || key.Length == 0)
        {
            Debug.LogError("[" + GetType().Name + "] no session key, the crypt stays off");
            return;
        }
        lock (mSendLock)
        {
            // Entered again on the same connection (the guide replays the entry reply): the
            // running crypt goes on, as the server's does.
            if (mCryptKey != null && ((ReadOnlySpan<byte>)mCryptKey).SequenceEqual(key))
                return;
            mCryptKey = (byte[])key.Clone();
            mSendI = mSendJ = mRecvI = mRecvJ = 0;
        }
    }

    protected void StopCrypt()
    {
        lock (mSendLock)
        {
            mCryptKey = null;
            mSendI = mSendJ = mRecvI = mRecvJ = 0;
        }
    }

    private void EnsurePump()
    {
        if (mPump != null)
            return;
        GameObject go = new GameObject("[" + GetType().Name + "]");
        UnityEngine.Object.DontDestroyOnLoad(go);
        mPump = go.AddComponent<NetManagerPump>();
        mPump.Owner = this;
    }

    private void HandleState(ConnectionState state)
    {
        bool reconnected = mReconnecting;
        mReconnecting = false;
        if (state == ConnectionState.Connected)
        {
            mState = ConnectionState.Connected;
            Debug.Log("[" + GetType().Name + "] connected to " + mHost + ":" + mPort);
            OnConnected(reconnected);
            List<Outgoing> pending;
            lock (mLock)
            {
                pending = new List<Outgoing>(mPending);
                mPending.Clear();
            }
            foreach (Outgoing o in pending)
            {
                if (mState != ConnectionState.Connected)
                    break;
                WriteFrame(o.Opcode, o.Body);
            }
            InvokeConnectCallback(ConnectionState.Connected);
        }
        else if (state == ConnectionState.Failed)
        {
            mState = ConnectionState.Failed;
            lock (mLock)
            {
                mPending.Clear();
            }
            Debug.LogError("[" + GetType().Name + "] cannot connect to " + mHost + ":" + mPort);
            InvokeConnectCallback(ConnectionState.Failed);
            OnConnectFailed(reconnected);
        }
        else
        {
            CloseConnection();
            StopCrypt();
            mState = ConnectionState.Disconnected;
            Debug.LogWarning("[" + GetType().Name + "] connection to " + mHost + ":" + mPort + " lost");
            OnConnectionLost();
        }
    }

    private void InvokeConnectCallback(ConnectionState state)
    {
        Action<ConnectionState> callback = mConnectCallback;
        if (callback == null)
            return;
        try
        {
            callback(state);
        }
        catch (Exception e)
        {
            Debug.LogError("[" + GetType().Name + "] connect callback failed: " + e);
        }
    }

    private void ReceiveFrame(Incoming item)
    {
        if (item.Encrypted)
        {
            if (!IsCrypting)
            {
                Debug.LogError("[" + GetType().Name + "] encrypted packet " + item.Opcode + " before the crypt started, dropped");
                return;
            }
            OnDecrypt(item.Body);   // also for a packet dropped below: the cipher runs over every encrypted body
        }
        Type responseType;
        if (!ResponseTypes.TryGetValue(item.Opcode, out responseType))
        {
            Debug.LogWarning("[" + GetType().Name + "] no handler for opcode " + item.Opcode + ", dropped");
            return;
        }
        object message;
        try
        {
            message = Decode(item.Body, responseType);
        }
        catch (Exception e)
        {
            Debug.LogError("[" + GetType().Name + "] cannot decode opcode " + item.Opcode + " as " + responseType.Name + ": " + e.Message);
            return;
        }
        OnPacket(new Packet(item.Opcode, message));
    }

    private void WriteFrame(ushort opcode, byte[] body)
    {
        Connection connection = mConnection;
        if (connection == null || connection.Closed || connection.Stream == null)
            return;
        try
        {
            lock (mSendLock)
            {
                bool encrypted = mCryptKey != null;
                byte[] frame = new byte[6 + body.Length];
                uint word = (uint)body.Length | (encrypted ? ENCRYPTED_FLAG : 0u);
                frame[0] = (byte)(word >> 24);
                frame[1] = (byte)(word >> 16);
                frame[2] = (byte)(word >> 8);
                frame[3] = (byte)word;
                frame[4] = (byte)(opcode >> 8);
                frame[5] = (byte)opcode;
                Buffer.BlockCopy(body, 0, frame, 6, body.Length);
                if (encrypted)
                {
                    byte[] sealedBody = new byte[body.Length];
                    Buffer.BlockCopy(body, 0, sealedBody, 0, body.Length);
                    OnEncrypt(sealedBody);
                    Buffer.BlockCopy(sealedBody, 0, frame, 6, sealedBody.Length);
                }
                connection.Stream.Write(frame, 0, frame.Length);
            }
        }
        catch (Exception e)
        {
            Debug.LogError("[" + GetType().Name + "] send failed: " + e.Message);
            Post(connection, ConnectionState.Disconnected);
        }
    }

    private void ConnectWorker(Connection connection, string ip, int port)
    {
        try
        {
            TcpClient client = new TcpClient();
            client.NoDelay = true;
            if (!client.ConnectAsync(ip, port).Wait(CONNECT_TIMEOUT_MS))
            {
                client.Close();
                throw new TimeoutException("connect timed out");
            }
            lock (mLock)
            {
                if (connection.Closed || mConnection != connection)
                {
                    client.Close();
                    return;
                }
                connection.Client = client;
                connection.Stream = client.GetStream();
            }
        }
        catch (Exception e)
        {
            Debug.LogWarning("[" + GetType().Name + "] connect to " + ip + ":" + port + " failed: " + e.GetBaseException().Message);
            Post(connection, ConnectionState.Failed);
            return;
        }
        Post(connection, ConnectionState.Connected);
        ReadLoop(connection);
    }

    private void ReadLoop(Connection connection)
    {
        byte[] header = new byte[6];
        try
        {
            while (!connection.Closed)
            {
                if (!ReadExactly(connection.Stream, header, 6))
                    break;
                uint word = ((uint)header[0] << 24) | ((uint)header[1] << 16) | ((uint)header[2] << 8) | header[3];
                int length = (int)(word & ~ENCRYPTED_FLAG);
                if (length > MAX_BODY_LENGTH)
                    throw new InvalidDataException("frame of " + length + " bytes");
                byte[] body = new byte[length];
                if (!ReadExactly(connection.Stream, body, length))
                    break;
                Incoming frame = new Incoming();
                frame.Source = connection;
                frame.IsFrame = true;
                frame.Opcode = (ushort)((header[4] << 8) | header[5]);
                frame.Encrypted = (word & ENCRYPTED_FLAG) != 0;
                frame.Body = body;
                lock (mLock)
                {
                    mIncoming.Enqueue(frame);
                }
            }
        }
        catch (Exception e)
        {
            if (!connection.Closed)
                Debug.LogWarning("[" + GetType().Name + "] receive failed: " + e.Message);
        }
        if (!connection.Closed)
            Post(connection, ConnectionState.Disconnected);
    }

    private static bool ReadExactly(Stream stream, byte[] buffer, int count)
    {
        int read = 0;
        while (read < count)
        {
            int n = stream.Read(buffer, read, count - read);
            if (n <= 0)
                return false;
            read += n;
        }
        return true;
    }

    private void Post(Connection connection, ConnectionState state)
    {
        lock (mLock)
        {
            mIncoming.Enqueue(new Incoming { Source = connection, State = state });
        }
    }

    private void CloseConnection()
    {
        Connection connection;
        lock (mLock)
        {
            connection = mConnection;
            mConnection = null;
            mIncoming.Clear();
        }
        if (connection == null)
            return;
        connection.Closed = true;
        try
        {
            if (connection.Client != null)
                connection.Client.Close();
        }
        catch (Exception)
        {
        }
    }

    // ---- models and handlers, built once ----

    private static void BuildModels()
    {
        lock (sRegistryLock)
        {
            if (sModels != null)
                return;
            TypeModel[] models = new TypeModel[]
            {
                new MySerialize1(), new MySerialize5(), new MySerialize6(), new MySerialize7(),
                new MySerialize8(), new MySerialize9(), new MySerialize10(), new MySerialize11(),
            };
            Dictionary<Type, TypeModel> map = new Dictionary<Type, TypeModel>();
            foreach (TypeModel model in models)
            {
                FieldInfo field = model.GetType().GetField("knownTypes", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                Type[] known = field != null ? field.GetValue(model) as Type[] : null;
                if (known == null)
                    continue;
                foreach (Type type in known)
                {
                    if (type != null && !map.ContainsKey(type))
                        map.Add(type, model);
                }
            }
            sModelOfType = map;
            sModels = models;
        }
    }

    /// <summary>The model whose known types hold type, or null.</summary>
    public static TypeModel ModelOf(Type type)
    {
        BuildModels();
        TypeModel model;
        lock (sRegistryLock)
        {
            if (sModelOfType.TryGetValue(type, out model))
                return model;
            foreach (TypeModel m in sModels)
            {
                if (m.IsDefined(type))
                {
                    sModelOfType[type] = m;
                    return m;
                }
            }
        }
        return null;
    }

    /// <summary>The protobuf body of message.</summary>
    public static byte[] Encode(object message)
    {
        TypeModel model = ModelOf(message.GetType());
        if (model == null)
            throw new InvalidOperationException(message.GetType().FullName + " is in no serializer model");
        using (MemoryStream stream = new MemoryStream())
        {
            model.Serialize(stream, message);
            return stream.ToArray();
        }
    }

    /// <summary>The message of type read from body.</summary>
    public static object Decode(byte[] body, Type type)
    {
        TypeModel model = ModelOf(type);
        if (model == null)
            throw new InvalidOperationException(type.FullName + " is in no serializer model");
        using (MemoryStream stream = new MemoryStream(body, false))
        {
            object message = model.Deserialize(stream, null, type);
            return message ?? Activator.CreateInstance(type);
        }
    }

    /// <summary>Opcode -> response type of its [PacketHandler].</summary>
    public static Dictionary<ushort, Type> ResponseTypes
    {
        get
        {
            BuildHandlers();
            return sResponseTypes;
        }
    }

    private static Dictionary<ushort, Action<Packet>> Handlers
    {
        get
        {
            BuildHandlers();
            return sHandlers;
        }
    }

    private static void BuildHandlers()
    {
        lock (sRegistryLock)
        {
            if (sHandlers != null)
                return;
            NetReceiver receiver = Singleton<NetReceiver>.Instance;
            Dictionary<ushort, Type> types = new Dictionary<ushort, Type>();
            Dictionary<ushort, Action<Packet>> handlers = new Dictionary<ushort, Action<Packet>>();
            foreach (MethodInfo method in typeof(NetReceiver).GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                PacketHandlerAttribute attribute = (PacketHandlerAttribute)Attribute.GetCustomAttribute(method, typeof(PacketHandlerAttribute));
                if (attribute == null)
                    continue;
                ParameterInfo[] parameters = method.GetParameters();
                if (parameters.Length != 1 || parameters[0].ParameterType != typeof(Packet))
                {
                    Debug.LogError("[NetManager] " + method.Name + " is not a packet handler");
                    continue;
                }
                if (handlers.ContainsKey(attribute.Opcode))
                {
                    Debug.LogError("[NetManager] opcode " + attribute.Opcode + " has two handlers, " + method.Name + " ignored");
                    continue;
                }
                types.Add(attribute.Opcode, attribute.ResponseType);
                handlers.Add(attribute.Opcode, (Action<Packet>)Delegate.CreateDelegate(typeof(Action<Packet>), receiver, method));
            }
            sResponseTypes = types;
            sHandlers = handlers;
        }
    }
}
