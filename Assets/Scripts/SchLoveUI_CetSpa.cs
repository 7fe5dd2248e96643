/*
 * Runs a spa screen. Each call to OnOpen requests activity info of type ACTIVITYCOUNT, but builds
 * the wealth group under this transform only on the first call. The clothes button opens the
 * clothing-change panel for the girl in LoginPanel.cGirl and hides this screen until that panel's
 * callback fires.
 */
using UnityEngine;

public class SchLoveUI_CetSpa : MonoBehaviour {
    /// <summary>
    /// 女郎信息面板
    /// </summary>
    public SchLoveUI_SpaCet_Login LoginPanel;

    /// <summary>
    /// 活跃度活动
    /// </summary>
    public enum ActivityTypeEnum
    {
        ACTIVITYCOUNT = 1,  //玩家活跃度
        ACTIVITYPAYMONTH = 2, //月卡
    }

    /// <summary>
    /// Ensures CreateWealthGroup runs once per component instance, however often OnOpen is called.
    /// </summary>
    private bool isInstance;
    public void OnOpen()
    {
        if (!isInstance)
        {
            isInstance = true;
            Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(transform);
        }

        //请求活动信息
        NetSender.Instance.RequestActivityInfo((int)ActivityTypeEnum.ACTIVITYCOUNT);
    }

    #region 按下切换衣服
    /// <summary>
    /// 切换衣服
    /// </summary>
    public void OnClickChangeCloths()
    {
        // Without a selected girl there is no WarShipID to pass, so a tip is shown and nothing
        // opens.
        if (LoginPanel.cGirl == null)
        {
            SchLoveUIWinCetdowMgr.showTips("90025",true);
            return;
        }
        this.gameObject.SetActive(false);
        SchLoveUIWinCetdowMgr.open<SchLoveUI_ChanCetgeCloth>((panel) => {
            panel.UpdateGirlOutSide(LoginPanel.cGirl.WarShipID);
            panel.callBack += (long girlId) => {
                this.gameObject.SetActive(true);
            };
        }, ChangeType.Spa);
    }
    #endregion
    #region 按下退出
    /// <summary>
    /// 退出
    /// </summary>
    public void OnExitBtn()
    {
        SchLoveUIWinCetdowMgr.close(this,false,true);
    }
    #endregion
}
