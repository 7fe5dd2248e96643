/// <summary>
/// State of a NetManager's connection; BeginConnect reports Connected or Failed to its callback.
/// </summary>
public enum ConnectionState
{
    Disconnected,
    Connecting,
    Connected,
    Failed,
}
