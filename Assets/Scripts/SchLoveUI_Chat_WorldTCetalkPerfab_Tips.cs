/*
 * Popup shown when a chat bubble is clicked; it holds the clicked player's profile for its
 * buttons: add friend, view info, private chat and blacklist. Each button closes the popup when
 * done, and view info does nothing else.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 点击聊天出来的提示.
/// </summary>
public class SchLoveUI_Chat_WorldTCetalkPerfab_Tips : MonoBehaviour
{
    private rennotia.BI_Chat_Player Player;
    public SchLoveUI_Chat_TaCetlk_MineTalk MinePanel;

    public void Init(Transform transform, rennotia.BI_Chat_Player Play)
    {
        // The parameter hides the component's own transform. The result always has x = −0.5, y
        // equal to the source y plus 1 and z equal to the source z, so a source at (2, 3, 0) gives
        // (−0.5, 4, 0).
        this.transform.position = transform.position + new Vector3(-transform.position.x - 0.5f, 1f, 0);

        this.gameObject.SetActive(true);

        Player = Play;
    }

    //添加好友按钮响应
    public void OnAddFriendBtn()
    {
        NetSender.Instance.RequestAddFriend(Player.roleName, Player.roleId);
        OnClick();
    }

    //查看详细信息按钮响应
    public void OnFindInfoBtn()
    {
        OnClick();
    }

    //密聊按钮响应
    public void OnMineTalkBtn()
    {
        // TargetPlayerObj must be set before CreatPrivateChat, which reads its id and title from
        // it, and the panel is activated before it is filled.
        Globals.Instance.mChatManager.TargetPlayerObj = Player;
        MinePanel.gameObject.SetActive(true);
        MinePanel.CreatPrivateChat(Player); //private.
        OnClick();

    }

    public void OnClick()
    {
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// 黑名单按钮响应.
    /// </summary>
    public void OnBlackBtn()
    {
        // The blacklist holds at most 20 entries; at 20, tip 3025 is shown and nothing is added.
        if (SchLoveShopDatCetaManager.blackIdAndNameDic.Count >= 20)
        {
            SchLoveUIWinCetdowMgr.showTips("3025", true);
            OnClick();
            return;
        }
        // A player already on the list is not added again, but the popup still closes.
        if (SchLoveShopDatCetaManager.blackIdAndNameDic.ContainsKey(Player.roleId.ToString()) == false)
        {
            ChatInfo info = new ChatInfo { name = Player.roleName, admiralAvatar = Player.admiralAvatar };
            SchLoveShopDatCetaManager.blackIdAndNameDic.Add(Player.roleId.ToString(), info);

            SchLoveShopDatCetaManager.RefreshBlackChatList();

            // If the chat window exists, its world chat is redrawn so the newly blacklisted
            // sender's messages are left out.
            SchLoveUI_CetChat dataCenter = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetChat>();
            if (dataCenter != null)
            { dataCenter.initWorldChat(); }

        }
        OnClick();
    }
}
