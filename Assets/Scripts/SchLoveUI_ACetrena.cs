/*
 * Arena window that switches between the challenge and video panels and opens battle windows.
 * OnOpen sets up the wealth display once per instance and requests the arena list. OnBattlePvp,
 * given a fight result, refreshes the challenge panel and the list, then opens the battle window
 * with that result.
 */
using System;
using rennotia;
using UnityEngine;
using UnityEngine.UI;

public class SchLoveUI_ACetrena : MonoBehaviour
{
    public SchLoveUI_Arena_DCetekaronPanel DekaronPanel;
    public SchLoveUI_Arena_HuCetndredRanking Arena_HundredRanking;
    public SchLoveUI_AreCetnaVideo VideoPanel;
    public GameObject DekBtn;
    public GameObject VidBtn;
    private bool isInstance = false;

    public void OnOpen()
    {
        // The isInstance flag stops repeated opens from creating the wealth group again.
        if (!this.isInstance)
        {
            this.isInstance = true;
            Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(base.transform);
        }

        NetSender.Instance.GetArenaList();
        Singleton<Globals>.Instance.mPushMessageManager.RefreshPushUI("SchLoveUI_ACetrena");
    }

    public void OnBattlePvp(GS2C_Arena_Magic_Battle_Res res)
    {
        SchLoveUIWinCetdowMgr.hideWaiting();
        this.DekaronPanel.setMineCurrentRank();
        // The challenge count state is taken from res.buyNum.
        this.DekaronPanel.SetChanllengeNumState(res.buyNum);
        NetSender.Instance.GetArenaList();
        SchLoveUIWinCetdowMgr.open<SchLoveUI_BatCettleNew>((System.Action<SchLoveUI_BatCettleNew>)delegate(SchLoveUI_BatCettleNew battle)
        {
            battle.OpenPvp(res, this);
        }, null);
    }

	/// <summary>
	/// The two tab buttons swap so only the button for the hidden panel shows. The challenge tab
	/// also requests a fresh list and shows the waiting indicator.
	/// </summary>
	public void OnDekaronBtnClick()
    {
		VideoPanel.gameObject.SetActive(false);
        DekaronPanel.gameObject.SetActive(true);
        this.DekBtn.SetActive(false);
        this.VidBtn.SetActive(true);
		NetSender.Instance.GetArenaList();
        SchLoveUIWinCetdowMgr.showWaiting();
	}
	
	public void OnVideoBtnClick()
	{
        this.VidBtn.SetActive(false);
        this.DekBtn.SetActive(true);
        this.VideoPanel.gameObject.SetActive(true);
        this.DekaronPanel.gameObject.SetActive(false);
		this.VideoPanel.Init();
    }

    /// <summary>
    /// The magic and rank buttons both open the same window with argument 3.
    /// </summary>
    public void OnMagicBtnClick()
    {
		SchLoveUIWinCetdowMgr.open<SchLoveUI_MCetagic>(null, 3);
	}

    public void OnRankBtnClick()
    {
		SchLoveUIWinCetdowMgr.open<SchLoveUI_MCetagic>(null, 3);
	}

    public void OnClose()
    {
        SchLoveUIWinCetdowMgr.close(this, false,true);
    }

	public void OnHundredRankingBtnClick()
    {
        NetSender.Instance.GetArenaListHundred();
    }
}
