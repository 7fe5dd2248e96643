/*
 * One row in the job list. Init fills it from the server's job entry and the g_work config row for
 * its job id, and wires its toggle to copy that job into the window's currentWorkData. OnclickWork
 * checks staff rank, energy and remaining uses before asking for the invite list, with a
 * confirmation first when the job costs diamonds. Rows for jobs that are not open get a block
 * overlay and an unlock hint from NotOpen. Init also writes the window's currentIndestry, refresh
 * button and title, so each row built overwrites them.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchLoveWorkCetItem : MonoBehaviour
{
	public SpriteDatabase workIconDatabase;

	public SpriteDatabase levelDatabase;

	public Image imageWorkIcon;

	public Image imageWorkLevel;

	public UIText textWorkName;

	public UIText textRewardMoney;

	public UIText textRewardExp;

	public UIText textCostTime;

	public UIText textCountLeft;

	public UIText textCostEnergy;

	public Button buttonWork;

	public Toggle toggle;

	public UIText needLv;

	public GameObject needDiamondPanel;

    public UIText ziJIn;
    public UIText fanRong;
    public UIText contribute;
    public UIText liveness;

    public UIText time;
    public UIText position;

    public UIText textCostEnergy2;
    public UIText textCountLeft2;
    public GameObject needDiamondPanel2;

    public GameObject companyBase;
    public GameObject normalBase;

    public GameObject Block;
    public UIText lockDesc;
	/// <summary>
	/// Config row and server entry kept from Init for OnclickWork and NotOpen.
	/// </summary>
	private g_work element_;

	private rennotia.Job_Items workData_;

	private SchLoveUI_CetWork work_;

    /// <summary>
    /// Formats a duration as at most two values and leaves out a zero remainder: 90 gives 1 and 30,
    /// and 120 gives only 2. From 3600 up it shows hours and minutes and drops seconds: 5430 gives
    /// 1 and 30, and 3600 gives only 1. Unlike converterToLeftTimeStr, it has no day unit.
    /// </summary>
    private string converterToTargetStr(int secondTime)
    {
        string result = string.Empty;
        if (secondTime < 60)
        {
            result = secondTime  + Localization.findLocText("1004");
        }
        else if (secondTime >= 60 && secondTime < 3600)
        {
            int minite = secondTime / 60;
            result = minite + Localization.findLocText("1005");
            int second = secondTime % 60;
            if(second > 0)
                result = result + second + Localization.findLocText("1004");
        }
        else if(secondTime >= 3600)
        {
            
            int hour = secondTime / 3600;
            result = hour + Localization.findLocText("1006");
            int minite = secondTime % 3600 / 60;
            if (minite > 0)
                result = result + minite + Localization.findLocText("1005");
        }
        return result;
    }

	public void Init(SchLoveUI_CetWork work, rennotia.Job_Items workData)
	{
		gameObject.SetActive(true);
		workData_ = workData;
		this.work_ = work;
		g_work place = GameMgr.inst.g_work_k[workData.job_id];
		element_ = place;
		// element_ is set before this call because NotOpen reads its industry.
		if(!workData.isOpen)
		{
            NotOpen(workData.index);
		}
		textWorkName.text = place.Job_Name;
		imageWorkLevel.sprite = levelDatabase.find("Level" + place.Rarity_Level);
		imageWorkIcon.sprite = workIconDatabase.find(place.Job_Icon);
		if(textRewardMoney != null)
		{
			textRewardMoney.text = "+" + place.Reward_Money;
		}
		textRewardExp.text = "+" + place.Reward_Exp;
		textCostTime.text = converterToTargetStr(place.Cost_Time);
		textCostEnergy.text = "-" + place.Need_Energy;
		// Remaining uses are the config limit minus the done count from the server.
		textCountLeft.text = (place.Limit_Cont - workData.haveDoCount) + "";
		
		needLv.format("需等级{0}", place.Need_RoleLv);
        
		// When the job costs diamonds, the cost panel is shown and the energy label's parent is
		// moved to a fixed local position.
		this.needDiamondPanel.SetActive(workData.needMoney > 0);
		if(workData.needMoney > 0)
			this.textCostEnergy.transform.parent.localPosition = new Vector3(3, 16.4f, 0);

		// Only when the toggle turns on, it copies this job and its diamond cost into
		// currentWorkData. Friend id and type are left at zero by the constructor defaults.
		toggle.onValueChanged.AddListener(
			delegate(bool arg0)
		{
			if (arg0)
			{
				work.currentWorkData = new SchLoveUI_CetWork.UI_Work_Data(workData.job_id, 
				                                                          place.Job_Name, 
				                                                          place.Reward_Money, 
				                                                          place.Reward_Exp, 
				                                                          element_.Reward_Company_Money, 
				                                                          element_.Reward_Company_Exp, 
				                                                          element_.Reward_Contribution, 
				                                                          element_.Reward_Liveness,
				                                                          workData.needMoney);
			}
		}
		);
        this.companyBase.SetActive(place.Industry != GameEnumManager.SCH_WORK_INDUSTRY_UNCLIENT.normal);
        this.normalBase.SetActive(place.Industry == GameEnumManager.SCH_WORK_INDUSTRY_UNCLIENT.normal);
        // Only normal jobs show the window's refresh button.
        work.buttonRefresh.gameObject.SetActive(place.Industry == GameEnumManager.SCH_WORK_INDUSTRY_UNCLIENT.normal);
        work.currentIndestry = place.Industry;
        if (place.Industry == GameEnumManager.SCH_WORK_INDUSTRY_UNCLIENT.company)
        {
            this.ziJIn.text = "+"+place.Reward_Company_Money.ToString();
            this.fanRong.text ="+"+ place.Reward_Company_Exp.ToString();
            this.contribute.text ="+"+ place.Reward_Contribution.ToString();
            this.liveness.text ="+"+ place.Reward_Liveness.ToString();
            this.textCostEnergy2.text ="-"+ place.Need_Energy;
            this.textCountLeft2.text =( (int)(place.Limit_Cont - workData.haveDoCount)) + "";
            this.time.text = this.converterToTargetStr(place.Cost_Time);
            string value  = Localization.findLocText("26656") + "  " + (Localization.findLocText(GameMgr.inst.g_staff_rank_k[place.Need_Staff].Staff_Name)) ;
            // When the player's staff rank meets the requirement, the staff line is wrapped in the
            // dark green colour format.
            if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.CompanyStaffRank >= place.Need_Staff)
                this.position.text = string.Format(GUIFontColor.DarkGreen, value);
            else
                this.position.text = value;
            work.Title.text = Localization.findLocText("26657");
        }
        else
        {
            work.Title.text = Localization.findLocText("26658");
        }
        
	}

    public void OnclickWork()
    {
		// The rank check applies only to company jobs, and only when the player has a company (id
		// above zero).
		if(element_.Industry == GameEnumManager.SCH_WORK_INDUSTRY_UNCLIENT.company
			&& Singleton<Globals>.Instance.MGameDataManager.MPlayerData.CompanyId > 0
            && (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.CompanyStaffRank < this.element_.Need_Staff))
        {
            SchLoveUIWinCetdowMgr.showErrorTips("6909");
            return;
        }

		// currentWorkData is replaced before the energy and count checks, so even a click that
		// fails them changes the selection.
		work_.currentWorkData = new SchLoveUI_CetWork.UI_Work_Data(workData_.job_id,
		                                                           element_.Job_Name,
		                                                           element_.Reward_Money,
		                                                           element_.Reward_Exp,
		                                                           element_.Reward_Company_Money,
		                                                           element_.Reward_Company_Exp,
		                                                           element_.Reward_Contribution,
		                                                           element_.Reward_Liveness, workData_.needMoney);
		if (element_.Need_Energy > Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Energy)
		{
			SchLoveUIWinCetdowMgr.showErrorTips("31002");
			return;
		}
		if (element_.Limit_Cont - workData_.haveDoCount > 0)
		{
			var message = string.Format(Localization.findLocText("8019"), workData_.needMoney);
			// A free job asks for the invite list at once with zero cost. A paid job first needs
			// confirmation and then shows the waiting indicator.
			if(workData_.needMoney <= 0)
			{
                NetSender.Instance.C2GSRequestJobInviteList(this.work_.currentWorkData.workId, 0);
			}
			else
			{
				SchLoveUIWinCetdowMgr.showMessageBoxYN(delegate(bool obj)
				                                       {
					if(obj)
					{
						SchLoveUIWinCetdowMgr.showWaiting();
						NetSender.Instance.C2GSRequestJobInviteList(this.work_.currentWorkData.workId, workData_.needMoney);
					}
				}, message);
			}
		}
		else
		{
			SchLoveUIWinCetdowMgr.showTips("90033");
		}
    }

    /// <summary>
    /// Shows the lock overlay. When the unlock table has a row for this index, it also shows the
    /// hint for that row's condition: favor for normal jobs and staff for every other industry. If
    /// the row or condition is missing, lockDesc keeps its previous text.
    /// </summary>
    public void NotOpen(int id)
    {
        this.imageWorkLevel.gameObject.SetActive(false);
        this.Block.SetActive(true);
        if (!GameMgr.inst.g_flower_order_open_k.ContainsKey(id))
            return;
        if (element_.Industry == GameEnumManager.SCH_WORK_INDUSTRY_UNCLIENT.normal)
        {
            if (!GameMgr.inst.g_flower_order_open_k[id].ContainsKey(GameEnumManager.TaskConditionEnum.Favor))
                return;
            this.lockDesc.text = Localization.findLocText(GameMgr.inst.g_flower_order_open_k[id][GameEnumManager.TaskConditionEnum.Favor].openTips);
        }
        else
        {
            if (!GameMgr.inst.g_flower_order_open_k[id].ContainsKey(GameEnumManager.TaskConditionEnum.Staff))
                return;
            this.lockDesc.text = Localization.findLocText(GameMgr.inst.g_flower_order_open_k[id][GameEnumManager.TaskConditionEnum.Staff].openTips);
        }
    }
}
