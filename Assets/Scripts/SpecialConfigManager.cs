using System.Collections.Generic;

/// <summary>
/// Config tables regrouped for the screens (Globals.mSpecialConfigManager); each grouping is built
/// from GameMgr's tables on first use.
/// </summary>
public class SpecialConfigManager
{
    private Dictionary<int, Dictionary<int, int>> mBeautyThemeNature;
    private Dictionary<long, List<g_girlactionandsoundconfig>> mGirlActionAndSound;
    private Dictionary<int, Dictionary<int, int>> mGirlDreamDic;
    private Dictionary<int, List<g_random_dialog>> mRandomDialogDic;

    /// <summary>
    /// Theme id to (nature type to score bonus in percent), from Theme_Nature "type,percent;...".
    /// </summary>
    public Dictionary<int, Dictionary<int, int>> getBeautyThemeNature()
    {
        if (mBeautyThemeNature == null)
        {
            mBeautyThemeNature = new Dictionary<int, Dictionary<int, int>>();
            foreach (g_beauty_theme theme in GameMgr.inst.g_beauty_theme_k.Values)
            {
                mBeautyThemeNature[theme.Theme_ID] = ParsePairs(theme.Theme_Nature);
            }
        }
        return mBeautyThemeNature;
    }

    /// <summary>
    /// The reactions of a girl to a touch on a body part (parts count from 1); empty when there
    /// are none.
    /// </summary>
    public List<g_girlactionandsoundconfig> getGirlActionAndSound(int girlId, int partId)
    {
        if (mGirlActionAndSound == null)
        {
            mGirlActionAndSound = new Dictionary<long, List<g_girlactionandsoundconfig>>();
            foreach (g_girlactionandsoundconfig config in GameMgr.inst.g_girlactionandsoundconfig_k.Values)
            {
                long key = GameMgr.combineIndex(config.Girl_ID, config.Part_ID);
                List<g_girlactionandsoundconfig> list;
                if (!mGirlActionAndSound.TryGetValue(key, out list))
                {
                    list = new List<g_girlactionandsoundconfig>();
                    mGirlActionAndSound.Add(key, list);
                }
                list.Add(config);
            }
        }
        List<g_girlactionandsoundconfig> result;
        if (!mGirlActionAndSound.TryGetValue(GameMgr.combineIndex(girlId, partId), out result))
        {
            result = new List<g_girlactionandsoundconfig>();
        }
        return result;
    }

    /// <summary>
    /// Item id to the number a dream asks for, from Dream_Items "item,count;..."; empty for an
    /// unknown dream.
    /// </summary>
    public Dictionary<int, int> getGrilDreamDic(int dreamId)
    {
        if (mGirlDreamDic == null)
        {
            mGirlDreamDic = new Dictionary<int, Dictionary<int, int>>();
            foreach (g_girl_dream dream in GameMgr.inst.g_girl_dream_k.Values)
            {
                mGirlDreamDic[dream.Dream_ID] = ParsePairs(dream.Dream_Items);
            }
        }
        Dictionary<int, int> items;
        if (!mGirlDreamDic.TryGetValue(dreamId, out items))
        {
            items = new Dictionary<int, int>();
        }
        return items;
    }

    /// <summary>
    /// The random dialogs by dialogType (1 login, 2 rest); every type up to the largest has a
    /// list, empty or not.
    /// </summary>
    public Dictionary<int, List<g_random_dialog>> GetRandomDialogDic()
    {
        if (mRandomDialogDic == null)
        {
            mRandomDialogDic = new Dictionary<int, List<g_random_dialog>>();
            int maxType = 2;
            foreach (g_random_dialog dialog in GameMgr.inst.g_random_dialog_k.Values)
            {
                if (dialog.dialogType > maxType)
                {
                    maxType = dialog.dialogType;
                }
            }
            for (int type = 1; type <= maxType; type++)
            {
                mRandomDialogDic.Add(type, new List<g_random_dialog>());
            }
            foreach (g_random_dialog dialog in GameMgr.inst.g_random_dialog_k.Values)
            {
                if (dialog.dialogType >= 1)
                {
                    mRandomDialogDic[dialog.dialogType].Add(dialog);
                }
            }
        }
        return mRandomDialogDic;
    }

    // "a,b;c,d" to {a: b, c: d}; a later pair with the same key wins.
    private static Dictionary<int, int> ParsePairs(string text)
    {
        Dictionary<int, int> pairs = new Dictionary<int, int>();
        if (string.IsNullOrEmpty(text))
        {
            return pairs;
        }
        foreach (string pair in text.Split(';'))
        {
            string[] kv = pair.Split(',');
            if (kv.Length >= 2)
            {
                pairs[StrParser.ParseDecInt(kv[0], 0)] = StrParser.ParseDecInt(kv[1], 0);
            }
        }
        return pairs;
    }
}
