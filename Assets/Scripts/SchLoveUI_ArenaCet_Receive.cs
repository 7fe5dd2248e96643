/*
 * Popup for the previous arena reward. It shows itself, writes the rank, and shows each of the
 * money, diamond and score rows only when that amount is above zero.
 */
using rennotia;
using UnityEngine;
using UnityEngine.UI;

public class SchLoveUI_ArenaCet_Receive : MonoBehaviour
{
    public UIText RankingNumber;
    
    public UIText Money;
    
    public UIText Diamond;
    
    public UIText Score;

    public void Init(GS2C_Arena_Magic_Info_Res Res)
    {
        base.gameObject.SetActive(true);
        // Res.lastReward is read without a check, so the reply must carry it.
        this.RankingNumber.text = Res.lastReward.rank.ToString();
        if (Res.lastReward.arenaMoney > 0)
        {
            this.Money.text = Res.lastReward.arenaMoney.ToString();
            this.Money.transform.parent.gameObject.SetActive(true);
        }
        else
        {
            // The parent row is hidden, not just cleared; a positive amount shows it again when
            // this popup is shown again.
            this.Money.transform.parent.gameObject.SetActive(false);
        }

        // Each row follows the same rule, so 0 money, 30 diamonds and 0 score shows only the
        // diamond row.
        if (Res.lastReward.arenaDiamond > 0)
        {
            this.Diamond.text = Res.lastReward.arenaDiamond.ToString();
            this.Diamond.transform.parent.gameObject.SetActive(true);
        }
        else
        {
            this.Diamond.transform.parent.gameObject.SetActive(false);
        }

        if (Res.lastReward.addContact > 0)
        {
            this.Score.text = Res.lastReward.addContact.ToString();
            this.Score.transform.parent.gameObject.SetActive(true);
        }
        else
        {
            this.Score.transform.parent.gameObject.SetActive(false);
        }
    }

    public void OnBtnClick()
    {
        base.gameObject.SetActive(false);
    }
}
