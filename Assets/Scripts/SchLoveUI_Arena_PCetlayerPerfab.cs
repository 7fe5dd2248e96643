/*
 * Shows one arena ranking row and starts a PVP battle against it when clicked. Init fills the row
 * from challenge-panel data and keeps the panel and the challenge count for the click handler.
 * Init2 fills it from hundred-ranking data and sets neither Info nor the panel, so OnBtnClick
 * depends on Init having run.
 */
using UnityEngine;
using rennotia;
using UnityEngine.UI;

public class SchLoveUI_Arena_PCetlayerPerfab : MonoBehaviour
{
	public SpriteDatabase DataBase; 
	public Image Icon;
	public UIText Number;
	public UIText Name;
	public UIText Lv;
	private int challegeTime_ = 0;
	public GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking Info;
	
	private SchLoveUI_Arena_DCetekaronPanel panel_;
	public void Init(GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking info,int challegeTime,SchLoveUI_Arena_DCetekaronPanel panel)
	{
		panel_ = panel;
		challegeTime_ = challegeTime;
		Info = info;
		Icon.sprite = DataBase.find(info.admiralAvatar);
		// Names of NPC entries are localization keys; player names are shown as given.
		if(info.isNpc == true)
			Name.text = Localization.findLocText(info.admiralName);
		else
			Name.text = info.admiralName;
		Lv.text = "Lv." + info.level;
		Number.text = info.ranking.ToString();
	}
	
	public void Init2(GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking info)
	{
		Icon.sprite = DataBase.find(info.admiralAvatar);
		if(info.isNpc == true)
			Name.text = Localization.findLocText(info.admiralName);
		else
			Name.text = info.admiralName;
		Lv.text = "Lv." + info.level;
		Number.text = info.ranking.ToString();
	}

	public void OnBtnClick()
	{

        // Challenging your own entry is refused with an error tip.
        if (Info.roleId == Globals.Instance.MGameDataManager.MPlayerData.PlayerID)
        {
            SchLoveUIWinCetdowMgr.showErrorTips("33011",true);
            return;
        }
		// With no free challenges, asks for confirmation using the panel's spent_ as the cost. The
		// request is sent only if the diamond balance covers that cost.
		if (challegeTime_ <= 0)
		{
			string sentence = string.Format (Localization.findLocText("16015"), panel_.spent_);
			SchLoveUIWinCetdowMgr.showMessageBoxYN(delegate(bool obj) {
				if (obj) {
					if(Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond<panel_.spent_){
						SchLoveUIWinCetdowMgr.showErrorTips("50004",true);
						return;
					}
					SchLoveUIWinCetdowMgr.showWaiting();
					NetSender.Instance.PvpBattle(Info.ranking,Info.roleId);
				}
			}, sentence, string.Empty, string.Empty);
		}
		else
		{
			SchLoveUIWinCetdowMgr.showWaiting();
			NetSender.Instance.PvpBattle(Info.ranking, Info.roleId);
		}
	}
}
