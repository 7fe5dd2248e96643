/*
 * One name row in the follower grid. Clicking it opens the owner's detail panel for that follower
 * with type 2, which selects the 37012 title.
 */
using rennotia;
using UnityEngine;
using UnityEngine.UI;

public class SchLoveFollowCeterItem : MonoBehaviour
{
    public UIText name;
    private GS2C_Particular_Concern_Info_Res.FollowInfo followInfo_;
    private SchLoveUIFolCetlower uiFollower_;

    public void Init(GS2C_Particular_Concern_Info_Res.FollowInfo followInfo, SchLoveUIFolCetlower uiFollower)
    {
        this.uiFollower_ = uiFollower;
        this.followInfo_ = followInfo;
        this.name.text = followInfo.name;
        base.gameObject.SetActive(true);
    }

    public void OnClickMineStarBtn()
    {
        this.uiFollower_.FollowerInfoPanel.Init(2, this.followInfo_, this.uiFollower_);
    }
}
