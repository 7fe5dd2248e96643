/*
 * Shows the rebirth panel for one dark seed, where the player toggles rarity tiers, sees the cost
 * and sends rebirth, save or cancel requests to the server. Open records the parent panel that
 * OnclickBack restores. LoadDarkSeedRewardInfo rebuilds both grids from the rarity table and the
 * player's stored seed attributes, then calls CheckResouce. CheckResouce splits the open tiers
 * into toggled-on and toggled-off lists, and OnclickRebornBtn checks and sends those lists. The
 * state_ value read while loading decides whether Save and Cancel show and whether a new rebirth
 * is refused.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class DarkSeedReborn : MonoBehaviour 
{
	public Button SaveBtn;
	public Button CancelBtn;
	public Transform DarkSeedRewardUIGrid;
    public Transform DarkSeedRewardUIGrid2;
    public SchLoveDarkSeedRCetebornItem darkSeedRebornItem;
    public UIText needItemCount;
    public UIText needDimond;
    public GameObject downHideShow;
    public Button BackBtn;
    public Button DetailBtn;
    public Image RebornImge;
    /// <summary>
    /// Holds only the first-grid items. Second-grid copies are never added, so CheckResouce and
    /// SetCheck ignore them.
    /// </summary>
    private List<SchLoveDarkSeedRCetebornItem> RebornItemlst = new List<SchLoveDarkSeedRCetebornItem>();
    private int currentseedId_;
    /// <summary>
    /// DarkSeed_Rare values of open items whose toggle is on. They are priced in diamonds.
    /// </summary>
    private List<int> checkLst = new List<int>();
    /// <summary>
    /// DarkSeed_Rare values of open items whose toggle is off. They are priced in the bag item
    /// counted in OnclickRebornBtn.
    /// </summary>
    private List<int> changeAttrLst = new List<int>();
    private SchLoveUI_DaCetrkSeed uidarkseed_;

    /// <summary>
    /// Attribute state under key 2 for the current seed, or 0 when absent. A value of 1 shows Save
    /// and Cancel and blocks OnclickRebornBtn.
    /// </summary>
    private int state_;
    

    /// <summary>
    /// Must run before OnclickBack, which dereferences uidarkseed_.
    /// </summary>
    public void Open(SchLoveUI_DaCetrkSeed uidarkseed)
    {
        uidarkseed_ = uidarkseed;
        gameObject.SetActive(true);
        BackBtn.gameObject.SetActive(true);
        DetailBtn.gameObject.SetActive(true);
    }
	public void LoadDarkSeedRewardInfo(int id,int rare)
	{   currentseedId_ = id;
        RebornItemlst.Clear();
		HelpUtil.DelListInfo (DarkSeedRewardUIGrid);
        HelpUtil.DelListInfo(DarkSeedRewardUIGrid2);
        SaveBtn.gameObject.SetActive(false);
        CancelBtn.gameObject.SetActive(false);
        List<g_dark_seed_rare> templist = new List<g_dark_seed_rare>();
        foreach (var vi in GameMgr.inst.g_dark_seed_rare_k[id].Values)
        {
            templist.Add(vi);
        }
        templist.Sort(sortRare);
        foreach (var v in templist)
        {
            if (string.IsNullOrEmpty(v.Reward_Info))
            {
                continue;
            }   
            LoadDarkSeedRewardItem(v,rare);
        }
        CheckResouce();
    }
    /// <summary>
    /// Compares tiers as zero-padded four-digit strings, which matches numeric order for values 0
    /// to 9999. For example, 3 becomes "0003" and sorts before 12 ("0012").
    /// </summary>
    int sortRare(g_dark_seed_rare r1,g_dark_seed_rare r2)
    {
        return string.Compare(r1.DarkSeed_Rare.ToString("0000"), r2.DarkSeed_Rare.ToString("0000"));
    }

    /// <summary>
    /// Creates a first-grid item for the tier (last Init argument false). It then reads the seed's
    /// stored state and, unless that state is 0, creates a matching second-grid item (last argument
    /// true). Every tier belongs to the same seed, so each call rereads the same state and state_
    /// ends up holding it.
    /// </summary>
    private void LoadDarkSeedRewardItem(g_dark_seed_rare v,int rare)
    {
        
        SchLoveDarkSeedRCetebornItem offer = Instantiate(darkSeedRebornItem) as SchLoveDarkSeedRCetebornItem;
        offer.transform.SetParent(DarkSeedRewardUIGrid, false);
        offer.Init(this, v, rare,false);
        RebornItemlst.Add(offer);

        var lst = Singleton<Globals>.Instance.mPlayerMagicManager.SeedAttr;
        int atttype = 0;
        // A seed with no entry, or no key 2, is treated as state 0.
        if (lst.ContainsKey( v.DarkSeedID)&& lst[v.DarkSeedID].ContainsKey(2))
        {
            atttype = lst[v.DarkSeedID][2].state;
        }
        state_ = atttype;
        UITools.SetImageGreyYN(RebornImge, atttype == 1);

        if (atttype == 0)
        {
            SaveBtn.gameObject.SetActive(false);
            CancelBtn.gameObject.SetActive(false);
            downHideShow.SetActive(true);
            // The early return skips the second-grid item. With state 0 only the first grid gets
            // entries.
            return;
        }else if (atttype == 1)
        {
            SaveBtn.gameObject.SetActive(true);
            CancelBtn.gameObject.SetActive(true);
            downHideShow.SetActive(false);

        }


        SchLoveDarkSeedRCetebornItem offer2 = Instantiate(darkSeedRebornItem) as SchLoveDarkSeedRCetebornItem;
        offer2.transform.SetParent(DarkSeedRewardUIGrid2, false);
        offer2.Init(this, v, rare,true);
        

    }
    /// <summary>
    /// Rebuilds both lists from the current toggles. Items that are not open count in neither list.
    /// Each cost is the list count times a system property value. For example, if that value is 50
    /// and two open items are toggled on, the diamond label reads "x100". A label's parent is
    /// hidden when its count is zero.
    /// </summary>
    public void CheckResouce()
    {
        checkLst.Clear();
        changeAttrLst.Clear();
        int diamond =GameMgr.inst.g_system_property_k[85].Conf_Value;
        int item = GameMgr.inst.g_system_property_k[86].Conf_Value;
        foreach (var v in RebornItemlst)
        {
            if (v.isOpen)
            {
                if (v.ToogleBtn.isOn)
                {
                    checkLst.Add(v.seedrare.DarkSeed_Rare);
                }
                else
                {
                    changeAttrLst.Add(v.seedrare.DarkSeed_Rare);
                }
            }
        }
        if (checkLst.Count > 0)
        {
            needDimond.transform.parent.gameObject.SetActive(true);
            needDimond.text = "x" + checkLst.Count * diamond;
        }
        else
        {
            needDimond.transform.parent.gameObject.SetActive(false);
        }

        if (changeAttrLst.Count > 0)
        {
            needItemCount.transform.parent.gameObject.SetActive(true);
            needItemCount.text = "x" + changeAttrLst.Count * item;
        }
        else
        {
            needItemCount.transform.parent.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Only ever turns toggles on, and only on open items whose rarity is in the list. An empty
    /// list changes nothing.
    /// </summary>
    public void SetCheck(List<int> checkLstt)
    {
        if (checkLstt.Count > 0)
        {
            foreach (var v in RebornItemlst)
            {
                if (!v.isOpen)
                {
                    continue;
                }
                if (checkLstt.Contains(v.seedrare.DarkSeed_Rare))
                {
                    v.ToogleBtn.isOn = true;
                }
            }
        }
    }
    /// <summary>
    /// Returns a copy, so callers cannot change checkLst.
    /// </summary>
    public List<int> GetChecklist()
    {
        List<int> res = new List<int>();
        foreach (var v in checkLst)
        {
            res.Add(v);
        }
        return res;
    }
    

	/// <summary>
	/// Sends request type 2 with no lists; OnclickCancelBtn sends type 3. Both use the seed id
	/// stored by LoadDarkSeedRewardInfo.
	/// </summary>
	public void OnclickSaveBtn()
	{
        NetSender.Instance.DarkSeedRebornReq(2, currentseedId_, null, null);
    }
	public void OnclickCancelBtn()
	{
        NetSender.Instance.DarkSeedRebornReq(3, currentseedId_, null, null);
    }
	/// <summary>
	/// Checks run in a fixed order and stop at the first failure: state_ is 1, no open toggled-off
	/// tiers, too few diamonds for the toggled-on tiers, then too few bag items. Because of this
	/// order, at least one toggled-off tier is always required, even when only diamonds would be
	/// spent.
	/// </summary>
	public void OnclickRebornBtn()
	{

        if (state_ == 1)
        {
            SchLoveUIWinCetdowMgr.showTips("36085", true);
            return;
        }
        int diamond = GameMgr.inst.g_system_property_k[85].Conf_Value;
        int item = GameMgr.inst.g_system_property_k[86].Conf_Value;
        if ( changeAttrLst.Count <= 0)
        {
            SchLoveUIWinCetdowMgr.showTips("36077", true);
            return;
        }
        if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < checkLst.Count * diamond)
        {
            SchLoveUIWinCetdowMgr.showErrorTips("50004", true);
            return;
        }
        // Adds up the counts across every bag slot that holds the item with this logic ID.
        int curritem = 0;
        List<ItemSlotData> items_ = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
        foreach (var v in items_)
        {
            if (v.MItemData != null)
            {
                if (v.MItemData.BasicData.LogicID == 11543101)
                {
                    curritem += v.MItemData.BasicData.Count;
                }
            }
        }
        if (curritem < changeAttrLst.Count * item)
        {
            SchLoveUIWinCetdowMgr.showErrorTips("55001", true);
            return;
        }
        if (checkLst.Count * diamond > 0)
        {

            string jalvonor = string.Format(Localization.findLocText("36080"), checkLst.Count * diamond);
            // The callback captures the fields themselves, not copies. If CheckResouce runs before
            // the player answers, the request carries the lists as they are at that moment.
            SchLoveUIWinCetdowMgr.showMessageBoxYN((yes) =>
            {
                if (yes)
                {
                    NetSender.Instance.DarkSeedRebornReq(1, currentseedId_, checkLst, changeAttrLst);
                }

            }, jalvonor, string.Empty, string.Empty);
        }
        else
        {
            NetSender.Instance.DarkSeedRebornReq(1, currentseedId_, checkLst, changeAttrLst);
        }

    }
    /// <summary>
    /// Restores the parent's shop button and base info that this panel covers, then hides the panel
    /// with its Back and Detail buttons.
    /// </summary>
    public void OnclickBack()
    {
        uidarkseed_.shopBtn.gameObject.SetActive(true);
        uidarkseed_.darkSeedBaseInfo.SetActive(true);
        gameObject.SetActive(false);
        BackBtn.gameObject.SetActive(false);
        DetailBtn.gameObject.SetActive(false);
    }
}
