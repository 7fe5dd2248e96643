/*
 * Returns display text for a key in the current language, reading tables held by GameMgr.inst. The
 * static lang setting picks the Chinese or English column, and a missing GameMgr.inst or key
 * yields a "Key ... Not Found" string rather than an exception.
 */
using UnityEngine;

public class Localization
{
    public enum Lang
    {
        Chinese = 0,
        English = 1,
    }
    /// <summary>
    /// Starts as Chinese, the enum's zero value.
    /// </summary>
    static Lang lang_ = 0;

    public static Lang lang {
        get {
            return lang_;
        }
        set {
            lang_ = value;
        }
    }

    public static string findLocText(string key)
    {
        if (key == null || key == string.Empty)
            return "NULL";
        if (GameMgr.inst != null && GameMgr.inst.g_loc_text_k.ContainsKey(key)) {
            var g = GameMgr.inst.g_loc_text_k[key];
            if (lang_ == Lang.Chinese) {
                return g.chinese;
            } else {
                return g.english;
            }
        } else {
            return "Key \"" + key + "\" Not Found";
        }
    }
    public static string findErrorCode(string key)
    {
        // Unlike findLocText, an empty key is not caught here and goes on to the table lookup.
        if (key == null)
            return "NULL";
        if (GameMgr.inst != null &&  GameMgr.inst.g_error_code_k.ContainsKey(key)) {
            g_error_code g = GameMgr.inst.g_error_code_k[key];
            if (lang_ == Lang.Chinese) {
                return g.chinese;
            }else{
                return g.english;
            }
        }else{
            return "Key \"" + key + "\" Not Found";
        }
    }
}
