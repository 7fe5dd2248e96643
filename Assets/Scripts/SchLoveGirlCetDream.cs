/*
 * Runs a panel for one girl. It shows her portrait, rank toggles and attribute numbers, her wish
 * list, and an inventory split into type tabs with a detail pane and give buttons. InitDreamInfo
 * stores her WarShipID, and each update method compares against it so data for another girl is
 * ignored; it then fills every section and opens the bag view. DisplayChestMenu regroups inventory
 * slots into the shared dic and builds one tab per table row. A tab's toggle calls ShowGoods to
 * rebuild the grid, and a selected cell calls ShowItemInfo, which sets MCurrentItem for GiveBtn.
 * After a gift, RefreshGoods edits dic, the grid, the tab counts, the attributes and the matching
 * wish entry.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using rennotia;
using System.Linq;
using DG.Tweening;

public class SchLoveGirlCetDream : MonoBehaviour
{
    /// <summary>
    /// Bag tab table. Column 0 is an Item_Type written as a decimal string and parsed with
    /// StrParser.ParseDecInt; column 1 becomes the tab's image name. In bag mode the parsed value
    /// is the dic key, so only items of a listed Item_Type get a tab.
    /// </summary>
    private string[][] BagTypeName = new string[][]
    {
        new string[]{ "13", "Buttonliwu"},
    };

    /// <summary>
    /// Wardrobe tab table. The row index is the dic key and must line up with the same index in
    /// GameEnumManager.ClothTypeNum, which decides which Item_Type_Small values land in that tab.
    /// Column 0 is passed to the tab as its image name.
    /// </summary>
    private string[][] ClothsTypeName = new string[][]
    {
        new string[]{ "ButtonCapDown", "12053" },
        new string[]{ "ButtonClothesDown", "12054" },
        new string[]{ "ButtonSuitDown", "12061" },
         new string[]{ "ButtonTrousersDown", "12060" },
        new string[]{ "ButtonSkirtDown", "12062" },
        new string[]{ "ButtonSocksDown", "12058" },
        new string[]{ "ButtonShoesDown", "12056" },
        new string[]{ "ButtonnderwearDown", "12057" },
        new string[]{ "ButtonGloveDown", "12055" },
        new string[]{ "ButtonSwimsuitDown", "4041" },
        new string[]{ "Buttonnyanjing", "12112" },
    };
    public SchLoveUI_CetGirl MUIGirl;
    public Button Upgrade;
    public Image Icon;
    public SpriteDatabase IconData;
    public SpriteDatabase ItemIconData;
    public UIText NameText;

    /// <summary>
    /// Positional rank slots; UpdataGirlIntimateLevel walks them by index against MaxRank and
    /// IntimateLevel.
    /// </summary>
    public Toggle[] IntimacyToggle = new Toggle[7];
    public UIText IntinateNum;
    public UIText FavorText;
    public UIText CharmNum;
    public UIText KnowageNum;

    public GameObject DreamScroll;
    public GameObject NoDreamTips;
    public ToggleGroup DreamGrid;
    public SchLoveDreaCetmItem MDreamItem;

    public ToggleGroup BagTypeGroup;
    public SchLoveBagTyCetpeItem ClothsTypeItem;
    public ToggleGroup BagGroup;
    public SchLoveBagIteCetmPrefab MBagItemPrefab;

    public GameObject CurrentitemInfo;            //当前选中物品信息
    public Image CurrentItemIcon;
    public UIText CurrentItemName;
    public UIText CurrentItemIntimacyNum;
    public UIText CurrentItemCharmName;
    public UIText CurrentItemCharmNum;
    public Image CurrentLoveIcon;
    public Button GiveBtn;
    public Image HeadIcon;

    public GameObject DetailBlock;
    public UIText DetailName;
    public UIText DetailIntimacy;
    public UIText DetailCharm;
    public UIText DetailKnowledge;
    public GameObject PropObj;           //不加亲密度的物品

    public Button GiveDreamBtn;
    public Button BackBtn;

    public Button LockersBtn;
    public Button WardrobeBtn;

    public UIText NoTypeItemTips;        //没有某类型物品的提示,或者不在喜好框内的


    /// <summary>
    /// Tabs created by the last DisplayChestMenu call; UpdateBagTypeNum rewrites their counts by
    /// looking up each tab's id in dic.
    /// </summary>
    private List<SchLoveBagTyCetpeItem> MBagTypeItemList = new List<SchLoveBagTyCetpeItem>();
    /// <summary>
    /// Grid cell last shown by ShowItemInfo and read by GiveBtn. It is set at the end of
    /// ShowItemInfo, so an early return there keeps the previous selection.
    /// </summary>
    private SchLoveBagIteCetmPrefab MCurrentItem;


    /// <summary>
    /// Wish entries keyed by item id, rebuilt by LoadDreamList. A repeated ItemId in DreamList
    /// makes Add throw.
    /// </summary>
    private Dictionary<int, SchLoveDreaCetmItem> dreamItemDic = new Dictionary<int, SchLoveDreaCetmItem>();
    /// <summary>
    /// Item id of the wish entry last clicked; GiveDreamBtn gives this id.
    /// </summary>
    private int GiveItemId;
    /// <summary>
    /// WarShipID of the girl on screen. It stays 0 until InitDreamInfo finds a girl, and both
    /// confirm callbacks send nothing unless it is positive.
    /// </summary>
    private long MCurrentGirlWarshipId;
    /// <summary>
    /// Grouped slots for the current chest view. The key is a ClothsTypeName row index in wardrobe
    /// mode and an Item_Type in bag mode, so its meaning depends on which button ran last. The
    /// lists are shared with tab listeners and edited in place by RefreshGoods.
    /// </summary>
    private Dictionary<int, List<ItemSlotData>> dic = new Dictionary<int, List<ItemSlotData>>();

    void Awake()
    {


        // Gives the grid selection. It needs a shown cell and the girl's data, checks a ring's
        // binding against the girl's LogicID, and then asks for confirmation.
        GiveBtn.onClick.AddListener(delegate
        {
            if (MCurrentItem == null || MCurrentItem.Data == null)
            {
                SchLoveUIWinCetdowMgr.showErrorTips("55001", true);
                return;
            }
            GirlData gird = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(MCurrentGirlWarshipId);
            if (gird == null)
                return;
            if (MCurrentItem.Data.MItemData.BasicData.ItemConfigElement.Item_Type_Small == 1)  //如果是结婚戒指的话
            {
                // A Bind_Girl of zero or below means the ring is bound to no one and may go to any girl.
                if (MCurrentItem.Data.MItemData.BasicData.ItemConfigElement.Bind_Girl > 0
                    && MCurrentItem.Data.MItemData.BasicData.ItemConfigElement.Bind_Girl != gird.BasicData.LogicID)
                {

                    string tipsText = string.Format(Localization.findLocText("12052"), gird.BasicData.Name);
                    SchLoveUIWinCetdowMgr.showTips(tipsText, false);                                         //XXX屏蔽，系统禁止赠送
                    return;
                }

            }
            // The request goes out only on a yes and with a positive girl id, after the waiting
            // indicator. MCurrentItem is read when the answer arrives, so the cell selected at
            // that moment is the one sent.
            SchLoveUIWinCetdowMgr.showMessageBoxYN((bool obj) =>
            {
                if (obj)
                {
                    if (MCurrentGirlWarshipId > 0)
                    {
                        SchLoveUIWinCetdowMgr.showWaiting();
                        NetSender.Instance.C2GSRequestGiveItem(MCurrentGirlWarshipId, MCurrentItem.Data, 1);        //XXX发送赠礼
                    }
                }
            }, Localization.findLocText("1069"), string.Empty, string.Empty);
        });

        // Closes the wish detail and gives the last clicked wish item; GiveGift looks up an owned
        // slot for that id itself.
        GiveDreamBtn.onClick.AddListener(delegate
        {
            DetailBlock.SetActive(false);
            GiveGift(GiveItemId);
        });
        LockersBtn.onClick.AddListener(delegate
        {
            OnClickBagBtn();
        });

        WardrobeBtn.onClick.AddListener(delegate
        {
            OnClickClothBtn();
        });

        Upgrade.onClick.AddListener(delegate
        {
            // Raising the rank is refused when MaxRank has reached the Conf_Value of system
            // property 28, or when any wish entry is not checked. Otherwise it asks the server to
            // refresh this girl's wishes.
            if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(MCurrentGirlWarshipId).BasicData.MaxRank >= GameMgr.inst.g_system_property_k[28].Conf_Value)
            {
                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(12012); //12012	心仪度已满级!
                return;
            }
            if (!IsCheckSatisfyDream())
            {
                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(90012);     //90012	完成全部祈愿的赠礼后才可提升心仪度等级哦
                return;
            }
            NetSender.Instance.RefreshGirlDreamReq(MCurrentGirlWarshipId);
        });

    }
    public void OnClickCloseDetail()
    {
        DetailBlock.SetActive(false);
    }
    //初始化所有信息
    public void InitDreamInfo(long girlId)
    {
        // Nothing changes when the id has no girl. The id is stored before the update calls
        // because each of them returns early on a WarShipID mismatch. The bag view is opened last.
        GirlData gird = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(girlId);
        if (gird == null)
            return;
        MCurrentGirlWarshipId = gird.WarShipID;
        Icon.sprite = IconData.find(gird.BasicData.Icon);
        NameText.text = gird.BasicData.Name;
        UpdataGirlIntimateLevel(gird);
        UpdataGirlAttribute(gird);
        LoadDreamList(gird);
        OnClickBagBtn();
    }
    //更新心仪度等级
    public void UpdataGirlIntimateLevel(GirlData girlData)
    {
        // Ignores data for a girl other than the one on screen.
        if (MCurrentGirlWarshipId != girlData.WarShipID)
            return;
        int IntimateLevel = girlData.BasicData.IntimateLevel;
        for (int i = 0; i < IntimacyToggle.Length; i++)
        {
            // Example with MaxRank 3 and IntimateLevel 2: slots 0–2 show their Image and hide
            // child 1, slots 3–6 hide the Image and show child 1, and only slots 0 and 1 are on.
            IntimacyToggle[i].transform.GetChild(1).gameObject.SetActive(i >= girlData.BasicData.MaxRank);
            IntimacyToggle[i].GetComponent<Image>().enabled = i < girlData.BasicData.MaxRank;
            IntimacyToggle[i].isOn = (i < IntimateLevel && i < girlData.BasicData.MaxRank);
        }
    }
    //更新少女属性信息
    public void UpdataGirlAttribute(GirlData girlData)
    {
        if (MCurrentGirlWarshipId != girlData.WarShipID)
            return;
        IntinateNum.text = girlData.BasicData.Intimacy.ToString();
        CharmNum.text = girlData.PropertyData.Charm.ToString();
        KnowageNum.text = girlData.PropertyData.Knowledge.ToString();
    }

    //检测是否满足祈愿
    private bool IsCheckSatisfyDream()
    {
        // True only when every SchLoveDreaCetmItem under DreamGrid reports isChecked.
        // GetComponentsInChildren without includeInactive skips inactive objects, and an empty
        // grid returns true.
        SchLoveDreaCetmItem[] allitem = DreamGrid.transform.GetComponentsInChildren<SchLoveDreaCetmItem>();
        for (int i = 0; i < allitem.Length; i++)
        {
            if (!allitem[i].isChecked)
            {
                return false;
            }
        }
        return true;
    }
    //加载少女祈愿列表
    public void LoadDreamList(GirlData girlData)
    {
        if (MCurrentGirlWarshipId != girlData.WarShipID)
            return;

        // Old entries are dropped and their objects deleted before the rebuild, so a reload never
        // stacks duplicates.
        dreamItemDic.Clear();
        HelpUtil.DelListInfo(DreamGrid.transform);
        // At the rank cap from system property 28, the wish scroll is replaced by the no-wish tip.
        if (girlData.BasicData.MaxRank >= GameMgr.inst.g_system_property_k[28].Conf_Value)
        {                                                  //28整合心仪度配置数量
            DreamScroll.SetActive(false);
            NoDreamTips.SetActive(true);
        }
        else
        {
            DreamScroll.SetActive(true);
            NoDreamTips.SetActive(false);
            // With no wish data the scroll stays visible and empty.
            if (girlData.DreamData == null || girlData.DreamData.DreamID <= 0 || girlData.DreamData.DreamList == null)
                return;
            // Config counts for this DreamID, keyed by item id. Every ItemId in DreamList must be
            // a key here, or the indexer throws KeyNotFoundException.
            Dictionary<int, int> Dic = Singleton<Globals>.Instance.mSpecialConfigManager.getGrilDreamDic(girlData.DreamData.DreamID);    //需要数量字典
            foreach (rennotia.Dream_Info info in girlData.DreamData.DreamList)
            {
                SchLoveDreaCetmItem item = LoadDreamItem(info, Dic[info.ItemId]);
                dreamItemDic.Add(info.ItemId, item);
            }
        }
    }
    //加载祈愿的item
    private SchLoveDreaCetmItem LoadDreamItem(rennotia.Dream_Info info, int maxNum)
    {
        // Clones the template under DreamGrid, fills it with the wish and its needed count, and
        // joins it to the grid's ToggleGroup. Only a change to on opens the detail.
        SchLoveDreaCetmItem item = Instantiate(MDreamItem);
        item.transform.SetParent(DreamGrid.transform, false);
        item.ResetItem(info, maxNum);
        item.toggle.group = DreamGrid;
        item.toggle.onValueChanged.AddListener((bool arg0) => { if (arg0) { OnClickDreamItemBtn(info.ItemId); } });

        return item;
    }
    //祈愿点击详情
    private void OnClickDreamItemBtn(int itemId)
    {
        // The id is stored and the block opened before the item table check, so an unknown id
        // leaves the block showing its previous text.
        GiveItemId = itemId;
        DetailBlock.gameObject.SetActive(true);
        int logicId = itemId;
        if (!GameMgr.inst.g_item_k.ContainsKey(logicId))           //物品表里是否包含此物品
            return;
        g_item item = GameMgr.inst.g_item_k[logicId];

        DetailName.text = item.Item_Name + "";
        // Every stat row is hidden first and then shown only for a positive value, so rows from a
        // previously shown item do not linger.
        DetailIntimacy.gameObject.SetActive(false);
        DetailCharm.gameObject.SetActive(false);
        DetailKnowledge.gameObject.SetActive(false);
        PropObj.SetActive(false);
        GiveDreamBtn.gameObject.SetActive(true);
        //不加亲密度的就显示为道具
        if (item.Item_Type == 15)    //现阶段 不加亲密度 只有有15咖啡类型，以后会有其他种增加亲密度的
        {
            PropObj.SetActive(true);
            GiveDreamBtn.gameObject.SetActive(false);
            return;
        }

        // Shown intimacy is Girl_Intimacy times the girl's Nature_Weight for the item's
        // Item_Nature, or times 1 when either lookup is missing. For example, 100 with weight 1.5
        // shows 150; "N0" rounds to a whole number with group separators.
        if (item.Girl_Intimacy > 0)
        {
            DetailIntimacy.gameObject.SetActive(true);

            GirlData gird = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(MCurrentGirlWarshipId);
            if (gird == null)
                return;

            float nature = 1f;
            if (GameMgr.inst.g_character_nature_k.ContainsKey(gird.BasicData.LogicID) && GameMgr.inst.g_character_nature_k[gird.BasicData.LogicID].ContainsKey(item.Item_Nature))
            {
                nature = GameMgr.inst.g_character_nature_k[gird.BasicData.LogicID][item.Item_Nature].Nature_Weight;
            }

            DetailIntimacy.transform.GetChild(0).GetComponent<UIText>().text = (item.Girl_Intimacy * nature).ToString("N0");
        }
        if (item.Girl_Charm > 0)
        {
            DetailCharm.gameObject.SetActive(true);

            DetailCharm.transform.GetChild(0).GetComponent<UIText>().text = (item.Girl_Charm).ToString();
        }
        if (item.Girl_Knowledge > 0)
        {
            DetailKnowledge.gameObject.SetActive(true);

            DetailKnowledge.transform.GetChild(0).GetComponent<UIText>().text = (item.Girl_Knowledge).ToString();
        }
    }

    //点击衣橱按钮  
    public void OnClickClothBtn()
    {
        // Wardrobe view. The tabs are rebuilt even if the girl is missing; only the favor text
        // needs her.
        DisplayChestMenu(1);

        GirlData gird = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(MCurrentGirlWarshipId);
        if (gird == null)
            return;
        FavorText.text = Localization.findLocText(GameMgr.inst.g_war_ship_k[gird.BasicData.LogicID].Girl_Cloths_Love);
    }
    //点击行李按钮
    public void OnClickBagBtn()
    {
        // Bag view. Same order as the wardrobe button, but the favor text comes from Girl_Love.
        DisplayChestMenu(2);
        GirlData gird = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(MCurrentGirlWarshipId);
        if (gird == null)
            return;
        FavorText.text = Localization.findLocText(GameMgr.inst.g_war_ship_k[gird.BasicData.LogicID].Girl_Love);
    }

    //加载种类按钮栏
    private void DisplayChestMenu(int type)
    {
        // Clears the tab list, tab objects, scroll offset and dic so both modes start empty.
        MBagTypeItemList.Clear();
        HelpUtil.DelListInfo(BagTypeGroup.transform);
        BagTypeGroup.transform.localPosition = Vector3.zero;
        dic.Clear();
        if (type == 1)
        {
            bool isTopOne = true;
            // A wardrobe slot goes into every ClothTypeNum row that contains its Item_Type_Small.
            // If a value appears in two rows, the same slot is listed under both keys.
            List<ItemSlotData> itemLst = ItemDataManager.Instance.GetItemDataList(ItemSlotType.CLOTH_BAG);
            foreach (ItemSlotData shopgoods in itemLst)
            {
                int item_id = shopgoods.MItemData.BasicData.LogicID;
                if (!GameMgr.inst.g_item_k.ContainsKey(item_id))
                    continue;
                g_item gitem = GameMgr.inst.g_item_k[item_id];
                for (int i = 0; i < GameEnumManager.ClothTypeNum.Length; i++)
                {
                    for (int j = 0; j < GameEnumManager.ClothTypeNum[i].Length; j++)
                    {
                        if (GameEnumManager.ClothTypeNum[i][j] == gitem.Item_Type_Small)                       //这个地方如果物品的大类型（小类型）是int[][]中的话就把他加入传入值的列表中
                        {
                            if (dic.ContainsKey(i))
                            {
                                dic[i].Add(shopgoods);
                            }
                            else
                            {
                                List<ItemSlotData> list = new List<ItemSlotData>();               //区别这里只分类 所以存的List<ItemSlotData>
                                list.Add(shopgoods);
                                dic.Add(i, list);
                            }
                        }
                    }
                }
            }
            // One tab per ClothsTypeName row, passing the row index as the dic key. The first call
            // gets isTopOne true.
            for (int i = 0; i < ClothsTypeName.Length; i++)
            {
                LoadItem(i, dic, isTopOne, type);
                isTopOne = false;

            }
        }
        else if (type == 2)
        {
            bool isTopOne = true;
            //赠礼 + 消耗品列表
            List<ItemSlotData> itemLst = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
            // Slots without an item table entry or with Item_Type_Small 0 are skipped. The rest
            // are grouped by an Item_Type that matches a BagTypeName row.
            foreach (ItemSlotData shopgoods in itemLst)  //把所有符合要求的分出来存到dic中
            {
                int item_id = shopgoods.MItemData.BasicData.LogicID;
                if (!GameMgr.inst.g_item_k.ContainsKey(item_id))
                    continue;
                if (shopgoods.MItemData.BasicData.ItemConfigElement.Item_Type_Small
                    == 0)       // 小类型为0的 不显示     表格里有子视觉货币饮料 服装设计图纸3种  通过小类型等于0的方式剔除掉
                    continue;
                g_item gitem = GameMgr.inst.g_item_k[item_id];
                for (int i = 0; i < BagTypeName.Length; i++)
                {
                    int type_id = StrParser.ParseDecInt(BagTypeName[i][0], 0);
                    if (type_id == gitem.Item_Type)
                    {
                        if (dic.ContainsKey(type_id))
                        {
                            dic[type_id].Add(shopgoods);
                        }
                        else
                        {
                            List<ItemSlotData> list = new List<ItemSlotData>();
                            list.Add(shopgoods);
                            dic.Add(type_id, list);
                        }
                    }
                }
            }
            // The row is parsed again so each tab gets the same key that was used to fill dic.
            for (int i = 0; i < BagTypeName.Length; i++)
            {
                int type_id = StrParser.ParseDecInt(BagTypeName[i][0], 0);
                LoadBagItem(i, type_id, dic, isTopOne);
                isTopOne = false;
            }
        }
    }

    // 读取行李item                                                       这里读取的不同类型的item
    private void LoadBagItem(int index, int i, Dictionary<int, List<ItemSlotData>> dic, bool isTopOne)
    {
        // index picks the BagTypeName row for the image, and i is the parsed type used as the dic
        // key. The tab shows that key's count and joins BagTypeGroup.
        SchLoveBagTyCetpeItem Item = Instantiate(ClothsTypeItem);
        Item.gameObject.SetActive(true);
        Item.transform.SetParent(BagTypeGroup.transform, false);

        Item.id = i;
        Item.textName.gameObject.SetActive(false);
        Item.imaeName = BagTypeName[index][1];
        Item.isLock = false;
        Item.NumObj.SetActive(true);
        int count = dic.ContainsKey(i) ? dic[i].Count : 0;
        Item.textCount.text = count.ToString();
        Item.toggle.group = BagTypeGroup;
        List<ItemSlotData> goodsLst = dic.ContainsKey(i) ? dic[i] : null;
        Item.toggle.onValueChanged.AddListener((bool arg0) =>
        {

            if (arg0)
            {
                if (goodsLst == null || goodsLst.Count <= 0)
                {
                    NoTypeItemTips.text = "7024";
                    NoTypeItemTips.gameObject.SetActive(true);
                }
                else
                {
                    NoTypeItemTips.gameObject.SetActive(false);
                }
                // The list is looked up in dic when the click happens, rather than using the
                // captured goodsLst.
                ShowGoods(dic.ContainsKey(i) ? dic[i] : null);
            }
        });
        // A tab with items moves to the front and is turned on. Turning it on also fires its
        // listener, so ShowGoods runs twice. With several non-empty tabs, the last one processed
        // ends up first and selected, because the ToggleGroup turns the earlier ones off.
        if (count > 0)
        {
            Item.transform.SetAsFirstSibling();
            ShowGoods(goodsLst);
            Item.toggle.isOn = true;
            isTopOne = false;
        }
        else
        {
            // If the first tab is empty it is still selected, so the grid shows placeholders until
            // a later non-empty tab takes over.
            if (isTopOne)
            {
                ShowGoods(goodsLst);
                Item.toggle.isOn = true;
                isTopOne = false;
            }
        }

        MBagTypeItemList.Add(Item);

    }


    // 读取衣橱Item
    private void LoadItem(int i, Dictionary<int, List<ItemSlotData>> dic, bool isTopOne, int type)
    {

        // Same flow as LoadBagItem, but the key is the ClothsTypeName row index and the empty-tab
        // tip uses a different text key.
        SchLoveBagTyCetpeItem Item = Instantiate(ClothsTypeItem);
        Item.gameObject.SetActive(true);
        Item.transform.SetParent(BagTypeGroup.transform, false);

        Item.id = i;
        Item.textName.gameObject.SetActive(false);
        Item.imaeName = ClothsTypeName[i][0];
        Item.isLock = false;
        Item.NumObj.SetActive(true);
        int count = dic.ContainsKey(i) ? dic[i].Count : 0;
        Item.textCount.text = count.ToString();
        Item.toggle.group = BagTypeGroup;
        List<ItemSlotData> goodsLst = dic.ContainsKey(i) ? dic[i] : null;
        Item.toggle.onValueChanged.AddListener((bool arg0) =>
        {

            if (arg0)
            {
                if (goodsLst == null || goodsLst.Count <= 0)
                {
                    NoTypeItemTips.text = "7001";
                    NoTypeItemTips.gameObject.SetActive(true);
                }
                else
                {
                    NoTypeItemTips.gameObject.SetActive(false);
                }
                ShowGoods(goodsLst);
            }
        });
        if (count > 0)
        {
            Item.transform.SetAsFirstSibling();
            ShowGoods(goodsLst);
            Item.toggle.isOn = true;
            isTopOne = false;
        }
        else
        {
            if (isTopOne)
            {
                ShowGoods(goodsLst);
                Item.toggle.isOn = true;
                isTopOne = false;
            }
        }

        MBagTypeItemList.Add(Item);
    }

    //排序
    private int SortByName(ShopInfoLst a, ShopInfoLst b)
    {
        // Compares rarity as two-digit strings, so 3 and 12 become "03" and "12", which sorts
        // ascending for values 0–99.
        return string.Compare(a.RarityLevel.ToString("00"), b.RarityLevel.ToString("00"));
    }
    private void ShowGoods(List<ItemSlotData> goodsLst)
    {
        // An empty or null list clears the grid, hides the detail pane and leaves 20 placeholder
        // cells. Otherwise entries with no item data or no table row are dropped, the rest are
        // sorted by rarity, and one cell is made per entry.
        int emptyCount = 0;
        if (goodsLst == null || goodsLst.Count <= 0)
        {
            HelpUtil.DelListInfo(BagGroup.transform);
            emptyCount = 20;
            CurrentitemInfo.SetActive(false);
        }
        else
        {
            CurrentitemInfo.SetActive(true);
            List<ShopInfoLst> sLst = new List<ShopInfoLst>();
            foreach (ItemSlotData data in goodsLst)
            {
                if (data.MItemData == null)
                    continue;
                int item_id = data.MItemData.BasicData.LogicID;
                if (!GameMgr.inst.g_item_k.ContainsKey(item_id))
                    continue;
                g_item gitem = GameMgr.inst.g_item_k[item_id];
                ShopInfoLst shoplst = new ShopInfoLst();
                shoplst.RarityLevel = gitem.Rarity_Level;
                shoplst.mShopGoods = data;
                sLst.Add(shoplst);
            }

            sLst.Sort(SortByName);
            bool isSetDefault = true;
            HelpUtil.DelListInfo(BagGroup.transform);
            foreach (ShopInfoLst info in sLst)
            {
                ItemSlotData data = info.mShopGoods;
                int item_id = data.MItemData.BasicData.LogicID;
                if (!GameMgr.inst.g_item_k.ContainsKey(item_id))
                    continue;
                g_item gitem = GameMgr.inst.g_item_k[item_id];

                SchLoveBagIteCetmPrefab bodyPartObj = Instantiate(MBagItemPrefab);
                bodyPartObj.transform.SetParent(BagGroup.transform, false);

                bodyPartObj.InitData(data);
                bodyPartObj.Btn.group = BagGroup;
                // Each cell shows its details only when turned on inside the BagGroup group.
                bodyPartObj.Btn.onValueChanged.AddListener((bool arg0) =>
                {
                    if (arg0)
                    {
                        ShowItemInfo(bodyPartObj);
                    }
                });
                // The first sorted cell is shown directly and then switched on, which makes its
                // listener call ShowItemInfo again.
                if (isSetDefault)
                {
                    ShowItemInfo(bodyPartObj);
                    bodyPartObj.Btn.isOn = true;
                    isSetDefault = false;
                }

            }
            // Padding: 7 items add 13 empty cells to reach 20, and 23 items add 23 % 5 = 3.
            if (sLst.Count < 20)
            { emptyCount = 20 - sLst.Count; }
            else
            { emptyCount = sLst.Count % 5; }
        }
        if (emptyCount > 0)
        {
            for (int i = 0; i < emptyCount; i++)
            {
                // Placeholders join the same ToggleGroup but get no listener, so selecting one
                // shows no details.
                SchLoveBagIteCetmPrefab NobodyPartObj = Instantiate(MBagItemPrefab);
                NobodyPartObj.transform.SetParent(BagGroup.transform, false);

                NobodyPartObj.InitNoItem();
                NobodyPartObj.Btn.group = BagGroup;
            }
        }
    }
    private void ShowItemInfo(SchLoveBagIteCetmPrefab v)
    {
        // Icon and name are filled before the girl check. Without the girl the rest of the pane
        // and MCurrentItem keep their old values.
        int item_id = v.Data.MItemData.BasicData.LogicID;
        if (!GameMgr.inst.g_item_k.ContainsKey(item_id))
            return;
        g_item gitem = GameMgr.inst.g_item_k[item_id];
        CurrentItemIcon.sprite = ItemIconData.find(gitem.Icon);
        CurrentItemName.text = gitem.Item_Name;
        GirlData gird = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(MCurrentGirlWarshipId);
        if (gird == null)
            return;

        HeadIcon.transform.parent.gameObject.SetActive(false);
        // The bound-girl head appears only for Item_Type_Small 1 with a positive Bind_Girl found
        // in g_war_ship_k; otherwise its parent is hidden.
        if (gitem.Item_Type_Small == 1 && gitem.Bind_Girl > 0 && GameMgr.inst.g_war_ship_k.ContainsKey(gitem.Bind_Girl))
        {
            HeadIcon.transform.parent.gameObject.SetActive(true);
            HeadIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getPlayerIcon(GameMgr.inst.g_war_ship_k[gitem.Bind_Girl].WarShip_Icon);
        }

        float nature = 1f;
        if (GameMgr.inst.g_character_nature_k.ContainsKey(gird.BasicData.LogicID) && GameMgr.inst.g_character_nature_k[gird.BasicData.LogicID].ContainsKey(gitem.Item_Nature))
        {
            nature = GameMgr.inst.g_character_nature_k[gird.BasicData.LogicID][gitem.Item_Nature].Nature_Weight;
        }

        CurrentItemIntimacyNum.text = (gitem.Girl_Intimacy * nature).ToString("N0");

        // Only one secondary stat row is shown, and charm takes precedence when both are positive.
        if (gitem.Girl_Charm > 0)
        {
            CurrentItemCharmName.gameObject.SetActive(true);
            CurrentItemCharmName.text = "12014";
            CurrentItemCharmNum.text = gitem.Girl_Charm.ToString();
        }
        else if (gitem.Girl_Knowledge > 0)
        {
            CurrentItemCharmName.gameObject.SetActive(true);
            CurrentItemCharmName.text = "12015";
            CurrentItemCharmNum.text = gitem.Girl_Knowledge.ToString();
        }
        else
        {
            CurrentItemCharmName.gameObject.SetActive(false);
        }

        // The preference icon follows the weight: 1.2 gives LIKE, 0.8 gives HATE, and exactly 1,
        // including a missing weight, gives NORMAL.
        if (nature > 1)
        {
            CurrentLoveIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLovelIcon("LIKE");
        }
        else if (nature < 1)
        {
            CurrentLoveIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLovelIcon("HATE");
        }
        else
        {
            CurrentLoveIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLovelIcon("NORMAL");
        }

        MCurrentItem = v;
    }
    //赠礼成功后刷新物品列表
    public void RefreshGoods( int itemId )
    {

        // In each group, the first slot with this id is handled. At a count of 1 or less it is
        // removed from the list, and the grid is redrawn if a shown cell holds the id. Otherwise
        // the count drops by one and that cell's number text is updated.
        foreach (KeyValuePair<int, List<ItemSlotData>> kv in dic)
        {
            foreach (ItemSlotData data in kv.Value)
            {
                if (data == null)
                    continue;
                if (data.MItemData == null)
                    continue;
                if (data.MItemData.BasicData.LogicID == itemId)
                {
                    if (data.MItemData.BasicData.Count <= 1)
                    {
                        // Removing from kv.Value during its foreach is followed by the break
                        // below, so the enumerator is never advanced over the changed list.
                        kv.Value.Remove(data);
                        SchLoveBagIteCetmPrefab[] items = BagGroup.transform.GetComponentsInChildren<SchLoveBagIteCetmPrefab>();
                        for (int i = 0; i < items.Length; i++)
                        {
                            if (items[i].Data != null && items[i].Data.MItemData != null && items[i].Data.MItemData.BasicData.LogicID == itemId)
                            {
                                ShowGoods(kv.Value);
                                break;
                            }
                        }
                    }
                    else
                    {
                        data.MItemData.BasicData.Count -= 1;
                        SchLoveBagIteCetmPrefab[] items = BagGroup.transform.GetComponentsInChildren<SchLoveBagIteCetmPrefab>();
                        for (int i = 0; i < items.Length; i++)
                        {
                            if (items[i].Data != null && items[i].Data.MItemData != null && items[i].Data.MItemData.BasicData.LogicID == itemId)
                            {
                                items[i].Num.text = items[i].Data.MItemData.BasicData.Count.ToString();
                                break;
                            }
                        }
                    }
                    break;
                }
            }
        }
        // Tab counts are recomputed from the edited dic lists.
        UpdateBagTypeNum();


        GirlData gird = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(MCurrentGirlWarshipId);
        if (gird == null)
            return;

        UpdataGirlAttribute(gird);
        // Only an item that is on the wish list refreshes its entry, using the girl's current
        // DreamList.
        if (dreamItemDic.ContainsKey(itemId))
        {
            foreach (rennotia.Dream_Info info in gird.DreamData.DreamList)
            {
                if (info.ItemId == itemId)
                {
                    dreamItemDic[itemId].ResetItem(info);
                    break;
                }
            }
        }

    }

    // 更新背包 衣橱类型栏描述
    private void UpdateBagTypeNum()
    {
        // Each tab's id equals its dic key in both modes, so counts can be reread without knowing
        // the mode.
        foreach (SchLoveBagTyCetpeItem item in MBagTypeItemList)
        {

            int count = dic.ContainsKey(item.id) ? dic[item.id].Count : 0;
            item.textCount.text = count.ToString();

        }
    }

    /// <summary>
    /// Looks for the first owned slot with this id and a count above 0, in the wardrobe bag first
    /// and then the gift bag. With none found it shows error tip 55001; otherwise it confirms and
    /// sends one unit.
    /// </summary>
    private void GiveGift(int itemId)
    {
        ItemSlotData slotdata = null;
        List<ItemSlotData> itemLst = ItemDataManager.Instance.GetItemDataList(ItemSlotType.CLOTH_BAG);
        foreach (ItemSlotData shopgoods in itemLst)
        {
            if (shopgoods.MItemData != null && shopgoods.MItemData.BasicData.Count > 0 && shopgoods.MItemData.BasicData.LogicID == itemId)
            {
                slotdata = shopgoods;
                break;
            }
        }
        if (slotdata == null)
        {
            itemLst = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
            foreach (ItemSlotData shopgoods in itemLst)
            {
                if (shopgoods.MItemData != null && shopgoods.MItemData.BasicData.Count > 0 && shopgoods.MItemData.BasicData.LogicID == itemId)
                {
                    slotdata = shopgoods;
                    break;
                }
            }
        }
        if (slotdata == null)
        {
            SchLoveUIWinCetdowMgr.showErrorTips("55001", true);
            return;
        }


        SchLoveUIWinCetdowMgr.showMessageBoxYN((bool obj) =>
        {
            if (obj)
            {
                if (MCurrentGirlWarshipId > 0)
                {
                    SchLoveUIWinCetdowMgr.showWaiting();
                    NetSender.Instance.C2GSRequestGiveItem(MCurrentGirlWarshipId, slotdata, 1);        //XXX发送赠礼
                }
            }
        }, Localization.findLocText("1069"), string.Empty, string.Empty);
    }


    /// <summary>
    /// Pairs a slot with its table rarity so ShowGoods can sort before building cells.
    /// </summary>
    public class ShopInfoLst
    {
        public int RarityLevel;
        public ItemSlotData mShopGoods;
    }
}
