/*
 * Hosts the chat window and switches among its five child panels: add friend, friends, talk,
 * private talk and blacklist. The button handlers first hide all of them through OnBtnClick, then
 * show and initialize one. Leaving the talk area clears the talk panel's private and company
 * flags. OnOpen runs the one-time wealth group setup and then opens the talk panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchLoveUI_CetChat : MonoBehaviour
{
    public SchLoveUI_Chat_AddCetFriendPanel AddFriend;
    public SchLoveUI_Chat_FCetriendPanel Friend;
    public SchLoveUI_Chat_CetTalkPanel Talk;
    public SchLoveUI_Chat_TaCetlk_MineTalk Minepanel;
    public SchLoveUI_Chat_BCetlackPanel BlackList;
    public Button blackBtn;

    /// <summary>
    /// Set on the first OnOpen, so CreateWealthGroup runs once per component and not on every
    /// reopen.
    /// </summary>
    private bool isInstance = false;
    public void OnOpen()
    {
        if (isInstance == false)
        {
            isInstance = true;
            Globals.Instance.MGameDataManager.CreateWealthGroup(transform);
        }

        Chat_Btn();

        Singleton<Globals>.Instance.mPushMessageManager.RefreshPushUI("SchLoveUI_CetChat");

    }

    void Update()
    {
    }
    /// <summary>
    /// 返回主菜单
    /// </summary>
    public void GoHome_Btn()
    {
        SchLoveUIWinCetdowMgr.close(this, false, true);
    }

    /// <summary>
    /// 添加好友
    /// </summary>
    public void AddFriends_Btn()
    {
        OnBtnClick();
        AddFriend.Init();
        AddFriend.gameObject.SetActive(true);
        Talk.isOnCompanyChat = false ;
        Talk.isOnPrivateChat = false;
    }

    /// <summary>
    /// 好友列表 点击
    /// </summary>
    public void Friends_Btn()
    {
        OnBtnClick();
        Friend.gameObject.SetActive(true);
        Friend.Init();
        Talk.isOnCompanyChat = false;
        Talk.isOnPrivateChat = false;
    }


    /// <summary>
    /// 黑名单
    /// </summary>
    public void Black_Btn()
    {
        OnBtnClick();
        BlackList.gameObject.SetActive(true);
        BlackList.Init();
        Talk.isOnCompanyChat = false;
        Talk.isOnPrivateChat = false;
    }

    /// <summary>
    /// 世界聊天
    /// </summary>
    public void initWorldChat()
    {
        Talk.WorldInit();
    }
    public void Chat_Btn()
    {
        OnBtnClick();
        Talk.gameObject.SetActive(true);
        Talk.Init();
    }
    /// <summary>
    /// Hides all five panels, so that only the panel a handler shows next stays visible.
    /// </summary>
    private void OnBtnClick()
    {
        AddFriend.gameObject.SetActive(false);
        Friend.gameObject.SetActive(false);
        Talk.gameObject.SetActive(false);
        Minepanel.gameObject.SetActive(false);
        BlackList.gameObject.SetActive(false);
    }

    /// <summary>
    /// Unlike the button handlers, this does not hide the other panels first. It only shows the
    /// talk panel and switches it to private chat.
    /// </summary>
    public void OnMineTalkOpen()
    {
        Talk.gameObject.SetActive(true);
        Talk.OpenMineTalk();
    }
}

public class ChatInfo
{
    public string name;
    public string admiralAvatar;
}
