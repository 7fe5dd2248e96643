using System;

/// <summary>
/// Chat time stamps: the clock time of a message sent within the last day.
/// </summary>
public class GameObjectTime
{
    /// <summary>
    /// sendTime is in milliseconds since 1970 (UTC); the result is the local "HH:mm".
    /// </summary>
    public string setRefreshTime(long sendTime)
    {
        DateTime time;
        HelpUtil.JsTime2CSharpDateTime(sendTime, out time);
        return time.ToString("HH:mm");
    }
}
