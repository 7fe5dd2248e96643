/*
 * Forwards game requests for channel login, payment, role reporting, quitting, clipboard copy and
 * sharing to the Android activity through Unity's JNI bridge. Every method is static and follows
 * one pattern: a guard, then an AndroidJavaClass for com.unity3d.player.UnityPlayer, its static
 * currentActivity, and a single Call that names a Java method and passes arguments in the order
 * that method expects. No state is kept here, and no Call reads back a value, so every request is
 * one-way from this side. All methods except CopyToClipboard and Share return early in the Unity
 * editor or when GameMgr.inst.IsOpenBeta is set. The login methods for the Qihoo, XiaoMi, UC, DL
 * and LY channels also return when a per-channel flag on the player data is already true.
 */
using UnityEngine;

/// <summary>
/// Derives from MonoBehaviour but declares no fields and only static methods, so each method can be
/// called by type name without an instance.
/// </summary>
public class SchLoveU3dSenCetdToSdk : MonoBehaviour {

    /// <summary>
    /// App传给服务器的ChannelId
    /// </summary>
    public static void getChannelId()
    {
        // Application.isEditor is tested first, and || short-circuits, so in the editor
        // GameMgr.inst is never read. On a device GameMgr.inst must already exist, or this line
        // throws before any Java call. Every method below except CopyToClipboard and Share begins
        // with this same guard.
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }
        else
        {
            // The UnityPlayer class is wrapped only to reach its static currentActivity field. The
            // using blocks release both JNI references when the call ends, so nothing is cached
            // between calls and each request repeats the lookup.
            using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    // Call with no type argument invokes a void Java method, so no channel id
                    // comes back here. Unity finds the method by name and by a signature built
                    // from the C# argument types. It throws AndroidJavaException if the activity
                    // has no match.
                    currentActivity.Call("getChannelId");
                }

            }
        }
    }

    /// <summary>
    /// 支付宝支付
    /// </summary> 
    public static void AlipayPayReq(string productId)
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }
        else
        {
            using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    // Uses the same Java name BuyItem as GooglePayReq, but with one string instead
                    // of two. The argument count decides which Java overload runs, so adding or
                    // dropping an argument here would pick a different target or fail to resolve.
                    currentActivity.Call("BuyItem", productId);
                }

            }
        }
    }

    #region  Google direct pay
    /// <summary>
    /// 获取拥有的物品
    /// </summary>
    public static void QueryInventoryAsync()
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }
        else
        {
            using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    // Starts the inventory query on the Java side with no arguments and returns at
                    // once. This method receives no result.
                    currentActivity.Call("QueryInventoryAsync");
                }

            }
        }
        // Reached only on a device outside open beta, because the guard returns before it. The
        // editor and open beta log nothing here.
        Debug.Log("QueryInventoryAsync  ----  ");
    }


    /// <summary>
    /// 请求购买
    /// </summary>
    public static void GooglePayReq(string orderId, string productId)
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }
        else
        {
            using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    // orderId goes before productId. Both are strings, so a swap would still
                    // resolve but would send the values to the wrong Java parameters.
                    currentActivity.Call("BuyItem", orderId, productId);
                }

            }
        }
        Debug.Log("GooglePayReq  ----  BuyItem orderId = " + orderId + "|productId = " + productId);
    }

    /// <summary>
    /// 请求Consume
    /// </summary>
    public static void GoogleConsumeReq(string orderId)
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }
        else
        {
            using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    // Only orderId is sent to UnitySendConsumeAsync. No product id or other field
                    // travels with it.
                    currentActivity.Call("UnitySendConsumeAsync", orderId);
                }

            }
        }
    }
    #endregion


    /// <summary>
    /// 欧珀SDK登录
    /// </summary>
    public static void OppoSdkDoLogin()
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }
        else
        {
            using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    // The Java name is the literal string sdkDoLoign, looked up by exact spelling,
                    // and several channels share it. Unlike the Qihoo, XiaoMi, UC, DL and LY
                    // logins, this method checks no already-logged-in flag, so every call reaches
                    // Java.
                    currentActivity.Call("sdkDoLoign");
                }

            }

        }

    }

    /// <summary>
    /// Sends three role strings for the Oppo channel, with a fixed literal placed before them.
    /// </summary>
    public static void OppoSendRoleInfo(string service, string role, string grade)
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }
        else
        {
            using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    // A constant string literal comes before service, role and grade, so the Java
                    // sendRoleInfo receives four strings. Removing the literal changes the
                    // signature as well as the values.
                    currentActivity.Call("sendRoleInfo", "3616131", service, role, grade);
                }
            }
        }
    }
    /// <summary>
    /// 欧珀SDK支付
    /// </summary>
    public static void OppoSdkDoPay(string orderId, string custom, string amount, string dec, string name)
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            // Only this editor and open-beta branch logs the pay fields, and the log leaves out
            // dec. The branch then returns without calling Java.
            Debug.Log("orderId = " + orderId + "| custom = " + custom + "|amount = " + amount + "|name =" + name);
            return;
        }
        else
        {
            using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    // Five strings in parameter order: orderId, custom, amount, dec, name. amount
                    // is already a string, so any number must be formatted by the caller before it
                    // gets here.
                    currentActivity.Call("doPay", orderId, custom, amount, dec, name);
                }

            }

        }

    }


    /// <summary>
    /// 欧珀SDK退出游戏
    /// </summary>
    public static void OppoSdkQuitGame()
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }
        else
        {
            using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    // Only invokes the activity's QuitGame. Nothing on the C# side shuts down
                    // here, and every channel's quit method sends this same Java name with no
                    // arguments.
                    currentActivity.Call("QuitGame");
                }

            }

        }

    }

    /// <summary>
    /// 华为SDK登录
    /// </summary>
    public static void HuaWeiSdkDoLogin()
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }
        else
        {

            using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    // Same Java name and no arguments as the Oppo login. The two methods differ
                    // only in the log line that follows.
                    currentActivity.Call("sdkDoLoign");
                }

            }

        }
        Debug.Log("HuaWeiSdkDoLogin  !!!!!!!!!!!!!!!!!!");
    }

    /// <summary>
    /// Takes the same three inputs as OppoSendRoleInfo, but sends no leading literal.
    /// </summary>
    public static void HuaWeiSendRoleInfo(string service, string role, string grade)
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }

        using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // Arguments go in the reverse of the C# parameter order: grade, then role, then
                // service. Example: service "s1", role "r1", grade "10" arrive in Java as ("10",
                // "r1", "s1").
                currentActivity.Call("sendRoleInfo", grade, role, service);
            }

        }
        Debug.Log("HuaWeiSendRoleInfo  !!!!!!!!!!!!!!!!!!");
    }

    /// <summary>
    /// 华为SDK支付
    /// </summary>
    public static void HuaweiSdkDoPay(string requestId, string productName, string productDesc, string totalAmount, string extReserved, string sign)
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }

        using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // All six values go through unchanged in parameter order, including sign. This
                // method neither builds nor checks the signature string.
                currentActivity.Call("doPay", requestId, productName, productDesc, totalAmount, extReserved, sign);
            }

        }

        Debug.Log("HuaweiSdkDoPay  !!!!!!!!!!!!!!!!!!" + "  requestId =" + requestId);
    }


    /// <summary>
    /// 奇虎SDK登录
    /// </summary>
    public static void QihooSdkDoLogin()
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }
        // Skips the login when MPlayerData.isQihooSdkLogin is already true. This method only reads
        // the flag and never sets it. The check runs after the editor and open-beta guard, so
        // Globals.Instance is touched only on a device outside open beta.
        if (Globals.Instance.MGameDataManager.MPlayerData.isQihooSdkLogin)
        {
            return;
        }

        using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                currentActivity.Call("sdkDoLoign");
            }

        }

        Debug.Log("QihooSdkDoLogin  !!!!!!!!!!!!!!!!!!");
    }

    /// <summary>
    /// 奇虎SDK角色上报
    /// </summary>
    public static void QihooSendRoleInfo(int type, string serverId, string serverName, string roleId, string roleName, string roleLevel, string diamond)
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            // In the editor or open beta, all seven fields are written through Debug.LogError, so
            // they show as errors in the console. The method then returns without any Java call.
            Debug.LogError("type =" + type + "|serverId =" + serverId + "|serverName = " + serverName + "|roleId = " + roleId + "|roleName = " + roleName + "|roleLevel =" + roleLevel + "|diamond =" + diamond);
            return;
        }
        using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // type is a C# int and crosses as a Java int. The other six values are strings in
                // parameter order, so the Java sendRoleInfo must take an int first.
                currentActivity.Call("sendRoleInfo", type, serverId, serverName, roleId, roleName, roleLevel, diamond);
            }

        }

        Debug.Log("QihooSendRoleInfo  !!!!!!!!!!!!!!!!!!");
    }
    /// <summary>
    /// 奇虎SDK支付
    /// </summary>
    public static void QihooSdkDoPay(string orderId, string amount, string ProductName, string ProductId, string QihooUserId, string roleId, string userName, int roleLevel, string serverId, string serverName, int balance, string tokenIdS, string orderIdS)
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }

        using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // Thirteen arguments in parameter order. roleLevel (8th) and balance (11th) are
                // ints and the rest are strings, so the Java doPay must take int at exactly those
                // positions for the lookup to succeed.
                currentActivity.Call("doPay", orderId, amount, ProductName, ProductId, QihooUserId, roleId, userName, roleLevel, serverId, serverName, balance, tokenIdS, orderIdS);
            }

        }

        // The log labels orderId as requestId. The other pay logs in this class use the same
        // wording.
        Debug.Log("QihooSdkDoPay  !!!!!!!!!!!!!!!!!!" + "  requestId =" + orderId);
    }


    /// <summary>
    /// 奇虎SDK退出游戏
    /// </summary>
    public static void QihooSdkQuitGame()
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }

        using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                currentActivity.Call("QuitGame");
            }

        }
    }


    /// <summary>
    ///  小米SDK登录
    /// </summary>
    public static void XiaoMiSdkDoLogin()
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }
        else
        {
            // Unlike Qihoo, UC, DL and LY, this flag check sits inside the else branch. The effect
            // is the same, because the guard has already returned in the editor and open beta.
            // isXiaoMiSdkLogin is only read here, never set.
            if (Globals.Instance.MGameDataManager.MPlayerData.isXiaoMiSdkLogin)
            {
                return;
            }
            using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    currentActivity.Call("sdkDoLoign");
                }

            }

        }

        Debug.Log("XiaoMiSdkDoLogin  !!!!!!!!!!!!!!!!!!");
    }


    /// <summary>
    /// 小米SDK支付
    /// </summary>
    public static void XiaoMiSdkDoPay(string orderId, string id, string amount, int balance, int roleLevel, string roleName, string roleId, string serverName)
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            // Logs every pay field on one line in the editor or open beta, then returns without a
            // Java call.
            Debug.Log("XiaoMiSdkDoPay  orderId = " + orderId + "| id = " + id + "|amount = " + amount + "|balance=" + balance + "|roleLevel=" + roleLevel + "|roleName=" + roleName + "|roleId=" + roleId + "|serverName=" + serverName);
            return;
        }
        else
        {
            using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    // balance and roleLevel are ints at the 4th and 5th positions. The other six
                    // are strings, all in parameter order.
                    currentActivity.Call("doPay", orderId, id, amount, balance, roleLevel, roleName, roleId, serverName);
                }

            }

        }

        // Reached only on a device outside open beta. The editor path returns after its own log
        // above.
        Debug.Log("XiaoMiSdkDoPay  !!!!!!!!!!!!!!!!!!" + "  requestId =" + orderId);
    }

    // UC SDK登录
    public static void UcSdkDoLogin()
    {
        if (UnityEngine.Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }

        // Skips the login when isUcSdkLogin is already true. As with the other flags, this method
        // reads it but never sets it.
        if (Globals.Instance.MGameDataManager.MPlayerData.isUcSdkLogin)
        {
            return;
        }
        using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                currentActivity.Call("sdkDoLoign");
            }

        }

        Debug.Log("UcSdkDoLogin  !!!!!!!!!!!!!!!!!!");
    }


    // UC SDK支付
    public static void UcSdkDoPay(string productName, string orderId, string amount)
    {
        if (UnityEngine.Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            // In the editor or open beta, logs the three values and returns before any Java call.
            Debug.Log("UcSdkDoPay  orderId = " + orderId + "| accountId = " + productName + "|amount = " + amount);
            return;
        }
        else
        {
            using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    // productName comes first, then orderId and amount. JinLiSdkDoPay and
                    // M4399SdkDoPay also send three strings to doPay, but with orderId first, so
                    // the same Java signature receives fields in different slots per channel.
                    currentActivity.Call("doPay", productName, orderId, amount);
                }

            }

        }

        Debug.Log("UcSdkDoPay  !!!!!!!!!!!!!!!!!!" + "  requestId =" + orderId);
    }

    /// <summary>
    /// UC SDK退出游戏
    /// </summary>
    public static void UcSdkQuitGame()
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }

        using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                currentActivity.Call("QuitGame");
            }

        }
    }

    /// <summary>
    ///  金立SDK
    /// </summary>
    public static void JinLiSdkDoPay(string orderId, string productName, string amount)
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }
        else
        {
            using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    // orderId, productName, amount: three strings in parameter order.
                    currentActivity.Call("doPay", orderId, productName, amount);
                }

            }

        }

        Debug.Log("JinLiSdkDoPay  !!!!!!!!!!!!!!!!!!" + "  requestId =" + orderId);
    }

    /// <summary>
    /// Sends QuitGame with no arguments, the same as the other channels' quit methods.
    /// </summary>
    public static void JinLiQuitGame()
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }

        using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                currentActivity.Call("QuitGame");
            }

        }
    }

    /// <summary>
    ///  大蒜SDK
    /// </summary>
    public static void DLSdkDoLogin()
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }
        // Skips the login when isDLSdkLogin is already true. The flag is read here only.
        if (Globals.Instance.MGameDataManager.MPlayerData.isDLSdkLogin)
        {
            return;
        }
        using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                currentActivity.Call("sdkDoLoign");
            }

        }

        Debug.Log("DLSdkDoLogin  !!!!!!!!!!!!!!!!!!");
    }

    /// <summary>
    /// All eight values are strings and go to doPay in parameter order, with orderId first.
    /// </summary>
    public static void DLSdkDoPay(string orderId, string money, string productName, string body, string serverId, string serverName, string roleId, string roleName)
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }
        else
        {
            using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    currentActivity.Call("doPay", orderId, money, productName, body, serverId, serverName, roleId, roleName);
                }

            }

        }

        Debug.Log("DLSdkDoPay  !!!!!!!!!!!!!!!!!!" + "  requestId =" + orderId);
    }

    /// <summary>
    /// zoneId and zoneName take the place of server fields. The five strings keep parameter order,
    /// unlike the reordered LY report.
    /// </summary>
    public static void DLSendRoleInfo(string zoneId, string zoneName, string roleId, string roleName, string roleLevel)
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }

        using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                currentActivity.Call("sendRoleInfo", zoneId, zoneName, roleId, roleName, roleLevel);
            }

        }

        Debug.Log("DLSendRoleInfo  !!!!!!!!!!!!!!!!!!");
    }

    public static void DLQuitGame()
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }

        using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                currentActivity.Call("QuitGame");
            }

        }
    }

    /// <summary>
    /// 联运SDK登录
    /// </summary>
    public static void LYSdkDoLogin()
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }
        // Skips the login when isLYSdkLogin is already true. The flag is read here only.
        if (Globals.Instance.MGameDataManager.MPlayerData.isLYSdkLogin)
        {
            return;
        }
        using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                currentActivity.Call("sdkDoLoign");
            }

        }

        Debug.Log("LYSdkDoLogin  !!!!!!!!!!!!!!!!!!");
    }

    /// <summary>
    /// 联运SDK角色上报
    /// </summary>
    public static void LYSendRoleInfo(int type, string serverId, string serverName, string roleId, string roleName, string roleLevel, string diamond)
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            // In the editor or open beta, all fields are written through Debug.LogError, and the
            // method returns before any Java call.
            Debug.LogError("type =" + type + "|serverId =" + serverId + "|serverName = " + serverName + "|roleId = " + roleId + "|roleName = " + roleName + "|roleLevel =" + roleLevel + "|diamond =" + diamond);
            return;
        }
        using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // The order differs from the parameters: type, diamond, roleId, roleLevel,
                // roleName, serverId, serverName. Example: (1, "s1", "S", "r1", "n1", "5", "100")
                // reaches Java as (1, "100", "r1", "5", "n1", "s1", "S").
                currentActivity.Call("sendRoleInfo", type, diamond, roleId, roleLevel, roleName, serverId, serverName);
            }

        }

        Debug.Log("LYSendRoleInfo  !!!!!!!!!!!!!!!!!!");
    }

    /// <summary>
    /// 联运SDK支付
    /// </summary>
    public static void LYSdkDoPay(string orderId, string money, string productName, string productDec, string serverId, string roleId, string roleName, string roleLevel)
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }

        using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // Role fields lead and orderId comes last: roleId, roleName, roleLevel, money,
                // serverId, productName, productDec, orderId. All are strings, so a wrong order
                // would still resolve and only the values would land in the wrong places.
                currentActivity.Call("doPay", roleId, roleName, roleLevel, money, serverId, productName, productDec, orderId);
            }

        }

        Debug.Log("LYSdkDoPay  !!!!!!!!!!!!!!!!!!" + "  requestId =" + orderId);
    }

    /// <summary>
    /// 联运SDK退出游戏
    /// </summary>
    public static void LYQuitGame()
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }
        using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                currentActivity.Call("QuitGame");
            }

        }
    }

    /// <summary>
    /// 应用宝SDK登陆
    /// </summary>
    /// <param name="type">type 1 QQ 2 微信</param>
    public static void YybSdkDoLogin(int type)
    {
        // No already-logged-in flag is checked for this channel, so every call on a device reaches
        // Java.
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }
        using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // type crosses as a Java int with no range check, so any int reaches the
                // one-argument sdkDoLoign. This is the only login here that sends an argument.
                currentActivity.Call("sdkDoLoign", type);
            }

        }

        Debug.Log("YybSdkDoLogin  !!!!!!!!!!!!!!!!!!");
    }

    /// <summary>
    /// 应用宝SDK支付
    /// </summary> 
    public static void YybSdkDoPay(string serverId, string orderId, 
        string productid , string productName, string productDec, string productPrice)
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }

        using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // Six strings with serverId first and productPrice last. The price is sent as text
                // exactly as given.
                currentActivity.Call("doPay", serverId, orderId, productid, productName, productDec, productPrice);
            }

        }
        Debug.Log("YybSdkDoPay  !!!!!!!!!!!!!!!!!!" + "  requestId =" + orderId);
    }

    /// <summary>
    /// 4399SDK登录
    /// </summary> 
    public static void M4399SdkDoLogin()
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }
        using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // Sends sdkDoLoign with no arguments and checks no login flag first.
                currentActivity.Call("sdkDoLoign");
            }

        }

        Debug.Log("M4399SdkDoLogin  !!!!!!!!!!!!!!!!!!");
    }

    /// <summary>
    /// 4399SDK切换账号
    /// </summary> 
    public static void M4399SdkSwitchAccount()
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }
        using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // Only invokes the Java sdkSwitchAccount. No C# login state is cleared or changed
                // by this method.
                currentActivity.Call("sdkSwitchAccount");
            }

        }

        Debug.Log("M4399SdkSwitchAccount  !!!!!!!!!!!!!!!!!!");
    }


    /// <summary>
    /// 4399SDK支付
    /// </summary>
    public static void M4399SdkDoPay(string orderId, string amount,string productName)
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }
        else
        {
            using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    // orderId, amount, productName: three strings in parameter order, the same
                    // shape as JinLiSdkDoPay.
                    currentActivity.Call("doPay", orderId, amount, productName);
                }

            }

        }

        Debug.Log("M4399SdkDoPay  !!!!!!!!!!!!!!!!!!" + "  requestId =" + orderId);
    }

    /// <summary>
    /// 4399SDK退出游戏
    /// </summary>
    public static void M4399QuitGame()
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }

        using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                currentActivity.Call("QuitGame");
            }

        }
    }

    /// <summary>
    /// vivoSDK支付
    /// </summary> 
    public static void VivoSdkDoPay(string productName, string productDes, string productPrice, string vivoSignature, string appId, string transNo)
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }

        using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // The three vivo pay methods take identical arguments and differ only in the Java
                // name: doPay here, then doWxPayNow and doAlipayPayNow below. vivoSignature is
                // forwarded as given and not checked here.
                currentActivity.Call("doPay", productName, productDes, productPrice, vivoSignature, appId, transNo);
            }
        }
    }
    public static void VivoSdkWXDoPay(string productName, string productDes, string productPrice, string vivoSignature, string appId, string transNo)
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }

        using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // Same six strings in the same order as VivoSdkDoPay, so callers can switch among
                // the three methods without reshaping data.
                currentActivity.Call("doWxPayNow", productName, productDes, productPrice, vivoSignature, appId, transNo);
            }
        }
    }
    public static void VivoSdkAliDoPay(string productName, string productDes, string productPrice, string vivoSignature, string appId, string transNo)
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }

        using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // Alipay variant of the vivo payment, with the same argument list as the two
                // methods above.
                currentActivity.Call("doAlipayPayNow", productName, productDes, productPrice, vivoSignature, appId, transNo);
            }
        }
    }

    /// <summary>
    /// vivoSDK退出游戏
    /// </summary>
    public static void VivoQuitGame()
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }

        using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                currentActivity.Call("QuitGame");
            }

        }
    }

    /// <summary>
    /// 魅族SDK登录
    /// </summary>
    public static void MeiZuSdkDoLogin()
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }

        using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // No login flag is checked for this channel, so repeated calls each reach Java.
                currentActivity.Call("sdkDoLoign");
            }

        }

        Debug.Log("MeiZuSdkDoLogin  !!!!!!!!!!!!!!!!!!");
    }

    /// <summary>
    /// 魅族SDK支付
    /// </summary> 
    public static void MeiZuSdkDoPay(string orderId, string amountStr, string orderName, string productId, string productBody)
    {
        if (Application.isEditor || GameMgr.inst.IsOpenBeta)
        {
            return;
        }
        else
        {
            using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    // Five strings in parameter order. amountStr is sent as text and not parsed
                    // here.
                    currentActivity.Call("doPay", orderId, amountStr, orderName, productId, productBody);
                }

            }

        }
    }


    /// <summary>
    /// 剪切板复制到Android玩家的手机
    /// </summary>
    public static void CopyToClipboard(string content)
    {
        // This method has no editor or open-beta guard, so the Java Copy call is attempted
        // whenever it runs, including in open beta.
        using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                currentActivity.Call("Copy",content);
            }
        }
    }
    /// <summary>
    /// 手机分享
    /// </summary>
    public static void Share(string content)
    {
        using (AndroidJavaClass javaJo = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject currentActivity = javaJo.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // Like CopyToClipboard, there is no guard. content is the single string argument
                // passed to the Java Share.
                currentActivity.Call("Share", content);
            }
        }
    }
}
