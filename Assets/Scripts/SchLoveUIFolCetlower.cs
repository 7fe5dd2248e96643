/*
 * Main follow window. Open asks the server for the follow info and labels the player's own id.
 * Init, given the reply, stores it and chooses which of the two buttons to show. The button
 * handlers pass that stored reply to the sub panels, so Init must have run before them.
 * ShowInviteReward re-requests the info and shows fixed rewards.
 */
using rennotia;
using UnityEngine;
using UnityEngine.UI;

public class SchLoveUIFolCetlower : MonoBehaviour {
    public Button MineFollowBtn;
    public Button JoinFollowBtn;
    public GameObject InvitationPanel;
    public SchLoveJoinFollCetowerPanel JoinFollowersPanel;
    public SchLoveMineFollCetowersInfo MineFollowersPanel;
    public SchLoveFollowCeterInfo FollowerInfoPanel;
    public GameObject TwoDPanel;
    public UIText MineId;
    public GameObject RewardShow;
    private GS2C_Particular_Concern_Info_Res res_;

    private void Awake()
    {
        // Creates the wealth group under this window's transform, once per instance when Unity
        // wakes the object.
        Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(base.transform);
    }

    public void Open()
    {
        NetSender.Instance.C2GSParticularConcernInfoReq();
        this.MineId.text = Localization.findLocText("37007") + "：" + Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID;
    }

    public void Init(GS2C_Particular_Concern_Info_Res res)
    {
        this.res_ = res;
        // Statuses 0 and 1 both show the join button and hide the own-star button, and 2 does the
        // reverse. Any other value leaves both buttons as they were.
        if (res.isAlreadyHasStar == 0)
        {
            this.MineFollowBtn.gameObject.SetActive(false);
            this.JoinFollowBtn.gameObject.SetActive(true);
        }
        else if (res.isAlreadyHasStar == 1)
        {
            this.MineFollowBtn.gameObject.SetActive(false);
            this.JoinFollowBtn.gameObject.SetActive(true);
        }
        else if (res.isAlreadyHasStar == 2)
        {
            this.MineFollowBtn.gameObject.SetActive(true);
            this.JoinFollowBtn.gameObject.SetActive(false);
        }
    }

    public void OnClickMineStarBtn()
    {
        // Type 1 gives the detail panel its 37003 title, and the role shown is res_.mineFollow.
        this.FollowerInfoPanel.Init(1, this.res_.mineFollow, this);
    }

    public void OnClickMineFollowersBtn()
    {
        this.MineFollowersPanel.Init(this.res_, this);
    }
  
    public void OnClickJoinFollowerBtn()
    {
        this.JoinFollowersPanel.Init(this.res_);
    }

    public void OnclickHome()
    {
        SchLoveUIWinCetdowMgr.close(this, false, true);
    }

    public void OnclickCopy()
    {
        SchLoveU3dSenCetdToSdk.CopyToClipboard(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID.ToString());
    }

    public void OnclickShare()
    {
        SchLoveU3dSenCetdToSdk.Share(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID.ToString());
    }

    public void ShowInviteReward()
    {
        NetSender.Instance.C2GSParticularConcernInfoReq();
        this.JoinFollowersPanel.gameObject.SetActive(false);
        this.RewardShow.SetActive(true);
        // The rewards shown are fixed at 50 of item type 2 and 1000 of item type 1; they are not
        // taken from any reply.
        SchLoveUIWinCetdowMgr.ShowReward(new PlayerRewardData.PlayerRewardDataParam()
        {
            itemType = 2,
            itemId = 2,
            itemCount = 50
        });
        SchLoveUIWinCetdowMgr.ShowReward(new PlayerRewardData.PlayerRewardDataParam()
        {
            itemType = 1,
            itemId = 1,
            itemCount = 1000
        });
    }

    public void OnClickIKonw()
    {
        this.RewardShow.SetActive(false);
    }
}
