/*
 * Shows the reward result when a job's salary reply arrives, and sends job list requests for the
 * normal or company industry. OnWorkFinish fills the panel from the server reply. It picks which
 * reward rows to show from currentIndestry, which the main part of the class and the list items
 * write. CallBack shrinks the effect away and, only after that tween ends, hides the panel and
 * checks for a level-up.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
public partial class SchLoveUI_CetWork : MonoBehaviour
{

    /// <summary>
    /// Snapshot of the job the player has picked, copied from the job config by the list items and
    /// by OnOpen. ziJIn, fanRong, contribute and liveness hold the company rewards, which are shown
    /// only for company jobs.
    /// </summary>
    public struct UI_Work_Data
    {
        public int workId;
        public string workName;
        public int getMoney;
        public int getExp;
        public long friendId;
        public int friendType;
        public int needDiamond;
        public int ziJIn;
        public int fanRong;
        public int contribute;
        public int liveness;

        /// <summary>
        /// The last three parameters default to zero, so a caller that leaves them out gets no
        /// diamond cost and no friend. The list items pass only the diamond cost.
        /// </summary>
        public UI_Work_Data(int _workId, string _workName, int _getMoney, int _getExp, int ziJIn_, int fanRong_, int contribute_, int liveness_, int _needDiamond = 0, long _friendId = 0, int _friendType = 0)
        {
            needDiamond = _needDiamond;
            workId = _workId;
            workName = _workName;
            getMoney = _getMoney;
            getExp = _getExp;
            friendId = _friendId;
            friendType = _friendType;
            this.ziJIn = ziJIn_;
            this.fanRong = fanRong_;
            this.contribute = contribute_;
            this.liveness = liveness_;
        }
    }

    /// <summary>
    /// Diamonds per hour of speed-up. ShowSpeedUp and OnSpeedUpFinish turn it into minutes per
    /// diamond by integer division: 60 / 12 = 5.
    /// </summary>
    private int OneHourSpendDiamond = 12;
    
	public GameObject RewardInfo;
	public GameObject RewardEffect;
    public UIText MoneyText;
    public UIText ExpText;
    public UIText zijinLast;
    public UIText fanRongTLast;
    public UIText contributeTLast;
    public UIText liveNessTLast;

   
        public void OnclickCompanyWork()
        {
            // With no company (id zero or less) a tip is shown and no request is sent.
            if(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.CompanyId <= 0)
            {
                SchLoveUIWinCetdowMgr.showTips("26729");
                return;
            }
            NetSender.Instance.C2GSRequestJobList(GameEnumManager.SCH_WORK_INDUSTRY_UNCLIENT.company);
        }
        public void OnclickNormalWork()
        {
            NetSender.Instance.C2GSRequestJobList(GameEnumManager.SCH_WORK_INDUSTRY_UNCLIENT.normal);
        }
        
        public void OnWorkFinish(rennotia.GS2C_Job_Salary_Res res)
        {
            GameObjectSpeedUp.SetActive(false);
            Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundIntimacyLVPromote");
            this.RewardInfo.SetActive(true);	
			// Resetting the scale to zero first makes the 0.8 second bounce grow the effect from
			// nothing each time the panel opens.
			this.RewardEffect.transform.localScale = Vector3.zero;
            this.RewardEffect.transform.DOScale(1, 0.8f).SetEase(Ease.OutBounce);
            this.MoneyText.text = (res.MyMoney).ToString();
            this.ExpText.text = (res.MyExp).ToString();
            this.zijinLast.text = (res.CompanyMoney).ToString();
            this.fanRongTLast.text = (res.CompanyExp).ToString();
            this.contributeTLast.text = (res.MyCompanyExp).ToString();
            this.liveNessTLast.text = (res.MyCompanyLiveness).ToString();
            // Money and experience rows show only for normal jobs, and the four company rows only
            // for company jobs, so one group is visible when currentIndestry holds either value.
            this.MoneyText.transform.parent.gameObject.SetActive(currentIndestry == GameEnumManager.SCH_WORK_INDUSTRY_UNCLIENT.normal);
            this.ExpText.transform.parent.gameObject.SetActive(currentIndestry == GameEnumManager.SCH_WORK_INDUSTRY_UNCLIENT.normal);
            
            this.zijinLast.transform.parent.gameObject.SetActive(currentIndestry == GameEnumManager.SCH_WORK_INDUSTRY_UNCLIENT.company);
            this.fanRongTLast.transform.parent.gameObject.SetActive(currentIndestry == GameEnumManager.SCH_WORK_INDUSTRY_UNCLIENT.company);
            this.contributeTLast.transform.parent.gameObject.SetActive(currentIndestry == GameEnumManager.SCH_WORK_INDUSTRY_UNCLIENT.company);
            this.liveNessTLast.transform.parent.gameObject.SetActive(currentIndestry == GameEnumManager.SCH_WORK_INDUSTRY_UNCLIENT.company);
        }

        public void RefreshList()
        {
            NetSender.Instance.C2GSRequestJobList(currentIndestry);
        }

		public void CallBack()
		{
            // The panel is hidden and the level-up check runs inside OnComplete, after the 0.5
            // second shrink. This lets the effect finish before any level-up window appears.
            RewardEffect.transform.DOScale(0, 0.5f).SetEase(Ease.InSine)
                .OnComplete(() => {
					this.RewardInfo.SetActive(false);
					if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.NewLevel > 0) 
					{
						SchLoveUIWinCetdowMgr.ShowLevelUp();
					}
					GameObjectSpeedUp.SetActive(false);

			});
		}


	
}
