/*
 * One row prefab used for both friend and blacklist entries. Init fills it from a friend record,
 * for deleting the friend or opening a private chat. InitBlack fills it from a blacklist entry,
 * for removing that entry, and does not set Info.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using rennotia;

public class SchLoveUI_Chat_FrCetiendPerfab : MonoBehaviour
{
    public UIText Deco;
    public Image Icon;
    public SpriteDatabase IconDate;
    public UIText Name;
    public SchLoveUI_Chat_TaCetlk_MineTalk Panel;
    public Friend_Res Info;

    public void Init(Friend_Res res)
    {
        Info = res;
        Name.text = Info.Admiral_Name;
        Icon.sprite = IconDate.find(Info.Admiral_Avatar);
        Deco.text = Info.location;
    }
    ChatInfo balckinfo_;
    string roleId_;
    SchLoveUI_Chat_BCetlackPanel UIChatBlackPanel_;
    public void InitBlack(string roleId,ChatInfo blackinfo, SchLoveUI_Chat_BCetlackPanel UIChatBlackPanel)
    {
        UIChatBlackPanel_ = UIChatBlackPanel;
        roleId_ = roleId;
        Name.text = blackinfo.name;
        Icon.sprite= IconDate.find(blackinfo.admiralAvatar);
    }

    /// <summary>
    /// Removes the entry from the shared dictionary, refreshes the black chat list and the panel
    /// counter, then destroys the row. An id that is no longer present does nothing.
    /// </summary>
    public void DeleBlack_Btn()
    {
        if (SchLoveShopDatCetaManager.blackIdAndNameDic.ContainsKey(roleId_))
        {
            SchLoveShopDatCetaManager.blackIdAndNameDic.Remove(roleId_);
            SchLoveShopDatCetaManager.RefreshBlackChatList();
            UIChatBlackPanel_.CheckBlack();
            GameObject.Destroy(this.gameObject);
        }
    }



    void Awake()
    {
        Globals.Instance.MGameDataManager.MPlayerData.playerFriendData.eventPlayerFriendDateUpdate += InitPlayerInfo;
    }
    void OnDestroy()
    {
        Globals.Instance.MGameDataManager.MPlayerData.playerFriendData.eventPlayerFriendDateUpdate -= InitPlayerInfo;
    }



    public void DeleFriend_Btn()
    {
        
        if (Info != null)
        {
            // The delete handler is added on each press and removed only when a reply matches this
            // row's role id.
            NetReceiver.Instance.EventDelFriend += DelFriend;
            NetSender.Instance.RequestDeleteFriend(Info.roleId);
        }
    }

    private void DelFriend(long id)
    {
        // A reply for another id leaves both the row and its subscription in place.
        if (Info.roleId == id)
        {
            NetReceiver.Instance.EventDelFriend -= DelFriend;
            GameObject.Destroy(this.gameObject);
        }
        else
        {
            Debug.LogError("删除好友信息错误!!!! ");
        }
    }

    public void FindeFriendInfo_Btn()
    {
       
    }




    private void InitPlayerInfo(PlayerFriendData.PlayerInfoData data)
    {
    }

    public void MineTalk_Btn()
    {
        // Builds the chat player from the friend record and sets it as the manager's target before
        // the panel creates the private chat.
        BI_Chat_Player PlayerObj = new BI_Chat_Player();
        PlayerObj.roleId = Info.roleId;
        PlayerObj.admiralAvatar = Info.Admiral_Avatar;
        PlayerObj.roleName = Info.Admiral_Name;
        PlayerObj.roleLocation = Info.location;
        Globals.Instance.mChatManager.TargetPlayerObj = PlayerObj;
        Panel.gameObject.SetActive(true);
        Panel.CreatPrivateChat(PlayerObj);
    }
}
