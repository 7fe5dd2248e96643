/*
 * Runs the panel for adding experience to a dark seed. Init fills the seed slot, the level and
 * experience bar, and the effect texts. It then lists matching bag items in a toggle group padded
 * to 15 slots. Selecting an item calls ShowItemInfo, which stores it in MItemSlotData.
 * OnClickAddExp passes the seed and that item to the choice dialog, whose confirm callback sends
 * the add-experience request with the chosen amount.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class SchLoveDarkSeeCetdAddExp : MonoBehaviour
{
    public SchLoveDarkSeCetedItem MDarkSeedItem;
    public UIText AddExpLevel;
    public Slider ExpSlider;
    public UIText ExpSliderText;
    public UIText CurrentAdd;
    public UIText NextAdd;
    public Image Icon;
    public UIText ItemName;
    public UIText SchLoveItemCetDesc;
    public ToggleGroup ItemGroupTrans;

    public SchLoveBagIteCetmPrefab MBagItemPrefab;

    public SchLoveDarkSeeCetdChoice MDarkSeedChoice;

    private rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo mCurrentDarkSeedInfo;
    private ItemSlotData MItemSlotData;

    /// <summary>
    /// Set by Init. It makes OnClickAddExp show a tip instead of opening the dialog.
    /// </summary>
    private bool isMaxLevel;

    /// <summary>
    /// Level and rarity rows are looked up by the seed's current level and rare, so both must exist
    /// in the tables.
    /// </summary>
    public void Init(rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo v)
    {
        mCurrentDarkSeedInfo = v;
        MDarkSeedItem.AddExpInit(v);
        g_dark_seed_open mdark = GameMgr.inst.g_dark_seed_open_k[v.darkSeedID];

        g_dark_seed_level mlevel = GameMgr.inst.g_dark_seed_level_k[v.darkSeedID][v.level];
        g_dark_seed_rare mrare = GameMgr.inst.g_dark_seed_rare_k[v.darkSeedID][v.rare];
        AddExpLevel.text = string.Format(Localization.findLocText("36029"), v.level, mrare.Max_Level);

        // At or above the rarity's Max_Level the bar is full, and the text uses Upgrade_Exp rather
        // than Next_Upgrade_Exp.
        if (v.level >= mrare.Max_Level)
        {
            ExpSlider.value = 1;
            ExpSliderText.text = v.exp.ToString() + "/" + mlevel.Upgrade_Exp.ToString();
            isMaxLevel = true;
        }
        else
        {
            // The fill is the fraction of the next level's experience. For example, 30 exp with
            // Next_Upgrade_Exp 120 gives 0.25.
            ExpSlider.value = v.exp * 1.0f / mlevel.Next_Upgrade_Exp;
            ExpSliderText.text = v.exp.ToString() + "/" + mlevel.Next_Upgrade_Exp.ToString();
            isMaxLevel = false;
        }

        CurrentAdd.text = Localization.findLocText(mlevel.Current_Desc);
        NextAdd.text = Localization.findLocText(mlevel.Next_Desc);

        LoadEnergyItemInfo();
        gameObject.SetActive(true);
    }

    /// <summary>
    /// Only items whose g_item type is 15 and small type is 42 are listed. The first one is toggled
    /// on, which triggers ShowItemInfo through the listener added in LoadEnergyItem. Empty
    /// placeholder slots then fill the grid up to 15. For example, 4 matching items leave 11
    /// placeholders, and 15 or more leave none.
    /// </summary>
    private void LoadEnergyItemInfo()
    {
        bool isFirst = true;

        int cnt = 0;
        HelpUtil.DelListInfo(ItemGroupTrans.transform);
        List<ItemSlotData> items_ = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
        foreach (var v in items_)
        {
            if (v != null && v.MItemData != null && v.MItemData.BasicData.LogicID > 0)
            {
                g_item gdata = GameMgr.inst.g_item_k[v.MItemData.BasicData.LogicID];
                if (gdata.Item_Type != 15 || gdata.Item_Type_Small != 42)
                    continue;
                SchLoveBagIteCetmPrefab offer = LoadEnergyItem(v);
                if (isFirst)
                {
                    isFirst = false;
                    offer.Btn.isOn = true;
                }
                cnt++;
            }
        }
        int maxsize = 15 - cnt;
        if(maxsize >0)
        {
            for(int i=0;i < maxsize;i++)
            {
                SchLoveBagIteCetmPrefab offer = Instantiate(MBagItemPrefab) as SchLoveBagIteCetmPrefab;
                offer.transform.SetParent(ItemGroupTrans.transform, false);
                offer.Btn.group = ItemGroupTrans;
                offer.InitNoItem();
            }
        }
    }

    /// <summary>
    /// The listener is attached before the caller sets isOn, so switching on the first item already
    /// updates the info panel. Only a change to on is handled, so deselecting leaves the last shown
    /// item in place.
    /// </summary>
    private SchLoveBagIteCetmPrefab LoadEnergyItem(ItemSlotData v)
    {
        SchLoveBagIteCetmPrefab offer = Instantiate(MBagItemPrefab) as SchLoveBagIteCetmPrefab;
        offer.transform.SetParent(ItemGroupTrans.transform, false);
        offer.Btn.group = ItemGroupTrans;
        offer.InitData(v);
        offer.Btn.onValueChanged.AddListener((arg0) =>
        {
            if (arg0)
            {
                ShowItemInfo(v);
            }
        });
        return offer;
    }

    private void ShowItemInfo(ItemSlotData v)
    {
        g_item goods = GameMgr.inst.g_item_k[v.MItemData.BasicData.LogicID];
        Icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getItemIcon(goods.Icon);
        ItemName.text = goods.Item_Name;
        SchLoveItemCetDesc.text = goods.Item_Des;
        MItemSlotData = v;
    }

    /// <summary>
    /// MItemSlotData is read inside the confirm callback, so the request uses whatever item is
    /// selected when the player confirms.
    /// </summary>
    public void OnClickAddExp()
    {
        if(isMaxLevel)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(36012);
            return;
        }
        MDarkSeedChoice.ShowDialog(mCurrentDarkSeedInfo, MItemSlotData, () =>
        {
            MDarkSeedChoice.gameObject.SetActive(false);
        },
                (num) =>
                {
                    NetSender.Instance.RequestDarkSeedAddExpReq(mCurrentDarkSeedInfo.darkSeedID, MItemSlotData.MItemData.BasicData.LogicID, num);
                });
    }

    public void OnClickBack()
    {
        gameObject.SetActive(false);
    }
}
