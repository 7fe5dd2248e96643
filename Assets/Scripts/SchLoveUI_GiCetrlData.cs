/*
 * Shows one girl's profile. ShowGirlData looks up her player data and static table row,
 * ResetGirlData fills every label, relationship toggle and type icon, and ShowGirlTask then builds
 * her task list. Task rows are filtered by guide ids that come from a server request.
 * GetGuideidsRes caches that response, so later refreshes skip the request. A row's button sends a
 * reward claim, and ShowReceivePowerLove updates that row and opens the reward panel when the
 * reply arrives.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchLoveUI_GiCetrlData : MonoBehaviour {
	public Image Icon;
	public SpriteDatabase IconData;
	public UIText TextName;
	public UIText girlIntimacy;
	public UIText girlFlower;
	public UIText girlRelationship;
	public UIText girlCharm;
	public UIText girlKnowage;
	public UIText girlPopularity;
	public UIText girlHobby;
	public UIText girlJob;
	public UIText girlAge;
	public UIText girlConstellation;
	public UIText girlHeight;
	public UIText girlWeight;
	public UIText girlSkin;
	public UIText girlChest;
	public UIText girlLeg;
	public UIText Attribute;
	public Button buttonReturn;
	public Image MagicType;
	public Transform Grid;
	public SchLovePowerLCetoveItem PowerLoveStarItem;

	private g_war_ship girlWarship;
	private GirlData girldata;
	public Toggle[] relationship = new Toggle[6];

	public SpriteDatabase magicType;

	public GameObject ReceiveInfo;
	public UIText RewardText;

	SchLovePowerLCetoveItem mCurrentPowerLoveItem;
	/// <summary>
	/// Stays null until GetGuideidsRes stores a reply, and ShowGirlTask uses this to choose between
	/// sending a request and rebuilding the list.
	/// </summary>
	rennotia.GS2C_GuideIds_Res res_;

	public void ShowGirlData(long mCurrentGirlId)
	{
		girldata = Globals.Instance.MGameDataManager.MPlayerData.GetGirlData (mCurrentGirlId);
		girlWarship = GameMgr.inst.g_war_ship_k[girldata.BasicData.LogicID];
		ResetGirlData ();
	}

	private void ResetGirlData()
	{
		this.Icon.sprite=IconData.find(this.girldata.BasicData.Icon);
		this.TextName.text=this.girldata.BasicData.Name;
		// At or above MaxRank a single localized text replaces the "intimacy/next exp" progress.
		if (girldata.BasicData.IntimateLevel >= girldata.BasicData.MaxRank) 
		{
			girlIntimacy.text=Localization.findLocText("12089");
		} 
		else 
		{
			girlIntimacy.text = string.Format(GUIFontColor.Initimacy,girldata.BasicData.Intimacy)+"/"+girldata.BasicData.NextLevelExp;
		}
		// Rank names are consecutive text keys starting at 12034, so intimacy level 2 reads key
		// 12036.
		this.girlRelationship.text=Localization.findLocText((12034+this.girldata.BasicData.IntimateLevel).ToString());
		this.girlCharm.text=this.girldata.PropertyData.Charm+ string.Empty;
		this.girlKnowage.text=this.girldata.PropertyData.Knowledge+ string.Empty;
		this.girlPopularity.text=this.girldata.PropertyData.Contact.ToString();
		this.girlHobby.text=Localization.findLocText(this.girlWarship.Girl_Love);
		this.girlJob.text=Localization.findLocText(this.girlWarship.Girl_Job);
		this.girlAge.text=this.girlWarship.Girl_Birthday;
		this.girlConstellation.text=Localization.findLocText(this.girlWarship.Girl_Constellation);
		this.girlHeight.text=this.girlWarship.Girl_Height + string.Empty;
		this.girlWeight.text=this.girlWarship.Girl_Weight + string.Empty;
		this.girlSkin.text=Localization.findLocText(this.girlWarship.Skin_Colour);
		this.girlChest.text=Localization.findLocText(this.girlWarship.Chest_Shape);
		this.girlLeg.text=Localization.findLocText(this.girlWarship.Leg_Shape);
		int flowerId = girldata.FlowerData.FlowerID;
		int flowerNum = girldata.FlowerData.FlowerNum;
		// Looks up the lock row for the next level. When it exists, the flower line shows owned
		// against needed, such as (3/10). Otherwise it shows only the owned count.
		long index = GameMgr.combineIndex(girldata.BasicData.LogicID, girldata.BasicData.IntimateLevel+1);
		if(GameMgr.inst.g_girl_explv_lock_k.ContainsKey(index))
		{
			girlFlower.text=Localization.findLocText(this.girlWarship.Girl_Flower + string.Empty)+"("+Localization.findLocText("12091")+flowerNum+"/"+GameMgr.inst.g_girl_explv_lock_k[index].Need_Item_Num+")";
		}
		else
		{
			girlFlower.text=Localization.findLocText(this.girlWarship.Girl_Flower + string.Empty)+flowerNum.ToString();
		}

		int intimacyId = girldata.BasicData.IntimateLevel;
		for(int i=0;i<relationship.Length;++i)
		{
			// With MaxRank 4 and level 2, slots 0–1 are on and slots 2–3 are off but visible.
			// Slots 4–5 show child 1 and hide their image.
			relationship[i].transform.GetChild (1).gameObject.SetActive (i >= girldata.BasicData.MaxRank);
			relationship[i].GetComponent<Image>().enabled = (i < girldata.BasicData.MaxRank);
			relationship[i].isOn = (i < intimacyId&&i < girldata.BasicData.MaxRank);
		}
		g_war_ship warship = GameMgr.inst.g_war_ship_k [girldata.BasicData.LogicID];
		// The type id is cast to the MagicType enum, and "Icon" plus the enum name is the sprite
		// key. The attribute text key is 12091 plus the same id.
		this.MagicType.sprite = magicType.find("Icon" + (MagicType)warship.WarShip_Type_ID);
		Attribute.text = Localization.findLocText ((12091 + warship.WarShip_Type_ID).ToString());
		ShowGirlTask ();
	}
	public void ShowGirlTask()
	{

		// Guide ids are requested only once per instance. Later calls reuse the cached response
		// and rebuild the list here; the first list is built in GetGuideidsRes.
		if (res_ == null) {
			NetSender.Instance.GetGuideidsReq ();
		} else {
			RefreshPowerLoveItems ();
		}
	}
	public void RefreshPowerLoveItems()
	{
		// Clears and rebuilds the grid. Entries with guideId 0 always show, and the others show
		// only when res_ lists their guide id, so res_ must already be set.
		HelpUtil.DelListInfo (Grid);
		foreach (PowerLoveStruct lvStruct in Globals.Instance.mPushMessageManager.PowerLoveDic[girldata.WarShipID]) {
			if (lvStruct.GTaskGirl.guideId == 0) {
				LoadPowerLoveItem (lvStruct,girldata.WarShipID);
			} else {
				if (res_.guideIds.Contains (lvStruct.GTaskGirl.guideId)) {
					LoadPowerLoveItem (lvStruct,girldata.WarShipID);
				}
			}

		}
	}
	public void GetGuideidsRes(rennotia.GS2C_GuideIds_Res res)
	{
		res_ = res;
		RefreshPowerLoveItems ();
	}

	public void LoadPowerLoveItem(PowerLoveStruct v,long roleGirlId)
	{
		SchLovePowerLCetoveItem item = Instantiate (PowerLoveStarItem) as SchLovePowerLCetoveItem;
		item.transform.SetParent (Grid, false);
		item.InitItem (v);
		// Records which row is pending and sends the claim for its task. ShowReceivePowerLove
		// handles the reply.
		item.ReceiveBtn.onClick.AddListener (()=>
			{
				mCurrentPowerLoveItem = item;
				NetSender.Instance.RequestPowerLoveReceive(roleGirlId,v.GTaskGirl.taskGirlId);
			});
	}

	public void ShowReceivePowerLove(rennotia.GS2C_Power_Love_Receive_Res res)
	{
		// Marks the task complete before searching the grid. The reward panel opens only if a row
		// with the claimed task id is present.
		Globals.Instance.mPushMessageManager.AddPowerLoveCompleteDic (res.girlId, res.taskGirlID);
		SchLovePowerLCetoveItem[] powerLoveItems = Grid.GetComponentsInChildren<SchLovePowerLCetoveItem> ();
		for (int i=0; i<powerLoveItems.Length; i++) {
			if (powerLoveItems [i].TaskGirlId == res.taskGirlID) {
				ReceiveInfo.gameObject.SetActive (true);
				RewardText.text = powerLoveItems [i].GTaskGirl.rewardText;
				int needType =  powerLoveItems[i].GTaskGirl.needType;
				// Re-initialises the claimed row and rebinds its button for each entry with the
				// same needType, so the last matching entry in the list decides the final state.
				foreach (PowerLoveStruct v in Globals.Instance.mPushMessageManager.PowerLoveDic[res.girlId]) {
					if (v.GTaskGirl.needType == needType) {
						powerLoveItems [i].InitItem (v);
						powerLoveItems [i].ReceiveBtn.onClick.RemoveAllListeners ();
						powerLoveItems [i].ReceiveBtn.onClick.AddListener (() => {
							mCurrentPowerLoveItem = powerLoveItems [i];
							NetSender.Instance.RequestPowerLoveReceive (res.girlId, v.GTaskGirl.taskGirlId);
						});
					}
				}
					// Stops after the first row whose task id matches.
					break;
				}

		}
	}

	public void CloseReceivePowerLove()
	{
		ReceiveInfo.gameObject.SetActive (false);
	}
	public void OnClickReNameBtn()
	{
		SchLoveUIWinCetdowMgr.open<SchLoveUI_CreCetatRole>((obj) =>
			{
				// Opens the name window in girl-rename mode for this girl's LogicID.
				obj.ShowCreateName(SchLoveUI_CreCetatRole.NameType.UpdateGirlName,girldata.BasicData.LogicID);
			});
	}
}
