/*
 * Drives a dress-up screen where one girl character is shown in a staged camera view and her worn
 * clothes can be swapped, saved or scored against a pageant theme. An UpdateGirlOutSide overload
 * sets up the girl, the character model and the working outfit, then requests bag data.
 * ReceiveWarShipClothResponse merges the reply, the player's cloth bag and the girl's equipment
 * into one candidate list, then rebuilds the category grid. Picking a category fills the item
 * grid, and clicking an item runs OnClothItemClick. That call checks intimacy rules, updates the
 * working outfit keyed by small item type, and starts the ChangeClothes coroutine to change the 3D
 * model. Saving sends the working outfit to the server, and exit flows ask to save first when the
 * outfit differs from the stored one.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using rennotia;
using System;
using System.Linq;
using DG.Tweening;

public class SchLoveUI_ChanCetgeCloth : MonoBehaviour {

	/// <summary>
	/// Invoked from Close with the girl's WarShipID; when it is set, the window is closed with a
	/// different final flag than when it is null.
	/// </summary>
	public System.Action<long> callBack;

	public static Dictionary<int, string> _girlStringDict = new Dictionary<int, string>();

	/// <summary>
	/// Values match g_item.Item_Type_Small, so casts to int are compared directly with item config;
	/// 6 and 7 in raw checks elsewhere are DERWEAR and BRIEF.
	/// </summary>
	private enum BodyPartItems {
		HAT = 1,
		CLOTHES,
		SKIRT,
		GLOVES,
		SHOES,
		DERWEAR,
		BRIEF,
		SOCKS,
		ACCESSOR,
		TROUSERS = 10,
		SUITTROUSERS,
		SUIT,

		SHORTCLOTHES,
		SWIMSUIT = 14,
		
		PART_END,
	}

	/// <summary>
	/// One row per category button: image name, the text used as the button Name, and the intimacy
	/// level needed to unlock it. Row i pairs with row i of ClothTypeNum through the button's id,
	/// so both tables must keep the same order and length.
	/// </summary>
	string[][] GirlIcon = new string[][]{
		new string[]{"ButtonCapDown","4007","3"},
		new string[]{"ButtonClothesDown","4008","2"},
		new string[]{"ButtonSuitDown","4017","2"},
		new string[]{"ButtonTrousersDown","4015","2"},
		new string[]{"ButtonSkirtDown","4009","2"},
		new string[]{"ButtonSocksDown","4013","3"},
		new string[]{"ButtonShoesDown","4011","3"},
		new string[]{"ButtonnderwearDown","4012","6"},
		new string[]{"ButtonGloveDown","4010","3"},
		new string[]{"ButtonSwimsuitDown","4041","5"},
		new string[]{"Buttonnyanjing","12112","4"},
	};
	/// <summary>
	/// Small item types shown under each category button; a row may hold several types, so
	/// suit-type items (11, 12) and trouser-type items (10, 13) share a button.
	/// </summary>
	int[][] ClothTypeNum = new int[][]{
		new int[]{1},//帽子
		new int[]{2},//衣服
		new int[]{11,12},//套装
		new int[]{10,13},//裤
		new int[]{3},//裙子
		new int[]{8},//袜子
		new int[]{5},//鞋子
		new int[]{6},//内衣
		new int[]{4},//手套
		new int[]{14},//泳装
		new int[]{9},//配饰
	};

	public GameObject GameObjectPageat;
	public Image UISpritePageatGrade;
	public UIText UILabelPagentRound;
	public UIText UILabelPagentTitle;
	public UIText UILabelPagentScore;

	private float start_position_x = 0;
	private float body_list_width = 0;

	private int mBodyPartID = 0;

	//物品内部逻辑ID
	private int mCurrentItemLogicID = 0;

	/// <summary>
	/// Working outfit: small item type to the worn slot data. At most one item per type, and
	/// updateClothData removes types that conflict with a newly worn one.
	/// </summary>
	private Dictionary<int, ItemSlotData> mCurrentGirlClothDatas = new Dictionary<int, ItemSlotData>();

	/// <summary>
	/// Logic ids the girl herself holds (count above zero in the server reply, or in her
	/// equipment); items in this list get a different Init flag and IsGive state.
	/// </summary>
	private List<int> mCurrentGirlBagDatas = new List<int>();

	/// <summary>
	/// Every candidate slot from the server reply, the player's cloth bag and the girl's equipment;
	/// the same logic id may appear more than once here.
	/// </summary>
	private List<ItemSlotData> mAllCanChangeClothList = new List<ItemSlotData>();

	/// <summary>
	/// Deduplicated ids passed in for the specified-outfit mode, used to build its starting outfit.
	/// </summary>
	private List<int> mSpecifiedClothDatas = new List<int>();
	/// <summary>
	/// Logic ids of the specified-mode outfit as last loaded or saved; IsNeedSave compares the
	/// working outfit against this list.
	/// </summary>
	private List<int> mSpecifiedClothItemId = new List<int>();

	/// <summary>
	/// Candidates keyed by logic id, rebuilt by changeClothList before each grid refresh.
	/// </summary>
	private Dictionary<int, ItemSlotData> dicChangeClothList = new Dictionary<int, ItemSlotData>();

	// 物品详情
	public UIText goodsName;
	public UIText textIntimacy;
	public UIText textCharm;
	public UIText textNature;

	// 分类相关
	public ToggleGroup clothGrid;
	public ToggleGroup bagGrid;
	public SchLoveBagTyCetpeItem bagTypeItemPrefab;

	// 换装界面
	public GameObject Bag;

	// 按钮
	public Button buttonExit;
	public Button buttonSave;
	public GameObject bagType;
	public GameObject detailPanelBlock;
	public Button bagBlock;
	public Button buttonPhoto;
	public Button buttonSaveOut;
	public Button buttonClothShop;
	public Button buttonReturn;

	public GameObject BtnNull;

	public SchLoveChangCeteItem itemPrefab;

	private SchLoveChangCeteItem currentItem;

	private SchLoveCharacterCuCetstomizeOne2 character;

	private GirlData currentGirlData;

	public SpriteDatabase levelSpriteDatabase;

	public SchLovePhotograCetphManager MPhotographManager;

	private int mCurrentActivityType;
	private int mCurrentActivityThemeID;
	private int mCurrentActivityNeedScore;

	public SpriteDatabase GradeData;

	private bool isSpecifiedCanvas = false;
	private bool isChangeGirl = false;
	private bool isSaveSpecifiedCloths = false;
	public Transform prefabTransform;
	/// <summary>
	/// Guards the wealth group so OnOpen creates it once per component instance.
	/// </summary>
	private bool isInstance = false;

	/// <summary>
	/// Inputs for the ChangeClothes coroutine, written by OnClothItemClick before it restarts the
	/// coroutine and read after the coroutine's wait.
	/// </summary>
	private string CoroutinepartName;
	private string CoroutinepartIDStr;
	private int CoroutineItemSmallCategory;
	private string CoroutineOutTextureName0;
	private string CoroutineOutTextureName1;
	private bool CoroutineChecked;
	private ChangeType currentType;

	private SchLoveBagTyCetpeItem currentBagTypeItem;

	/// <summary>
	/// Each button listener is registered here, once per component.
	/// </summary>
	private void Awake()
	{
		// Tapping the block goes back from the item grid to the category view and drops the
		// selected item, so the next click on any item is treated as a put-on.
		bagBlock.onClick.AddListener(
			delegate() 
			{
				BagTypeMove(true);
				DoDeatilTween(false);
				currentItem = null;
			}
			);
		buttonSave.onClick.AddListener(delegate () {
			OnClickSaveBtn();
			DoDeatilTween(false);
        });
		buttonSaveOut.onClick.AddListener(delegate () {
			OnClickSaveBtn();
			DoDeatilTween(false);
        });
		buttonReturn.onClick.AddListener(delegate () {
			OnClickExitBtn();
        });
		// While the shop is open this screen and the character model are hidden; the shop's
		// CloseAction shows them again and resets the model's rotation.
		buttonClothShop.onClick.AddListener(delegate () {
			SchLoveUIWinCetdowMgr.open<SchLoveUI_CetShop>((uiShop)=>{
				SchLoveUIWinCetdowMgr.showWaiting();
				NetSender.Instance.C2GSRequestShopItems(5101,-1);//换装商店
				SetChangeClothStatus(false);
				uiShop.BackBtn.SetActive(true);
				uiShop.HomeBtn.SetActive(false);
				uiShop.CloseAction = ()=>{
					SetChangeClothStatus(true);
				};
			});
			DoDeatilTween(false);
        });
		buttonExit.onClick.AddListener(delegate () {
			OnClickExitBtn();
        });
		buttonPhoto.onClick.AddListener(delegate () {
			OnClickCameraBtn();
        });

		BtnNull.SetActive(false);
	}


	public List<int> getmSpecifiedClothes(){
		return mSpecifiedClothItemId;

	}
	/// <summary>
	/// Showing the model again also turns it back to face the camera at 180 degrees on y, whatever
	/// rotation it had before.
	/// </summary>
	private void SetChangeClothStatus(bool isShow){
		if (character != null) {
			character.gameObject.SetActive (isShow);
			if (isShow) {
				character.transform.localEulerAngles = new Vector3 (0, 180, 0);
			}
		}
		gameObject.SetActive (isShow);
	}


	void OnDestroy()
	{
	}


	/// <summary>
	/// Buttons are hidden by scaling to zero rather than deactivating, which keeps them active for
	/// code that toggles them with SetActive. Cases that do not set buttonExit leave it at its
	/// current scale.
	/// </summary>
	private void OnOpen(ChangeType type = ChangeType.Normal)
	{
		if (!isInstance)
		{
			isInstance = true;
			Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(prefabTransform);
		}

		ChangeCameraAndShowBG ();
		currentType = type;
		switch (currentType)
		{
		case ChangeType.Normal:
			buttonSave.transform.localScale = Vector3.one;
			buttonPhoto.transform.localScale = Vector3.one;
			buttonClothShop.transform.localScale = Vector3.zero;
			buttonSaveOut.transform.localScale = Vector3.zero;
			buttonReturn.transform.localScale = Vector3.zero;
			break;
		case ChangeType.Arena:
			buttonSave.transform.localScale = Vector3.zero;
			buttonPhoto.transform.localScale = Vector3.zero;
			buttonClothShop.transform.localScale = Vector3.one;
			buttonSaveOut.transform.localScale = Vector3.one;
			buttonReturn.transform.localScale = Vector3.one;
			buttonExit.transform.localScale = Vector3.zero;
			break;
		case ChangeType.Pageant:
			buttonExit.transform.localScale = Vector3.zero;
			buttonSave.transform.localScale = Vector3.zero;
			buttonPhoto.transform.localScale = Vector3.zero;
			buttonClothShop.transform.localScale = Vector3.one;
			buttonSaveOut.transform.localScale = Vector3.one;
			buttonReturn.transform.localScale = Vector3.one;
			break;
		case ChangeType.Spa:
			buttonSave.transform.localScale = Vector3.zero;
			buttonPhoto.transform.localScale = Vector3.zero;
			buttonClothShop.transform.localScale = Vector3.one;
			buttonSaveOut.transform.localScale = Vector3.one;
			buttonReturn.transform.localScale = Vector3.one;
			break;
		}

	}

	/// <summary>
	/// 换装背包的样式
	/// </summary>
	private void ResetClothTypeData()
	{
        // Category row index to the number of candidate items in that row, used for each button's
        // count.
        Dictionary<int, int> ItemDataList = new Dictionary<int, int>();


        changeClothList ();
        foreach (ItemSlotData edata in dicChangeClothList.Values)
		{
			int logicID = edata.MItemData.BasicData.LogicID;
			if (!GameMgr.inst.g_item_k.ContainsKey (logicID))
				continue;
			g_item itemConfig = GameMgr.inst.g_item_k[logicID];
			for (int typeNum = 0; typeNum < ClothTypeNum.Length; typeNum++)
			{
				for (int id = 0; id < ClothTypeNum[typeNum].Length; id++)
				{
					if (ClothTypeNum[typeNum][id] == itemConfig.Item_Type_Small)
					{
						// A type 1 item bound to another girl is left out of the count; the same
						// rule is applied in ShowGoods, so counts match the listed items.
						if (itemConfig.Item_Type_Small == 1 && currentGirlData.BasicData.LogicID != itemConfig.Bind_Girl)//帽子
						{
							continue;
						}
						else
						{
							if (ItemDataList.ContainsKey(typeNum))
								ItemDataList[typeNum]++;
							else
							{
								ItemDataList.Add(typeNum, 1);
							}
						}
					}
				}
			}
		}

		// Old buttons are cleared before new ones are built, so each call gives exactly one button
		// per GirlIcon row.
		HelpUtil.DelListInfo(clothGrid.transform);
		for (int index = 0; index < GirlIcon.Length; index++)
		{
			SchLoveBagTyCetpeItem obj = (SchLoveBagTyCetpeItem)UnityEngine.Object.Instantiate(bagTypeItemPrefab);
			obj.gameObject.SetActive (true);
			obj.transform.SetParent(clothGrid.transform ,false);
			obj.id = index;
			obj.InitimacyLv = StrParser.ParseDecInt(GirlIcon[index][2],0);
			obj.Name = GirlIcon[index][1];
			obj.imaeName = GirlIcon[index][0];
			// A row is locked when its required intimacy is above the girl's level; e.g. a row
			// needing 3 is locked for level 2 and open from level 3.
			obj.isLock = (obj.InitimacyLv > currentGirlData.BasicData.IntimateLevel);
			obj.count =  ItemDataList.ContainsKey(index)? ItemDataList[index]:0;
			obj.NumObj.SetActive(true);
            obj.textName.gameObject.SetActive(true);
			obj.toggle.group = clothGrid;//将toggle添加到组
            obj.toggle.onValueChanged.AddListener(
                            delegate (bool arg0)
                            {
				                // Only the toggle turning on acts; turning off is ignored. A
				                // locked row shows a tip instead of opening the item grid.
				                if (arg0)
				                {
					                if (obj.isLock)
					                {
						                string message = string.Format(Localization.findLocText("2016"),
								            Localization.findLocText((obj.InitimacyLv+1043).ToString()),obj.Name);
						                SchLoveUIWinCetdowMgr.showTips(message, false);
					                }
					                else 
					                {
                                        currentBagTypeItem = obj;
                                        ShowGoods(); 
					                }
				                }
                            }
                            );
		}
	}
    /// <summary>
    /// 根据背包UI类型{0,1}筛掉选项内容
    /// </summary>
	private void ShowGoods()
	{
		// currentItem is cleared and then set again to the worn item while the grid is filled, so
		// it always points at an item in the new grid or stays null.
		bool isFirstCloth = false;
        currentItem = null;
		changeClothList ();
		if (currentBagTypeItem != null)
		{
			HelpUtil.DelListInfo(bagGrid.transform);
			foreach (ItemSlotData edata in dicChangeClothList.Values)
			{
				if (edata == null || edata.MItemData == null)
					continue;
				int logicID = edata.MItemData.BasicData.LogicID;
				if (!GameMgr.inst.g_item_k.ContainsKey (logicID))
					continue;
				//UI中衣柜类型，多出来的##
				if (ClothTypeNum.Length <= currentBagTypeItem.id)
				{
					// A category row with no ClothTypeNum entry stops the fill here, and the
					// panels do not switch to the item grid.
					return;
				}
				g_item itemConfig = GameMgr.inst.g_item_k[logicID];
				for (int i = 0; i < ClothTypeNum[currentBagTypeItem.id].Length; i++)
				{
					if (ClothTypeNum[currentBagTypeItem.id][i] == itemConfig.Item_Type_Small)
					{
						if (itemConfig.Item_Type_Small == 1 && currentGirlData.BasicData.LogicID != itemConfig.Bind_Girl)
						{
							continue;
						}
						else
						{
							SchLoveChangCeteItem obj = (SchLoveChangCeteItem)UnityEngine.Object.Instantiate(itemPrefab);
							obj.Btn.onClick.AddListener(delegate()
							{
								// Clicking the selected item again tries to take it off; clicking
								// another item tries to put it on. The selection changes only when
								// OnClothItemClick returns true, so a refused change keeps the old
								// highlight.
								if (currentItem == obj)
								{
									bool reslut = OnClothItemClick(false, currentItem);
									if (reslut)
									{
										currentItem.IsOnClick = false;
										currentItem = null;
									}
								}
								else
								{
									bool reslut = OnClothItemClick(true, obj);
									if (reslut)
									{
										if (currentItem != null)
										{
											currentItem.IsOnClick = false;
										}
										currentItem = obj;
										currentItem.IsOnClick = true;
										ShowDeatil();
									}
								}
							});
							//是否穿戴（bool）
							bool isUse = IsUseCloths(logicID);
							obj.Init(edata, mCurrentGirlBagDatas.Contains(logicID));
							obj.transform.SetParent(bagGrid.transform ,false);
							obj.IsOnClick = isUse;
							if (isUse)
							{
								currentItem = obj;
							}
							isFirstCloth = true;
						}
					}
				}
			}
		}
		BagTypeMove(false);
	}

	/// <summary>
	/// 是否穿戴了该服装
	/// </summary>
	/// <param name="itemId"></param>
	/// <returns></returns>
	private bool IsUseCloths(int itemId)
	{
		// Matches by logic id over the working outfit, not by slot reference, so the same item
		// held in two different slots still counts as worn.
		foreach (ItemSlotData edata in mCurrentGirlClothDatas.Values)
		{
			if (edata != null && edata.MItemData != null && edata.MItemData.BasicData.LogicID == itemId)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// 详情动画效果
	/// </summary>
	/// <param name="isShow"></param>
	private void DoDeatilTween(bool isShow)
	{
		if (isShow)
		{
			detailPanelBlock.gameObject.SetActive (true);
		}
		else
		{
			detailPanelBlock.gameObject.SetActive (false);
		}
	}

	/// <summary>
	/// 装备详情
	/// </summary>
	public void ShowDeatil()
	{
		// With no selected item the detail panel is hidden.
		if (currentItem != null)
		{
			DoDeatilTween(true);
            //显示物品配置文件中的细节



			int logicID = currentItem.Data.MItemData.BasicData.LogicID;
			if (!GameMgr.inst.g_item_k.ContainsKey(logicID))
				return;
			g_item itemConfig = GameMgr.inst.g_item_k[logicID];
			goodsName.text = itemConfig.Item_Name + "";

			// Shown intimacy is the config value times the girl's weight for the item's nature, 1
			// when no weight is set; e.g. Girl_Intimacy 10 with weight 1.5 shows 15.
			float beautyRate = 1;
			if (GameMgr.inst.g_character_nature_k.ContainsKey(currentGirlData.BasicData.LogicID))
			{
				if (GameMgr.inst.g_character_nature_k[currentGirlData.BasicData.LogicID].ContainsKey(itemConfig.Item_Nature))
				{
					beautyRate = GameMgr.inst.g_character_nature_k[currentGirlData.BasicData.LogicID][itemConfig.Item_Nature].Nature_Weight;
				}
			}
			textIntimacy.transform.GetChild(0).GetComponent<UIText>().text = (itemConfig.Girl_Intimacy * beautyRate) + "";
			textCharm.transform.GetChild(0).GetComponent<UIText>().text = itemConfig.Girl_Charm + "";
			textNature.transform.GetChild(0).GetComponent<UIText>().text = Localization.findLocText(itemConfig.Item_Nature + "");

			// Rows with a zero or negative value are hidden.
			textIntimacy.gameObject.SetActive(itemConfig.Girl_Intimacy > 0);
			textCharm.gameObject.SetActive(itemConfig.Girl_Charm > 0);
            textNature.gameObject.SetActive(itemConfig.Item_Nature > 0);
        }
		else
		{
			DoDeatilTween(false);
		}
	}

	/// <summary>
	/// 初始化当前可换装备
	/// </summary>
	private void changeClothList()
	{
		// Two passes: equipped slots (SHIP_EQUIPMENT) go in first, then other slots only for logic
		// ids not yet present. When the same id is both equipped and in a bag, the equipped slot
		// is kept.
		dicChangeClothList.Clear ();
		for (int i = 0; i < mAllCanChangeClothList.Count; i++) {
			ItemSlotData edata = mAllCanChangeClothList [i];
			if (edata == null || edata.MItemData == null)
				continue;
			if (edata.SlotType == ItemSlotType.SHIP_EQUIPMENT) {
                // Add throws on a repeated key, so this pass assumes no two equipped slots share a
                // logic id.
                dicChangeClothList.Add (edata.MItemData.BasicData.LogicID, edata);
			}
		}
		for (int i = 0; i < mAllCanChangeClothList.Count; i++) {
			ItemSlotData edata = mAllCanChangeClothList [i];
			if (edata == null || edata.MItemData == null)
				continue;
			if (!dicChangeClothList.ContainsKey(edata.MItemData.BasicData.LogicID)) {
                dicChangeClothList.Add (edata.MItemData.BasicData.LogicID, edata);
			}
		}
	}

	/// <summary>
	/// 衣柜放置位置
	/// </summary>
	/// <param name="isIn"></param>
	private void BagTypeMove(bool isIn)
	{
		// isIn true slides the item grid out to x = -200 and the category panel in to x = 0; false
		// does the reverse. Each tween takes 0.5 s, and the panel that moves out is deactivated
		// when its tween ends.
		if (isIn)
		{
			Bag.transform.DOLocalMove (-200*Vector3.right, 0.5f).OnStart(()=>{
			}).OnComplete (()=>{
				Bag.SetActive(false);
			});
			bagType.SetActive (true);
			bagType.transform.DOLocalMove (Vector3.zero, 0.5f).OnStart(()=>{
				// BtnNull is active for the length of the incoming tween.
				BtnNull.SetActive(true);
			}).OnComplete (()=>{
				BtnNull.SetActive(false);
			});
		}
		else
		{
			bagType.transform.DOLocalMove (-200*Vector3.right, 0.5f).OnStart(()=>{
			}).OnComplete (()=>{
				bagType.SetActive(false);
			});
			Bag.SetActive (true);
			Bag.transform.DOLocalMove (Vector3.zero, 0.5f).OnStart(()=>{
				BtnNull.SetActive(true);
			}).OnComplete (()=>{
				BtnNull.SetActive(false);
			});
		}
	}

	/// <summary>
	/// Returns true only when the change is accepted; on any refusal it shows a tip and returns
	/// false before touching the outfit or the model. isCheck true means put on, false means take
	/// off.
	/// </summary>
	private bool OnClothItemClick(bool isCheck, SchLoveChangCeteItem item)
	{
		ItemSlotData itemdata = item.Data;
		int logicID = itemdata.MItemData.BasicData.LogicID;
		mCurrentItemLogicID = logicID;

		g_item itemConfig = null;
		bool result = GameMgr.inst.g_item_k.ContainsKey (logicID);
        if (!result)
            return false;
		itemConfig = GameMgr.inst.g_item_k [logicID];

		// Intimacy rules apply only to a girl with a WarShipID. Below intimacy level 5, items of
		// type 6 or 7 cannot be changed either way, and the main outer pieces cannot be taken off.
		if (currentGirlData.WarShipID != 0) {
			bool ishaveKey = GameMgr.inst.g_character_k.ContainsKey(currentGirlData.BasicData.LogicID);
            if (!ishaveKey)
                return false;
			G_CharacterConfig girlConfig = new G_CharacterConfig (currentGirlData.BasicData.LogicID);
			if (currentGirlData.BasicData.IntimateLevel < 5) 
			{
				if (itemConfig.Item_Type_Small == 6 || itemConfig.Item_Type_Small == 7) 
				{
					string message = string.Format(Localization.findLocText("12049"), currentGirlData.BasicData.Name);
					SchLoveUIWinCetdowMgr.showTips(message, false);
                    return false;
				}
				// Nor can the main outer pieces be taken off.
				if (!isCheck &&
					(itemConfig.Item_Type_Small == (int)BodyPartItems.CLOTHES ||
					itemConfig.Item_Type_Small == (int)BodyPartItems.SKIRT ||
					itemConfig.Item_Type_Small == (int)BodyPartItems.TROUSERS ||
					itemConfig.Item_Type_Small == (int)BodyPartItems.SHORTCLOTHES ||
					itemConfig.Item_Type_Small == (int)BodyPartItems.SUIT))
				{
					SchLoveUIWinCetdowMgr.showTips(string.Format(Localization.findLocText("12049"), currentGirlData.BasicData.Name), false);
					return false;
				}
			}
		}

		// Called before any state change, so the model's animation is switched even when a later
		// check in the put-on branch refuses the hat.
		character.changeCharacterAnimation (itemConfig.Item_Type_Small);

		string clothPrefabModel = itemConfig.Model;

		// ChangeClothes reads these fields after a 0.1 s wait, so they must all be set before the
		// coroutine starts. When the model is "0", no part name is set and no part is loaded.
		CoroutineChecked = isCheck;
		CoroutineItemSmallCategory = itemConfig.Item_Type_Small;
		// Cleared so that a model of "0", or a girl without a WarShipID, makes the coroutine skip
		// ChangePart instead of reusing the last part name.
		CoroutinepartName = null;
		if (isCheck)//穿
		{
			//模型组合
			if (currentGirlData.WarShipID != 0 && clothPrefabModel != "0"){
				if (itemConfig.Item_Type_Small == 1 && currentGirlData.BasicData.LogicID != itemConfig.Bind_Girl)
				{
					string message = string.Format(Localization.findLocText("12052"), currentGirlData.BasicData.Name);
					SchLoveUIWinCetdowMgr.showTips(message, false);
                    return false;
				}
				// The last three characters of Model are the part id and the rest is the part
				// name; e.g. "dress012" gives "dress" and "012". Taking off keeps the name and
				// uses part id "001".
				string mmodelName = clothPrefabModel.Substring(0, clothPrefabModel.Length - 3);
				string mmodelPartIDStr = clothPrefabModel.Substring(clothPrefabModel.Length - 3, 3);
				CoroutinepartName = mmodelName;
				CoroutinepartIDStr = mmodelPartIDStr;
                CoroutineItemSmallCategory = itemConfig.Item_Type_Small;
                CoroutineOutTextureName0 = itemConfig.Change_Texture0;
                CoroutineOutTextureName1 = itemConfig.Change_Texture1;
            }

			updateClothData (itemdata, itemConfig.Item_Type_Small, true);
		} 
		else 
		{
			//模型取出
			if (itemConfig.Item_Type_Small == 1) 
			{
				SchLoveUIWinCetdowMgr.showTips("17032", true);
                return false;
			} 
			else if (itemConfig.Item_Type_Small == 6 || itemConfig.Item_Type_Small == 7) 
			{
				SchLoveUIWinCetdowMgr.showTips("17030", true);
                return false;
			} 
			else 
			{
				//部分模型取出
				if (currentGirlData.WarShipID != 0 && clothPrefabModel != "0"){
					string mmodelName = clothPrefabModel.Substring(0, clothPrefabModel.Length - 3);
					string mmodelPartIDStr = "001";
					CoroutinepartName = mmodelName;
					CoroutinepartIDStr = mmodelPartIDStr;
					CoroutineItemSmallCategory = itemConfig.Item_Type_Small;
				}
			}
			updateClothData (itemdata, itemConfig.Item_Type_Small, false);
		}

		// Both calls use the string form, so a quick second click stops the pending change during
		// its 0.1 s wait and only the latest click's fields reach the model.
		this.StopCoroutine ("ChangeClothes");
		this.StartCoroutine ("ChangeClothes");
		// The save buttons appear only when the working outfit differs from the baseline, and the
		// pageant grade is recomputed for the new outfit.
		if (currentGirlData.WarShipID != 0)
		{
			bool needSave = IsNeedSave();
			buttonSave.gameObject.SetActive(needSave);
			buttonSaveOut.gameObject.SetActive(needSave);
			SetParticleStation(true);
			UpdatePageantGrade();
		}
        return true;
    }

	IEnumerator ChangeClothes()
	{
		//换装操作
		BtnNull.SetActive (true);
		yield return new WaitForSeconds(0.1f);

		character.playeChangeParticleChangeCloth();
		//声音播放
		Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundGoIn");
		if (CoroutineChecked) {
            // Swimsuit items pass an extra true flag to ChangePart.
            bool icecream = (CoroutineItemSmallCategory == (int)BodyPartItems.SWIMSUIT);
			if (CoroutinepartName != null)
				character.ChangePart(CoroutinepartName, CoroutinepartIDStr,CoroutineItemSmallCategory, true ,CoroutineOutTextureName0,CoroutineOutTextureName1,string.Empty, icecream);
		}
		else{
			// Take-off goes by item type only, so it needs no part name.
			character.takeOffPart(CoroutineItemSmallCategory, true);
		}
		BtnNull.SetActive (false);
	}

	/// <summary>
	/// In the specified-outfit mode, a save is needed when a worn item is not in the saved id list.
	/// It is also needed when a saved id is no longer worn. Otherwise the worn set is compared with the girl's
	/// stored clothes, by count and by reference.
	/// </summary>
	private bool IsNeedSave()
	{
		if (isSpecifiedCanvas)
		{
			// Slots with null MItemData never match an id, so any such slot in the outfit also
			// makes a save needed.
			foreach (ItemSlotData edata in mCurrentGirlClothDatas.Values)
			{
				bool isFind = false;
				foreach (int itemId in mSpecifiedClothItemId)
				{
					if ((edata.MItemData != null )&&(itemId == edata.MItemData.BasicData.LogicID))
					{
						isFind = true;
						break;
					}
				}
				if (!isFind)
				{
					return true;
				}
			}
			foreach (int itemId in mSpecifiedClothItemId)
			{
				if (!IsUseCloths(itemId))
					return true;
			}
		}
		else
		{
			// Compares counts and then slot references from ClothDatas, so a different slot object
			// holding the same item still counts as a change.
			if (currentGirlData.ClothDatas.Count != mCurrentGirlClothDatas.Count)
				return true;
            foreach (ItemSlotData edata in mCurrentGirlClothDatas.Values)
            {

                if (!currentGirlData.ClothDatas.ContainsValue(edata))
                {
                    return true;
                }
            }
		}
		return false;
	}

	/// <summary>
	/// 穿上或脱下后的数据更新
	/// </summary>
	private void updateClothData(ItemSlotData itemdata,int itemCategory,bool onOrOff)
	{
		// Wearing an item replaces whatever was in its type and removes types that cannot be worn
		// with it. For example, putting on SUIT (12) removes 2, 3, 10, 13 and 14; putting on
		// TROUSERS (10) removes 11, 12, 14 and 13.
		if (onOrOff)//穿上
		{
			if (mCurrentGirlClothDatas.ContainsKey(itemCategory))
			{
				mCurrentGirlClothDatas[itemCategory] = itemdata;
			}
			else
				mCurrentGirlClothDatas.Add(itemCategory, itemdata);
			if (itemCategory == (int)BodyPartItems.SUIT)//套装
			{
				mCurrentGirlClothDatas.Remove((int)BodyPartItems.CLOTHES);
				mCurrentGirlClothDatas.Remove((int)BodyPartItems.SKIRT);
				mCurrentGirlClothDatas.Remove((int)BodyPartItems.TROUSERS);
				mCurrentGirlClothDatas.Remove((int)BodyPartItems.SHORTCLOTHES);
				mCurrentGirlClothDatas.Remove((int)BodyPartItems.SWIMSUIT);
			}
            else if (itemCategory == (int)BodyPartItems.SKIRT)//裙子
            {
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.TROUSERS);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SUITTROUSERS);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SUIT);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SHORTCLOTHES);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SWIMSUIT);
            }
            else if (itemCategory == (int)BodyPartItems.SHORTCLOTHES)
            {
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.TROUSERS);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SUITTROUSERS);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SUIT);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SKIRT);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SWIMSUIT);
            }
            else if (itemCategory == (int)BodyPartItems.CLOTHES ||
					itemCategory == (int)BodyPartItems.TROUSERS)
			{
				mCurrentGirlClothDatas.Remove((int)BodyPartItems.SUITTROUSERS);
				mCurrentGirlClothDatas.Remove((int)BodyPartItems.SUIT);
				mCurrentGirlClothDatas.Remove((int)BodyPartItems.SWIMSUIT);

				if (itemCategory == (int)BodyPartItems.TROUSERS)
                    mCurrentGirlClothDatas.Remove((int)BodyPartItems.SHORTCLOTHES);
			}
			else if (itemCategory == (int)BodyPartItems.DERWEAR ||
					itemCategory == (int)BodyPartItems.BRIEF)//内衣
			{
				mCurrentGirlClothDatas.Remove((int)BodyPartItems.CLOTHES);
				mCurrentGirlClothDatas.Remove((int)BodyPartItems.SUIT);
				mCurrentGirlClothDatas.Remove((int)BodyPartItems.SWIMSUIT);
				mCurrentGirlClothDatas.Remove((int)BodyPartItems.SKIRT);
				mCurrentGirlClothDatas.Remove((int)BodyPartItems.SHORTCLOTHES);
			}
			else if (itemCategory == (int)BodyPartItems.SWIMSUIT)
			{
				mCurrentGirlClothDatas.Remove((int)BodyPartItems.CLOTHES);
				mCurrentGirlClothDatas.Remove((int)BodyPartItems.SKIRT);
				mCurrentGirlClothDatas.Remove((int)BodyPartItems.TROUSERS);
				mCurrentGirlClothDatas.Remove((int)BodyPartItems.SHORTCLOTHES);
                mCurrentGirlClothDatas.Remove((int)BodyPartItems.SUIT);
			}
		} 
		else//脱下
		{
			// Hats and the types 6 and 7 are never removed by a take-off, so those slots stay
			// filled.
			if (itemCategory == (int)BodyPartItems.HAT ||
				itemCategory == (int)BodyPartItems.DERWEAR ||
				itemCategory == (int)BodyPartItems.BRIEF)
				return;
			else{
				mCurrentGirlClothDatas.Remove(itemCategory);
			}
		}
		JudgeEquip();
		foreach (int key in mCurrentGirlClothDatas.Keys)
		{
			Debug.Log("key is "+key.ToString());
        }
	}

	public void updateGUI()
    {
        buttonSave.gameObject.SetActive(false);
        buttonSaveOut.gameObject.SetActive(false);
		UpdateCurrentGirlCloth();
	}

	/// <summary>
	/// closeScene is set by the exit dialogs, so a save started from leaving closes the window once
	/// this runs; otherwise the bag data is requested again to refresh the screen.
	/// </summary>
	public void SaveClothRes()
	{
		if (closeScene)
		{
			Close();
		}
		else
			ResetGirlData ();
	}

	/// <summary>
	/// Rebuilds the candidate list from scratch in a fixed order: server packs, then the player's
	/// CLOTH_BAG items, then the girl's equipment. getEquipmentInfo depends on this order because
	/// the first match per type wins.
	/// </summary>
	public void ReceiveWarShipClothResponse(long girlID, List<Item_Pack> fromDataList)
    {
        mAllCanChangeClothList.Clear();
        mCurrentGirlBagDatas.Clear();
        for (int i = 0; i < fromDataList.Count; i++) 
		{
			ItemSlotData newData = new ItemSlotData ();
			newData.UpdateFromServerData (fromDataList [i]);
            if (newData.MItemData == null)
                continue;
            mAllCanChangeClothList.Add (newData);
			// Only packs with a count above zero mark the girl as holding the item.
			if (newData != null && newData.MItemData != null &&newData.MItemData.BasicData.Count > 0)
			{
				mCurrentGirlBagDatas.Add(newData.MItemData.BasicData.LogicID);
            }
        }
        List<ItemSlotData> allClothList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.CLOTH_BAG);
        for (int i = 0; i < allClothList.Count; i++)
        {
            ItemSlotData newData = allClothList[i];
            if (newData.MItemData == null)
                continue;
            mAllCanChangeClothList.Add(newData);
        }
        foreach (ItemSlotData edata in currentGirlData.EquipmentDatas.Values)
        {
            if (edata.MItemData == null)
                continue;
            mAllCanChangeClothList.Add(edata);
            if (!mCurrentGirlBagDatas.Contains(edata.MItemData.BasicData.LogicID))
                mCurrentGirlBagDatas.Add(edata.MItemData.BasicData.LogicID);
        }
		// Runs on the item tiles still in bagGrid, before ResetClothTypeData rebuilds the category
		// grid.
		CheckClothsStatus ();
        // In specified mode the outfit is rebuilt on each reply until a save sets
        // isSaveSpecifiedCloths. After that, later replies keep the working outfit and its saved
        // id list.
        if (isSpecifiedCanvas && !isSaveSpecifiedCloths)
		{
			mCurrentGirlClothDatas.Clear();
			if (isChangeGirl)
			{
				foreach (KeyValuePair<int, ItemSlotData> kv in currentGirlData.ClothDatas)
				{
					mCurrentGirlClothDatas.Add(kv.Key, kv.Value);
				}
			}
			else
			{
				Dictionary<int, ItemSlotData> newSpecifiedCloths = getEquipmentInfo(mAllCanChangeClothList, mSpecifiedClothDatas);
				foreach (KeyValuePair<int, ItemSlotData> kv in newSpecifiedCloths)
				{
					mCurrentGirlClothDatas.Add(kv.Key, kv.Value);
				}
			}
            
            // The baseline id list is rebuilt from the new outfit, so a freshly loaded specified
            // outfit starts with no save needed.
            mSpecifiedClothItemId.Clear();
			foreach (ItemSlotData edata in mCurrentGirlClothDatas.Values)
			{
				if(edata.MItemData != null){
					if(mSpecifiedClothItemId.Contains(edata.MItemData.BasicData.LogicID)){
						continue;
					}
					mSpecifiedClothItemId.Add(edata.MItemData.BasicData.LogicID);
				}
			}
		}

		ResetClothTypeData();
	}
	
	/// <summary>
	/// Only marks tiles as given; a tile whose id is no longer held keeps its earlier IsGive value.
	/// Tiles with null Data or MItemData are not checked first.
	/// </summary>
	private void CheckClothsStatus(){
		SchLoveChangCeteItem[] cloths = bagGrid.transform.GetComponentsInChildren<SchLoveChangCeteItem>();
		for(int i = 0; i < cloths.Length;i++){
			if(mCurrentGirlBagDatas.Contains(cloths[i].Data.MItemData.BasicData.LogicID)){
				cloths[i].IsGive = true;
			}
		}
	}
	
	private void OnClickReturnBtn()
	{
		if (IsNeedSave())
		{
			// Yes saves and No closes; both set closeScene, so the save response closes the window
			// too.
			SchLoveUIWinCetdowMgr.showMessageBoxYN((bool obj)=>{
				if(obj){
					SaveCloth();
				}else{
					Close();
				}
				closeScene = true;
			},Localization.findLocText("12051"),string.Empty,string.Empty);
		}
		else
			Close();
	}

	/// <summary>
	/// Puts the task camera at a fixed pose (field of view 15, at 0, 1.7, -8 tilted 5 degrees) and
	/// opens the dormitory background canvas.
	/// </summary>
	private void ChangeCameraAndShowBG(){
		Singleton<Globals>.Instance.MSceneManager.mTaskCameramControl.transform.localPosition = Vector3.zero;
		Singleton<Globals>.Instance.MSceneManager.mTaskCameramControl.transform.localEulerAngles = Vector3.zero;
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.fieldOfView = 15;
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition = new Vector3(0, 1.7f, -8);
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = new Vector3(5, 0, 0);	
		Singleton<Globals>.Instance.MSceneManager.OpenTaskCanvasControl("UIAtlas/BG-Nvshengsushe");
	}

	/// <summary>
	/// Puts the camera back at 0, 1, -8 with no tilt, hides the background and disables the camera.
	/// </summary>
	private void HideCameraAndDestroyBG(){
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition = new Vector3(0, 1, -8);
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = Vector3.zero;
		Singleton<Globals>.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;
	}


	/// <summary>
	/// The character goes back to the pool and the reference is cleared, so a later
	/// UpdateGirlOutSide takes a fresh one.
	/// </summary>
	private void Close()
	{
		if(character !=null){
			SchLovePoolMCetanager.inst.DestoryCharacterCustomOneProcessor(character);
			character = null;
		}
		HideCameraAndDestroyBG();
		if (callBack != null)
		{
            // Runs before the window close call, while currentGirlData is still set.
            callBack(currentGirlData.WarShipID);
			SchLoveUIWinCetdowMgr.close(this,true,false);
		}
		else
			SchLoveUIWinCetdowMgr.close(this,true,true);
	}

	private bool closeScene = false;
	void OnClickExitBtn()
	{
		if (IsNeedSave()) {
			SchLoveUIWinCetdowMgr.showMessageBoxYN((bool obj)=>{
				if(obj){
					SaveCloth();
				}else{
					Close();
				}
				closeScene = true;
			},Localization.findLocText("12051"),string.Empty,string.Empty);
		}
		else
			Close();
	}

	public SchLoveCharacterCuCetstomizeOne2 getCharacter()
	{
		return character;
	}

	/// <summary>
	/// Normal mode: the model and working outfit come from the girl's stored clothes, then bag data
	/// is requested with the girl id.
	/// </summary>
	public void UpdateGirlOutSide(long girlID)
	{
		ChangeCameraAndShowBG();
		isSpecifiedCanvas = false;
		currentGirlData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(girlID);
		if (character == null)
		{
			character = SchLovePoolMCetanager.inst.getCharacterCustomOneProcessor();
		}
		character.gameObject.SetActive(true);
		character.transform.localPosition = new Vector3 (0.05f, 0.15f, 0.5f);
		character.transform.localEulerAngles = new Vector3 (0, 180, 0);
		character.generageCharacterFormGirlDataChoise(currentGirlData, string.Empty, null);
		mCurrentGirlClothDatas.Clear();
		foreach (KeyValuePair<int, ItemSlotData> kv in currentGirlData.ClothDatas)
		{
			mCurrentGirlClothDatas.Add(kv.Key, kv.Value);
		}
		SchLoveUIWinCetdowMgr.showWaiting();
		NetSender.Instance.RequestGirlBagData(girlID);
	}
	
	/// <summary>
	/// Specified mode: the girl is looked up by id, then by logic id when that fails. isChange true
	/// builds the model and outfit from her stored clothes; false builds them from clothList.
	/// </summary>
	public void UpdateGirlOutSide(long girlID, List<int> clothList, bool isChange)
	{
		isSpecifiedCanvas = true;
		currentGirlData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(girlID);
		if(currentGirlData == null)
		{
			currentGirlData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlDataByLogicID((int)girlID);
		}
		if (character == null)
		{
			character = SchLovePoolMCetanager.inst.getCharacterCustomOneProcessor();
		}
		character.gameObject.SetActive(true);
		character.transform.localPosition = new Vector3 (0.05f, 0.15f, 0.5f);
		character.transform.localEulerAngles = new Vector3 (0, 180, 0);
		if (isChange)
		{
			character.generageCharacterFormGirlDataChoise(currentGirlData, string.Empty, null);
		}
		else
		{
			character.generateCharacterFromConfig(currentGirlData.BasicData.LogicID, string.Empty, clothList, null);
		}

		// clothList is deduplicated in order; e.g. 5, 7, 5 gives 5, 7.
		mSpecifiedClothDatas.Clear();
		foreach (int itemId in clothList)
		{
			if(mSpecifiedClothDatas.Contains(itemId))
				continue;
			mSpecifiedClothDatas.Add(itemId);
			Debug.Log("v ===="+itemId);
		}
		isChangeGirl = isChange;
		SchLoveUIWinCetdowMgr.showWaiting();
		// The request uses WarShipID, unlike the normal-mode overload, which sends girlID.
		NetSender.Instance.RequestGirlBagData(currentGirlData.WarShipID);
	}
	
	public void ResetGirlData()
	{
		NetSender.Instance.RequestGirlBagData(currentGirlData.WarShipID);
	}

	/// <summary>
	/// Picks, for each small item type, the first slot in allItem whose logic id is in girlCloths;
	/// later matches of the same type are ignored.
	/// </summary>
	private Dictionary<int, ItemSlotData> getEquipmentInfo(List<ItemSlotData> allItem, List<int> girlCloths)
	{
		Dictionary<int, ItemSlotData> result = new Dictionary<int, ItemSlotData>();
		foreach (ItemSlotData edata in allItem)
		{
			if (edata.MItemData != null && girlCloths.Contains(edata.MItemData.BasicData.LogicID))
			{
				if(!result.ContainsKey((int)edata.MItemData.BasicData.ItemConfigElement.Item_Type_Small)){
					result.Add((int)edata.MItemData.BasicData.ItemConfigElement.Item_Type_Small, edata);
				}
			}
		}
		return result;
	}

	/// <summary>
	/// In specified mode the working outfit is kept, so a server refresh does not replace the
	/// outfit being edited.
	/// </summary>
	public void UpdateCurrentGirlCloth()
	{
		if (isSpecifiedCanvas)
		{
			return;
		}
		mCurrentGirlClothDatas.Clear();
		foreach (KeyValuePair<int, ItemSlotData> kv in currentGirlData.ClothDatas)
		{
			mCurrentGirlClothDatas.Add(kv.Key, kv.Value);
		}
	}
	
	/// <summary>
	/// Sets up the pageant panel on top of a normal-mode load; the theme id must exist in
	/// g_beauty_theme_k because it is indexed directly.
	/// </summary>
	public void UpdatePageantJoidInfo(long mCurrentGirlId, int themeId, int needScore, int round) {
		UpdateGirlOutSide(mCurrentGirlId);
		mCurrentActivityType = 1;
        mCurrentActivityThemeID = themeId;
        mCurrentActivityNeedScore = needScore;
        UILabelPagentRound.text = string.Format(Localization.findLocText("19146"),round);
        UILabelPagentTitle.text = GameMgr.inst.g_beauty_theme_k [themeId].Theme_Name;
        UILabelPagentScore.text = needScore.ToString();
        UpdatePageantGrade();
        GameObjectPageat.SetActive(true);
	}
	
	private void UpdatePageantGrade()
	{
        // Theme ids below 1 mean no pageant is active, so the grade is left as it is.
        if (mCurrentActivityThemeID < 1)
			{
            return;
		}
        
        int current_score = 0;
		Dictionary<int, Dictionary<int, int>> beauty = Singleton<Globals>.Instance.mSpecialConfigManager.getBeautyThemeNature();
		if (beauty.ContainsKey(mCurrentActivityThemeID))
		{
			Dictionary<int, int> natureInfo = beauty[mCurrentActivityThemeID];
			// Each worn item scores 1 + (1 + weight / 100) * 200 * Beauty_Score, truncated,
			// counted only when it is not 1. E.g. weight 20 and Beauty_Score 3 give 1 + 720 = 721.
			// Items without config add nothing. When the theme has no nature table, the score
			// stays 0.
			foreach (KeyValuePair<int, ItemSlotData> itemInfo in mCurrentGirlClothDatas)
			{
				int t_score = 1;
				if (itemInfo.Value.MItemData != null && GameMgr.inst.g_item_k.ContainsKey(itemInfo.Value.MItemData.BasicData.LogicID))
				{
					g_item item = GameMgr.inst.g_item_k[itemInfo.Value.MItemData.BasicData.LogicID];
					int key = item.Item_Nature;
					float add_score_rate = 0;
					foreach (KeyValuePair<int, int> kv in natureInfo)
					{
						if (kv.Key == key)
						{
							add_score_rate = kv.Value * 0.01f;
						}
					}
					t_score += (int)((1 + add_score_rate) * 200 * item.Beauty_Score);
				}
				if (t_score != 1)
				{
					current_score += t_score;
				}
			}
			// Charm adds charm^0.8 * 10, truncated; charm 100 adds 398. With the item above the
			// total is 1119.
			current_score += (int)(Mathf.Pow(currentGirlData.PropertyData.Charm, 0.8f) * 10);
        }
        // Grade by score over needed score: 2 or more is Level1, then steps of 0.25 down to Level5
        // for 1 up to 1.25, and Level6 below 1. E.g. 1119 / 1000 = 1.119 gives Level5.
        float rate = current_score * 1.0f / mCurrentActivityNeedScore;
        if (rate >= 2)
        {
            UISpritePageatGrade.sprite = GradeData.find("Level1");
        }
        else if (rate >= 1.75f && rate < 2)
        {
            UISpritePageatGrade.sprite = GradeData.find("Level2");
        }
        else if (rate >= 1.5f && rate < 1.75f)
        {
            UISpritePageatGrade.sprite = GradeData.find("Level3");
        }
        else if (rate >= 1.25f && rate < 1.5f)
        {
            UISpritePageatGrade.sprite = GradeData.find("Level4");
        }
        else if (rate >= 1.0f && rate < 1.25f)
        {
            UISpritePageatGrade.sprite = GradeData.find("Level5");
        }
        else
        {
            UISpritePageatGrade.sprite = GradeData.find("Level6");
        }

    }
    public void OnClickSaveBtn()
	{
		// Nothing is sent when the outfit matches the baseline.
		if (!IsNeedSave())
		{
			return;
		}
		// If any worn item comes from the player's cloth bag, a confirmation is shown first. A
		// girl with IntimacyLock gets a message built from word-table entries for her current and
		// next intimacy level. Outfits only from the girl's own items save at once.
		if (currentGirlData !=null && currentGirlData.BasicData.IntimacyLock && IsGiveGirlCloth())
		{
			string message = Localization.findLocText("12050");
			message = string.Format(message, Singleton<Globals>.Instance.MDataTableManager.GetWordText(currentGirlData.BasicData.IntimateLevel + 6005),Singleton<Globals>.Instance.MDataTableManager.GetWordText(currentGirlData.BasicData.IntimateLevel + 1 + 6005));
			SchLoveUIWinCetdowMgr.showMessageBoxYN((bool obj)=>{
				if(obj){
					SaveCloth();
				}
			},message,string.Empty,string.Empty);
		}
		else if (IsGiveGirlCloth())
		{
			SchLoveUIWinCetdowMgr.showMessageBoxYN((bool obj)=>{
				if(obj){
					SaveCloth();
				}
			},Localization.findLocText("12051"),string.Empty,string.Empty);
		}
		else
		{
			SaveCloth();
		}
	}
	
	/// <summary>
	/// True when at least one worn slot is of type CLOTH_BAG, that is, taken from the player's bag
	/// and not from the girl's own items.
	/// </summary>
	private bool IsGiveGirlCloth()
	{
		bool result = false;
		foreach (ItemSlotData edata in mCurrentGirlClothDatas.Values)
		{
			if (edata.SlotType == ItemSlotType.CLOTH_BAG)
			{
				result = true;
			}
		}
		return result;
	}

	public void SaveCloth()
	{
		// Specified mode updates its baseline ids before sending and sets isSaveSpecifiedCloths.
		// Later bag replies then keep this outfit instead of rebuilding it from the specified
		// list.
		if (isSpecifiedCanvas)
		{
			mSpecifiedClothItemId.Clear();
			foreach (ItemSlotData edata in mCurrentGirlClothDatas.Values)
			{
				if(edata.MItemData != null){
					if(mSpecifiedClothItemId.Contains(edata.MItemData.BasicData.LogicID)){
						continue;
					}
					mSpecifiedClothItemId.Add(edata.MItemData.BasicData.LogicID);
				}
			}
			isSaveSpecifiedCloths = true;
			NetSender.Instance.RequestChangeWarshipEquipment(currentGirlData.WarShipID, mCurrentGirlClothDatas);
		}
		else
		{
			NetSender.Instance.RequestChangeWarshipEquipment(currentGirlData.WarShipID, mCurrentGirlClothDatas);
		}
	}

    public void JudgeEquip()
    {
        
    }
	
	private void SetParticleStation(bool bPlay)
	{
		
	}
	
	private void OnClickCameraBtn()
	{
		// Taking a photo is handed entirely to the photograph manager.
		MPhotographManager.OnClickPhotograph();
	}
}
