/*
 * Shows one liveness reward box and handles clicks on it. Refreshbox sets a state in type from the
 * server response, checked in this order: 2 when the box's threshold is already in rewardLiveness,
 * 3 when the threshold is above the rank's Max_Liveness, 1 when the player's liveness has reached
 * it, and 4 otherwise. Each state picks its own sprite. OnclickOpenBox only sends a claim in state
 * 1 and shows a tip for the other states.
 */
using UnityEngine;
using rennotia;

public class SchLoveLivenCetessBox : MonoBehaviour {

    public GameObject Light;
    public UnityEngine.UI.Image BoxIcon;

    public SpriteDatabase IconData;

    public UIText ResouceCount;

    public UIText liveness;

    private g_liveness_reward live_;

    private int index_;

    /// <summary>
    /// Starts at 4, so a click before Refreshbox shows the not-reached tip instead of sending a
    /// claim.
    /// </summary>
    private int type = 4;

    public void Init(g_liveness_reward live, int index)
    {
        index_ = index;
        live_ = live;
    }


    public void Refreshbox(GS2C_Player_Company_Info_Res res)
    {
        if (res.playerInfo.rewardLiveness.Contains(live_.Liveness))
        {
            type = 2;
            Light.SetActive(false);
            ResouceCount.gameObject.SetActive(false);
            BoxIcon.sprite = IconData.find("baoxiang_1");

        }
        else
        {
            g_staff_rank staff = GameMgr.inst.g_staff_rank_k[res.playerInfo.myRank];

            // A claimed box is checked first, so it shows as opened even if the rank cap would now
            // lock it.
            if (staff.Max_Liveness < live_.Liveness)
            {
                type = 3;
                Light.SetActive(false);
                ResouceCount.gameObject.SetActive(false);
                BoxIcon.sprite = IconData.find("baoxiang_lock");
            }
            else if (res.playerInfo.Liveness >= live_.Liveness)
            {
                type = 1;
                Light.SetActive(true);
                ResouceCount.gameObject.SetActive(false);
                ResouceCount.gameObject.SetActive(true);
                BoxIcon.sprite = IconData.find("baoxiang_2");
                // The shown amount is the rank's base money times the box ratio; for example, 200
                // × 1.5 shows 300.
                ResouceCount.text = (staff.Staff_Base_Money * live_.Ratio).ToString();

            }
            else
            {
                type = 4;
                Light.SetActive(false);
                ResouceCount.gameObject.SetActive(false);
                BoxIcon.sprite = IconData.find("baoxiang_3");
            }
        }

        // Matches the image rect to whichever sprite was just assigned.
        BoxIcon.SetNativeSize();
    }


    public void OnclickOpenBox()
    {
        // The sound plays on every click, whatever the state.
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Sell");

        if (type == 2)
        {
            SchLoveUIWinCetdowMgr.showTips("26700", true);
            return;
        }

        if(type == 3)
        {
            // Only indexes 1 to 3 have a locked tip; for index 0 the click just returns.
            if (index_ == 1)
            {
                SchLoveUIWinCetdowMgr.showTips("8020", true);
            }

            if (index_ == 2)
            {
                SchLoveUIWinCetdowMgr.showTips("8021", true);
            }

            if (index_ == 3)
            {
                SchLoveUIWinCetdowMgr.showTips("8022", true);
            }
            return;
        }

        if (type == 4)
        {
            SchLoveUIWinCetdowMgr.showTips("26702", true);
            return;
        }

        SchLoveUIWinCetdowMgr.showWaiting();
        NetSender.Instance.RequestRecieveLiveness(live_.Liveness);
    }

}
