/*
 * Shows the advance screen for the player's magic list: stones in the magic bag are counted per
 * item ID, each owned magic gets a toggle in a shared group, and the selected magic shows its
 * current and next-level attributes plus the three stones its combine entry needs. Stones are
 * counted into stonsDic_ before any magic is drawn, because the stone check reads those counts.
 * The check also sets the flag that decides whether an advance request can be sent. UpdateInfo
 * redoes the count and redraw in the same order.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class SchLoveUI_MagiCetcAdvance : MonoBehaviour
{
	public Image stone1;
	public Image stone2;
	public Image stone3;
	public UIText light;
	public UIText dark;
	public UIText wind;
	public UIText fire;
	public UIText water;
	public UIText land;
	public SchLoveMagicBaseCetAttribute NowRankAttri;
	public SchLoveMagicBaseCetAttribute NextRankAttri;
	public UIText MagicNumber;
	public ToggleGroup Group;
	public SchLoveUI_MagicLCetist_perfab MagicItem;
	public SpriteDatabase magicStoneSprite;
	private SchLoveUI_MCetagic uiMagic_;
	private int currentMagicId_;
	/// <summary>
	/// Set by the last stone check when any of the three required stones was missing; it blocks
	/// OnClickAdvance until the next check.
	/// </summary>
	private bool isCheckNotEnough = false;
	
	/// <summary>
	/// Bag totals per stone item ID, summed over every bag slot holding that ID.
	/// </summary>
	private Dictionary<int, int> stonsDic_ = new Dictionary<int, int>();
	/// <summary>
	/// Working copy that each required stone takes one from, so stonsDic_ keeps the real totals for
	/// later checks.
	/// </summary>
	private Dictionary<int, int> stonsDicCopy_ = new Dictionary<int, int>();

	public void Init(SchLoveUI_MCetagic uiMagic, int magicId)
	{
		currentMagicId_ = magicId;
		uiMagic_ = uiMagic;
		gameObject.SetActive(true);
		// Must run before the loop below, since InitMagicInfo checks the selected magic's stones
		// against stonsDic_.
		InitStones();
		MagicNumber.text = Localization.findLocText("10002") + Globals.Instance.mPlayerMagicManager.PlayerMagicDic.Count;
		HelpUtil.DelListInfo(Group.transform);
		Dictionary<int, LvAndRank> _newDic = uiMagic_.SortDictionary_Asc(Globals.Instance.mPlayerMagicManager.PlayerMagicDic);
		foreach (KeyValuePair<int,LvAndRank> _item in _newDic)
		{
			SchLoveUI_MagicLCetist_perfab _prefab = LoadMagicItem(_item.Key,_item.Value);
			// Only the magic passed in is switched on and drawn here; other entries draw
			// themselves when their toggle turns on.
			if (_item.Key == currentMagicId_)
			{
				_prefab.MagicBtn.isOn=true;
				InitMagicInfo(_item.Key,_item.Value);
			}
		}
	}

	private SchLoveUI_MagicLCetist_perfab LoadMagicItem(int magicId,LvAndRank lr)
	{
		
		SchLoveUI_MagicLCetist_perfab go = Instantiate(MagicItem);
		go.transform.SetParent(Group.transform,false);
		go.InitMagicInfo(magicId,lr,3);
		go.MagicBtn.group = Group;
		// The handler ignores the off event, so only the newly selected entry updates the panels
		// and records itself on uiMagic_ as the current magic and list item.
		go.MagicBtn.onValueChanged.AddListener(
			(arg0) => {
				if(arg0)
				{
					InitMagicInfo(magicId,lr);
					uiMagic_.currentMagicId = magicId;
					uiMagic_.currentMagicGameObject = go;
				}
			});
		return go;
	}

	private void InitMagicInfo(int magicId,LvAndRank lr)
	{
		NowRankAttri.Init(magicId,lr.lv,lr.rank,false);
		// The next panel shows one level higher at the same rank.
		NextRankAttri.Init(magicId,lr.lv+1,lr.rank,false);
		RefeshThreeStones(magicId);
	}

	public void InitStones()
	{
		light.text = "0";
		dark.text = "0";
		wind.text = "0";
		fire.text = "0";
		water.text = "0";
		land.text = "0";
		// Counters are reset to "0" first, so a stone type with no bag slot still shows zero and
		// not an old total.
		stonsDic_.Clear ();
		List<ItemSlotData> list = ItemDataManager.Instance.GetItemDataList (ItemSlotType.MAGIC_BAG);
		foreach (var itemSlotData in list) {
			if(itemSlotData!=null &&itemSlotData.MItemData!=null)
			{
				if(itemSlotData.MItemData.BasicData.LogicID==-1)
				{
					// Slots whose item has LogicID -1 are not counted.
					continue;
				}
				// A stone that fills more than one slot is counted over all its slots.
				if(!stonsDic_.ContainsKey(itemSlotData.MItemData.BasicData.LogicID))
				{
					stonsDic_.Add(itemSlotData.MItemData.BasicData.LogicID, itemSlotData.MItemData.BasicData.Count);
				}
				else
				{
					// Example: two fire-stone slots holding 3 and 2 make the fire counter show 3
					// after the first slot and 5 after the second.
					stonsDic_[itemSlotData.MItemData.BasicData.LogicID] += itemSlotData.MItemData.BasicData.Count;
				}
				switch(itemSlotData.MItemData.BasicData.LogicID)
				{
				case 12200101:
					light.text = stonsDic_[12200101].ToString();
					break;
				case 12200201:
					dark.text = stonsDic_[12200201].ToString();
					break;
				case 12200301:
					wind.text = stonsDic_[12200301].ToString();
					break;
				case 12200401:
					fire.text = stonsDic_[12200401].ToString();
					break;
				case 12200501:
					water.text = stonsDic_[12200501].ToString();
					break;
				case 12200601:
					land.text = stonsDic_[12200601].ToString();
					break;
				default:break;
				}
			}
		}
	}
	
	public void RefeshThreeStones (int magicId) {
		// A non-positive or unknown magic ID returns early, leaving the stone images and the
		// not-enough flag as they were.
		if (magicId <= 0)
		{
			return;
		}
		if (!GameMgr.inst.g_combines_magic2_k.ContainsKey (magicId)) {
			return;		
		}
		g_combines_magic gcm = GameMgr.inst.g_combines_magic2_k [magicId];
		stonsDicCopy_.Clear ();
		foreach (int id in stonsDic_.Keys) {
			stonsDicCopy_.Add(id,stonsDic_[id]);
		}
		// Cleared once here, then any of the three calls below may set it again.
		isCheckNotEnough = false;
		SetStoneImage (gcm.magicStone1, stone1);
		SetStoneImage (gcm.magicStone2, stone2);
		SetStoneImage (gcm.magicStone3, stone3);
	}
	
	private void SetStoneImage(int id, Image stone)
	{
		// Greyed out is reset first, since the same Image objects are reused between magics.
		UITools.SetImageGreyYN (stone, false);
		if (stonsDicCopy_.ContainsKey (id)) {
			// Example: a recipe needing the same stone twice with one in the bag leaves 0 after
			// the first call (enough) and -1 after the second, which is greyed.
			stonsDicCopy_ [id] = stonsDicCopy_ [id] - 1;	
		}
		bool isNotEnough = false;
		string sprName = "Stone_A";
		switch(id)
		{
		case 12200101:
			sprName = "Stone_Light";
			break;
		case 12200201:
			sprName = "Stone_Dark";
			break;
		case 12200301:
			sprName = "Stone_Wind";
			break;
		case 12200401:
			sprName = "Stone_Fire";
			break;
		case 12200501:
			sprName = "Stone_Water";
			break;
		case 12200601:
			sprName = "Stone_Land";
			break;
		default: 
			sprName = "Stone_A";
			break;
		}
		// A stone ID missing from the bag counts as not enough, including IDs that fall to the
		// "Stone_A" sprite.
		if (!stonsDicCopy_.ContainsKey (id) || stonsDicCopy_ [id] < 0) {
			isNotEnough = true;		
		}
		stone.sprite = magicStoneSprite.find(sprName);
		if (isNotEnough)
		{
			UITools.SetImageGreyYN(stone,isNotEnough);
			isCheckNotEnough = true;
		}
	}
	
	public void OnClickBack()
	{
		gameObject.SetActive (false);
		uiMagic_.OpenMainPanel ();
	}

	public void UpdateInfo(int magicId,LvAndRank lr)
	{
		uiMagic_.currentMagicGameObject.InitMagicInfo(magicId,lr,3);
		// Stones are counted again after an advance changes the bag, and before InitMagicInfo
		// checks them.
		InitStones();
		InitMagicInfo(magicId,lr);
	}
	
	public void OnClickAdvance()
	{
		if (isCheckNotEnough)
		{
			SchLoveUIWinCetdowMgr.showErrorTips("55001", true);
			return;
		}
		// Uses the selection recorded on uiMagic_ by the toggle handler, not currentMagicId_.
		NetSender.Instance.RequestMergeMagic(uiMagic_.currentMagicId,2);
	}
}
