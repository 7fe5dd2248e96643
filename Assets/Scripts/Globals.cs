using UnityEngine;

/// <summary>
/// Service locator for the game's managers. Plain managers are made with new, scene managers are
/// found in the scene or added to GameMgr's GameObject; each is also made on first use, so it does
/// not matter whether Awake has run yet.
/// </summary>
public class Globals : Singleton<Globals>
{
    private SchLoveGameDatCetaManager mGameDataManager;
    private DataTableManager mDataTableManager;
    private LSNetManager mLSNetManager;
    private GSNetManager mGSNetManager;
    private SchLoveTaskMCetanager mTaskManager;
    private SchLoveTeachMCetanager mTeachManager;
    private SchLoveJobMaCetnager mJobManager;
    private CopySweepManager mCopySweepManager;
    private GUIManager mGUIManager;
    private GUIDataManager mGUIDataManager;
    private SoundManager mSoundManager;
    private ChatManager mChatManager_;
    private SpecialConfigManager mSpecialConfigManager_;
    private ArenaInfoManager mArenaInfoManager_;
    private FingerEvent mFingerEvent;
    private CameraController mCameraController;
    private ResourceManager mResourceManager;
    private SpriteDatabaseManager mSpriteDatabaseManager_;
    private SceneManager mSceneManager;
    private SchLovePlayerMagCeticManager mPlayerMagicManager_;
    private SchLovePlayerRoCetomManager mPlayerRoomManger_;
    private SchLoveShopDatCetaManager mShopDataManager_;
    private SchLovePushMessaCetgeManager mPushMessageManager_;
    private GameMgr mGameMgr;
    private SchLoveUIS_CetTown mUISTown;
    private bool mQuitting;

    public SchLoveGameDatCetaManager MGameDataManager { get { return Plain(ref mGameDataManager); } }
    public DataTableManager MDataTableManager { get { return Plain(ref mDataTableManager); } }
    public LSNetManager MLSNetManager { get { return Plain(ref mLSNetManager); } }
    public GSNetManager MGSNetManager { get { return Plain(ref mGSNetManager); } }
    public SchLoveTaskMCetanager MTaskManager { get { return Plain(ref mTaskManager); } }
    public SchLoveTeachMCetanager MTeachManager { get { return Plain(ref mTeachManager); } }
    public SchLoveJobMaCetnager MJobManager { get { return Plain(ref mJobManager); } }
    public CopySweepManager MCopySweepManager { get { return Plain(ref mCopySweepManager); } }
    public GUIManager MGUIManager { get { return Plain(ref mGUIManager); } }
    public GUIDataManager MGUIDataManager { get { return Plain(ref mGUIDataManager); } }
    public SoundManager MSoundManager { get { return Plain(ref mSoundManager); } }
    public ChatManager mChatManager { get { return Plain(ref mChatManager_); } }
    public SpecialConfigManager mSpecialConfigManager { get { return Plain(ref mSpecialConfigManager_); } }
    public ArenaInfoManager mArenaInfoManager { get { return Plain(ref mArenaInfoManager_); } }
    public FingerEvent MFingerEvent { get { return Plain(ref mFingerEvent); } }
    public CameraController MCameraController { get { return Plain(ref mCameraController); } }
    public ResourceManager MResourceManager { get { return Plain(ref mResourceManager); } }
    public SpriteDatabaseManager mSpriteDatabaseManager { get { return Plain(ref mSpriteDatabaseManager_); } }

    public SceneManager MSceneManager { get { return InScene(ref mSceneManager); } }
    public SchLovePlayerMagCeticManager mPlayerMagicManager { get { return InScene(ref mPlayerMagicManager_); } }
    public SchLovePlayerRoCetomManager mPlayerRoomManger { get { return InScene(ref mPlayerRoomManger_); } }
    public SchLoveShopDatCetaManager mShopDataManager { get { return InScene(ref mShopDataManager_); } }
    public SchLovePushMessaCetgeManager mPushMessageManager { get { return InScene(ref mPushMessageManager_); } }

    /// <summary>
    /// The scene's GameMgr; null when the scene has none.
    /// </summary>
    public GameMgr MGameMgr
    {
        get
        {
            if (mGameMgr == null)
                mGameMgr = Object.FindObjectOfType(typeof(GameMgr)) as GameMgr;
            return mGameMgr;
        }
    }

    /// <summary>
    /// Set by the town in its Awake; until then the town is looked up in the scene.
    /// </summary>
    public SchLoveUIS_CetTown UISTown
    {
        get
        {
            if (mUISTown == null)
                mUISTown = Object.FindObjectOfType(typeof(SchLoveUIS_CetTown)) as SchLoveUIS_CetTown;
            return mUISTown;
        }
        set { mUISTown = value; }
    }

    /// <summary>
    /// Called from GameMgr.Awake: makes every manager now.
    /// </summary>
    public void Awake()
    {
        mQuitting = false;
        Plain(ref mGameDataManager);
        Plain(ref mDataTableManager);
        Plain(ref mLSNetManager);
        Plain(ref mGSNetManager);
        Plain(ref mTaskManager);
        Plain(ref mTeachManager);
        Plain(ref mJobManager);
        Plain(ref mCopySweepManager);
        Plain(ref mGUIManager);
        Plain(ref mGUIDataManager);
        Plain(ref mSoundManager);
        Plain(ref mChatManager_);
        Plain(ref mSpecialConfigManager_);
        Plain(ref mArenaInfoManager_);
        Plain(ref mFingerEvent);
        Plain(ref mCameraController);
        Plain(ref mResourceManager);
        Plain(ref mSpriteDatabaseManager_);
        InScene(ref mSceneManager);
        InScene(ref mPlayerMagicManager_);
        InScene(ref mPlayerRoomManger_);
        InScene(ref mShopDataManager_);
        InScene(ref mPushMessageManager_);
    }

    /// <summary>
    /// Saves the player's settings, closes both connections and ends the game.
    /// </summary>
    public void QuitGame()
    {
        if (mQuitting)
            return;
        mQuitting = true;
        if (GameDefines.ReadConfigFileStatus)
            GameDefines.WriteConfigFile();
        if (mLSNetManager != null)
            mLSNetManager.Disconnect();
        if (mGSNetManager != null)
            mGSNetManager.Disconnect();
        Application.Quit();
    }

    /// <summary>
    /// Back to the login: both connections closed, every window and the dormitory closed, the
    /// player data, its push messages and the guide's buffered login replies dropped, and the
    /// login flow started again; with IsRestart set, the server list reply reopens the login window.
    /// </summary>
    public void Restart()
    {
        SchLoveGameDatCetaManager.IsRestart = true;
        MLSNetManager.Disconnect();
        MGSNetManager.Disconnect();
        MLSNetManager.Reset();

        if (SchLoveUIWinCetdowMgr._inst != null && UISTown != null)
            SchLoveUIWinCetdowMgr.CloseAllWindows();

        mGameDataManager = new SchLoveGameDatCetaManager();
        MTeachManager.ClearCacheTeachDataDic();
        MTeachManager.m_bufferEnterGamePacket = null;
        MTeachManager.m_bufferCreatePlayerPacket = null;
        mPushMessageManager.ClearPushMessage();
        mPushMessageManager.LoadConfigure();
        GameStatusManager.Instance.SetGameState(GameState.GAME_STATE_NONE);

        MLSNetManager.RequestCheckChannelAndVersion(GameDefines.GameSDKPlatform, GameDefines.GameVersion);
    }

    /// <summary>
    /// Forgets the saved account, then restarts to the login.
    /// </summary>
    public void SwitchAccount()
    {
        GameDefines.Setting_LoginName = string.Empty;
        GameDefines.Setting_LoginPass = string.Empty;
        GameDefines.Setting_IsGuest = false;
        if (GameDefines.ReadConfigFileStatus)
            GameDefines.WriteConfigFile();
        Restart();
    }

    private static T Plain<T>(ref T manager) where T : class, new()
    {
        if (manager == null)
            manager = new T();
        return manager;
    }

    private T InScene<T>(ref T manager) where T : MonoBehaviour
    {
        // Unity's null test: a destroyed component is looked up again.
        if (manager == null)
        {
            manager = Object.FindObjectOfType(typeof(T)) as T;
            if (manager == null)
            {
                GameObject host = MGameMgr != null ? MGameMgr.gameObject : new GameObject(typeof(T).Name);
                manager = host.AddComponent<T>();
            }
        }
        return manager;
    }
}
