/*
 * Hosts the welfare panel, whose toggles switch between the daily draw, first-charge, redeem,
 * buy-house and welfare-gift sub-panels. Awake opens the daily draw, which shows a waiting
 * indicator and requests the login package list. DailyLoginInResPonse hides that indicator and
 * hands the result to the draw panel. Welfare-gift toggles are cloned from PreferentialData at
 * start, and redeem toggles are cloned when the redeem list response arrives.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using rennotia;

public class SchLoveUI_WeCetlfare : MonoBehaviour
{
    public SchLoveUI_DaiCetlyDraw uiDailyDraw;

    public SchLoveUI_FirstCCethargeGift uiFirstChargeGift;

    public SchLoveUI_WelfCetareGift uiWelfareGift;

    public SchLoveUI_RedCeteemGift uiRedeemGift;
    public SchLoveUI_BuCetyHouse uiBuyHouse;

    public ToggleGroup toggleGroup;

    public SchLoveToggleCetRedeem TogglePrefab;


    public GameObject ToggleFirstCharge;
    public GameObject ToggleBuyHouse;

    public Toggle ToggleWelfareGift;


    public void Awake()
    {
        Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(transform);

        //初始化开启第１个的活动
        OnToggleDailyLoginIn(true);


        ToggleFirstCharge.SetActive(false);

        LoadPackageInfo();
        //请求ＣＤＫＥＩ列表
        NetSender.Instance.RequestDuiHuanCodeList();
        LoadHousePacket();
    }
    
    public void LoadHousePacket()
    {
        // The buy-house toggle is turned on only when the player's rooms lack key 101; otherwise
        // it is left as set in the scene.
        if (Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic.ContainsKey(101))
        {
            return;
        }
        ToggleBuyHouse.SetActive(true);
    }

    public void OnToggleBuyHouse(bool isOn)
    {
        uiBuyHouse.gameObject.SetActive(isOn);
    }

    public void SetBtnState()
    {
        SchLoveUIWinCetdowMgr.showTips("90024", true);
        uiBuyHouse.SetBtnGrey();
    }

    public void OnOpen()
    {
        // The class name is the key passed to the push-message manager.
        Singleton<Globals>.Instance.mPushMessageManager.RefreshPushUI(GetType().Name);
    }

    private void LoadPackageInfo()
    {
        if (Singleton<Globals>.Instance.MGameDataManager.PreferentialData != null && Singleton<Globals>.Instance.MGameDataManager.PreferentialData.Count > 0)
        {
            foreach (var each in Singleton<Globals>.Instance.MGameDataManager.PreferentialData)
            {
                LoadWelfareGiftItem(each);
            }
        }
    }

    private void LoadWelfareGiftItem(Preferential_Package_Res.Package_Info v)
    {
        // Only the first commodity listed for the package's pay point supplies the icon, name and
        // time limit.
        List<CommodityData> commList = SchLoveShopDatCetaManager.GetCommodityList((CommodityType)v.packagePayPoint);

        if (commList != null && commList.Count > 0)
        {
            CommodityData comm = commList[0];
            if (comm.isTimeLimit)
            {
                // The initial Now is always replaced, since an out parameter must be assigned by
                // the callee. The gift expires TimeLimit hours after countTime, so a start of
                // 10:00 with TimeLimit 24 drops the toggle after 10:00 the next day.
                DateTime btime = DateTime.Now;
                HelpUtil.JsTime2CSharpDateTime(v.countTime, out btime);
                DateTime useTime = btime.AddHours(comm.TimeLimit);
                if (DateTime.Now.CompareTo(useTime) > 0)
                {
                    return;
                }
            }
            // The template toggle is cloned, so the scene copy stays available as the source for
            // later gifts.
            GameObject obj = Instantiate(ToggleWelfareGift.gameObject);
            obj.transform.SetParent(toggleGroup.transform, false);
            obj.SetActive(true);
            Image background = obj.transform.Find("Background").GetComponent<Image>();

            background.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getWelfareIcon(comm.BasicData.Icon);
            UIText label = obj.transform.Find("Label").GetComponent<UIText>();
            label.text = comm.BasicData.Name;

            Toggle toggle = obj.GetComponent<Toggle>();
            toggle.group = toggleGroup;
            // The lambda captures this call's v, so each cloned toggle opens its own package.
            // uiWelfareGift.Init activates the panel itself.
            toggle.onValueChanged.AddListener((arg0) =>
            {
                if (arg0)
                {
                    uiWelfareGift.Init(v);
                }
                else
                {
                    uiWelfareGift.gameObject.SetActive(false);
                }
            });
        }
    }


    #region ＣＤＫＥＩ

    public void DuiHuanCodeListRes(GS2C_Get_RedeemLst_Res res)
    {
        foreach (var item in res.redeemInfoLst)
        {
            SchLoveToggleCetRedeem obj = Instantiate(TogglePrefab);
            obj.transform.SetParent(toggleGroup.transform, false);
            obj.gameObject.SetActive(true);
            obj.Init(this, item);
        }
    }
    #endregion



    #region 会员

    //type=1
    public void OnToggleDailyLoginIn(bool isOn)
    {
        uiDailyDraw.gameObject.SetActive(isOn);

        // The list is requested each time the tab turns on, and the waiting indicator stays up
        // until DailyLoginInResPonse hides it.
        if (isOn)
        {
            SchLoveUIWinCetdowMgr.showWaiting();

            NetSender.Instance.RequestLoginPackageList();
        }
    }
    public void DailyLoginInResPonse(GS2C_Login_Package_List_Res res)
    {
        SchLoveUIWinCetdowMgr.hideWaiting();
        uiDailyDraw.InitDailyReward(res);
    }
    #endregion

    //type = 2
    public void OnToggleFirstChargeGift(bool isOn)
    {
        uiFirstChargeGift.gameObject.SetActive(isOn);
    }

    public void OnToggleRedeemGift(bool isOn)
    {
        uiRedeemGift.gameObject.SetActive(isOn);
    }
    public void OnClickGoHome()
    {
        SchLoveUIWinCetdowMgr.close(this, false, true);
    }
}
