/*
 * Catalyst panel for one growing pot. It shows the growth icon, the picks left, a countdown, and
 * how many of each of the two catalyst items the player holds. Each button confirms with a message
 * box before sending a speed-up request with its own LogicID. PotData is the same object as the
 * pot card's, and UpdateSpeedUpRes removes the timer handler before calling Init again so that it
 * stays subscribed only once.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchLoveUI_Pot_CatCetalyzerPanel : MonoBehaviour
{
    public UIText OrdinaryNumber;
    public UIText GoodNumber;
    public SpriteDatabase DataBase;
    public Image Icon;
    public UIText Name;
    public TimeRefresh BloomTime;
    public UIText CiShu;
    public SchLoveUI_CetPot.PotBaseData PotData;
    private int ordinaryNum;
    private int advancedNum;

    public void Init(SchLoveUI_CetPot.PotBaseData potData)
    {
        PotData = potData;
        var pot = GameMgr.inst.g_room_flowerpot_k[potData.seedId];
        // Already grown or out of picks hides the panel. For example, Max_Pick_Count 3 with
        // nowPickCount 3 hides it. PotData is still replaced before this check.
        if (potData.growLeftTime <= 0 || pot.Max_Pick_Count <= potData.nowPickCount)
        {
            gameObject.SetActive(false);
            return;
        }
        Icon.sprite = DataBase.find(pot.Growth_Icon);
        Name.text = pot.Seed_Describe;
        CiShu.text = string.Format( Localization.findLocText("5004"),(pot.Max_Pick_Count - potData.nowPickCount));
        BloomTime.setRefreshTimeLengthMilliseconds(potData.growLeftTime);
        // A handler is added on each Init. It is removed in OnClickBackBtn and in
        // UpdateSpeedUpRes.
        BloomTime.ReMainingTimer += UpdateBloomInfo;
        UpdatePlantFoodNum();
        gameObject.SetActive(true);
    }

    /// <summary>
    /// Counts are summed over every SEED_BAG slot. They are used by the button checks as well as
    /// the labels.
    /// </summary>
    public void UpdatePlantFoodNum()
    {
        ordinaryNum = 0;
        advancedNum = 0;
        var items = ItemDataManager.Instance.GetItemDataList(ItemSlotType.SEED_BAG);
        foreach (var item in items)
        {
            if (item.MItemData != null && item.MItemData.BasicData.Count > 0)
            {
                if (item.MItemData.BasicData.LogicID == 11701001)
                {
                    ordinaryNum += item.MItemData.BasicData.Count;
                }
                else if (item.MItemData.BasicData.LogicID == 11701002)
                {
                    advancedNum += item.MItemData.BasicData.Count;
                }
            }
        }
        OrdinaryNumber.text = ordinaryNum.ToString();
        GoodNumber.text = advancedNum.ToString();
    }
    public void UpdateSpeedUpRes(SchLoveUI_CetPot.PotBaseData data)
    {
        BloomTime.ReMainingTimer -= UpdateBloomInfo;
        Init(data);
    }
    /// <summary>
    /// Runs when the countdown ends. It swaps to the blossom icon and a fixed text.
    /// </summary>
    void UpdateBloomInfo()
    {
        var pot = GameMgr.inst.g_room_flowerpot_k[PotData.seedId];
        Icon.sprite = DataBase.find(pot.Blossom_Icon);
        CiShu.text = Localization.findLocText("5019");
    }

        public void OnClickBoutiqueBtn()
    {
        // A grown pot shows a tip instead of offering a speed-up.
        if (PotData.growLeftTime <= 0)
        {
            SchLoveUIWinCetdowMgr.showTips("5025");
            return;
        }
        if (advancedNum > 0)
        {
            SchLoveUIWinCetdowMgr.showMessageBoxYN(isOk => {
                if (isOk)
                {
                    NetSender.Instance.RequestFlowerpotSpeedUp(11701002, PotData.apartmentId);
                }
            }, Localization.findLocText("5024"));
        }
        else
        {
            // With none held, the box only shows an error text, and no request is sent on either
            // answer.
            SchLoveUIWinCetdowMgr.showMessageBoxYN(isOk => {
            }, Localization.findErrorCode("50017"));
        }
    }

    public void OnClickOrdinaryBtn()
    {
        if (PotData.growLeftTime <= 0)
        {
            SchLoveUIWinCetdowMgr.showTips("5025");
            return;
        }
        if (ordinaryNum > 0)
        {
            SchLoveUIWinCetdowMgr.showMessageBoxYN(isOk => {
                if (isOk)
                {
                    NetSender.Instance.RequestFlowerpotSpeedUp(11701001, PotData.apartmentId);
                }
            }, Localization.findLocText("5026"));
        }
        else
        {
            SchLoveUIWinCetdowMgr.showMessageBoxYN(isOk => {
            }, Localization.findErrorCode("50017"));
        }
    }

    public void OnClickBackBtn()
    {
        BloomTime.ReMainingTimer -= UpdateBloomInfo;
        gameObject.SetActive(false);
    }
}
