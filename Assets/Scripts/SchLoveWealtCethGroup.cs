/*
 * Shows the player's currency amounts in a header bar and wires its buttons to purchase or tip
 * actions. Awake hooks up the money, energy and diamond buttons, subscribes to the player wealth
 * data update event, then renders the current data at once. Every later event re-renders the texts
 * and reapplies the extra resource slot chosen by ShowResouce. ShowResouce maps a numeric type
 * code to a different currency shown in one or two extra slots, and SetRebornResouce fills the
 * first extra slot from an inventory item count. OnDestroy removes the event subscription.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchLoveWealtCethGroup : MonoBehaviour
{
	/// <summary>
	/// 显示的UIText
	/// </summary>
	public UIText textMoney;
    public UIText textEnergyCur;
    public UIText textEnergyMax;
    public UIText textDiamond;
    public UIText textOther1;
    public UIText textOther2;

    /// <summary>
    /// 按钮
    /// </summary>
    public Button buttonMoney;
    public Button buttonEnergy;
    public Button buttonDiamond;
    public Button buttonOther1;
    public Button buttonOther2;

    public Image image1, image2;

    /// <summary>
    /// Set only after subscribing, so Awake never adds the handler twice and OnDestroy only removes
    /// a handler that was actually added.
    /// </summary>
    private  bool isListeningWealthlyDetailDataUpdate = false;
    void Awake() {

        // Each button is optional; a button left unassigned in the inspector just gets no click
        // handler.
        if(buttonMoney != null)
        {
            buttonMoney.onClick.AddListener(() => {
                AddMoney();
            });
        }
        if (buttonEnergy != null)
        {
            buttonEnergy.onClick.AddListener(() => {
                AddEnergy();
            });
        }
        if (buttonDiamond != null)
        {
            buttonDiamond.onClick.AddListener(() => {
                // The diamond button opens the recharge window through the window manager and
                // calls ShowUIRecharge on it.
                SchLoveUIWinCetdowMgr.open<SchLoveUI_IngotBuyMCetoneyOrEnergy>(ui => ui.ShowUIRecharge());
            });
        }

        if (!isListeningWealthlyDetailDataUpdate)
        {
            // From here on every wealth update event runs UpdateWeathlyData on this component.
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventWealthlyDetailDataUpdate += UpdateWeathlyData;
            isListeningWealthlyDetailDataUpdate = true;
        }

        // Renders the current data right away instead of waiting for the first event; this also
        // fills date_, which ShowResouce reads.
        UpdateWeathlyData(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData);
        UpdateData();
    }

    /// <summary>
    /// Latest wealth data, kept so that ShowResouce can read amounts outside the event callback.
    /// </summary>
    PlayerWealthData date_;
    private void UpdateWeathlyData(PlayerWealthData data)
    {
        date_ = data;
        if (textMoney != null)
        {
            string str = data.wealthlyDetailData.Money.ToString();
            // Amounts above 999999 are shown in thousands with a k suffix: 1500000 becomes 1500k.
            if (data.wealthlyDetailData.Money > 999999)
            {   
                str = (data.wealthlyDetailData.Money / 1000).ToString() + "k";
            }
            textMoney.text = str;
        }
        if(textEnergyCur != null && textEnergyMax != null)
        {
            string str = data.wealthlyDetailData.Energy.ToString();
            // Energy is shortened from a far lower threshold: 2000 becomes 2k. The maximum after
            // the slash is never shortened.
            if (data.wealthlyDetailData.Energy > 999)
            {
                str = (data.wealthlyDetailData.Energy / 1000).ToString() + "k";
            }
            textEnergyCur.text = str;
            textEnergyMax.text = "/"+data.wealthlyDetailData.MaxEnergy.ToString();
        }
        if (textDiamond != null)
        {
            string str = data.wealthlyDetailData.Diamond.ToString();
            if (data.wealthlyDetailData.Diamond > 999999)
            {
                str = (data.wealthlyDetailData.Diamond / 1000).ToString() + "k";
            }
            textDiamond.text = str;
        }

        // Reapplies the last chosen extra slot so its amount follows the update; while
        // currentType_ is still 0 this returns at once.
        ShowResouce(currentType_);
    }

    /// <summary>
    /// Last type code accepted by ShowResouce; 0 means none has been chosen.
    /// </summary>
    private int currentType_;

    /// <summary>
    /// A type of 0 changes nothing and is not stored. Any other code is stored even if it matches
    /// no branch, in which case no slot changes. Every listed code hides the money button, and 5601
    /// also hides the energy button and uses both extra slots.
    /// </summary>
    public void ShowResouce(int type)
    {
        if(type == 0)
        {
            return;
        }
        currentType_ = type;
        if (type == 55)
        {
            buttonMoney.gameObject.SetActive(false);
            buttonOther1.gameObject.SetActive(true);
            image1.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconEssence");
            if (buttonOther1 != null)
            {
                // Listeners are cleared before adding, so repeated calls from every wealth update
                // replace the tip handler rather than stacking copies.
                buttonOther1.onClick.RemoveAllListeners();
                buttonOther1.onClick.AddListener(() => {
                    SchLoveUIWinCetdowMgr.showTips("1071",true);
                });
            }
            if (textOther1 != null)
            {
                string str = date_.wealthlyDetailData.RoleEssence.ToString();
                if (date_.wealthlyDetailData.RoleEssence > 999999)
                {
                    str = (date_.wealthlyDetailData.RoleEssence / 1000).ToString() + "k";
                }
                // The shortened amount is passed through string.Format with a color format string
                // from GUIFontColor before it is shown.
                str = string.Format(GUIFontColor.JingQicolor, str);
                textOther1.text = str;
            }
        }
        else if(type == 5108)
        {
            buttonMoney.gameObject.SetActive(false);
            buttonOther1.gameObject.SetActive(true);
            image1.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Icongongxian2");
            if (buttonOther1 != null)
            {
                buttonOther1.onClick.RemoveAllListeners();
                buttonOther1.onClick.AddListener(() => {
                    SchLoveUIWinCetdowMgr.showTips("26041", true);
                });
            }
            if (textOther1 != null)
            {
                string str = date_.wealthlyDetailData.companyContribute.ToString();
                if (date_.wealthlyDetailData.companyContribute > 999999)
                {
                    str = (date_.wealthlyDetailData.companyContribute / 1000).ToString() + "k";
                }
                str = string.Format(GUIFontColor.PeachHeartcolor, str);
                textOther1.text = str;
            }
        }
        else if (type == 5107)
        {
            buttonMoney.gameObject.SetActive(false);
            buttonOther1.gameObject.SetActive(true);
            image1.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Iconxin");
            if (buttonOther1 != null)
            {
                buttonOther1.onClick.RemoveAllListeners();
                buttonOther1.onClick.AddListener(() => {
                    SchLoveUIWinCetdowMgr.showTips("4063", true);
                });
            }
            if (textOther1 != null)
            {
                string str = date_.wealthlyDetailData.peachHeart.ToString();
                if (date_.wealthlyDetailData.peachHeart > 999999)
                {
                    str = (date_.wealthlyDetailData.peachHeart / 1000).ToString() + "k";
                }
                str = string.Format(GUIFontColor.PeachHeartcolor, str);
                textOther1.text = str;
            }
        }
        else if(type == 5601)
        {
            // This code is the only one that fills both extra slots, each with its own icon, tip
            // and color.
            buttonMoney.gameObject.SetActive(false);
            buttonEnergy.gameObject.SetActive(false);
            buttonOther1.gameObject.SetActive(true);
            buttonOther2.gameObject.SetActive(true);
            image1.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("BoutiqueCoupons");
            image2.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Coupon");
            if (buttonOther1 != null)
            {
                buttonOther1.onClick.RemoveAllListeners();
                buttonOther1.onClick.AddListener(() => {
                    SchLoveUIWinCetdowMgr.showTips("4064", true);
                });
            }
            if (buttonOther2 != null)
            {
                buttonOther2.onClick.RemoveAllListeners();
                buttonOther2.onClick.AddListener(() => {
                    SchLoveUIWinCetdowMgr.showTips("4065", true);
                });
            }
            if (textOther1 != null)
            {
                string str = date_.wealthlyDetailData.roleBoutiqueCoupon.ToString();
                if (date_.wealthlyDetailData.roleBoutiqueCoupon > 999999)
                {
                    str = (date_.wealthlyDetailData.roleBoutiqueCoupon / 1000).ToString() + "k";
                }
                str = string.Format(GUIFontColor.LiQuanGaocolor, str);
                textOther1.text = str;
            }
            if (textOther2 != null)
            {
                string str = date_.wealthlyDetailData.roleCoupon.ToString();
                if (date_.wealthlyDetailData.roleCoupon > 999999)
                {
                    str = (date_.wealthlyDetailData.roleCoupon / 1000).ToString() + "k";
                }
                str = string.Format(GUIFontColor.LiQuanPucolor, str);
                textOther2.text = str;
            }
        }
        else if (type == 5701)
        {

            // Same pattern as the other single-slot codes, reading PvpScore from the cached data.
            buttonMoney.gameObject.SetActive(false);
            buttonOther1.gameObject.SetActive(true);
            image1.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconMedal");
            if (buttonOther1 != null)
            {
                buttonOther1.onClick.RemoveAllListeners();
                buttonOther1.onClick.AddListener(() => {
                    SchLoveUIWinCetdowMgr.showTips("4066", true);
                });
            }
            if (textOther1 != null)
            {
                string str = date_.wealthlyDetailData.PvpScore.ToString();
                if (date_.wealthlyDetailData.PvpScore > 999999)
                {
                    str = (date_.wealthlyDetailData.PvpScore / 1000).ToString() + "k";
                }
                str = string.Format(GUIFontColor.PvpScorecolor, str);
                textOther1.text = str;
            }
        }
        
    }
	/// <summary>
	/// 设定reborm界面的参数
	/// </summary>
	public void SetRebornResouce(){
		// Unlike ShowResouce, this hides the energy button and reads the amount from inventory
		// rather than the wealth data. It does not change currentType_, so a later wealth update
		// reapplies the previous type, which can overwrite image1 and the first slot.
		buttonEnergy.gameObject.SetActive(false);
		buttonOther1.gameObject.SetActive(true);
        image1.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getItemIcon("THLF007");
		// The item icon is forced to 50 by 50 here; no code in this class sets that size back.
		image1.rectTransform.sizeDelta = new Vector2(50,50);
		if (buttonOther1 != null){
			
			buttonOther1.onClick.RemoveAllListeners();
			buttonOther1.onClick.AddListener(() => {
				SchLoveUIWinCetdowMgr.showTips("36081", true);
			});
		}
		if (textOther1 != null){
			int count = 0;
			System.Collections.Generic.List<ItemSlotData> tt = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
			foreach (ItemSlotData data in tt)
			{
				// Adds up Count over every gift bag slot holding that logic ID, so amounts split
				// across several slots are summed; empty slots are skipped.
				if(data.MItemData != null && data.MItemData.BasicData.LogicID == 11543101){
					count += data.MItemData.BasicData.Count;
				}
			}
			string str = count.ToString();
			if (count > 999999)
			{
				str = (count/1000).ToString()+"k";
			}
			str = string.Format(GUIFontColor.PeachHeartcolor, str);
			textOther1.text = str;
		}
		
	}
    /// <summary>
    /// update from data_base, 
    /// </summary>
    void UpdateData()
    {
        PlayerData playerinfo = Singleton<Globals>.Instance.MGameDataManager.MPlayerData;
        int count = 0;
        System.Collections.Generic.List<ItemSlotData> tt = ItemDataManager.Instance.GetItemDataList(ItemSlotType.CLOTH_BAG);
        foreach (ItemSlotData data in tt)
        {
            if (data.MItemData == null)
            {
                continue;
            }
            count++;
        }
        count = 0;
        tt = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
        foreach (ItemSlotData data in tt)
        {
            if (data.MItemData == null)
            {
                continue;
            }
            count++;
        }
    }

    /// <summary>
    /// 添加金钱按钮处理
    /// </summary>
    public void AddMoney()
    {
        // Shows the waiting overlay, then calls C2GSRequestShopItems with 5801 and -1; AddEnergy
        // does the same with 5901.
        SchLoveUIWinCetdowMgr.showWaiting();
        NetSender.Instance.C2GSRequestShopItems(5801, -1);
    }
    public void AddEnergy()
    {
        SchLoveUIWinCetdowMgr.showWaiting();
        NetSender.Instance.C2GSRequestShopItems(5901, -1);
    }

    private void OnDestroy()
    {
        // Removes the handler so the player data event stops calling into this destroyed
        // component.
        if (isListeningWealthlyDetailDataUpdate)
        {
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventWealthlyDetailDataUpdate -= UpdateWeathlyData;
            isListeningWealthlyDetailDataUpdate = false;
        }
    }

}
