/*
 * Parts of the chat talk area: row prefabs for world and private messages, the add-friend search
 * panel, and the talk panel that switches among the world, private-list and company sub panels.
 * The talk panel's toggle handlers set their flag. When a toggle turns on, its handler brings the
 * tab image to the front and shows and initializes one sub panel; for private and company chat it
 * also clears the matching push marker. The add-friend panel requests a list, shows a waiting
 * indicator, and rebuilds its rows when the nearby-list event fires.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using rennotia;

/// <summary>
/// One world-chat row built from a message and its sender. Clicking it opens the tips popup for
/// that sender.
/// </summary>
public class SchLoveUI_ChaCettPerfab : MonoBehaviour
{

    public UIText Name;
    public UIText Timer;
    public UIText Address;
    public UIText TalkText;
    public Image Icon;
    public SpriteDatabase IconDate;
    public SchLoveUI_Chat_WorldTCetalkPerfab_Tips Tips;
    private BI_Chat_Player Play;
    [HideInInspector]
    public long timeChat;
    public void Init(BI_Chat_Detail.BI_Chat_Message mess, BI_Chat_Player play)
    {
        Play = play;
        timeChat = mess.sendTime;
        Icon.sprite = IconDate.find(play.admiralAvatar);
        Name.text = play.roleName;
        GameObjectTime time = new GameObjectTime();
        // Elapsed milliseconds are turned into whole days by integer division. For example,
        // 90,000,000 ms gives 1, so table text 18021 is formatted with 1; 80,000,000 ms gives 0,
        // so the refresh-time string is shown instead.
        long elapsed = HelpUtil.CurrTimeStamp() - mess.sendTime;
        int days = (int)(elapsed / 86400000);
        string refreshTime = time.setRefreshTime(mess.sendTime);
        if (days > 0)
        {
            Timer.text = string.Format(Globals.Instance.MDataTableManager.GetWordText(18021), days);
        }
        else
        {
            Timer.text = refreshTime;
        }
        Address.text = play.roleLocation;
        TalkText.text = mess.message;
    }

    public void OnClick()
    {
        // Anchors the popup at the message text and passes in the stored sender.
        Tips.Init(TalkText.transform , Play);
    }

}

/// <summary>
/// Row in the private chat list for one conversation partner. It shows the last message, its age,
/// the unread badge and the avatar.
/// </summary>
public class SchLoveUI_ChatMCetinePerfab : MonoBehaviour
{
    public UIText Name;
    public UIText Timer;
    public UIText TalkText;
    public Image Icon;
    public SpriteDatabase IconData ;
    public GameObject Red;
    public UIText RedNumber;
    public SchLoveUI_Chat_TaCetlk_MineTalk Panel;
    private BI_Chat_Player playerInfo;

    private BI_Chat_Detail messages;
    public void Init(BI_Chat_Player player)
    {
        playerInfo = player;
        List<BI_Chat_Detail> detail = Globals.Instance.mChatManager.PrivateChat;
        // Takes the conversation with the player passed in: PrivateChat[i] is the one with
        // PrivatePlayer[i]. It must hold at least one message.
        for (int i = 0; i < detail.Count; i++)
        {
            if (Globals.Instance.mChatManager.PrivatePlayer[i].roleId == player.roleId)
            {
                messages = detail[i];
                break;
            }
        }
        // No conversation with this role id was found, so the row is left unfilled.
        if (messages == null)
        {
            Debug.LogError("错误!");
            return;
        }
        // The newest message is the last one in the list, so both the text and the time read index
        // Count - 1.
        TalkText.text = messages.messages[messages.messages.Count - 1].message;//聊天信息
        Name.text = playerInfo.roleName;
        //计算时间
        GameObjectTime time = new GameObjectTime();
        long elapsed = HelpUtil.CurrTimeStamp() - messages.messages[messages.messages.Count - 1].sendTime;
        int days = (int)(elapsed / 86400000);
        string refreshTime = time.setRefreshTime(messages.messages[messages.messages.Count-1].sendTime);
        if (days > 0)
        {
            Timer.text = string.Format(Globals.Instance.MDataTableManager.GetWordText(18021), days);
        }
        else
        {
            Timer.text = refreshTime;
        }
        // chatNum drives the red badge: 3 shows the badge with 3, while 0 or less hides it.
        if (messages.chatNum > 0)
        {
            Red.gameObject.SetActive(true);
            RedNumber.text = messages.chatNum.ToString();
        }
        else
        {
            Red.gameObject.SetActive(false);
        }
        Icon.sprite = IconData.find(playerInfo.admiralAvatar);
    }

    public void OnClick()
    {

        Panel.gameObject.SetActive(true);
        // The target is set before the chat is created, so the shared chat manager points at this
        // partner when the panel opens.
        Globals.Instance.mChatManager.TargetPlayerObj = playerInfo;
        Panel.CreatPrivateChat(playerInfo);
    }

}

/// <summary>
/// Search panel for new friends. Awake subscribes to the nearby-list update and OnDestroy
/// unsubscribes, so results arrive only while this object exists.
/// </summary>
public class SchLoveUI_Chat_AddCetFriendPanel : MonoBehaviour
{
    public SchLoveUI_Chat_AddCetFriendPerfab Perfab;
    public Transform Group;
    public UIText FriendNumber;
    public InputField FriendUIInput;
    private bool isOne = true;
    void Awake()
    {
        Globals.Instance.MGameDataManager.MPlayerData.playerFriendData.eventNearbyFriendListUpdate += UpdateNearbyFriend;
    }

    void OnDestroy()
    {
        Globals.Instance.MGameDataManager.MPlayerData.playerFriendData.eventNearbyFriendListUpdate -= UpdateNearbyFriend;
    }
    /// <summary>
    /// Reply handler: hides the waiting indicator shown when the request was sent, destroys the old
    /// rows and builds one active row per returned entry.
    /// </summary>
    private void UpdateNearbyFriend(PlayerFriendData.NearbyFriendList List)
    {
        SchLoveUIWinCetdowMgr.hideWaiting();
        if (Group.childCount > 0)
        {
            for (int i = 0; i < Group.childCount; i++)
            {
                Destroy(Group.GetChild(i).gameObject);
            }
        }
        for (int i = 0; i < List.FriendList.Count; i++)
        {
            SchLoveUI_Chat_AddCetFriendPerfab Obj = Instantiate(Perfab);
            Obj.gameObject.SetActive(true);
            Obj.transform.SetParent(Group, false);
            Obj.Init(List.FriendList[i]);
        }
    }
    /// <summary>
    /// The nearby lookup passes the fixed text with the flag true; the name search below passes the
    /// typed name with false.
    /// </summary>
    public void Init()
    {
        //查找附近
        NetSender.Instance.RequestNearbyList("这是个什么破玩意, 根本没有必要这个参数是不是啊?!?!", true);
        SchLoveUIWinCetdowMgr.showWaiting();
    }

    public void OnNearbyBtnClick()
    {
        //查找附近
        NetSender.Instance.RequestNearbyList("这是个什么破玩意, 根本没有必要这个参数是不是啊?!?!", true);
        SchLoveUIWinCetdowMgr.showWaiting();
    }

    public void OnBtnClick()
    {
        //通过名字查询信息
        if (FriendUIInput.text == null || string.Empty == FriendUIInput.text)
        {
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(Localization.findLocText("1104"));
            return;
        }
        string nameStr = FriendUIInput.text;
        NetSender.Instance.RequestNearbyList(nameStr, false);
        SchLoveUIWinCetdowMgr.showWaiting();
    }
}

/// <summary>
/// Talk area of the chat window. The three flags record which sub chat is on, and the window clears
/// the private and company flags when another panel is chosen.
/// </summary>
public class SchLoveUI_Chat_CetTalkPanel : MonoBehaviour
{
    public SchLoveUI_Chat_TaCetlk_MineTalk MineTalkPanel;
    public SchLoveUI_Chat_TalkCet_MineTalkLest MineTalkLestPanel;
    public SchLoveUI_Chat_TalCetk_WorldTalk WorldPanel;
    public SchLoveUI_Chat_TalkCet_CompanyTalk companyPanel;
    public Image World_Btn;
    public Image Mine_Btn;
    public Image Company_Btn;
    public Toggle worldChatToogle;
    public Toggle privateChatToogle;
    [HideInInspector]
    public bool isOnPrivateChat;
    [HideInInspector]
    public bool isOnWorldChat;
    [HideInInspector]
    public bool isOnCompanyChat;

    public void Init()
    {
        // Order matters here: world is turned on first, then private is turned off. Turning
        // private off only clears isOnPrivateChat and leaves the visible panel alone.
        OnWorldChat(true);
        OnMineChat(false);
    }

    public void OpenMineTalk()
    {
        OnWorldChat(false);
        OnMineChat(true);
    }

    /// <summary>
    /// Toggle callback: false only clears the flag, because the sub panel switch is done by the
    /// toggle that turns on.
    /// </summary>
    public void OnMineChat(bool isOk)
    {
        isOnPrivateChat = isOk;
        if (isOk)
        {
            privateChatToogle.isOn = true;
            Mine_Btn.transform.SetAsLastSibling();
            MineInit();
            Globals.Instance.mPushMessageManager.RemoveRewardPushUI(GameEnumManager.Push_Tpye.PRIVATE_CHAT);
        }
    }

    public void OnWorldChat(bool isOk)
    {
        isOnWorldChat = isOk;
        if (isOk)
        {
            worldChatToogle.isOn = true;
            World_Btn.transform.SetAsLastSibling();
            WorldInit();
        }
    }

    public void OnCompanyChat(bool isOk)
    {
        isOnCompanyChat = isOk;
        if (isOk)
        {
            Company_Btn.transform.SetAsLastSibling();
            CompanyInit();
            Globals.Instance.mPushMessageManager.RemoveRewardPushUI(GameEnumManager.Push_Tpye.COMPANY_CHAT);
        }
    }

    /// <summary>
    /// Each of the three Init helpers hides the other two sub panels, shows its own and initializes
    /// it.
    /// </summary>
    private void MineInit()
    {
        MineTalkLestPanel.gameObject.SetActive(true);
        companyPanel.gameObject.SetActive(false);
        WorldPanel.gameObject.SetActive(false);
        MineTalkLestPanel.Init();
    }

    public void WorldInit()
    {
        MineTalkLestPanel.gameObject.SetActive(false);
        companyPanel.gameObject.SetActive(false);
        WorldPanel.gameObject.SetActive(true);
        WorldPanel.Init();
    }

    private void CompanyInit()
    {
        MineTalkLestPanel.gameObject.SetActive(false);
        WorldPanel.gameObject.SetActive(false);
        companyPanel.gameObject.SetActive(true);
        companyPanel.Init();
    }
}
