/*
 * Draws one dark-seed slot in either an owned state (icon, background, rarity level icon, name) or
 * a locked state (unlock description and a fixed level icon). Init and AddExpInit differ only in
 * where the open-table row comes from: Init takes it as an argument, while AddExpInit looks it up
 * by the seed id. Only the owned paths store the seed info returned by DarkSeedInfo.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchLoveDarkSeCetedItem : MonoBehaviour 
{
    public Image IconBg;
    public Image Icon;
    public GameObject Upgrade;
    public GameObject UnlockObj;
    public UIText UnLockText;
    public Image Level;
    public UIText DarkSeedName;
    public Toggle Btn;

    /// <summary>
    /// Remains null after InitUnlock, because only Init and AddExpInit set it.
    /// </summary>
    private rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo MInfo;

    public rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo DarkSeedInfo
    {
        get
        {
            return MInfo;
        }
    }

    public void Init(rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo v,g_dark_seed_open info)
    {
        MInfo = v;
        UnlockObj.SetActive(false);
        Icon.gameObject.SetActive(true);
        
        // The background sprite name is the icon name with a "di_" prefix.
        IconBg.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getDarkSeedIcon("di_" + info.DarkSeedIcon);
        Icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getDarkSeedIcon(info.DarkSeedIcon);
        // The level icon name is 6 minus rare. For example, rare 1 gives "5", the same sprite
        // InitUnlock uses.
        Level.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLevelIcon((6-v.rare).ToString());
        DarkSeedName.text = info.DarkSeedName;
    }

    public void InitUnlock(g_dark_seed_open info)
    {
        UnlockObj.SetActive(true);
        Icon.gameObject.SetActive(false);
        UnLockText.text = Localization.findLocText(info.Open_Desc);
        DarkSeedName.text = info.DarkSeedName;
        Level.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLevelIcon("5");
    }

    /// <summary>
    /// Produces the same display as Init, but the open-table row is looked up by v.darkSeedID, so
    /// that id must be in g_dark_seed_open_k.
    /// </summary>
    public void AddExpInit(rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo v)
    {
        MInfo = v;
        g_dark_seed_open mdark = GameMgr.inst.g_dark_seed_open_k[v.darkSeedID];

        UnlockObj.SetActive(false);
        Icon.gameObject.SetActive(true);
        
        IconBg.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getDarkSeedIcon("di_" + mdark.DarkSeedIcon);
        Icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getDarkSeedIcon(mdark.DarkSeedIcon);
        Level.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLevelIcon((6-v.rare).ToString());
        DarkSeedName.text = mdark.DarkSeedName;
    }
}
