/*
 * Drives the building map screen. OnOpen groups the building table's rows by city, and InitDate
 * then builds one map per city with a clickable item for each building, routing clicks to the
 * normal or elite message box. UpdateBuildData adds one selector toggle per sea entry to the
 * normal or elite grid, and OnclickEliteBtn switches between the two grids. Building-data events
 * re-initialise the selectors and buildings and recompute the per-city task markers in
 * CheckRetDog. Awake and OnDestroy pair the subscriptions to the SP and level events.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.UI;
using DG.Tweening;
using System.Linq;
using rennotia;
using UnityEngine.EventSystems;



public class SchLoveUI_BuCetilding : MonoBehaviour {

    public UIText SP ;
    public UIText lv;

    public SpriteDatabase RewardDatabase;

    public GameObject SchLoveMessaCetgeBox;

    public Button buttonReturn;
    public Button buttonMagic;

    public int spCount;


    public SchLoveChoseCCetityItem ChoseCityItemPrefab;


    private bool isListeningBuildingMapDataUpdate;
    /// <summary>
    /// Guards against adding the two building-data handlers more than once when the panel is opened
    /// again; OnDestroy clears it after removing them.
    /// </summary>
    private bool isListeningBuildingDataUpdate;

    public Transform cityParent;

    public  SchLoveBuildiCetngItem buildingItemPrefab;
    public SchLoveBuildiCetngItem eliteBuildingItemPrefab;

    public GameObject cityPrefab;

    
    SchLoveBuildiCetngItem currentBuildItem;

    [HideInInspector]
    public int currentCityId;
    [HideInInspector]
    public int currentEliteCityId;
    [HideInInspector]
    public int currentNormalCityId;



    /// <summary>
    /// Building table rows grouped by city ID. It persists across opens, and the Contains check
    /// keeps a row from being added twice.
    /// </summary>
    private Dictionary<int, List<g_building>> g_building_Dic = new Dictionary<int, List<g_building>>() ;

    /// <summary>
    /// Building item instances per city. UpdateMission resets every one of them when building data
    /// changes.
    /// </summary>
    private Dictionary<int, List<SchLoveBuildiCetngItem>> buildingData_Dic= new Dictionary<int, List<SchLoveBuildiCetngItem>>();

    /// <summary>
    /// Cleared at the start of each InitDate. building_Dic is keyed by buildID and is what
    /// OpenMessageBox looks up.
    /// </summary>
    public Dictionary<int, GameObject> cityObj_Dic = new Dictionary<int, GameObject>();
    public Dictionary<int, SchLoveBuildiCetngItem> building_Dic = new Dictionary<int, SchLoveBuildiCetngItem>();


    /// <summary>
    /// Selector items keyed by Sea_ID. It is read by the elite toggle, by the red-dot update and by
    /// PlaySound-related city switching.
    /// </summary>
    public Dictionary<int, SchLoveChoseCCetityItem> chooseItemDic = new Dictionary<int, SchLoveChoseCCetityItem>();

    /// <summary>
    /// Whether each city has pending work. It is rebuilt from scratch on every CheckRetDog call.
    /// </summary>
    private Dictionary<int, bool> HasTaskDic = new Dictionary<int, bool>();


    private bool isInstance;//只需执行一次

    public Transform grid;
    public Transform gridElite;

    public Button eliteBtn;

    public GameObject nomalToggles;
    public GameObject eliteToggles;

    public RawImage eliteImage;

    public SchLoveMessaCetgeBox messageBox;
    public SchLoveMessaCetgeBox eliteMessageBox;

    /// <summary>
    /// The first elite selector created, used when no elite city has been chosen yet.
    /// </summary>
    private SchLoveChoseCCetityItem FirstChoseCity;

    private bool isNowElite;

    /// <summary>
    /// Grouping must run before InitDate, because InitDate builds maps only for the cities in
    /// g_building_Dic. CheckRetDog runs last so the selectors it marks already exist.
    /// </summary>
    public void OnOpen()
	{
        if (!isInstance)
        {
            isInstance = true;
			//刷新钱
            Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(transform); 
        }

        //遍歷數據庫,將城市地圖 顯示
        foreach (var info in GameMgr.inst.g_building_k.Values)
        {
            if (g_building_Dic.ContainsKey(info.cityId))
            {
                if (!g_building_Dic[info.cityId].Contains(info))
                {
                    g_building_Dic[info.cityId].Add(info);
                }
            }
            else
			{
				List<g_building> NewBuildingList = new List<g_building>();
				NewBuildingList.Add (info);
				g_building_Dic.Add(info.cityId, NewBuildingList);
            }
        }

        InitDate();
        CheckRetDog();//检测是否从红点退出
    }


    /// <summary>
    /// Reads SP and level into the header, subscribes to building updates once, builds the city
    /// maps and their building items, then creates the city selectors through Initial.
    /// </summary>
    void InitDate()//初始化数据
    {
        building_Dic.Clear();
        cityObj_Dic.Clear();

        spCount = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Sp;
        SP.text = spCount.ToString();
        lv.text = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level.ToString();

        if (!isListeningBuildingDataUpdate)
        {
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBuildingData.eventBuildingDataUpdate += RefreshChooseCityItems;
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBuildingData.eventBuildingDataUpdate += UpdateMission;
            isListeningBuildingDataUpdate = true;
        }

		foreach (int city_id in g_building_Dic.Keys)//城市的ID
		{
            // A city with buildings but no sea entry gets no map and no building items.
            if (!GameMgr.inst.g_sea_k.ContainsKey(city_id))
            {
                continue;
            }

            // Is_Elite equal to 1 makes every building of this city use the elite prefab and open
            // the elite message box.
            bool isEli = GameMgr.inst.g_sea_k[city_id].Is_Elite == 1;

            GameObject city = Instantiate(cityPrefab);
            // The map sprite is loaded from Resources under the path "UINoAtlas/" plus the sea
            // entry's Port_Map.
            city.transform.GetComponent<Image>().sprite = Resources.Load("UINoAtlas/" + GameMgr.inst.g_sea_k[city_id].Port_Map, typeof(Sprite)) as Sprite;
            city.name = city_id.ToString();

            city.transform.SetParent(cityParent, false);
            cityObj_Dic.Add(city_id, city);

            for (int i = 0; i < g_building_Dic[city_id].Count; i++)
            {
                SchLoveBuildiCetngItem newObj;

                if (isEli)
                {
                    newObj = Instantiate(eliteBuildingItemPrefab);
                }
                else
                {
                    newObj = Instantiate(buildingItemPrefab);
                }

                newObj.transform.SetParent(city.transform, false);

                newObj.transform.localPosition = new Vector3(g_building_Dic[city_id][i].positionX, g_building_Dic[city_id][i].positionY, 0);
                newObj.ResetBuilding(g_building_Dic[city_id][i].buildId);
				newObj.name = city_id.ToString()+"_"+g_building_Dic[city_id][i].buildId.ToString();

                SchLoveBuildiCetngItem tempBui = newObj;
                newObj.buttonGo.onClick.AddListener(() =>
                {
                    currentBuildItem = tempBui;

                    // When GetIsZhiHui is true, the click shows only a tip, chosen by GetIsClear,
                    // and returns without opening any message box.
                    if (tempBui.GetIsZhiHui())
                    {
                        if (tempBui.GetIsClear())
                        {
                            SchLoveUIWinCetdowMgr.showTips("1081", true);
                        }
                        else
                        {
                            SchLoveUIWinCetdowMgr.showTips("14032", true); //该据点没有可执行的事情
                        }
                        return;
                    }

                    if (isEli)
                    {
                        eliteMessageBox.ShowMessageBox(currentBuildItem);
                    }
                    else
                    {
                        messageBox.ShowMessageBox(currentBuildItem);
                    }
                });

                // Building IDs must be unique across all cities, because Dictionary.Add throws on
                // a repeated key.
                building_Dic.Add(newObj.buildID, newObj);

                if (buildingData_Dic.ContainsKey(city_id))
                {
                    if (!buildingData_Dic[city_id].Contains(newObj))
                    {
                        buildingData_Dic[city_id].Add(newObj);
                    }
                }
                else
                {
                    List<SchLoveBuildiCetngItem> buildingItemList = new List<SchLoveBuildiCetngItem>();
                    buildingItemList.Add(newObj);
                    buildingData_Dic.Add(city_id, buildingItemList);
                }
            }

            
		}

        SchLoveUIWinCetdowMgr.hideWaiting();

        Initial();
	}

    void Initial()
    {

        UpdateBuildData();


    }

    /// <summary>
    /// Unknown building IDs are ignored. This path always uses the normal message box, even for
    /// elite buildings.
    /// </summary>
    public void OpenMessageBox(int building)
    {
        if (building_Dic.ContainsKey(building))
        {
            currentBuildItem = building_Dic[building];
            messageBox.ShowMessageBox(currentBuildItem);
        }
    }

    /// <summary>
    /// If the current port's sea entry is elite, the current port ID is overwritten with a fixed ID
    /// before the selectors are created. Each selector's toggle is then set on only when its city
    /// matches the current port.
    /// </summary>
    public void UpdateBuildData()
    {
        if (GameMgr.inst.g_sea_k[Singleton<Globals>.Instance.MGameDataManager.MCurrentPortData.BasicData.LogicID].Is_Elite == 1)
        {
            Singleton<Globals>.Instance.MGameDataManager.MCurrentPortData.BasicData.LogicID = 1600000001;//暂时定义塞里奇
        }

        foreach (var sea in GameMgr.inst.g_sea_k.Values)
        {
            SchLoveChoseCCetityItem item = Instantiate(ChoseCityItemPrefab);
            item.gameObject.SetActive(true);
            item.Initial(sea.Sea_ID, this);

            if (sea.Is_Elite == 1)
            {
                item.transform.SetParent(gridElite, false);
            }
            else
            {
                item.transform.SetParent(grid, false);
            }

            chooseItemDic.Add(sea.Sea_ID, item);//临时添加，头像换造型时需要

            item.toggle.isOn = item.cityID == Singleton<Globals>.Instance.MGameDataManager.MCurrentPortData.BasicData.LogicID;//默认选中当前城市
            // The toggle's own state is passed on, so every selector gets an explicit on or off
            // call when it is created.
            item.OntToggleCity(item.toggle.isOn);
            if (sea.Is_Elite == 1)
            {
                // Keeps only the first elite selector in g_sea_k's enumeration order as
                // FirstChoseCity.
                if (FirstChoseCity != null)
                {
                    continue;
                }

                FirstChoseCity = item;
            }
        }
    }

    /// <summary>
    /// Flips between the normal and elite grids and selects a city in the grid now shown. The elite
    /// side prefers currentEliteCityId, or FirstChoseCity when that ID is 0. The normal side
    /// requires currentNormalCityId to be a key of chooseItemDic, or the indexer throws.
    /// </summary>
    public void OnclickEliteBtn()
    {
        isNowElite = !isNowElite;

        if (isNowElite)
        {
            // Hiding by zero scale leaves both grids active, so their toggles and scripts keep
            // running.
            nomalToggles.transform.localScale = Vector3.zero;
            eliteToggles.transform.localScale = Vector3.one;

            if (currentEliteCityId != 0)
            {
                chooseItemDic[currentEliteCityId].toggle.isOn = true;
                chooseItemDic[currentEliteCityId].OntToggleCity(true);
            }
            else
            {
                FirstChoseCity.toggle.isOn = true;
                FirstChoseCity.OntToggleCity(true);
            }
        }
        else
        {
            nomalToggles.transform.localScale = Vector3.one;
            eliteToggles.transform.localScale = Vector3.zero;

            chooseItemDic[currentNormalCityId].toggle.isOn = true;
            chooseItemDic[currentNormalCityId].OntToggleCity(true);
        }
    }

    /// <summary>
    /// Re-initialises the selectors found under each sea entry's City_ID, passing that entry's
    /// Sea_ID.
    /// </summary>
    void RefreshChooseCityItems()
    {
        foreach (var sea in GameMgr.inst.g_sea_k.Values)
        {
            if (chooseItemDic.ContainsKey(sea.City_ID))
            {
                chooseItemDic[sea.City_ID].Initial(sea.Sea_ID, this);
            }
        }
    }

    /// <summary>
    /// Shows spCount plus the event's amount, where spCount is the value read in InitDate. With
    /// spCount 100, an event of 20 shows 120, and a later event of 30 shows 130.
    /// </summary>
    void UpdatePlayerSP(int addSP)    
    {
        SP.text = (spCount + addSP).ToString();
    }

    /// <summary>
    /// The label is refreshed from the player's stored level.
    /// </summary>
    void UpdatePlayerLV(int Level)
    {
        lv.text = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level.ToString();
    }

    /// <summary>
    /// Resets every building item with its own ID, then recomputes the red dots, so both reflect
    /// the latest building data.
    /// </summary>
    public void UpdateMission()
    {

        foreach (int city_id in buildingData_Dic.Keys)
        {
            for (int i = 0; i < buildingData_Dic[city_id].Count; i++)
            {
                buildingData_Dic[city_id][i].ResetBuilding(buildingData_Dic[city_id][i].buildID);
            }

        }

        CheckRetDog();
    }

    /// <summary>
    /// Removes the building handlers only if they were added. The SP and level handlers were added
    /// in Awake, which always runs, so they are removed without a check.
    /// </summary>
    void OnDestroy()
    {
        if (isListeningBuildingDataUpdate)
        {
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBuildingData.eventBuildingDataUpdate -= RefreshChooseCityItems;
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBuildingData.eventBuildingDataUpdate -= UpdateMission;
            isListeningBuildingDataUpdate = false;
        }

        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventSP -= UpdatePlayerSP;
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventLevelUp -= UpdatePlayerLV;
    }

    /// <summary>
    /// Runs before OnOpen, so the buttons, the elite gate and the SP and level handlers are set up
    /// once per panel instance.
    /// </summary>
    void Awake()
    {
        buttonReturn.onClick.AddListener(() =>
        {
            // Sends the interaction request before closing, as its comment explains.
            NetSender.Instance.C2GSApartmentInteractInfoReq();//退出，隐藏拜访卡
            SchLoveUIWinCetdowMgr.close(this);
        });
        buttonMagic.onClick.AddListener(() =>
        {
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.PlayerMagicSlotType = MagicSlotType.Default;
            //返回基地时 默认显示 魔法选项
            SchLoveUIWinCetdowMgr.open<SchLoveUI_MCetagic>(null, 2);
        });
        CheckEliteStatus();
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventSP += UpdatePlayerSP;
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventLevelUp += UpdatePlayerLV;
    }


    /// <summary>
    /// Adds exactly one listener to the elite button. When tutorials are on and step 37 reports 0
    /// or less, the button is greyed and only shows tip 1079. Otherwise the material is reset and
    /// the button switches grids. A second call would stack another listener.
    /// </summary>
    private void CheckEliteStatus()//检查是否完成精英关卡系列教学
    {
        var isOpenElite = true;

        if (Singleton<Globals>.Instance.MTeachManager.IsOpenTeach)//教学开关
        {
            int step = Singleton<Globals>.Instance.MTeachManager.NewGetTeachStep(37);

            if (step <= 0)//首次
            {
                eliteBtn.targetGraphic.material = Singleton<Globals>.Instance.MGameDataManager.DefaultGrey;
                eliteBtn.onClick.AddListener(() => Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(1079));
                isOpenElite = false;
            }
        }

        if (isOpenElite)
        {
            eliteBtn.targetGraphic.material = null;
            eliteBtn.onClick.AddListener(() => OnclickEliteBtn());
        }
    }

    void ShowMessageBox()
    { 
    }

   

    /// <summary>
    /// A city is flagged if any of its buildings is listed in BuildingHasTask, or has a
    /// building-data entry whose currentMapid is not 0; the loop stops at the first hit. For
    /// example, if building A has no entry and building B has currentMapid 5, the city is flagged.
    /// Selectors are then updated, and the current city's marker is always cleared last.
    /// </summary>
    void CheckRetDog() //测试是否有任务 红点
    {
        HasTaskDic.Clear();

        foreach (var city_Id in g_building_Dic.Keys)
        {
            bool hasTask = false;

            for (int i = 0; i < g_building_Dic[city_Id].Count; i++)
            {
                if (Singleton<Globals>.Instance.MTaskManager.BuildingHasTask.Contains(g_building_Dic[city_Id][i].buildId))
                {
                    hasTask = true;
                    break;
                }
				else if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBuildingData.dicBuildingDataParam.ContainsKey(g_building_Dic[city_Id][i].buildId)) 
                {
                    if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBuildingData.dicBuildingDataParam[g_building_Dic[city_Id][i].buildId].currentMapid != 0) 
                    {
                        hasTask = true;
                        break;
                    }
                }
                else
                {
                    hasTask = false;
                }
            }

            if (HasTaskDic.ContainsKey(city_Id))
            {
                HasTaskDic[city_Id] = hasTask || HasTaskDic[city_Id];
            }
            else 
            {
                HasTaskDic.Add(city_Id, hasTask);
            }
        }

        foreach (var city_Id in HasTaskDic.Keys)
        {
            if (chooseItemDic.ContainsKey(city_Id))
            {
                chooseItemDic[city_Id].setShowRedHot(HasTaskDic[city_Id]);
            }
        }

        if (chooseItemDic.ContainsKey(currentCityId))
        {
            chooseItemDic[currentCityId].setShowRedHot(false);
        }
    }

    /// <summary>
    /// currentCityId must be a key of g_sea_k, or the indexer throws. The sound is chosen by the
    /// city's Port_Map.
    /// </summary>
    public void PlaySound()
    {
        g_sea sea = GameMgr.inst.g_sea_k[currentCityId];
        Singleton<Globals>.Instance.MSoundManager.PlaySceneSound(sea.Port_Map);
    }


}
