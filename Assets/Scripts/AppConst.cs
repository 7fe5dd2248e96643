/// <summary>
/// Names of the app's resources on the update server and on the device.
/// </summary>
public static class AppConst
{
    /// <summary>The app's folder on the update server.</summary>
    public const string AppName = "SchLove";

    /// <summary>Channel and version of the resources, e.g. "android_alipay_1.0"; set at start.</summary>
    public static string ResourceName = string.Empty;
}
