/*
 * Fills one row of a company staff list from a server staff record and lets the viewer act on that
 * member. Init copies the record into the labels and turns the last logout time into an elapsed
 * minutes, hours or days text. It also records, from the viewer's identity code, whether the
 * viewer holds role 1 or role 2. OnToggleItem uses those flags and the member's identify code to
 * choose which action buttons to show. Each action button confirms through a yes/no box before
 * sending RequestModifyIdentity with its own code and the stored player id.
 */
using UnityEngine;
using rennotia;
using UnityEngine.UI;
using System;

public class SchLoveEmployCeteeItem : MonoBehaviour {

    public UIText PlayerName;

    public UIText PlayerLv;

    public UnityEngine.UI.Image PlayerIcon;

    public UIText Online;

    public UIText JobLv;

    public GameObject ButtonsInside;
    public Button RenMing;
    public Button BaMian;
    public Button QianSan;
    public Button ZhuanRang;


    public UIText Position;

    private long PlayerId_;

    private bool isDongShiZHang_ = false;
    private bool isDongShi_ = false;
    private bool isSelf_ = false;


   /// <summary>
   /// Kept from Init so the toggle and add-friend handlers can read the member's identify code and
   /// role id later.
   /// </summary>
   private GS2C_Get_Company_Staff_Res.Staff_Info info_;

    public void Init(int identity, GS2C_Get_Company_Staff_Res.Staff_Info info)
    {
        info_ = info;
		PlayerName.text = info.roleName;
		// An empty avatar leaves whatever sprite the icon already had.
		if(info.avatar != string.Empty)
		{
			PlayerIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getPlayerIcon(info.avatar);
		}
		PlayerId_ = info.roleId;
		PlayerLv.text = info.roleRank.ToString();
        JobLv.text = Localization.findLocText(GameMgr.inst.g_staff_rank_k[info.staffRank].Staff_Name);

        // Marks the row as the viewer's own, and OnToggleItem then returns early for it.
        if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID == info.roleId)
        {
            isSelf_ = true;
        }

        // A downTime of zero or less counts as having no logout time, so a fixed localized text is
        // shown instead of an elapsed time.
        if (info.downTime <= 0)
        {
            Online.text = Localization.findLocText("26717");
        }
        else
        {
            // downTime is read as milliseconds since the Unix epoch. Multiplying by 10000 gives
            // .NET ticks, and 621355968000000000 is the tick count of 1970-01-01, so the sum is a
            // UTC time that is then converted to local time.
            long datatime = (long)info.downTime * 10000 + 621355968000000000;
            DateTime dt = new DateTime(datatime);
            dt = TimeZone.CurrentTimeZone.ToLocalTime(dt);
            long Minutes = (long)(DateTime.Now - dt).TotalMinutes;

            // Each unit is truncated toward zero. For example, 90 minutes takes the second branch
            // and shows 1 hour, and 1500 minutes takes the last branch and shows 1 day.
            if (Minutes < 60)
            {
                Online.text = string.Format(Localization.findLocText("26053"), (long)(DateTime.Now - dt).TotalMinutes);
            }
            else if (Minutes >= 60 && Minutes < 60 * 24)
            {
                Online.text = string.Format(Localization.findLocText("26054"), (long)(DateTime.Now - dt).TotalHours);
            }
            else
            {
                Online.text = string.Format(Localization.findLocText("26055"), (long)(DateTime.Now - dt).TotalDays);
            }
        }

        // Only codes 1 and 2 set a flag; any other viewer identity leaves both false, and the
        // action buttons stay hidden.
        isDongShiZHang_ = identity == 1;
        isDongShi_ = identity == 2;


        // Cleared first so a row that is initialised again does not keep an earlier label when
        // identify is neither 1 nor 2.
        Position.text = string.Empty;
        if(info.identify == 1)
        {
            Position.text = Localization.findLocText("26633");
        }

        if(info.identify == 2)
        {
            Position.text = Localization.findLocText("26028");
        }


    }


    public void OnClickAddFriend()
    {
        NetSender.Instance.RequestAddFriend(string.Empty, info_.roleId);
    }

	/// <summary>
	/// For the viewer's own row, or when the viewer has neither flag, the method returns before
	/// ButtonsInside is touched, so the panel keeps its current state.
	/// </summary>
	public void OnToggleItem(bool isOn)
	{
        if (isSelf_)
        {
            return;
        }

        if (!isDongShiZHang_ && !isDongShi_)
        {
            return;
        }

        // BaMian and RenMing exclude each other: a role-1 viewer sees BaMian for identify-2
        // members and RenMing for everyone else, while a role-2 viewer only gets QianSan.
        BaMian.gameObject.SetActive(isDongShiZHang_ && info_.identify == 2);
        RenMing.gameObject.SetActive(isDongShiZHang_ && info_.identify != 2);
        ZhuanRang.gameObject.SetActive(isDongShiZHang_);
        QianSan.gameObject.SetActive(isDongShiZHang_ || isDongShi_);
        ButtonsInside.SetActive(isOn);

	}

    public void onClickRenMing()
    {
        string str = string.Format(Localization.findLocText("26683"), PlayerName.text);
        // The waiting indicator and the request only follow a yes answer. The four action handlers
        // differ only in their text key and the identity code they send.
        SchLoveUIWinCetdowMgr.showMessageBoxYN((bool yes) => {
            if (yes)
            {
                SchLoveUIWinCetdowMgr.showWaiting();
                NetSender.Instance.RequestModifyIdentity(1, PlayerId_);
            }
        }, str, string.Empty, string.Empty);
    }

    public void onClickBaMian()
    {
        string str = string.Format(Localization.findLocText("26684"), PlayerName.text);
        SchLoveUIWinCetdowMgr.showMessageBoxYN((bool yes) =>
        {
            if (yes)
            {
                SchLoveUIWinCetdowMgr.showWaiting();
                NetSender.Instance.RequestModifyIdentity(2, PlayerId_);
            }
        }, str, string.Empty, string.Empty);
    }

    public void onClickQianSan()
    {
        string str = string.Format(Localization.findLocText("26685"), PlayerName.text);
        SchLoveUIWinCetdowMgr.showMessageBoxYN((bool yes) =>
        {
            if (yes)
            {
                SchLoveUIWinCetdowMgr.showWaiting();
                NetSender.Instance.RequestModifyIdentity(3, PlayerId_);
            }
        }, str, string.Empty, string.Empty);
    }

    public void onClickZhuanRang()
    {
        string str = string.Format(Localization.findLocText("26686"), PlayerName.text);
        SchLoveUIWinCetdowMgr.showMessageBoxYN((bool yes) =>
        {
            if (yes)
            {
                SchLoveUIWinCetdowMgr.showWaiting();
                NetSender.Instance.RequestModifyIdentity(4, PlayerId_);
            }
        }, str, string.Empty, string.Empty);
    }
}
