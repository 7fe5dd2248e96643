/*
 * Runs the flower-pot window. It asks the server for the pot list, builds one pot card for each
 * room key in g_room_k from the reply, and fills the seed bag with toggles. Later plant, speed-up,
 * clear and pick replies are applied to the matching card through PotDic. PotDic is rebuilt on
 * every list reply, so the Update handlers need LoadFlowerPotList to have run for that apartment
 * first. The seed and catalyst panels get the card's own PotBaseData object, so a change made
 * through one is seen by the others.
 */
using rennotia;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SchLoveUI_CetPot : MonoBehaviour
{
    public Transform FlowerPotGroup;
    public SchLoveUI_Pot_FlowCeterPotPerfab FlowerPotPerfab;
    public ToggleGroup SeedGroup;
    public SchLoveUI_Pot_SCeteedPerfab SeedPerfab;
    public UIText SeedName;
    public UIText SeedDes;
    private SchLoveUI_Pot_FlowCeterPotPerfab SelectPotItem;
    public SchLoveUI_Pot_SCeteedPanel SeedPanel;
    public SchLoveUI_Pot_CatCetalyzerPanel CatalyzerPanel;
    public GameObject FunctionBtns;
    public Button BackBtn;
    public GameObject FlowerShopBtn;
    /// <summary>
    /// Keyed by apartment id. It holds a card for every key of g_room_k, including apartments the
    /// server sent no pot for.
    /// </summary>
    private Dictionary<int, SchLoveUI_Pot_FlowCeterPotPerfab> PotDic = new Dictionary<int, SchLoveUI_Pot_FlowCeterPotPerfab>();
    /// <summary>
    /// Makes sure the wealth group is created only once, however often OnOpen runs.
    /// </summary>
    private bool isInstance = false;
    /// <summary>
    /// Client copy of one pot's server state. A seedId of zero or less means the pot is empty, and
    /// a cleared pot gets -1. growLeftTime is fed to the timers as milliseconds.
    /// </summary>
    public class PotBaseData
    {
        public int apartmentId;
        public long growLeftTime;
        public long lifeLeftTime;
        public int nowPickCount;
        public int seedId;
    }

    public void OnOpen()
    {
        if (!isInstance)
        {
            isInstance = true;
            Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(transform);
        }
    }

    public void ShowFlowerPotInfo()
    {
        FunctionBtns.SetActive(false);
        FlowerShopBtn.SetActive(true);
        // Only sends the request. The cards are built when LoadFlowerPotList receives the reply.
        NetSender.Instance.RequestFlowerpotList();
    }

    public void DormitoryEnter()
    {
        FlowerShopBtn.SetActive(false);
        FunctionBtns.SetActive(true);
        // Earlier listeners are removed before the new one is added, so Back opens the dormitory
        // window once.
        BackBtn.onClick.RemoveAllListeners();
        BackBtn.onClick.AddListener(()=> {
            SchLoveUIWinCetdowMgr.open<SchLoveUI_DormitCetoryChoose>(obj => {
                SchLoveUIWinCetdowMgr.close(this,false);
                obj.ShowHouseInfo();
            });
        });
        NetSender.Instance.RequestFlowerpotList();
    }

    public void LoadFlowerPotList(GS2C_Flowerpot_List_Res res)
    {
        // The reply is indexed by apartmentId. Dictionary.Add throws if the reply lists the same
        // apartment twice.
        var potList = new  Dictionary<int, PotBaseData>();
        foreach (var item in res.pots)
        {
            var pot = new PotBaseData();
            pot.apartmentId = item.apartmentId;
            pot.growLeftTime = item.growLeftTime;
            pot.lifeLeftTime = item.lifeLeftTime;
            pot.nowPickCount = item.nowPickCount;
            pot.seedId = item.seedId;
            potList.Add(item.apartmentId, pot);
        }
        // Old pot objects are taken out of the group and destroyed before the dictionary is
        // cleared, so the sibling index below counts only the new pots.
        foreach (var oldPot in PotDic.Values)
        {
            oldPot.transform.SetParent(null, false);
            Destroy(oldPot.gameObject);
        }
        // The old selection pointed at a card that has just been destroyed.
        SelectPotItem = null;
        PotDic.Clear();
        // Every room key gets a card. Keys missing from the reply get null data, which InitInfo
        // shows as a locked or buyable pot.
        foreach (var data in GameMgr.inst.g_room_k.Keys)
        {
            PotBaseData potData = null;
            if (potList.ContainsKey(data))
            {
                potData = potList[data];
            }
            var item = LoadFlowerPot(data, potData);
            PotDic.Add(data, item);
        }
        // Apartment 101's card is moved to the second position in the group, but only when the
        // server sent data for it.
        if (PotDic.ContainsKey(101) && PotDic[101].PotData != null)
        {
            PotDic[101].transform.SetSiblingIndex(1);
        }
        LoadSeedBag();
    }

    /// <summary>
    /// Creates a card and wires its buttons. The listeners capture potItem, so each listener acts
    /// on its own card.
    /// </summary>
    private SchLoveUI_Pot_FlowCeterPotPerfab LoadFlowerPot(int v, PotBaseData potData)
    {

        var potItem = Instantiate(FlowerPotPerfab);
        potItem.transform.SetParent(FlowerPotGroup, false);
        potItem.InitInfo(potData, v);
        potItem.PurchasedBtn.onClick.AddListener(()=> {
            // The previous selection is reset first, which hides its speed-up button before the
            // new card shows its own.
            if (SelectPotItem != null)
            {
                SelectPotItem.Reset();
            }
            // The seed panel opens only for an owned pot with no seed. Planted pots go straight to
            // the card's own handling in OnClickPurchasedBtn.
            if (potItem.PotData != null && potItem.PotData.seedId <= 0)
            {
                SeedPanel.Init(potItem.PotData);
            }
            potItem.OnClickPurchasedBtn();
            SelectPotItem = potItem;
        });
        potItem.SpeedUpBtn.onClick.AddListener(()=> {
            // The card's PotData is passed by reference, so UpdateSpeedUpRes later refreshes the
            // panel with the same object.
            CatalyzerPanel.Init(potItem.PotData);
        });
        return potItem;
    }

    /// <summary>
    /// Rebuilds the seed toggles from SEED_BAG slots whose count is above zero, then pads with
    /// empty slots up to 10. For example, 3 seeds give 7 empty slots, and 12 seeds give none.
    /// </summary>
    public void LoadSeedBag()
    {
        HelpUtil.DelListInfo(SeedGroup.transform);
        var isFrist = true;
        var count = 0;
        var items = ItemDataManager.Instance.GetItemDataList(ItemSlotType.SEED_BAG);
        foreach (var item in items)
        {
            if ( item.MItemData != null && item.MItemData.BasicData.Count > 0 )
            {
                var SeedObj = Instantiate(SeedPerfab);
                SeedObj.transform.SetParent(SeedGroup.transform,false);
                SeedObj.Init(item, null);
                SeedObj.PotTog.group = SeedGroup;
                SeedObj.PotTog.onValueChanged.AddListener((arg0) =>
                {
                    if (arg0)
                 {
                    ShowIntroduceInfo(SeedObj);
                 }
                });
                // The listener is already attached, so switching the first toggle on also fills
                // SeedName and SeedDes.
                if (isFrist)
                {
                    SeedObj.PotTog.isOn = true;
                    isFrist = false;
                }
                // The two LogicIDs that the catalyst panel counts are pushed to the end, so they
                // appear after the seeds.
                if (item.MItemData.BasicData.LogicID == 11701001 || item.MItemData.BasicData.LogicID == 11701002)
                {
                    SeedObj.transform.SetAsLastSibling();
                }
                count++;
                
            }
        }
        // When count is exactly 10 the loop runs zero times.
        if (count <= 10)
        {
            for (int i = 0; i < (10 - count); i++)
            {
                var SeedObj = Instantiate(SeedPerfab);
                SeedObj.transform.SetParent(SeedGroup.transform, false);
                SeedObj.NoNullInfo();
                SeedObj.PotTog.group = SeedGroup;
                SeedObj.transform.SetAsLastSibling();
            }
        }
        
    }

    /// <summary>
    /// A new PotBaseData replaces the card's data, with nowPickCount starting at 0. The seed bag is
    /// rebuilt from the current inventory.
    /// </summary>
    public void UpdatePlantRes(GS2C_Flowerpot_Plant_Res res)
    {
        PotBaseData potData = new PotBaseData();
        potData.apartmentId = res.apartmentId;
        potData.growLeftTime = res.growLeftTime;
        potData.lifeLeftTime = res.lifeLeftTime;
        potData.nowPickCount = 0;
        potData.seedId = res.seedId;
        PotDic[res.apartmentId].UpdateFlowerPotRes(potData);
        SeedPanel.gameObject.SetActive(false);
        LoadSeedBag();
    }
    public void UpdateSpeedUpRes(GS2C_Flowerpot_Speed_Up_Res res)
    {
        // Only growLeftTime changes on the shared object. The card, the seed bag and the catalyst
        // panel are then refreshed from it.
        PotDic[res.apartmentId].PotData.growLeftTime = res.growLeftTime;
        PotDic[res.apartmentId].UpdateFlowerPotRes(PotDic[res.apartmentId].PotData);
        SeedPanel.gameObject.SetActive(false);
        LoadSeedBag();
        CatalyzerPanel.UpdateSpeedUpRes(PotDic[res.apartmentId].PotData);
    }

    public void UpdateClearFlowerPotRes(GS2C_Flowerpot_Clear_Res res)
    {
        // Only apartmentId and seedId are set, so the other fields are 0 and the card shows an
        // empty pot.
        PotBaseData potData = new PotBaseData();
        potData.apartmentId = res.apartmentId;
        potData.seedId = -1;
        PotDic[res.apartmentId].UpdateFlowerPotRes(potData);
    }

    public void UpdatePickFlowerPotRes(GS2C_Flowerpot_Pick_Res res)
    {
        // The card adds one to its own nowPickCount. The reward popup uses the item and amount
        // from the reply.
        PotDic[res.apartmentId].UpdatePickInfo( res);
        var playeRewardParam = new PlayerRewardData.PlayerRewardDataParam();
        playeRewardParam.itemType = (int)ItemSlotType.ITEM_BAG;
        playeRewardParam.itemId = res.rewardItem;
        playeRewardParam.itemCount = res.rewardNum;
        SchLoveUIWinCetdowMgr.ShowReward(playeRewardParam);
    }

    /// <summary>
    /// The two catalyst LogicIDs get fixed texts. Other seeds read their g_room_flowerpot_k entry
    /// instead.
    /// </summary>
    void ShowIntroduceInfo(SchLoveUI_Pot_SCeteedPerfab SeedObj)
    {
        var seedData = SeedObj.Itemdata;
        if (seedData.MItemData.BasicData.LogicID == 11701001)
        {
            SeedDes.text = Localization.findLocText("5010");
        }
        else if (seedData.MItemData.BasicData.LogicID == 11701002)
        {
            SeedDes.text = Localization.findLocText("5011");
        }
        else
        {
            var gFlowerPot = GameMgr.inst.g_room_flowerpot_k[seedData.MItemData.BasicData.LogicID];
            // Grow_Time / 60 is an integer division, so a Grow_Time of 150 shows as 2.
            SeedDes.text = string.Format(Localization.findLocText("5002"), (gFlowerPot.Grow_Time / 60), gFlowerPot.Max_Pick_Count);
        }
        var itemInfo = GameMgr.inst.g_item_k[seedData.MItemData.BasicData.LogicID];
        SeedName.text = itemInfo.Item_Name;
    }

    public void OnShopBtnClick()
    {
        SchLoveUIWinCetdowMgr.open<SchLoveUI_CetShop>(uiShop=> {
            SchLoveUIWinCetdowMgr.showWaiting();
            NetSender.Instance.C2GSRequestShopItems(5104, -1);
            uiShop.BackBtn.SetActive(true);
            uiShop.HomeBtn.SetActive(false);
            // When the shop closes, the catalyst counts are recounted so that purchases show up.
            uiShop.CloseAction = ()=>
            {
                CatalyzerPanel.UpdatePlantFoodNum();
            };
        });
    }

    public void OnExitBtn()
    {
        SchLoveUIWinCetdowMgr.close(this, false, true);
    }
}
