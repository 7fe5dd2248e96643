using UnityEngine;

/// <summary>
/// Start of the channel's SDK on the device, done once the channel is known.
/// </summary>
public static class ThirdPartyPlatform
{
    public static void InitSDK()
    {
        // As the SDK bridge: nothing in the editor and in open-beta builds.
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
            return;
        if (Application.platform == RuntimePlatform.Android)
        {
            using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    currentActivity.Call("initSdk", GameDefines.OutputVerDefs.ToString());
                }
            }
            // Google purchases that were paid but not consumed come back through the inventory.
            if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Google)
                SchLoveU3dSenCetdToSdk.QueryInventoryAsync();
        }
    }
}
