// Config tables loaded by GameMgr as the game does (shipped files through Resources, the hot-update
// folder through SchLoveAssetBundCetleManager, MariaDB in editor mode), and Localization on them.
using System;
using System.Collections;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// Tests in the Engine collection run one after another, since they share the static engine,
/// GameMgr and Application state reset below.
/// </summary>
[Collection("Engine")]
public class ConfigTableTests : IDisposable
{
    /// <summary>
    /// Reaches the private and static members reset in the constructor and the private coroutines
    /// called through Call.
    /// </summary>
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
    readonly string persistent = Path.Combine(Path.GetTempPath(), "schlove-tables-" + Guid.NewGuid().ToString("N"));

    public ConfigTableTests()
    {
        // Clears GameMgr's static instance, its shutdown flag and the Globals singleton through
        // reflection, so Boot creates a fresh GameMgr against empty statics.
        EngineLoop.Reset();
        typeof(GameMgr).GetField("inst_", Any).SetValue(null, null);
        typeof(GameMgr).GetField("isShuttingDown", Any).SetValue(null, false);
        typeof(Singleton<Globals>).GetField("sInstance", Any).SetValue(null, null);
        Directory.CreateDirectory(persistent);
        // Config.sc and the hot-update version folders are read from this temp folder.
        Application.persistentDataPath = persistent;
        Application.isEditor = false;
        GameDefines.SettingFont = 0;
    }

    public void Dispose()
    {
        EngineLoop.Reset();
        Application.isEditor = false;
        Application.persistentDataPath = null;
        AppConst.ResourceName = string.Empty;
        GameDefines.SettingFont = 0;
        Localization.lang = Localization.Lang.Chinese;
        Directory.Delete(persistent, true);
    }

    // The boot scene's GameMgr: fields set before Awake; Start (first frame) asks the SDK for the
    // channel, which does nothing here, instead of opening the logo window.
    static GameMgr Boot()
    {
        GameObject go = new GameObject("GameMgr");
        // The object is inactive while the component is added, so Awake runs only on
        // SetActive(true), after IsDynamicChannelVersion is set. RunFrame then runs Start.
        go.SetActive(false);
        GameMgr gm = go.AddComponent<GameMgr>();
        gm.IsDynamicChannelVersion = true;
        go.SetActive(true);
        EngineLoop.RunFrame();
        return gm;
    }

    static IEnumerator Call(GameMgr gm, string method, params object[] args)
    {
        // The loaders are private coroutine methods, and the caller starts the IEnumerator
        // returned here.
        return (IEnumerator)typeof(GameMgr).GetMethod(method, Any).Invoke(gm, args);
    }

    /// <summary>
    /// Yielding the inner routine waits for it to finish before the callback runs.
    /// </summary>
    static IEnumerator Then(IEnumerator routine, Action after) { yield return routine; after(); }

    static void Drive(GameMgr gm, Func<Action, IEnumerator> routine)
    {
        bool done = false;
        gm.StartCoroutine(routine(() => done = true));
        EngineLoop.RealTime = true;   // the package is unpacked on a worker thread
        // RunUntil reports false if done is not reached within its limit of 300. The finally
        // restores RealTime even when the assertion fails.
        try { Assert.True(EngineLoop.RunUntil(() => done, 300), "loading did not finish"); }
        finally { EngineLoop.RealTime = false; }
        // A script exception during loading fails the test even if the chain reached its end.
        Assert.Null(EngineLoop.LastException);
    }

    static void LoadLocal(GameMgr gm) { Drive(gm, end => Then(Call(gm, "loadLocalTables"), end)); }

    [Theory]
    [InlineData("resources")]
    [InlineData("hot update")]
    [InlineData("editor")]
    public void TablesLoadThroughGameMgr(string source)
    {
        Application.isEditor = source == "editor";
        GameMgr gm = Boot();
        if (source == "hot update")
        {
            // The update's package (<channel>.upk) unpacked into the version's folder, then loadTables.
            AppConst.ResourceName = "none_test";
            string dir = Path.Combine(persistent, AppConst.ResourceName);
            Directory.CreateDirectory(dir);
            using (ZipArchive upk = ZipFile.Open(Path.Combine(dir, "none.upk"), ZipArchiveMode.Create))
                foreach (string f in Directory.GetFiles(Path.Combine(Application.dataPath, "Resources", "tables")))
                    upk.CreateEntryFromFile(f, "tables/" + Path.GetFileName(f));
            // CheckResourceVersion gets a callback that starts loadTables wrapped in Then, so done
            // is set only after the tables have loaded.
            Drive(gm, end => Call(gm, "CheckResourceVersion", (Action)(() => gm.StartCoroutine(Then(Call(gm, "loadTables"), end)))));
        }
        else
            LoadLocal(gm);

        Assert.Equal("Test item A", gm.g_item_k[1001].Item_Name);
        Assert.Equal(-1, gm.g_item_k[2001].Is_Sell);
        // Lookups use each table's own key type: a short here, strings for the text tables, and
        // combineIndex for composite keys such as map 10-2.
        Assert.Equal(120, gm.g_role_rank_feat_k[(short)2].HPMax);
        Assert.Equal("Test map 10-2", gm.g_maps_k[GameMgr.combineIndex(10, 2)].name);
        Assert.Equal(200, gm.g_magic_new_k[GameMgr.combineIndex(1, 2)].levelUpNeedMoney);
        Assert.Equal(501, gm.g_combines_magic_k[GameMgr.combineIndex(4, 5, 6)].magicId);
        Assert.Equal(3, gm.g_combines_magic2_k[500].magicStone3);
        Assert.Equal("Test label 3", gm.g_task_label2_k[3].Title);
        Assert.Equal("测试标签1", gm.g_task_label_k[GameMgr.combineIndex(100, 1)].Title_fan);
        // The nested tables group rows by a first key and then a second, so map 11-1 sits under 11
        // and then 1.
        Assert.Equal("Test map 11-1", gm.g_maps_k2[11][1].name);
        Assert.Equal(2, gm.g_magic_new2_k[1].Count);
        Assert.Equal(new[] { 1, 2 }, gm.g_beginners_guide_k[1].Keys);
        Assert.Equal(1.25f, gm.g_character_nature_k[1][2].Nature_Weight);
        Assert.Equal("测试账号", gm.g_loc_text_k["21018"].chinese);
        Assert.Equal("Test error 31002", gm.g_error_code_k["31002"].english);
    }

    [Fact]
    public void LocalizationInBothLanguages()
    {
        // Config.sc with Font=1 is read at boot and switches Localization to English.
        File.WriteAllText(Path.Combine(persistent, "Config.sc"), "Font=1\n");  // the player chose English
        GameMgr gm = Boot();
        LoadLocal(gm);
        Assert.Equal(Localization.Lang.English, Localization.lang);
        Assert.Equal("Test account", Localization.findLocText("21018"));
        Assert.Equal("Test error 50004", Localization.findErrorCode("50004"));
        Assert.Equal("Test fixed text 10", SchLoveResourceUpCetdateManager.findfiexdText("10"));

        // Changing Localization.lang alone switches every later lookup, without reloading the
        // tables.
        Localization.lang = Localization.Lang.Chinese;
        Assert.Equal("测试账号", Localization.findLocText("21018"));
        Assert.Equal("测试错误31002", Localization.findErrorCode("31002"));
        Assert.Equal("测试固定文本10", SchLoveResourceUpCetdateManager.findfiexdText("10"));

        // A missing key returns Key "<key>" Not Found, and a null or empty key gives NULL. The
        // exception is findErrorCode, which treats an empty key as missing.
        Assert.Equal("Key \"404\" Not Found", Localization.findLocText("404"));
        Assert.Equal("Key \"404\" Not Found", Localization.findErrorCode("404"));
        Assert.Equal("Key \"404\" Not Found", SchLoveResourceUpCetdateManager.findfiexdText("404"));
        Assert.Equal("NULL", Localization.findLocText(""));
        Assert.Equal("NULL", Localization.findLocText(null));
        Assert.Equal("NULL", SchLoveResourceUpCetdateManager.findfiexdText(""));
        Assert.Equal("Key \"\" Not Found", Localization.findErrorCode(""));
        Assert.Equal("NULL", Localization.findErrorCode(null));
    }
}
