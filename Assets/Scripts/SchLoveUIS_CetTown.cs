/*
 * Runs the town scene's UI startup and owns the dormitory UI instance. Awake registers this object
 * in Globals; Start then chains callbacks so each step begins only when the previous one finishes:
 * game init, push-message config, beginner-guide data, the login window, and finally the SDK login
 * picked by the build's output version. The dormitory UI is created lazily from a prefab, on first
 * access through MUIDormitory, and cached until CloseDormitory destroys it. StartUI_Dormitoy shows
 * the dormitory, closes the create-role and login windows, and reports player data to analytics
 * and, for some output versions, to the SDK.
 */
using UnityEngine;
using rennotia;

public class SchLoveUIS_CetTown : MonoBehaviour {

    /// <summary>
    /// Prefab copied by LoadUIDormitory; it is never shown itself.
    /// </summary>
    public SchLoveUI_DorCetmitory UIDormitory;
    /// <summary>
    /// Cached dormitory instance: null before first access and again after CloseDormitory. Read it
    /// through MUIDormitory so that it gets created when missing.
    /// </summary>
    SchLoveUI_DorCetmitory MUIDormitory_;
    public GameObject UIWindow;
    void Awake()
    {
        // Done in Awake, before any Start runs, so scripts can reach this object through Globals
        // from their own Start.
        Singleton<Globals>.Instance.UISTown = this;
    }

    // Use this for initialization
    void Start()
    {
        // Nesting sets the order: init game, load push config, load guide info, open login, then
        // SDK login. A step that never calls back stops every step after it.
        GameMgr.inst.initGame(delegate
        {
            Singleton<Globals>.Instance.mPushMessageManager.LoadConfigure();

            Singleton<Globals>.Instance.MTeachManager.LoadmBeginnersGuideInfoDic(delegate
            {
                LoadUILogin(delegate
                {
                    // Checked against one output version after another; a version matching none of
                    // these branches opens the login window but starts no SDK login.
                    if (GameDefines.OutputVerDefs == OutputVersionDefs.AppStoreNordaVex)
                        SchLoveU3dIOSSCetendToSdk.SdkLogin();
                    else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Oppo)
                        SchLoveU3dSenCetdToSdk.OppoSdkDoLogin();
                    else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_HuaWei)
                        SchLoveU3dSenCetdToSdk.HuaWeiSdkDoLogin();
                    else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Qihoo)
                        SchLoveU3dSenCetdToSdk.QihooSdkDoLogin();
                     else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_XiaoMi)
                        SchLoveU3dSenCetdToSdk.XiaoMiSdkDoLogin();
                    else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Uc)
                        SchLoveU3dSenCetdToSdk.UcSdkDoLogin();
                    else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_DangLe)
                        SchLoveU3dSenCetdToSdk.DLSdkDoLogin();
                    else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_LeYou)
                        SchLoveU3dSenCetdToSdk.LYSdkDoLogin();
                    else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_M4399)
                        SchLoveU3dSenCetdToSdk.M4399SdkDoLogin();
                    else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_MeiZu)
                        SchLoveU3dSenCetdToSdk.MeiZuSdkDoLogin();
                });
            });
        });
    }

    /// <summary>
    /// Creates the dormitory before opening the login window, so it exists under the login UI. Once
    /// the window-open callback fires it hides the dormitory and then runs action, which may be
    /// null.
    /// </summary>
    public void LoadUILogin(System.Action action = null)
    {
        LoadUIDormitory();

        // The opened login window passed to the callback is not used here.
        SchLoveUIWinCetdowMgr.open<SchLoveUI_LCetogin>(delegate(SchLoveUI_LCetogin obj)
        {
            HideUIDormitoy();
            if (action != null)
                action();
        });
    }

    /// <summary>
    /// Reading this property always yields a dormitory, creating it first if needed;
    /// HideUIDormitoy, ShowUIDormitoy and CloseDormitory all go through it.
    /// </summary>
    public SchLoveUI_DorCetmitory MUIDormitory
    {
        get
        {
            LoadUIDormitory();
            return MUIDormitory_;
        }
    }

    void LoadUIDormitory()
    {
        // Only the first call, or the first after CloseDormitory, instantiates; later calls reuse
        // the cached object.
        if (MUIDormitory_ == null)
        {
            MUIDormitory_ = Instantiate<SchLoveUI_DorCetmitory>(UIDormitory);
            // Passing false keeps the prefab's local layout values rather than its world position
            // under the new parent.
            MUIDormitory_.transform.SetParent(transform, false);
            // As the first sibling it is drawn before, and so behind, the other UI under this
            // object.
            MUIDormitory_.transform.SetAsFirstSibling();
            MUIDormitory_.name = "UI_Dormitory";
        }
    }
    
    /// <summary>
    /// 小镇
    /// </summary>
    public void StartUI_Dormitoy()
    {
        // Everything below runs only when Show invokes this callback.
        ShowUIDormitoy(delegate
        {
            // The create-role window is closed through the window manager, while the login window
            // closes itself via its own OnClose; each is skipped if it is not open.
            SchLoveUI_CreCetatRole uiCreateRole = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CreCetatRole>();
            if (uiCreateRole != null)
                SchLoveUIWinCetdowMgr.close(uiCreateRole, true);

            SchLoveUI_LCetogin uilogin = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_LCetogin>();
            if (uilogin != null)
                uilogin.OnClose();

            // CheckTeachStatus runs before isSuccessFristGuide is read, so the flag reflects the
            // current guide state. The loading overlay is hidden here only when that flag is true.
            Singleton<Globals>.Instance.MTeachManager.CheckTeachStatus();
            if (Singleton<Globals>.Instance.MTeachManager.isSuccessFristGuide)
            {
                SchLoveUIWinCetdowMgr.HideLoading();
            }

            //DataAnalytics
            Singleton<Globals>.Instance.MGameDataManager.InitTalkingData(
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID.ToString(),
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Name,
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level,
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PresentServerName);

            // Only the output versions listed below send role info; each takes server id, player
            // id and level as strings, and some also take server name, player name and diamond
            // count.
            if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Oppo)
            {
                SchLoveU3dSenCetdToSdk.OppoSendRoleInfo(
                    Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.id.ToString(),
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID.ToString(),
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level.ToString());
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_HuaWei)
            {
                SchLoveU3dSenCetdToSdk.HuaWeiSendRoleInfo(
                    Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.id.ToString(),
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID.ToString(),
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level.ToString());
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Qihoo)
            {
                SchLoveU3dSenCetdToSdk.QihooSendRoleInfo(
                    2,
                    Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.id.ToString(),
                    Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.name,
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID.ToString(),
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Name,
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level.ToString(),
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond.ToString());
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_DangLe)
            {
                SchLoveU3dSenCetdToSdk.DLSendRoleInfo(
                    Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.id.ToString(),
                    Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.name,
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID.ToString(),
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Name,
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level.ToString());
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_LeYou)
            {
                SchLoveU3dSenCetdToSdk.LYSendRoleInfo(
                    2,
                    Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.id.ToString(),
                    Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.name,
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID.ToString(),
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Name,
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level.ToString(),
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond.ToString());
            }

            // Set last, after role data has been sent.
            SchLoveShopDatCetaManager.IsCheckPendingOrder = true;
        });
    }

    /// <summary>
    /// 隐藏大厅界面
    /// </summary>
    public void HideUIDormitoy()
    {
        // Going through the property means hiding before any show still creates the dormitory
        // first.
        MUIDormitory.Hide();
    }

    /// <summary>
    /// 显示大厅界面
    /// </summary>
    /// <param name="action"></param>
    public void ShowUIDormitoy(System.Action action)
    {
        MUIDormitory.Show(action);
    }

    public void CloseDormitory()
    {
        // CurrentHouse's OnDestroy is called directly before the dormitory object itself is
        // destroyed.
        if (MUIDormitory.CurrentHouse != null)
            MUIDormitory.CurrentHouse.OnDestroy();

        // Unsubscribes before the object is destroyed.
        MUIDormitory.UnISubscriber();
        Destroy(MUIDormitory_.gameObject);
        // Clearing the cache makes the next MUIDormitory access build a new instance.
        MUIDormitory_ = null;
    }
}
