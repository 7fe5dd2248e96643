using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// List and time helpers. "JsTime" is milliseconds since 1970-01-01 UTC, as the server sends it.
/// </summary>
public static class HelpUtil
{
    /// <summary>
    /// Destroys every child of the list root (at the end of the frame, as Destroy does).
    /// </summary>
    public static void DelListInfo(Transform root)
    {
        if (root == null)
            return;
        for (int i = root.childCount - 1; i >= 0; i--)
        {
            UnityEngine.Object.Destroy(root.GetChild(i).gameObject);
        }
    }

    public static long CurrTimeStamp()
    {
        return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
    }

    /// <summary>
    /// The local time of a JsTime.
    /// </summary>
    public static void JsTime2CSharpDateTime(long jsTime, out DateTime time)
    {
        time = DateTimeOffset.FromUnixTimeMilliseconds(jsTime).LocalDateTime;
    }

    /// <summary>
    /// e.g. "2016年05月03日 14:05".
    /// </summary>
    public static string JsTime2CSharpWithoutSecondsChinese(long jsTime)
    {
        DateTime time;
        JsTime2CSharpDateTime(jsTime, out time);
        return time.ToString("yyyy年MM月dd日 HH:mm", CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// e.g. "14:05".
    /// </summary>
    public static string JsTime2CSharpWithoutSecondsChineseHourAndMinute(long jsTime)
    {
        DateTime time;
        JsTime2CSharpDateTime(jsTime, out time);
        return time.ToString("HH:mm", CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Thousands grouped with commas, e.g. 1234567 as "1,234,567".
    /// </summary>
    public static string GetNumFormattedText(int num)
    {
        return num.ToString("#,0", CultureInfo.InvariantCulture);
    }
}
