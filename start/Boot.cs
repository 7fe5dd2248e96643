using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part of starting the game: the player settings, then the first scene's root
/// objects with the components the boot code needs, their fields set as the scene would set them.
/// It builds no screens: a window or prefab that is not in Assets/Resources does not open.
/// </summary>
public static class Boot
{
    public class Options
    {
        public bool Editor;
        public bool HotUpdate;
        public string DataPath;        // the Assets folder (Resources are under it)
        public string PersistentPath;  // player data, downloads of the hot update
        public string SettingsFile;    // GameDefines' settings (see GameDefines.cs)
    }

    public static GameMgr Setup(Options options)
    {
        if (options.SettingsFile != null) GameDefines.SettingsFile = options.SettingsFile;
        Application.isEditor = options.Editor || GameDefines.EditorMode;
        if (options.DataPath != null) Application.dataPath = options.DataPath;
        if (options.PersistentPath != null) Application.persistentDataPath = options.PersistentPath;
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        Screen.width = 1280;
        Screen.height = 720;

        Build<SceneManager>("SceneManager", scene =>
        {
            scene.mainCanvas = new GameObject("Canvas").AddComponent<CanvasScaler>();
            scene.mainCanvas.referenceResolution = new Vector2(1280, 720);
            scene.mainCanvas.transform.SetParent(scene.transform, false);
        });
        Build<SchLoveUIWinCetdowMgr>("UIRoot", ui =>
        {
            ui.gameObject.AddComponent<SchLovePoolMCetanager>();
            ui.BlockPanel = Child(ui, "BlockPanel");
            ui.Black = Child(ui, "Black");
            ui.Scenes = Child(ui, "Scenes").transform;
            Child(ui, "UIWindows");
            ui.ResourceUpdate = Part<SchLoveResourceUpCetdateManager>(ui, "ResourceUpdate");
            ui.Loading = Part<SchLoveUILoadinCetgManager>(ui, "Loading");
            ui.MThirdPartyPlatformLogo = Part<SchLoveThirdPartyPCetlatformLogo>(ui, "ThirdPartyPlatformLogo");
        });
        // GameMgr before the town: its Start names the version's resources before the town's
        // Start begins the boot with them.
        GameMgr gameMgr = Build<GameMgr>("GameMgr", gm =>
        {
            gm.GatewayServer = true;
            gm.Enable_Hot_Update = options.HotUpdate;
            gm.IsOpenDebug = true;
        });
        Build<SchLoveUIS_CetTown>("Town", null);
        // As the first scene does: the server list from the login server, whose current server the
        // login window's Start reads.
        Singleton<Globals>.Instance.MLSNetManager.RequestCheckChannelAndVersion(GameDefines.GameSDKPlatform, GameDefines.GameVersion);
        return gameMgr;
    }

    /// <summary>A root object, inactive until its fields are set, so Awake sees them set.</summary>
    static T Build<T>(string name, Action<T> set) where T : Component
    {
        GameObject go = new GameObject(name);
        go.SetActive(false);
        T component = go.AddComponent<T>();
        if (set != null) set(component);
        go.SetActive(true);
        return component;
    }

    static GameObject Child(Component parent, string name)
    {
        GameObject go = new GameObject(name);
        go.transform.SetParent(parent.transform, false);
        return go;
    }

    /// <summary>A child with component T whose GameObject and UI fields each get an object of their own.</summary>
    static T Part<T>(Component parent, string name) where T : Component
    {
        GameObject go = Child(parent, name);
        go.SetActive(false);
        T component = go.AddComponent<T>();
        foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (field.FieldType == typeof(GameObject))
                field.SetValue(component, Child(component, field.Name));
            else if (typeof(Component).IsAssignableFrom(field.FieldType) && IsWidget(field.FieldType))
                field.SetValue(component, Child(component, field.Name).AddComponent(field.FieldType));
        }
        go.SetActive(true);
        return component;
    }

    static bool IsWidget(Type type)
    {
        return type.Assembly == typeof(Text).Assembly || type == typeof(UIText);
    }
}
