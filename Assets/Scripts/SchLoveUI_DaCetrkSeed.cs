/*
 * Drives the dark-seed panel: a toggle list of every configured seed, a detail view for the
 * selected owned seed, rare conditions, reward bonuses, and buttons for exp, rare upgrade, shop,
 * reborn and help. ShowDarkSeedInfo builds the list from config plus the server reply and turns on
 * the first owned item, whose toggle listener fills the detail through ShowDarkSeedItemInfo.
 * Conditions and bonuses are parsed from '|' and ',' separated config strings and checked against
 * subject values, seed level and gift-bag items. Exp and rare replies update the cached entries,
 * redraw the selected seed and refresh the upgrade markers.
 */
using rennotia;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class SchLoveUI_DaCetrkSeed : MonoBehaviour
{
    public Transform WealthTransfrom;
    public ToggleGroup DarkSeedUIGrid;
    /// <summary>
    /// Template cloned once per configured seed into DarkSeedUIGrid.
    /// </summary>
    public SchLoveDarkSeCetedItem MDarkSeedItem;
    public GameObject AddExpBtn;
    public GameObject UpgradeRareBtn;
    public UIText CurrentLevel;
    public Slider ExpSlider;
    public UIText ExpSliderText;
    public UIText NextLevelReward;
    public Transform DarkSeedConditionUIGrid;
    /// <summary>
    /// Template cloned once per displayed rare-condition line.
    /// </summary>
    public UIText DarkSeedConditionItem;
    public UIText DarkSeedConditionReward;
    public Transform DarkSeedRewardUIGrid;
    /// <summary>
    /// Template cloned once per rare row that has Reward_Info.
    /// </summary>
    public SchLoveDarkSeeCetdReward MDarkSeedReward;
    public GameObject SeeAdditonObj;
    public UIText SeeAdditonName;
    public UIText AdditonText;
    public Transform AdditonUIGrid;
    /// <summary>
    /// Template cloned once per six-field bonus entry in the reward detail popup.
    /// </summary>
    public UIText DarkSeedAddition;
    public SchLoveDarkSeeCetdAddExp MDarkSeedAddExp;
    /// <summary>
    /// Server entries kept so that later exp and rare replies can update level, exp and rare in
    /// place.
    /// </summary>
    private List<rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo> MDarkSeedInfoList = new List<rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo>();
    /// <summary>
    /// The selected seed. It is null until an owned item's toggle turns on, and the upgrade, help
    /// and reborn handlers dereference it without a check.
    /// </summary>
    private rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo MCurrentDarkSeedInfo;
    /// <summary>
    /// Condition-type code compared against the first field of each Rare_Condition entry. It means
    /// "sum of the six subject values must reach the value".
    /// </summary>
    private int StudyTotalAttr = 36003;
    /// <summary>
    /// Condition-type code meaning "seed level must reach the value".
    /// </summary>
    private int DarkSeedLevel = 36004;

    public DarkSeedReborn darkSeedReborn;

    public GameObject darkSeedBaseInfo;
    public Button shopBtn;
    public Image rebornBtnImage;

    /// <summary>
    /// Wealth display created under this panel. Its reborn-resource view is refreshed again after a
    /// reborn and after the shop closes.
    /// </summary>
    private SchLoveWealtCethGroup w_;

    void Awake()
    {
        // The wealth group is built in Awake so that it exists before any server reply calls
        // RebornRes or the shop close action.
        w_ = Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(transform);
        w_.SetRebornResouce();
    }

    /// <summary>
    /// Rebuilds the seed list from a server reply. Config decides which seeds appear, and the reply
    /// decides which of them are owned.
    /// </summary>
    public void ShowDarkSeedInfo(rennotia.GS2C_Dark_Seed_Info_Res res)
    {
        HelpUtil.DelListInfo(DarkSeedUIGrid.transform);

        // Dictionary.Add throws on a duplicate darkSeedID, so the reply must hold each seed id at
        // most once.
        Dictionary<int, rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo> MDarkSeedInfoDic = new Dictionary<int, rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo>();
        foreach (rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo v in res.darkInfo)
        {
            MDarkSeedInfoDic.Add(v.darkSeedID, v);
            MDarkSeedInfoList.Add(v);
        }
        bool IsFirstShow = true;
        // Only the value 1 opens reborn. Any other value greys the button and makes OnclickReborn
        // show a tip instead.
        isOpenReborn_ = res.isOpenReborn == 1;
        UITools.SetImageGreyYN(rebornBtnImage, !isOpenReborn_);
        // The loop runs over config rather than the reply, so unowned seeds still get a locked
        // item. Reply entries whose id is missing from config get no item.
        foreach (KeyValuePair<int, g_dark_seed_open> v1 in GameMgr.inst.g_dark_seed_open_k)
        {
            if (MDarkSeedInfoDic.ContainsKey(v1.Key))
            {
                SchLoveDarkSeCetedItem MSeedItem = LoadDarkSeedItem(MDarkSeedInfoDic[v1.Key], v1.Value);
                if (IsFirstShow == true)
                {
                    IsFirstShow = false;
                    // Setting isOn fires the onValueChanged listener that LoadDarkSeedItem has
                    // already attached, so the first owned seed's detail appears at once.
                    MSeedItem.Btn.isOn = true;
                }
            }
            else
            {
                LoadDarkSeedItem(null, v1.Value);
            }
        }
    }

    /// <summary>
    /// Clones one list item. It fills the item as owned, with its upgrade marker, or as locked,
    /// then ties it to the shared toggle group.
    /// </summary>
    SchLoveDarkSeCetedItem LoadDarkSeedItem(rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo v, g_dark_seed_open info)
    {
        SchLoveDarkSeCetedItem Item = UnityEngine.Object.Instantiate(MDarkSeedItem);
        // Passing false keeps the template's local layout values under the grid instead of
        // preserving world position.
        Item.transform.SetParent(DarkSeedUIGrid.transform, false);
        if (v != null)
        {
            Item.Init(v, info);
            // The marker shows only when every condition of the current rare row is already met.
            if(checkUpgradeRareAttribute(v))
            {
                Item.Upgrade.SetActive(true);
            }
            else
            {
                Item.Upgrade.SetActive(false);
            }
        }
        else
        {
            Item.InitUnlock(info);
        }
        // The group makes the toggles exclusive. Turning one on turns the previous one off, and
        // the listener ignores that false event.
        Item.Btn.group = DarkSeedUIGrid;
        Item.Btn.onValueChanged.AddListener((bool obj) =>
        {
            if (obj)
            {
                // The info comes from the item itself, so a later rare or exp update to that
                // object is seen on the next selection. ShowDarkSeedItemInfo ignores null.
                ShowDarkSeedItemInfo(Item.DarkSeedInfo);
            }
        });
        return Item;
    }

    /// <summary>
    /// Fills the detail view for one owned seed: the level and exp bar, next-level reward,
    /// rare-condition lines, reward list and reborn rewards, and the upgrade button's visibility.
    /// </summary>
    void ShowDarkSeedItemInfo(rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo v)
    {
        if (v == null)
        {
            return;
        }
        MCurrentDarkSeedInfo = v;
        g_dark_seed_open gdso = GameMgr.inst.g_dark_seed_open_k[v.darkSeedID];
        // The level and rare tables are indexed by seed id and then by level or rare, so both keys
        // must exist in config.
        g_dark_seed_level gdsl = GameMgr.inst.g_dark_seed_level_k[v.darkSeedID][v.level];
        g_dark_seed_rare gdsr = GameMgr.inst.g_dark_seed_rare_k[v.darkSeedID][v.rare];

        CurrentLevel.text = string.Format(Localization.findLocText("36029"), v.level, gdsr.Max_Level);
        // At or above the rare row's Max_Level the bar is pinned full and the text switches to
        // Upgrade_Exp.
        if (v.level >= gdsr.Max_Level)
        {
            ExpSlider.value = 1f;
            ExpSliderText.text = v.exp + "/" + gdsl.Upgrade_Exp;
        }
        else
        {
            // Multiplying by 1.0f avoids integer division. For example, exp 30 with
            // Next_Upgrade_Exp 120 gives 0.25.
            ExpSlider.value = v.exp * 1.0f / gdsl.Next_Upgrade_Exp;
            ExpSliderText.text = v.exp + "/" + gdsl.Next_Upgrade_Exp;
        }
        NextLevelReward.text = Localization.findLocText("36032") +Localization.findLocText(gdsl.Next_Desc);

        // Old condition lines are removed first, because this runs again on every selection and
        // update.
        HelpUtil.DelListInfo(DarkSeedConditionUIGrid);
        string MRareCondition = gdsr.Rare_Condition;
        // Rare_Condition is either a list of "type,id,value" entries joined by '|', or a single
        // localization key.
        string[] rareStr = MRareCondition.Split(new char[] { '|' });
        // Only a string with at least one '|' is parsed as conditions. A lone "36004,0,10" would
        // be treated as a key, which matches checkUpgradeRareAttribute returning false for it.
        if (rareStr.Length > 1)
        {
            for (int i = 0; i < rareStr.Length; i++)
            {
                string[] str = rareStr[i].Split(new char[] { ',' });
                // Entries without exactly three fields are skipped silently.
                if (str.Length == 3)
                {
                    string MRareConditionStr = getRareCondition(str, v.level);
                    // getRareCondition returns empty for unrecognised types, so those entries add
                    // no line.
                    if (string.IsNullOrEmpty(MRareConditionStr))
                    {
                        continue;
                    }
                    UIText CondText = UnityEngine.Object.Instantiate(DarkSeedConditionItem);
                    CondText.transform.SetParent(DarkSeedConditionUIGrid, false);
                    CondText.text = MRareConditionStr;
                }
            }
        }
        else
        {
            // A single piece always yields exactly one line. An empty string falls back to the
            // "36028" text.
            UIText CondText = UnityEngine.Object.Instantiate(DarkSeedConditionItem);
            CondText.transform.SetParent(DarkSeedConditionUIGrid, false);
            string Desc = string.Empty;
            if (!string.IsNullOrEmpty(rareStr[0]))
            {
                Desc = Localization.findLocText(rareStr[0]);
            }
            else
            {
                Desc = Localization.findLocText("36028");
            }
            CondText.text = Desc;
        }
        DarkSeedConditionReward.text = gdsr.Next_Rare_Desc;
        // The local reward list and the reborn panel are both filled for the same seed id and
        // rare.
        LoadDarkSeedRewardInfo(v.darkSeedID, v.rare);

        darkSeedReborn.LoadDarkSeedRewardInfo(v.darkSeedID, v.rare);

        // checkRareMax is true when config has no higher rare row, so the upgrade button is hidden
        // at the top rare.
        if (checkRareMax(MCurrentDarkSeedInfo))
        {
            UpgradeRareBtn.SetActive(false);
        }
        else
        {
            UpgradeRareBtn.SetActive(true);
        }
    }

    /// <summary>
    /// Refreshes both reward lists after a reborn. It needs a selected seed, since
    /// MCurrentDarkSeedInfo is read directly.
    /// </summary>
    public void RebornRes()
    {
        // The reborn panel's checked entries are read before its list is reloaded and written back
        // afterwards, so the player's selection survives the reload.
        List<int> lst = darkSeedReborn.GetChecklist();
        darkSeedReborn.LoadDarkSeedRewardInfo(MCurrentDarkSeedInfo.darkSeedID, MCurrentDarkSeedInfo.rare);
        LoadDarkSeedRewardInfo(MCurrentDarkSeedInfo.darkSeedID, MCurrentDarkSeedInfo.rare);
        darkSeedReborn.SetCheck(lst);
        w_.SetRebornResouce();
    }

    /// <summary>
    /// Rebuilds the reward list for one seed. It copies every rare row, sorts ascending by rare and
    /// lists only the rows with Reward_Info.
    /// </summary>
    void LoadDarkSeedRewardInfo(int id, int rare)
    {
        HelpUtil.DelListInfo(DarkSeedRewardUIGrid);
        List<g_dark_seed_rare> lst = new List<g_dark_seed_rare>();
        foreach (g_dark_seed_rare v in GameMgr.inst.g_dark_seed_rare_k[id].Values)
        {
            lst.Add(v);
        }
        lst.Sort(sortRare);
        foreach (g_dark_seed_rare v in lst)
        {
            if (string.IsNullOrEmpty(v.Reward_Info))
            {
                continue;
            }
            LoadDarkSeedRewardItem(v, rare);
        }
    }

    /// <summary>
    /// Each reward entry is told the current rare, so it can show reached and unreached rows
    /// differently.
    /// </summary>
    void LoadDarkSeedRewardItem(g_dark_seed_rare v, int rare)
    {
        SchLoveDarkSeeCetdReward Reward = UnityEngine.Object.Instantiate(MDarkSeedReward);
        Reward.transform.SetParent(DarkSeedRewardUIGrid, false);

        Reward.Init(v, rare);
        // The lambda captures this call's own row, so each button opens the detail for its own
        // rare.
        Reward.SeeBtn.onClick.AddListener(() =>
        {
            ShowDarkSeedRewardInfo(v);
        });
    }

    /// <summary>
    /// Builds the bonus detail popup for one rare row. It parses six-field entries, writes one line
    /// per entry and adds a summary line whose label and percent sign come from the last parsed
    /// entry.
    /// </summary>
    void ShowDarkSeedRewardInfo(g_dark_seed_rare v)
    {
        HelpUtil.DelListInfo(AdditonUIGrid);
        string MRewardStr = v.Reward_Info;
        // These three values outlive the loop. The reward type and percent flag keep the last
        // valid entry's values for the summary below.
        int MRewardType = 0;
        int MPercentage = 0;
        int totalAddStudyElement = 0;
        string[] str = MRewardStr.Split(new char[] { '|' });
        for (int i = 0; i < str.Length; i++)
        {
            string[] str2 = str[i].Split(new char[] { ',' });
            // Field order is reward type, condition type, condition amount, percent flag, amount
            // added, cap. Any entry without exactly six fields is ignored.
            if (str2.Length == 6)
            {
                MRewardType = StrParser.ParseDecInt(str2[0], 0);
                int MConditionType = StrParser.ParseDecInt(str2[1], 0);
                int MConditionNum = StrParser.ParseDecInt(str2[2], 0);
                int MIsPercent = StrParser.ParseDecInt(str2[3], 0);
                int MAddAttrNum = StrParser.ParseDecInt(str2[4], 0);
                int MMaxNum = StrParser.ParseDecInt(str2[5], 0);
                MPercentage = MIsPercent;
                string MAttributeStr = string.Empty;
                // A condition type above zero means a bonus that scales with a subject value. Zero
                // or less means a flat bonus of MAddAttrNum.
                if (MConditionType > 0)
                {
                    int MCountNum = 0;
                    string MValueStr = string.Empty;
                    string MAttNormalString = string.Empty;
                    // Types 101 to 106 each select one subject value and its pair of texts. Any
                    // other positive type leaves the count at 0 and both format texts empty.
                    if (MConditionType == 101)
                    {
                        MValueStr = Localization.findLocText("36048");
                        MAttNormalString = Localization.findLocText("36055");
                        // Integer division counts whole steps, so MConditionNum must be nonzero
                        // for these types. For example, Light 250 with MConditionNum 100 gives 2.
                        MCountNum = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Light / MConditionNum;
                    }
                    else if(MConditionType == 102)
                    {
                        MValueStr = Localization.findLocText("36049");
                        MAttNormalString = Localization.findLocText("36056");
                        MCountNum = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Dark / MConditionNum;
                    }
                    else if (MConditionType == 103)
                    {
                        MValueStr = Localization.findLocText("36050");
                        MAttNormalString = Localization.findLocText("36057");
                        MCountNum = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Wind / MConditionNum;
                    }
                    else if (MConditionType == 105)
                    {
                        MValueStr = Localization.findLocText("36052");
                        MAttNormalString = Localization.findLocText("36059");
                        MCountNum = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Water / MConditionNum;
                    }
                    else if (MConditionType == 104)
                    {
                        MValueStr = Localization.findLocText("36051");
                        MAttNormalString = Localization.findLocText("36058");
                        MCountNum = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Fire / MConditionNum;
                    }
                    else if (MConditionType == 106)
                    {
                        MValueStr = Localization.findLocText("36053");
                        MAttNormalString = Localization.findLocText("36060");
                        MCountNum = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Land / MConditionNum;
                    }

                    int MTotalAddAttributeNum = MCountNum * MAddAttrNum;
                    // The bonus is capped at MMaxNum. For example, count 2 times 3 per step gives
                    // 6, which a cap of 5 reduces to 5.
                    if (MTotalAddAttributeNum > MMaxNum)
                    {
                        MTotalAddAttributeNum = MMaxNum;
                    }
                    if (MIsPercent == 0)
                    {
                        MAttributeStr += string.Format(MAttNormalString, MTotalAddAttributeNum, MConditionNum, MAddAttrNum, MMaxNum);
                        // Reward types 20306, 20307 and 20308 use the value text even when the
                        // percent flag is 0, replacing the normal text built just above.
                        if (MRewardType == 20307 || MRewardType == 20308 || MRewardType == 20306)
                        {
                            MAttributeStr = string.Format(MValueStr, MTotalAddAttributeNum, MConditionNum, MAddAttrNum, MMaxNum);
                        }
                    }
                    else
                    {
                        MAttributeStr = string.Format(MValueStr, MTotalAddAttributeNum, MConditionNum, MAddAttrNum, MMaxNum);
                    }
                    // The capped amount, not the uncapped product, goes into the summary total.
                    totalAddStudyElement += MTotalAddAttributeNum;
                }
                else
                {
                    if (MIsPercent == 0)
                    {
                        MAttributeStr = string.Format(Localization.findLocText("36054"), MAddAttrNum);
                        if (MRewardType == 20307 || MRewardType == 20308 || MRewardType == 20306)
                        {
                            MAttributeStr = string.Format(Localization.findLocText("36047"), MAddAttrNum);
                        }
                    }
                    else
                    {
                        MAttributeStr = string.Format(Localization.findLocText("36047"), MAddAttrNum);
                    }
                    // A flat entry adds its full MAddAttrNum to the same total as the scaled
                    // entries.
                    totalAddStudyElement += MAddAttrNum;
                }
                UIText AddtonText = UnityEngine.Object.Instantiate(DarkSeedAddition);
                AddtonText.transform.SetParent(AdditonUIGrid, false);
                AddtonText.text = MAttributeStr;
            }
        }
        SeeAdditonName.text = v.Reward_Name;
        string totalAddStudyElementAttribute = string.Empty;
        // The summary label depends only on the last parsed reward type. An unlisted type leaves
        // an empty format, so the summary text is empty.
        if (MRewardType == 20301)
        {
            totalAddStudyElementAttribute = Localization.findLocText("36068");
        }
        else if (MRewardType == 20302)
        {
            totalAddStudyElementAttribute = Localization.findLocText("36071");
        }
        else if (MRewardType == 20303)
        {
            totalAddStudyElementAttribute = Localization.findLocText("36061");
        }
        else if (MRewardType == 20304)
        {
            totalAddStudyElementAttribute = Localization.findLocText("36064");
        }
        else if (MRewardType == 20305)
        {
            totalAddStudyElementAttribute = Localization.findLocText("36072");
        }
        else if (MRewardType == 20306)
        {
            totalAddStudyElementAttribute = Localization.findLocText("36073");
        }
        else if (MRewardType == 20307)
        {
            totalAddStudyElementAttribute = Localization.findLocText("36070");
        }
        else if (MRewardType == 20308)
        {
            totalAddStudyElementAttribute = Localization.findLocText("36069");
        }
        else if (MRewardType == 40101)
        {
            totalAddStudyElementAttribute = Localization.findLocText("36062");
        }
        else if (MRewardType == 40201)
        {
            totalAddStudyElementAttribute = Localization.findLocText("36063");
        }
        else if (MRewardType == 40202)
        {
            totalAddStudyElementAttribute = Localization.findLocText("36065");
        }
        else if (MRewardType == 10603)
        {
            totalAddStudyElementAttribute = Localization.findLocText("36066");
        }
        else if (MRewardType == 10604)
        {
            totalAddStudyElementAttribute = Localization.findLocText("36067");
        }
        // The total is passed as a string with "%" when the last entry was a percentage or a type
        // from 20306 to 20308. For example, a total of 12 becomes "12%".
        if (MPercentage == 0)
        {
            AdditonText.text = string.Format(totalAddStudyElementAttribute, totalAddStudyElement);
            if (MRewardType == 20307 || MRewardType == 20308 || MRewardType == 20306)
            {
                AdditonText.text = string.Format(totalAddStudyElementAttribute, totalAddStudyElement + "%");
            }
        }
        else
        {
            AdditonText.text = string.Format(totalAddStudyElementAttribute, totalAddStudyElement + "%");
        }
        // The popup opens only after all its lines are built. OnClickAdditionClostBtn hides it.
        SeeAdditonObj.SetActive(true);
    }

    /// <summary>
    /// Orders rare rows by their zero-padded text. For non-negative values up to 9999 this equals
    /// numeric order: 2 becomes "0002" and 10 becomes "0010", so 2 sorts first.
    /// </summary>
    int sortRare(g_dark_seed_rare r1, g_dark_seed_rare r2)
    {
        return string.Compare(r1.DarkSeed_Rare.ToString("0000"), r2.DarkSeed_Rare.ToString("0000"));
    }

    /// <summary>
    /// Turns one "type,id,value" condition into a display line with the current amount coloured
    /// green when met and red when not. Unrecognised types return an empty string.
    /// </summary>
    string getRareCondition(string[] lst, int level)
    {
        int MRareType = StrParser.ParseDecInt(lst[0], 0);
        int MGoodID = StrParser.ParseDecInt(lst[1], 0);
        int MValue = StrParser.ParseDecInt(lst[2], 0);
        string MRareConditionStr = string.Empty;
        if (MRareType == StudyTotalAttr)
        {
            // The current total is the sum of all six subject values, the same sum that
            // checkUpgradeRareAttribute tests.
            int MCurrentTotalAttr = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Light +
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Dark +
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Wind +
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Fire +
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Water +
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Land;
            if (MCurrentTotalAttr >= MValue)
            {
                // The colour is a rich-text tag around the current amount only. The required value
                // is passed as both the first and third format arguments.
                MRareConditionStr = string.Format(Localization.findLocText("36014"), MValue, "<color=#4D7E00>" + MCurrentTotalAttr + "</color>", MValue);
            }
            else
            {
                MRareConditionStr = string.Format(Localization.findLocText("36014"), MValue, "<color=#FF0000>" + MCurrentTotalAttr + "</color>", MValue);
            }

        }
        else if (MRareType == DarkSeedLevel)
        {
            // This compares the level passed in, which is the selected seed's level, against the
            // required value.
            if (level >= MValue)
            {
                MRareConditionStr = string.Format(Localization.findLocText("36015"), MValue, "<color=#4D7E00>" + level + "</color>", MValue);
            }
            else
            {
                MRareConditionStr = string.Format(Localization.findLocText("36015"), MValue, "<color=#FF0000>" + level + "</color>", MValue);
            }
        }
        else if (MRareType == 901)
        {
            // Counts are summed across every gift-bag slot holding the item, so a stack split over
            // several slots counts in full.
            int MGoodIdNum = 0;
            List<ItemSlotData> goodList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
            foreach (ItemSlotData islot in goodList)
            {
                if (islot == null)
                {
                    continue;
                }
                if (islot.MItemData == null)
                {
                    continue;
                }
                if (islot.MItemData.BasicData.LogicID <= 0)
                {
                    continue;
                }
                if (islot.MItemData.BasicData.LogicID == MGoodID)
                {
                    MGoodIdNum += islot.MItemData.BasicData.Count;
                }
            }
            // The middle field is the item id here. It must exist in g_item_k to fetch the item's
            // name.
            g_item gi = GameMgr.inst.g_item_k[MGoodID];
            if (MGoodIdNum >= MValue)
            {
                MRareConditionStr = string.Format(Localization.findLocText("36016"), Localization.findLocText(gi.Item_Name),
                    MValue, "<color=#4D7E00>" + MGoodIdNum + "</color>", MValue);
            }
            else
            {
                MRareConditionStr = string.Format(Localization.findLocText("36016"), Localization.findLocText(gi.Item_Name),
                    MValue, "<color=#FF0000>" + MGoodIdNum + "</color>", MValue);
            }
        }
        return MRareConditionStr;
    }

    /// <summary>
    /// Applies a rare-upgrade reply: it updates the cached rare, redraws the detail if that seed is
    /// selected, refreshes the item's marker and level icon, and shows a tip.
    /// </summary>
    public void UpdateDarkSeedRareRes(rennotia.GS2C_Dark_Seed_Rare_Res res)
    {
        foreach (rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo v in MDarkSeedInfoList)
        {
            if (v.darkSeedID == res.darkSeedID)
            {
                v.rare = res.rare;
            }
        }
        // The detail is redrawn only for the selected seed. Other seeds change only in the list.
        if (MCurrentDarkSeedInfo != null && MCurrentDarkSeedInfo.darkSeedID == res.darkSeedID)
        {
            MCurrentDarkSeedInfo.rare = res.rare;
            ShowDarkSeedItemInfo(MCurrentDarkSeedInfo);
        }
        // List items are found through the grid's children rather than kept in a field, so the
        // lookup matches whatever ShowDarkSeedInfo last built.
        SchLoveDarkSeCetedItem[] itList = DarkSeedUIGrid.transform.GetComponentsInChildren<SchLoveDarkSeCetedItem>();
        for (int i = 0; i < itList.Length; i++)
        {
            if (itList[i].DarkSeedInfo != null && itList[i].DarkSeedInfo.darkSeedID == res.darkSeedID)
            {
                if (checkUpgradeRareAttribute(itList[i].DarkSeedInfo))
                {
                    itList[i].Upgrade.SetActive(true);
                }
                else
                {
                    itList[i].Upgrade.SetActive(false);
                }
                // The icon key counts down from 6. For example, rare 2 gives the key "4".
                itList[i].Level.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLevelIcon((6 - res.rare).ToString());
            }
        }
        g_dark_seed_open gds = GameMgr.inst.g_dark_seed_open_k[res.darkSeedID];
        Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(string.Format(Localization.findLocText("36010"), Localization.findLocText(gds.DarkSeedName)));
    }

    /// <summary>
    /// Applies an exp reply. Exp always changes, level only when isUpgrade is true, and the item's
    /// upgrade marker is re-checked because level can satisfy a rare condition.
    /// </summary>
    public void UpdateDarkSeedAddExpRes(rennotia.GS2C_Dark_Seed_AddExp_Res res)
    {
        foreach (rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo v in MDarkSeedInfoList)
        {
            if (v.darkSeedID == res.darkSeedId)
            {
                v.exp = res.newExp;
                if (res.isUpgrade == true)
                {
                    v.level = res.newLevel;
                }
            }
        }
        g_dark_seed_open gds = GameMgr.inst.g_dark_seed_open_k[res.darkSeedId];
        // Level-up tips and the detail redraw happen only for the selected seed.
        if (MCurrentDarkSeedInfo != null && MCurrentDarkSeedInfo.darkSeedID == res.darkSeedId )
        {
            if (res.isUpgrade == true)
            {
                MCurrentDarkSeedInfo.level = res.newLevel;
                string MAddName = string.Empty;
                // One tip is shown per reward entry. Add types 20301 to 20308 choose the stat name
                // passed into the "36009" text.
                foreach (rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo v in res.rewardInfo)
                {
                    int MAddType = v.addType;
                    if (MAddType == 20301)
                    {
                        MAddName = Localization.findLocText("10011");
                    }
                    else if (MAddType == 20302)
                    {
                        MAddName = Localization.findLocText("10012");
                    }
                    else if (MAddType == 20303)
                    {
                        MAddName = Localization.findLocText("10009");
                    }
                    else if (MAddType == 20304)
                    {
                        MAddName = Localization.findLocText("10010");
                    }
                    else if (MAddType == 20305)
                    {
                        MAddName = Localization.findLocText("10013");
                    }
                    else if (MAddType == 20306)
                    {
                        MAddName = Localization.findLocText("10014");
                    }
                    else if (MAddType == 20307)
                    {
                        MAddName = Localization.findLocText("10015");
                    }
                    else if (MAddType == 20308)
                    {
                        MAddName = Localization.findLocText("10016");
                    }

                    Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(string.Format(Localization.findLocText("36009"), Localization.findLocText(gds.DarkSeedName), res.newLevel, MAddName, v.addNum));
                }
            }
            MCurrentDarkSeedInfo.exp = res.newExp;
            ShowDarkSeedItemInfo(MCurrentDarkSeedInfo);
            // This reopens the exp panel for the same seed. If no exp item remains, it shows a tip
            // and hides the panel.
            ShowDarkSeedAddExp();
        }
        SchLoveDarkSeCetedItem[] itList = DarkSeedUIGrid.transform.GetComponentsInChildren<SchLoveDarkSeCetedItem>();
        for (int i = 0; i < itList.Length; i++)
        {
            if (itList[i].DarkSeedInfo != null && itList[i].DarkSeedInfo.darkSeedID == res.darkSeedId)
            {
                if (checkUpgradeRareAttribute(itList[i].DarkSeedInfo))
                {
                    itList[i].Upgrade.SetActive(true);
                }
                else
                {
                    itList[i].Upgrade.SetActive(false);
                }
            }
        }
    }

    public void OnClickAdditionClostBtn()
    {
        SeeAdditonObj.SetActive(false);
    }

    /// <summary>
    /// Opens the add-exp panel for the selected seed, unless the gift bag holds no qualifying item.
    /// In that case it shows tip 36013 and hides the panel.
    /// </summary>
    public void ShowDarkSeedAddExp()
    {
        if (checkAddExpItem() == false)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(36013);
            MDarkSeedAddExp.gameObject.SetActive(false);
            return;
        }
        if (MCurrentDarkSeedInfo != null)
        {
            MDarkSeedAddExp.Init(MCurrentDarkSeedInfo);
        }
    }

    /// <summary>
    /// Returns true as soon as one gift-bag item has Item_Type 15 and Item_Type_Small 42. An empty
    /// bag or no match returns false.
    /// </summary>
    bool checkAddExpItem()
    {
        bool ret = false;
        List<ItemSlotData> goodList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
        foreach (ItemSlotData islot in goodList)
        {
            if (islot == null)
            {
                continue;
            }
            if (islot.MItemData == null)
            {
                continue;
            }
            if (islot.MItemData.BasicData.LogicID <= 0)
            {
                continue;
            }

            // Every positive LogicID in the bag must exist in g_item_k.
            g_item gi = GameMgr.inst.g_item_k[islot.MItemData.BasicData.LogicID];
            if (gi.Item_Type == 15 && gi.Item_Type_Small == 42)
            {
                ret = true;
                break;
            }
        }
        return ret;
    }

    /// <summary>
    /// Sends a request for the next rare, but only when all conditions are met and a higher rare
    /// exists. It needs a selected seed.
    /// </summary>
    public void OnClickUpgradeBtn()
    {
        if (checkUpgradeRareAttribute(MCurrentDarkSeedInfo) == false)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(72107);
            return;
        }
        if (checkRareMax(MCurrentDarkSeedInfo) == true)
        {
            return;
        }
        // The request asks for exactly one rare above the current one.
        NetSender.Instance.RequestDarkSeedRareReq(MCurrentDarkSeedInfo.darkSeedID, MCurrentDarkSeedInfo.rare + 1);
    }

    /// <summary>
    /// Returns true when no rare row for the seed is higher than its current rare. For example,
    /// rows 1, 2 and 3 with rare 3 give true. An empty table also gives true.
    /// </summary>
    bool checkRareMax(rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo MInfo)
    {
        bool ret = true;
        foreach (g_dark_seed_rare v in GameMgr.inst.g_dark_seed_rare_k[MInfo.darkSeedID].Values)
        {
            if (v.DarkSeed_Rare > MInfo.rare)
            {
                ret = false;
                break;
            }
        }
        return ret;
    }

    /// <summary>
    /// ANDs every three-field condition in the current rare row. The conditions for reaching the
    /// next rare are stored on the row of the rare already held.
    /// </summary>
    bool checkUpgradeRareAttribute(rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo MInfo)
    {
        bool MCondation = true;
        // Both the seed id and its current rare must be keys in the rare table.
        g_dark_seed_rare gdsr = GameMgr.inst.g_dark_seed_rare_k[MInfo.darkSeedID][MInfo.rare];
        string MRareCondition = gdsr.Rare_Condition;
        string[] rareStr = MRareCondition.Split(new char[] { '|' });
        // Without any '|', the string is a description key rather than conditions, and the upgrade
        // is treated as unavailable.
        if (rareStr.Length > 1)
        {
            for (int i = 0; i < rareStr.Length; i++)
            {
                string[] str = rareStr[i].Split(new char[] { ',' });
                // Entries without three fields, and unrecognised types, leave the result
                // unchanged, so they never block an upgrade.
                if (str.Length == 3)
                {
                    int MRareType = StrParser.ParseDecInt(str[0], 0);
                    int MGoodID = StrParser.ParseDecInt(str[1], 0);
                    int MValue = StrParser.ParseDecInt(str[2], 0);
                    if (MRareType == StudyTotalAttr)
                    {
                        int MCurrentTotalAttr = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Light +
                            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Dark +
                            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Wind +
                            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Fire +
                            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Water +
                            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Land;
                        if (MCurrentTotalAttr < MValue)
                        {
                            MCondation = false;
                        }
                    }
                    else if (MRareType == DarkSeedLevel)
                    {
                        if (MInfo.level < MValue)
                        {
                            MCondation = false;
                        }
                    }
                    else if (MRareType == 901)
                    {
                        int MGoodIdNum = 0;
                        List<ItemSlotData> goodList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
                        foreach (ItemSlotData islot in goodList)
                        {
                            if (islot == null)
                            {
                                continue;
                            }
                            if (islot.MItemData == null)
                            {
                                continue;
                            }
                            if (islot.MItemData.BasicData.LogicID <= 0)
                            {
                                continue;
                            }
                            if (islot.MItemData.BasicData.LogicID == MGoodID)
                            {
                                MGoodIdNum += islot.MItemData.BasicData.Count;
                            }
                        }

                        if (MGoodIdNum < MValue)
                        {
                            MCondation = false;
                        }
                    }
                }
            }
        } else
        {
            MCondation = false;
        }
        return MCondation;
    }

    /// <summary>
    /// Opens the shop window and requests its items. On close, it re-checks every owned seed's
    /// marker and the selected detail, because the item-count condition and the exp-item check read
    /// the inventory.
    /// </summary>
    public void OnClickShopBtn()
    {
        SchLoveUIWinCetdowMgr.showWaiting();

        SchLoveUIWinCetdowMgr.open<SchLoveUI_CetShop>((uiShop) =>
        {
            SchLoveUIWinCetdowMgr.showWaiting();
            // The waiting indicator is shown again inside the open callback, before the item
            // request goes out.
            NetSender.Instance.C2GSRequestShopItems(5701, -1);

            uiShop.BackBtn.SetActive(true);
            uiShop.HomeBtn.SetActive(false);
            uiShop.FunctionBtn2.SetActive(false);
            uiShop.CloseAction = () =>
            {
                SchLoveDarkSeCetedItem[] itList = DarkSeedUIGrid.transform.GetComponentsInChildren<SchLoveDarkSeCetedItem>();
                for (int i = 0; i < itList.Length; i++)
                {
                    if (itList[i].DarkSeedInfo != null)
                    {
                        if (checkUpgradeRareAttribute(itList[i].DarkSeedInfo))
                        {
                            itList[i].Upgrade.SetActive(true);
                        }
                        else
                        {
                            itList[i].Upgrade.SetActive(false);
                        }
                    }
                }
                // ShowDarkSeedItemInfo returns early on null, so closing the shop before any
                // selection is harmless there.
                ShowDarkSeedItemInfo(MCurrentDarkSeedInfo);

                w_.SetRebornResouce();
            };
        });
    }

    /// <summary>
    /// Swaps the detail area for the reborn panel, passing this panel so the reborn panel can call
    /// back into it.
    /// </summary>
    public void OnclickReborn()
    {
        if (!isOpenReborn_)
        {
            SchLoveUIWinCetdowMgr.showTips("36074", true);
            return;
        }

        shopBtn.gameObject.SetActive(false);
        darkSeedBaseInfo.SetActive(false);
        darkSeedReborn.Open(this);
    }

    /// <summary>
    /// Closes this window through the window manager instead of deactivating it directly.
    /// </summary>
    public void OnClickGoHomeBtn()
    {
        SchLoveUIWinCetdowMgr.close(this, false, true);
    }

    /// <summary>
    /// Maps the seed ids 101, 201, 301 and 401 to help pages 108 to 111. Other ids open nothing,
    /// and a null selection throws.
    /// </summary>
    public void OnClickHelpBtn()
    {
        if (MCurrentDarkSeedInfo.darkSeedID == 101)
        {
            SchLoveUIWinCetdowMgr.open<SchLoveUI_CetHelp>(null, 108);
        }
        if (MCurrentDarkSeedInfo.darkSeedID == 201)
        {
            SchLoveUIWinCetdowMgr.open<SchLoveUI_CetHelp>(null, 109);
        }
        if (MCurrentDarkSeedInfo.darkSeedID == 301)
        {
            SchLoveUIWinCetdowMgr.open<SchLoveUI_CetHelp>(null, 110);
        }
        if (MCurrentDarkSeedInfo.darkSeedID == 401)
        {
            SchLoveUIWinCetdowMgr.open<SchLoveUI_CetHelp>(null, 111);
        }
    }

    /// <summary>
    /// Stays false until ShowDarkSeedInfo reads the reply, so reborn is blocked before any data
    /// arrives.
    /// </summary>
    private bool isOpenReborn_ = false;
}
