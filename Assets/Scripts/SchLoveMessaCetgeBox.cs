/*
 * A popup for a chosen building entry that offers exploring, a single sweep or a five-fold sweep,
 * and lists possible rewards. Awake wires the buttons once. The sweep listeners are attached only
 * when CheckSweepStatus passes at that moment, and both sweep and go-to can ask for confirmation
 * through a yes/no box. ShowMessageBox must be given a SchLoveBuildiCetngItem before any button
 * acts, because every listener reads currentBuildItem_. BattleSweep and OpenExplore both compare
 * energy with the building's consumeEnergy before sending a request or opening the explore window.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using rennotia;

public class SchLoveMessaCetgeBox : MonoBehaviour
{
	public Transform RewardTrans;        //奖励总父节点
	public SchLoveItemCCetommon RewardItem; //奖励子节点
	public UIText uitextBuildName;
	public UIText uitextLv;
	public UIText uitextNeedEngry;
	public Button buttonGoTo;
	public Button buttonSweep;
	public Button buttonCancel;
	public Button buttonSweepFive;
	public UIText mapDesc;
	public UIText jinDu;

	/// <summary>
	/// Set by ShowMessageBox; every button listener reads it.
	/// </summary>
	private SchLoveBuildiCetngItem currentBuildItem_;

	void Start()
	{
	}

	void Update()
	{
	}

	void Awake()
	{
		// Checked only once. If sweeping is not allowed yet, buttonSweep gets an empty listener
		// and buttonSweepFive gets none, so later ShowMessageBox calls can only grey them.
		if (true == CheckSweepStatus())
        {
            buttonSweep.onClick.AddListener(() =>
            {
				SchLoveUIWinCetdowMgr.showMessageBoxYN((obj) => {
					if (obj)
					{
					BattleSweep(1);
					}
					
				}, Localization.findLocText("14023"));

            });
			if (buttonSweepFive!=null)
			{
				buttonSweepFive.onClick.AddListener(() =>
				{
					SchLoveUIWinCetdowMgr.showMessageBoxYN((obj) =>
					{
						if (obj)
						{
							BattleSweep(5);
						}
						
					}, Localization.findLocText("14023"));

				});
			}
			
        }
        else
        {
            buttonSweep.onClick.AddListener(() =>
            {
            });
        }
        buttonGoTo.onClick.AddListener(() =>
        {
            // Below the level midpoint the player must confirm before exploring, e.g. level 12
            // against a range of 10 to 15, whose midpoint is 12.5.
            if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.
                Level < (currentBuildItem_.minLv + currentBuildItem_.maxLv) / 2f )
            {
                SchLoveUIWinCetdowMgr.showMessageBoxYN((obj) =>
                {
                    if (obj)
                    {
                        OpenExplore();
                    }
                }, Localization.findLocText("14013"));
            }
            else
            {
                OpenExplore();
            }
        });
        buttonCancel.onClick.AddListener(() =>
        {
            gameObject.SetActive(false);
        });
    }

	public void ShowMessageBox(SchLoveBuildiCetngItem currentBuildItem)
    {
        currentBuildItem_ = currentBuildItem;

		// Progress shows floor minus one over the building's map count: floor 3 in a building with
		// 4 maps gives "2/4". If the building or map is missing from g_maps_k2, the earlier text
		// stays.
		if (jinDu != null && GameMgr.inst.g_maps_k2.ContainsKey(currentBuildItem_.buildID) && 
			GameMgr.inst.g_maps_k2[currentBuildItem_.buildID].ContainsKey(currentBuildItem_.mapID))
		{
			jinDu.text = (GameMgr.inst.g_maps_k2[currentBuildItem_.buildID][currentBuildItem_.mapID].floor - 1) + "/" + GameMgr.inst.g_maps_k2[currentBuildItem_.buildID].Count;
		}

		if (mapDesc!=null && GameMgr.inst.g_maps_k2.ContainsKey(currentBuildItem_.buildID) &&
			GameMgr.inst.g_maps_k2[currentBuildItem_.buildID].ContainsKey(currentBuildItem_.mapID))
		{

			mapDesc.text = Localization.findLocText(GameMgr.inst.g_maps_k2[currentBuildItem_.buildID][currentBuildItem_.mapID].mapDesc);
		}

        // The range text is red below the midpoint and dark grey at or above it.
        string lvDesc = currentBuildItem.minLv + "-" + currentBuildItem.maxLv;
        if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.
                Level < (currentBuildItem.minLv + currentBuildItem.maxLv) / 2f )
        {
            uitextLv.format(GUIFontColor.PureRed, lvDesc);
        }
        else
        {
            uitextLv.format(GUIFontColor.DarkGrey, lvDesc);
        }
        uitextBuildName.text = Localization.findLocText(currentBuildItem.buildName) +string.Empty+ currentBuildItem.mapName;
		// Five-fold sweep starts greyed and is enabled only by the checks below.
		if (buttonSweepFive!=null)
		{
			UITools.SetButtonGreyYN(buttonSweepFive, true);
		}

        if (true == CheckSweepStatus())
        {
            // Single sweep needs no current map and a level above maxLv, e.g. maxLv 15 needs level
            // 16 or more.
            bool enable = (currentBuildItem.mapID == 0) && (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level > currentBuildItem.maxLv);
            UITools.SetButtonGreyYN(buttonSweep, !enable);

			bool isVip = false;
			// isVip takes the status of the last monthCards entry with type 1; five-fold sweep
			// also needs the single sweep condition.
			foreach (var item in SchLoveShopDatCetaManager.VipInfo.monthCards)
			{
				if (item.type == 1) isVip = item.status; //月卡一是扫荡
			}

			bool isSweepFiveEnable = isVip && enable;

			if (buttonSweepFive!=null)
			{
				UITools.SetButtonGreyYN(buttonSweepFive, !isSweepFiveEnable);
			}
        }
        else
        {
            UITools.SetButtonGreyYN(buttonSweep, true);
        }

        uitextNeedEngry.text = GameMgr.inst.g_building_k[currentBuildItem.buildID].consumeEnergy + string.Empty;
        //////////////////////////////map奖励

        HelpUtil.DelListInfo(RewardTrans);
        var building = GameMgr.inst.g_building_k[currentBuildItem.buildID];
        if (building.availableReward != null&& building.availableReward!= string.Empty)
        {
            List<int> itemList = StrParser.ParseDecIntList(building.availableReward);

			int itemCount = itemList.Count;

			// Slots are padded to at least 5: with 3 rewards, 5 slots are made and the last 2 stay
			// empty.
			if (itemCount<5)
			{
				itemCount=5;
			}
			

            for (int i = 0; i < itemCount; i++)
            {
                var RewardTran = GameObject.Instantiate(RewardItem);
                RewardTran.transform.SetParent(RewardTrans, false);
                if (itemList.Count > i)
                {
                    g_item itemArm = GameMgr.inst.g_item_k[itemList[i]];
                    RewardTran.Init(itemList[i], 0);
                }
            }
        }
        gameObject.SetActive(true);
    }
    //检查是否可以扫荡
    bool CheckSweepStatus()
    {
        // With teaching off, this always returns true; with it on, a step of 0 or less for teach
        // 34 blocks sweeping.
        bool isCanSweep = true;
        if (Singleton<Globals>.Instance.MTeachManager.IsOpenTeach)
        {
            int step = Singleton<Globals>.Instance.MTeachManager.NewGetTeachStep(34);
            if (step<=0)
            {
                isCanSweep=false;
            }
        }
        return isCanSweep;
    }

    void BattleSweep(int count)
    {
        // The cost scales with count: consumeEnergy 6 and count 5 need 30 energy.
        if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Energy >= GameMgr.inst.g_building_k[currentBuildItem_.buildID].consumeEnergy * count)
        {

		SchLoveUIWinCetdowMgr.showWaiting();
        NetSender.Instance.RequestBattleSweep(currentBuildItem_.buildID,count,1,0,false,false);
            gameObject.SetActive(false);
        }
        else
        {
			SchLoveUIWinCetdowMgr.showTips("90004",true);
        }
    }

    void OpenExplore()
    {
        if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Energy >= GameMgr.inst.g_building_k[currentBuildItem_.buildID].consumeEnergy)
        {

            // After loading, the explore window opens with this building and map; its callback
            // hides the building window.
            SchLoveUIWinCetdowMgr.showLoading(string.Empty, false, () =>
            {

                SchLoveUIWinCetdowMgr.open<SchLoveUI_BuilCetdExplore>((obj) =>
                {

                    SchLoveUIWinCetdowMgr.SetActive<SchLoveUI_BuCetilding>(false, null);
                }, new PlayerBuildingData.BuildingDataParam() { buildId = currentBuildItem_.buildID, currentMapid = currentBuildItem_.mapID });
                gameObject.SetActive(false);
            });
        }
        else
        {
            SchLoveUIWinCetdowMgr.showTips("90004",true);
        }

    }
}
