// Stands in for the Google Play OBB Downloader Unity plugin (global static class
// GooglePlayDownloader). This program never runs on Android, so there is no expansion storage:
// RunningOnAndroid is false, the paths are null and FetchOBB does nothing.
public static class GooglePlayDownloader
{
    public static bool RunningOnAndroid()
    {
        return false;
    }

    public static string GetExpansionFilePath()
    {
        return null;
    }

    public static string GetMainOBBPath(string expansionFilePath)
    {
        return null;
    }

    public static void FetchOBB()
    {
    }
}
