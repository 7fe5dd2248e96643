// Machine settings are read here and nowhere else (LoadSettings, run on first use and again when
// SettingsFile is set). Settings file: the path in SettingsFile, else the one in the environment
// variable SCHLOVE_SETTINGS, else "schlove.settings" in the working directory; one "key = value"
// a line, '#' starts a comment; a missing file gives the defaults. Environment variables override
// the file:
//   key           environment variable   field              meaning                    default
//   login_server  SCHLOVE_LOGIN_SERVER   LOGIN_SERVER_IP    login server address       127.0.0.1
//   login_port    SCHLOVE_LOGIN_PORT     LOGIN_SERVER_PORT  login server port          7000
//   web_url       SCHLOVE_WEB_URL        WebUrl             hot-update file server     http://127.0.0.1:8080/
//   db_host       SCHLOVE_DB_HOST        ConfigDbHost       config database (editor)   127.0.0.1
//   db_name       SCHLOVE_DB_NAME        ConfigDbName       config database name       gameconfig
//   db_user       SCHLOVE_DB_USER        ConfigDbUser       config database user       game
//   db_password   SCHLOVE_DB_PASSWORD    ConfigDbPassword   config database password   game
//   editor        SCHLOVE_EDITOR         EditorMode         editor mode, true/false    false
// GameMgr keeps LOGIN_SERVER_IP only with GatewayServer set (mOuterServer); otherwise it puts in
// one of its fixed addresses.
// The player's own settings (font, sound, last login) are a separate file, ReadConfigFile.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Settings of this machine and of the player, and the build's channel.
/// </summary>
public static class GameDefines
{
    private const string DEFAULT_SETTINGS_FILE = "schlove.settings";
    private const string CONFIG_FILE_NAME = "Config.sc";

    private static string sSettingsFile;

    static GameDefines()
    {
        LoadSettings();
    }

    #region 本机设置

    public static string SettingsFile
    {
        get { return sSettingsFile; }
        set { sSettingsFile = value; LoadSettings(); }
    }

    public static string LOGIN_SERVER_IP;
    public static int LOGIN_SERVER_PORT;
    /// <summary>Ends with "/".</summary>
    public static string WebUrl;
    public static string ConfigDbHost;
    public static string ConfigDbName;
    public static string ConfigDbUser;
    public static string ConfigDbPassword;
    /// <summary>The start program sets Application.isEditor from it.</summary>
    public static bool EditorMode;

    /// <summary>
    /// True when the game connects to the address of the settings; false lets GameMgr pick one of
    /// its fixed servers.
    /// </summary>
    public static bool mOuterServer;

    public static void LoadSettings()
    {
        Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        string path = sSettingsFile;
        if (string.IsNullOrEmpty(path))
            path = Environment.GetEnvironmentVariable("SCHLOVE_SETTINGS");
        if (string.IsNullOrEmpty(path))
            path = DEFAULT_SETTINGS_FILE;
        try
        {
            if (File.Exists(path))
                ReadKeyValues(File.ReadAllLines(path), values, true);
        }
        catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
        {
            Debug.LogWarning("[GameDefines]: cannot read " + path + ": " + e.Message);
        }

        LOGIN_SERVER_IP = Setting(values, "login_server", "SCHLOVE_LOGIN_SERVER", "127.0.0.1");
        LOGIN_SERVER_PORT = StrParser.ParseDecInt(Setting(values, "login_port", "SCHLOVE_LOGIN_PORT", "7000"), 7000);
        WebUrl = Setting(values, "web_url", "SCHLOVE_WEB_URL", "http://127.0.0.1:8080/");
        if (!WebUrl.EndsWith("/"))
            WebUrl += "/";
        ConfigDbHost = Setting(values, "db_host", "SCHLOVE_DB_HOST", "127.0.0.1");
        ConfigDbName = Setting(values, "db_name", "SCHLOVE_DB_NAME", "gameconfig");
        ConfigDbUser = Setting(values, "db_user", "SCHLOVE_DB_USER", "game");
        ConfigDbPassword = Setting(values, "db_password", "SCHLOVE_DB_PASSWORD", "game");
        EditorMode = IsTrue(Setting(values, "editor", "SCHLOVE_EDITOR", "false"));
    }

    private static string Setting(Dictionary<string, string> file, string key, string variable, string defaultValue)
    {
        string value = Environment.GetEnvironmentVariable(variable);
        if (value != null)
            return value.Trim();
        if (file.TryGetValue(key, out value))
            return value;
        return defaultValue;
    }

    private static bool IsTrue(string value)
    {
        value = value.Trim().ToLowerInvariant();
        return value == "true" || value == "1" || value == "yes";
    }

    private static void ReadKeyValues(string[] lines, Dictionary<string, string> values, bool comments)
    {
        foreach (string raw in lines)
        {
            string line = raw;
            int comment = comments ? line.IndexOf('#') : -1;
            if (comment >= 0)
                line = line.Substring(0, comment);
            int eq = line.IndexOf('=');
            if (eq <= 0)
                continue;
            values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
        }
    }

    #endregion

    #region 渠道与版本

    public static OutputVersionDefs OutputVerDefs = OutputVersionDefs.None;

    /// <summary>
    /// The channel name as the player settings store it, e.g. "Android_HuaWei".
    /// </summary>
    public static string Platform = string.Empty;

    public static string GameVersion
    {
        get { return Application.version; }
    }

    /// <summary>
    /// The channel sent with the version check and the account registration.
    /// </summary>
    public static string GameSDKPlatform
    {
        get { return OutputVerDefs.ToString(); }
    }

    /// <summary>
    /// The channel's number, sent with pay orders.
    /// </summary>
    public static string OutPutChannelsIdentity
    {
        get { return ((int)OutputVerDefs).ToString(); }
    }

    /// <summary>
    /// A channel from its number or its name; unknown or empty gives None.
    /// </summary>
    public static OutputVersionDefs GetChannelsIdentity(string identity)
    {
        if (string.IsNullOrEmpty(identity))
            return OutputVersionDefs.None;
        identity = identity.Trim();
        int id;
        if (int.TryParse(identity, out id))
            return Enum.IsDefined(typeof(OutputVersionDefs), id) ? (OutputVersionDefs)id : OutputVersionDefs.None;
        foreach (OutputVersionDefs defs in Enum.GetValues(typeof(OutputVersionDefs)))
        {
            if (string.Equals(defs.ToString(), identity, StringComparison.OrdinalIgnoreCase))
                return defs;
        }
        return OutputVersionDefs.None;
    }

    /// <summary>
    /// Where the version check sends the player for an enforced upgrade.
    /// </summary>
    public static string DownloadSkipToUrl = string.Empty;

    #endregion

    #region 设备与账号

    public static string systemUDID
    {
        get { return SystemInfo.deviceUniqueIdentifier; }
    }

    /// <summary>
    /// The advertising id on iOS; the device id where there is none.
    /// </summary>
    public static string systemIFAD
    {
        get { return SystemInfo.deviceUniqueIdentifier; }
    }

    /// <summary>
    /// The tourist account of this device: "Guest" and the first 8 digits of its id's MD5.
    /// </summary>
    public static string GameTouristAccount
    {
        get { return "Guest" + HashUtilities.CalculateMD5Hash(systemUDID).Substring(0, 8); }
    }

    /// <summary>The account last sent with a login challenge.</summary>
    public static string System_GuestAccount = string.Empty;

    /// <summary>Typed in the login window; become the Setting_* values once the login is proved.</summary>
    public static string TempSetting_LoginName = string.Empty;
    public static string TempSetting_LoginPass = string.Empty;
    public static bool TempSetting_IsGuest;

    /// <summary>Set when the game server connection came back and the game data is asked again.</summary>
    public static bool gReconnectEnterGame;

    #endregion

    #region 玩家设置 (Config.sc)

    public static string Setting_LoginName = string.Empty;
    public static string Setting_LoginPass = string.Empty;
    public static bool Setting_IsGuest;
    /// <summary>The ip of the game server last entered.</summary>
    public static string Setting_LogingServer = string.Empty;
    /// <summary>0 Chinese, 1 English.</summary>
    public static int SettingFont;
    public static int Setting_MusicVol = 1;
    public static int Setting_SoundVol = 1;
    public static int Setting_Language = 1;
    public static bool Setting_Gravity = true;
    public static bool Setting_TaskAutoPlayed;

    /// <summary>True when ReadConfigFile found no file: the game runs for the first time.</summary>
    public static bool IsFirstLogin;
    /// <summary>True once ReadConfigFile has run, so a write keeps what was read.</summary>
    public static bool ReadConfigFileStatus;
    /// <summary>Finished reads of the order files.</summary>
    public static int ReadConfigFileLoadNum;

    private static string ConfigFilePath
    {
        get { return Path.Combine(Application.persistentDataPath, CONFIG_FILE_NAME); }
    }

    public static void ReadConfigFile()
    {
        string path = ConfigFilePath;
        IsFirstLogin = !File.Exists(path);
        if (!IsFirstLogin)
        {
            try
            {
                Dictionary<string, string> values = new Dictionary<string, string>();
                ReadKeyValues(File.ReadAllLines(path), values, false);
                string value;
                if (values.TryGetValue("LoginName", out value)) Setting_LoginName = value;
                if (values.TryGetValue("LoginPass", out value)) Setting_LoginPass = value;
                if (values.TryGetValue("IsGuest", out value)) Setting_IsGuest = IsTrue(value);
                if (values.TryGetValue("LogingServer", out value)) Setting_LogingServer = value;
                if (values.TryGetValue("Font", out value)) SettingFont = StrParser.ParseDecInt(value, SettingFont);
                if (values.TryGetValue("MusicVol", out value)) Setting_MusicVol = StrParser.ParseDecInt(value, Setting_MusicVol);
                if (values.TryGetValue("SoundVol", out value)) Setting_SoundVol = StrParser.ParseDecInt(value, Setting_SoundVol);
                if (values.TryGetValue("Language", out value)) Setting_Language = StrParser.ParseDecInt(value, Setting_Language);
                if (values.TryGetValue("Gravity", out value)) Setting_Gravity = IsTrue(value);
                if (values.TryGetValue("TaskAutoPlayed", out value)) Setting_TaskAutoPlayed = IsTrue(value);
                if (values.TryGetValue("Platform", out value)) Platform = value;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                Debug.LogWarning("[GameDefines]: cannot read " + path + ": " + e.Message);
            }
        }
        ReadConfigFileStatus = true;
    }

    public static void WriteConfigFile()
    {
        string[] lines =
        {
            "LoginName=" + Setting_LoginName,
            "LoginPass=" + Setting_LoginPass,
            "IsGuest=" + Setting_IsGuest,
            "LogingServer=" + Setting_LogingServer,
            "Font=" + SettingFont,
            "MusicVol=" + Setting_MusicVol,
            "SoundVol=" + Setting_SoundVol,
            "Language=" + Setting_Language,
            "Gravity=" + Setting_Gravity,
            "TaskAutoPlayed=" + Setting_TaskAutoPlayed,
            "Platform=" + Platform,
        };
        try
        {
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllLines(ConfigFilePath, lines);
        }
        catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
        {
            Debug.LogWarning("[GameDefines]: cannot write " + ConfigFilePath + ": " + e.Message);
        }
    }

    #endregion
}
