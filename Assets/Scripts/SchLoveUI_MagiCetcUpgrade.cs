/*
 * Shows the rank upgrade screen: the player's magics fill a toggle list, and the selected one
 * shows its current and next-rank attributes. The needed element values and money for the next
 * rank are shown next to six bars filled from the player's current element values. On upgrade,
 * CanUpgrade checks the next-rank table entry against those values and the player's money. A
 * request is sent only when every check passes; otherwise a matching error tip is shown.
 * UpdateInfo redraws the list entry, panels and bars after a change.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SchLoveUI_MagiCetcUpgrade : MonoBehaviour
{
	public Image lightSlider;
	public Image darkSlider;
	public Image windSlider;
	public Image fireSlider;
	public Image waterSlider;
	public Image landSlider;
	public UIText light;
	public UIText dark;
	public UIText wind;
	public UIText fire;
	public UIText water;
	public UIText land;
	public UIText needLight;
	public UIText needDark;
	public UIText needWind;
	public UIText needFire;
	public UIText needWater;
	public UIText needLand;
	public UIText needMoney;
	public SchLoveMagicBaseCetAttribute NowRankAttri;
	public SchLoveMagicBaseCetAttribute NextRankAttri;
	public UIText MagicNumber;
	public ToggleGroup Group;
	public SchLoveUI_MagicLCetist_perfab MagicItem;
	private SchLoveUI_MCetagic uiMagic_;
	private int currentMagicId_;

	public void Init(SchLoveUI_MCetagic uiMagic, int magicId)
	{
		// Only the magic with this ID starts switched on.
		currentMagicId_ = magicId;
		uiMagic_ = uiMagic;
		gameObject.SetActive(true);
		BaseInit();
	}
	
	private void BaseInit() {
		MagicNumber.text = Localization.findLocText("10002") + Globals.Instance.mPlayerMagicManager.PlayerMagicDic.Count;
		HelpUtil.DelListInfo(Group.transform);
		Dictionary<int,LvAndRank> _newDic = uiMagic_.SortDictionary_Asc(Globals.Instance.mPlayerMagicManager.PlayerMagicDic);
		foreach (var _item in _newDic)
		{
			SchLoveUI_MagicLCetist_perfab _prefab = LoadMagicItem(_item.Key,_item.Value);
			if (_item.Key == currentMagicId_)
			{
				_prefab.MagicBtn.isOn=true;
				InitMagicInfo(_item.Key,_item.Value);
			}
		}
		SetSlider();
	}
	
	private SchLoveUI_MagicLCetist_perfab LoadMagicItem(int magicId,LvAndRank lr)
	{
		
		SchLoveUI_MagicLCetist_perfab go = Instantiate(MagicItem);
		go.transform.SetParent(Group.transform,false);
		// Mode 2 is passed to the list item here, while the advance screen passes 3.
		go.InitMagicInfo(magicId,lr,2);
		go.MagicBtn.group = Group;
		// Only the on event counts; it redraws the panels and records this magic and list item on
		// uiMagic_, which CanUpgrade and OnClickUpgrade read.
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
		NowRankAttri.Init(magicId,lr.lv,lr.rank,true);
		// The next panel keeps the level and raises the rank by one, and the needed values are
		// read for that same rank.
		NextRankAttri.Init(magicId,lr.lv,lr.rank+1,true);
		SetNeedAttributeShow(magicId,lr.rank+1);
	}

	public void SetNeedAttributeShow(int magicId,int rank)
	{
		// A magic or rank missing from the table returns without writing, so the values of the
		// previous selection stay on screen.
		if (GameMgr.inst.g_magic_rank_k.ContainsKey(magicId))
		{
			if (!GameMgr.inst.g_magic_rank_k[magicId].ContainsKey(rank))
			{
				return;
			}
		}
		else
		{
			return;
		}
		g_magic_rank rankData = GameMgr.inst.g_magic_rank_k[magicId][rank];
		if (rankData == null)
		{
			return;
		}
		needLight.text = rankData.light.ToString();
		// Each needed-value row is hidden when its value is zero; the money value is always
		// written.
		needLight.transform.parent.gameObject.SetActive(rankData.light > 0);
		needDark.text = rankData.dark.ToString();
		needDark.transform.parent.gameObject.SetActive(rankData.dark > 0);
		needWind.text = rankData.wind.ToString();
		needWind.transform.parent.gameObject.SetActive(rankData.wind > 0);
		needFire.text = rankData.fire.ToString();
		needFire.transform.parent.gameObject.SetActive(rankData.fire > 0);
		needWater.text = rankData.water.ToString();
		needWater.transform.parent.gameObject.SetActive(rankData.water > 0);
		needLand.text = rankData.land.ToString();
		needLand.transform.parent.gameObject.SetActive(rankData.land > 0);
		needMoney.text = rankData.upGradeNeedMoney.ToString();
	}

	private void SetSlider()
	{
		// The cast makes the division floating point, so Light 30 with LightMax 60 fills half the
		// bar and not zero.
		lightSlider.fillAmount = (float)Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Light / Globals.Instance.MGameDataManager.MPlayerData.SubjectData.LightMax;
		darkSlider.fillAmount = (float)Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Dark / Globals.Instance.MGameDataManager.MPlayerData.SubjectData.DarkMax;
		windSlider.fillAmount = (float)Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Wind / Globals.Instance.MGameDataManager.MPlayerData.SubjectData.WindMax;
		fireSlider.fillAmount = (float)Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Fire / Globals.Instance.MGameDataManager.MPlayerData.SubjectData.FireMax;
		waterSlider.fillAmount = (float)Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Water / Globals.Instance.MGameDataManager.MPlayerData.SubjectData.WaterMax;
		landSlider.fillAmount = (float)Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Land / Globals.Instance.MGameDataManager.MPlayerData.SubjectData.LandMax;
		light.text = Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Light.ToString();
		dark.text = Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Dark.ToString();
		wind.text = Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Wind.ToString();
		fire.text = Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Fire.ToString();
		water.text = Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Water.ToString();
		land.text = Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Land.ToString();

		// The "max" marker is cleared first, then shown again only where the bar is full.
		lightSlider.transform.Find("max").gameObject.SetActive(false);
		darkSlider.transform.Find("max").gameObject.SetActive(false);
		windSlider.transform.Find("max").gameObject.SetActive(false);
		fireSlider.transform.Find("max").gameObject.SetActive(false);
		waterSlider.transform.Find("max").gameObject.SetActive(false);
		landSlider.transform.Find("max").gameObject.SetActive(false);
		if (lightSlider.fillAmount >= 1)
		{
			lightSlider.transform.Find("max").gameObject.SetActive(true);
		}
		if (darkSlider.fillAmount >= 1)
		{
			darkSlider.transform.Find("max").gameObject.SetActive(true);
		}
		if (windSlider.fillAmount >= 1)
		{
			windSlider.transform.Find("max").gameObject.SetActive(true);
		}
		if (fireSlider.fillAmount >= 1)
		{
			fireSlider.transform.Find("max").gameObject.SetActive(true);
		}
		if (waterSlider.fillAmount >= 1)
		{
			waterSlider.transform.Find("max").gameObject.SetActive(true);
		}
		if (landSlider.fillAmount >= 1)
		{
			landSlider.transform.Find("max").gameObject.SetActive(true);
		}
	}

	public void OnClickBack()
	{
		gameObject.SetActive(false);
		uiMagic_.OpenMainPanel();
	}
	
	public void UpdateInfo(int magicId,LvAndRank lr)
	{
		uiMagic_.currentMagicGameObject.InitMagicInfo(magicId,lr,2);
		InitMagicInfo(magicId,lr);
		SetSlider();
	}

	public void OnClickUpgrade()
	{
		// CanUpgrade returns 1 to 4; 1 falls through to the request with argument 3, while 2 (no
		// next rank), 3 (element values too low) and 4 (not enough money) each show their own tip.
		if (CanUpgrade() == 2)
		{
			SchLoveUIWinCetdowMgr.showErrorTips("73107", true);
			return;
		}
		if (CanUpgrade() == 3)
		{
			SchLoveUIWinCetdowMgr.showErrorTips("73106", true);
			return;
		}
		if (CanUpgrade() == 4)
		{
			SchLoveUIWinCetdowMgr.showErrorTips("20006", true);
			return;
		}
		NetSender.Instance.RequestMergeMagic(uiMagic_.currentMagicId,3);
	}

	/// <summary>
	/// 升级条件
	/// </summary>
	/// <returns>1可以升 2最高了 3条件不足(属性) 4金钱不足</returns>
	private int CanUpgrade()
	{
		// Reads the magic ID and rank from the selected list item, not currentMagicId_. A magic
		// missing from the table is treated like one at its top rank.
		if (GameMgr.inst.g_magic_rank_k.ContainsKey(uiMagic_.currentMagicGameObject.nMagicId))
		{
			if (!GameMgr.inst.g_magic_rank_k[uiMagic_.currentMagicGameObject.nMagicId].ContainsKey(uiMagic_.currentMagicGameObject.nMagicRank + 1))
			{
				return 2;//最高星级
			}
		}
		else
		{
			return 2;
		}
		g_magic_rank rankData = GameMgr.inst.g_magic_rank_k[uiMagic_.currentMagicGameObject.nMagicId][uiMagic_.currentMagicGameObject.nMagicRank + 1];
		// All six element values must reach the next rank's needs before money is checked.
		// Example: Light 10 against a need of 20 returns 3 even when money is short too.
		if (Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Light >= rankData.light
		    && Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Dark >= rankData.dark
		    && Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Wind >= rankData.wind
		    && Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Fire >= rankData.fire
		    && Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Water >= rankData.water
		    && Globals.Instance.MGameDataManager.MPlayerData.SubjectData.Land >= rankData.land)
		{
			if (Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Money < rankData.upGradeNeedMoney)
			{
				return 4;
			}
			return 1;
		}
		return 3;
	}
	
}
