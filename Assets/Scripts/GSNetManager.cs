using System;
using rennotia;
using UnityEngine;
using Debug = UnityEngine.Debug;

/// <summary>
/// The connection to the game server. Once the entry (or reconnection) reply starts the crypt,
/// a heartbeat goes out every HEARTBEAT_INTERVAL seconds; a lost connection, or no heartbeat
/// reply for HEARTBEAT_TIMEOUT seconds, is reconnected with the session key, at most
/// MAX_RECONNECT_TRIES times, RECONNECT_DELAY seconds apart.
/// </summary>
public class GSNetManager : NetManager
{
    public const float HEARTBEAT_INTERVAL = 30f;
    public const float HEARTBEAT_TIMEOUT = 90f;
    public const float RECONNECT_DELAY = 5f;
    public const int MAX_RECONNECT_TRIES = 3;

    /// <summary>The SRP session key from the login server; StartCrypt encrypts with it.</summary>
    public byte[] sessionKey;

    private bool mInGame;
    private bool mKeepAlive;
    private float mLastHeartBeatSent;
    private float mLastHeartBeatReceived;
    private int mReconnectTries;
    private float mReconnectAt = -1f;

    public GSNetManager()
        : base()
    {
    }

    public override void BeginConnect(string ip, int port, Action<ConnectionState> onResult)
    {
        mInGame = false;
        base.BeginConnect(ip, port, onResult);
    }

    /// <summary>
    /// Called when the game server accepted the entry or the reconnection: from now on bodies are
    /// encrypted with sessionKey and heartbeats are sent.
    /// </summary>
    public void StartCrypt()
    {
        StartCrypt(sessionKey);
        float now = Time.realtimeSinceStartup;
        mInGame = true;
        mKeepAlive = true;
        mReconnectTries = 0;
        mReconnectAt = -1f;
        mLastHeartBeatSent = now;
        mLastHeartBeatReceived = now;
    }

    /// <summary>The server answered a heartbeat.</summary>
    public void ReceiveHeartBeat()
    {
        mLastHeartBeatReceived = Time.realtimeSinceStartup;
    }

    public override void Disconnect()
    {
        mInGame = false;
        mKeepAlive = false;
        mReconnectAt = -1f;
        base.Disconnect();
    }

    public override void Update()
    {
        base.Update();
        float now = Time.realtimeSinceStartup;
        if (mReconnectAt >= 0f && now >= mReconnectAt)
        {
            mReconnectAt = -1f;
            ReconnectServer();
            return;
        }
        if (!mInGame || !IsConnected)
            return;
        if (now - mLastHeartBeatReceived > HEARTBEAT_TIMEOUT)
        {
            Debug.LogWarning("[GSNetManager] no heartbeat for " + (int)(now - mLastHeartBeatReceived) + " s");
            mInGame = false;
            mReconnectTries = 0;
            ReconnectServer();
            return;
        }
        if (now - mLastHeartBeatSent >= HEARTBEAT_INTERVAL)
        {
            mLastHeartBeatSent = now;
            Send(PacketOpcode.C2GS_HEARTBEAT_REQ, new C2GS_Heartbeat_Req());
        }
    }

    protected override void ReconnectServer()
    {
        mReconnectTries++;
        base.ReconnectServer();
    }

    /// <summary>After a reconnect the server is told who we are; its reply starts the crypt.</summary>
    protected override void OnConnected(bool reconnected)
    {
        if (!reconnected)
            return;
        PlayerData player = Singleton<Globals>.Instance.MGameDataManager.MPlayerData;
        C2GS_Reconnection_Req req = new C2GS_Reconnection_Req();
        req.roleId = player.PlayerID;
        req.sessionKey = player.SessionKey;
        Send(PacketOpcode.C2GS_RECONNECT_REQ, req);
    }

    protected override void OnConnectFailed(bool reconnecting)
    {
        if (reconnecting)
            ScheduleReconnect();
    }

    protected override void OnConnectionLost()
    {
        if (!mKeepAlive)
            return;
        if (mInGame)
        {
            mInGame = false;
            mReconnectTries = 0;
            ReconnectServer();
        }
        else
        {
            ScheduleReconnect();
        }
    }

    private void ScheduleReconnect()
    {
        if (!mKeepAlive || mReconnectTries >= MAX_RECONNECT_TRIES)
        {
            Debug.LogError("[GSNetManager] the game server cannot be reached");
            mKeepAlive = false;
            return;
        }
        mReconnectAt = Time.realtimeSinceStartup + RECONNECT_DELAY;
    }
}
