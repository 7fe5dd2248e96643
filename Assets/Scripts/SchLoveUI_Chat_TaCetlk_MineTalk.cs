/*
 * Shows one private conversation. Opening it marks the chat manager as being in private chat with
 * the target, clears the bubble group, rebuilds it from that target's cached history and snaps the
 * scroll to the bottom. Network events then add bubbles, either from the reply to the local send
 * (EventUpdate, which also caches the detail and clears the input) or from EventMineTalk. Own
 * messages use R_Perfab with a profile built from local player data; other messages use L_Perfab
 * with the stored partner profile, and blacklisted senders are skipped. TargetPlayerObj must be
 * set before CreatPrivateChat runs, since the id and title come from it.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// 私聊.
/// </summary>
public class SchLoveUI_Chat_TaCetlk_MineTalk : MonoBehaviour
{
    public ScrollRect Scroll;
    /// <summary>
    /// 私聊列表.
    /// </summary>
    public SchLoveUI_Chat_TalkCet_MineTalkLest TalkListPanel;
    /// <summary>
    /// 自己发送的.
    /// </summary>
    public SchLoveUI_ChaCettPerfab R_Perfab;
    /// <summary>
    /// 接收的.
    /// </summary>
    public SchLoveUI_ChaCettPerfab L_Perfab;
    /// <summary>
    /// 显示内容组.
    /// </summary>
    public Transform Group;
    /// <summary>
    /// 玩家姓名.
    /// </summary>
    public UIText Name;
    /// <summary>
    /// 输入框.
    /// </summary>
    public InputField Input;

    public SchLoveUI_CetChat Root;

    public GameObject Error;

    /// <summary>
    /// Partner profile handed to CreatPrivateChat. It is used for the other side's bubbles, for
    /// caching replies and as the send target, so OnEnterBtn needs CreatPrivateChat to have run
    /// first.
    /// </summary>
    private rennotia.BI_Chat_Player playerInfo;
    /// <summary>
    /// Detail drawn most recently; EventUpdate compares references against it so it does not draw
    /// the same object twice.
    /// </summary>
    private rennotia.BI_Chat_Detail Messages;

    private bool isDrag;

    /// <summary>
    /// The id and title come from TargetPlayerObj, not from abc; the tips popup sets
    /// TargetPlayerObj to the same player before calling this.
    /// </summary>
    public void CreatPrivateChat(rennotia.BI_Chat_Player abc)  //private.
    {
        Root.OnMineTalkOpen();
        playerInfo = abc;

        long privateId = Globals.Instance.mChatManager.TargetPlayerObj.roleId;
        Globals.Instance.mChatManager.CurrentPlayerID = privateId;

        Globals.Instance.mChatManager.IsOpenTargetPrivateChat = true;
        Globals.Instance.mChatManager.IsOpenWorldChat = false;

        //标题.
        Name.text = Globals.Instance.mChatManager.TargetPlayerObj.roleName + '(' + Globals.Instance.mChatManager.TargetPlayerObj.roleLocation + ')';

        // Destroy is deferred to the end of the frame, so childCount stays fixed during this loop
        // and every old bubble is removed.
        if (Group.childCount > 0)
        {
            for (int count = 0; count < Group.childCount; count++)
            {
                GameObject.Destroy(Group.GetChild(count).gameObject);
            }
        }

        // PrivatePlayer and PrivateChat are read as parallel lists: the index of the matching
        // partner picks that partner's history. If no partner matches, the group stays empty.
        for (int i = 0; i < Globals.Instance.mChatManager.PrivatePlayer.Count; i++)
        {
            if (Globals.Instance.mChatManager.TargetPlayerObj.roleId == Globals.Instance.mChatManager.PrivatePlayer[i].roleId)
            {
                Messages = Globals.Instance.mChatManager.PrivateChat[i];

                for (int j = 0; j < Globals.Instance.mChatManager.PrivateChat[i].messages.Count; j++)
                {
                    SchLoveUI_ChaCettPerfab Info;
                    // A message counts as the local player's when its talkId equals the local
                    // PlayerID.
                    if (Globals.Instance.mChatManager.PrivateChat[i].messages[j].talkId == Globals.Instance.MGameDataManager.MPlayerData.PlayerID)
                    {
                        //我的.
                        Info = Instantiate(R_Perfab);

                        // Own bubbles get a fresh profile from local player data with a fixed
                        // location text, because playerInfo describes the partner.
                        rennotia.BI_Chat_Player playermine = new rennotia.BI_Chat_Player();
                        playermine.roleId = Globals.Instance.MGameDataManager.MPlayerData.PlayerID;
                        playermine.admiralAvatar = Globals.Instance.MGameDataManager.MPlayerData.BasicData.AvatarName;
                        playermine.roleName = Globals.Instance.MGameDataManager.MPlayerData.BasicData.Name;
                        playermine.roleLocation = "未知";

                        Info.Init(Globals.Instance.mChatManager.PrivateChat[i].messages[j], playermine);
                    }
                    else
                    {
                        //别人的 判断是否黑名单.
                        if (SchLoveShopDatCetaManager.blackIdAndNameDic.ContainsKey(Globals.Instance.mChatManager.PrivateChat[i].messages[j].talkId.ToString()))
                        {
                            // Blacklisted senders are dropped by their id as a string key, the
                            // same form OnBlackBtn uses when it adds them.
                            continue;
                        }
                        Info = Instantiate(L_Perfab);

                        Info.Init(Globals.Instance.mChatManager.PrivateChat[i].messages[j], playerInfo);
                    }
                    Info.gameObject.SetActive(true);
                    Info.transform.SetParent(Group, false);
                }
            }
        }

        RestPosition();
    }

    void Awake()
    {
        // Subscribed in Awake and removed in OnDestroy, so the panel receives events while hidden
        // too.
        NetReceiver.Instance.eventMineTalk += EventUpdate;    //刷新聊天.
        NetReceiver.Instance.EventMineTalk += EventAddMineTalk;    //查看.
    }

    void OnDestroy()
    {
        NetReceiver.Instance.eventMineTalk -= EventUpdate;
        NetReceiver.Instance.EventMineTalk -= EventAddMineTalk;
    }

    private void EventUpdate(rennotia.BI_Chat_Detail mes)
    {
        // A null detail is the rejected-send case: it logs, shows tip 3020 and draws nothing.
        if (null == mes)
        {
            Debug.LogError("句子中包含敏感词汇.");
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(3020);
            return;
        }

        rennotia.BI_Chat_Detail obj = mes;

        // The detail is cached before the duplicate check, so history is kept even when nothing
        // new is drawn.
        Globals.Instance.mChatManager.PrivateChatCache(obj, playerInfo);

        // This is reference equality, so the same object delivered twice is drawn once. New
        // details are appended without clearing the group.
        if (Messages == obj)
        {
            return;
        }

        Messages = obj;
        for (int j = 0; j < Messages.messages.Count; j++)
        {
            SchLoveUI_ChaCettPerfab Info;
            // Here a message is the local player's when chatRoleId matches its talkId, whereas
            // CreatPrivateChat compares against the local PlayerID.
            if (Messages.chatRoleId == Messages.messages[j].talkId)
            {
                //我的.
                Info = Instantiate(R_Perfab);

                rennotia.BI_Chat_Player player = new rennotia.BI_Chat_Player();
                player.roleId = Globals.Instance.MGameDataManager.MPlayerData.PlayerID;
                player.admiralAvatar = Globals.Instance.MGameDataManager.MPlayerData.BasicData.AvatarName;
                player.roleName = Globals.Instance.MGameDataManager.MPlayerData.BasicData.Name;
                player.roleLocation = "未知";

                // The local player's bubble takes Messages.messages[j].
                Info.Init(Messages.messages[j], player);
            }
            else
            {
                //别人的 判断是否黑名单.
                if (SchLoveShopDatCetaManager.blackIdAndNameDic.ContainsKey(Messages.messages[j].talkId.ToString()))
                {
                    continue;
                }

                Info = Instantiate(L_Perfab);

                Info.Init(Messages.messages[j], playerInfo);
            }
            Info.gameObject.SetActive(true);
            Info.transform.SetParent(Group, false);
        }
        // The input is cleared only once a non-null reply arrives, so a rejected sentence stays in
        // the box.
        Input.text = string.Empty;

        RestPosition();
    }

    /// <summary>
    /// Appends every message of det. Unlike EventUpdate, both sides get the profile play, and Init
    /// runs after the bubble is parented.
    /// </summary>
    private void EventAddMineTalk(rennotia.BI_Chat_Detail det, rennotia.BI_Chat_Player play)
    {
        for (int j = 0; j < det.messages.Count; j++)
        {
            SchLoveUI_ChaCettPerfab Info;
            if (det.chatRoleId == det.messages[j].talkId)
            {
                //我的.
                Info = Instantiate(R_Perfab);
            }
            else
            {
                //别人的 判断是否黑名单.
                if (SchLoveShopDatCetaManager.blackIdAndNameDic.ContainsKey(det.messages[j].talkId.ToString()))
                {
                    continue;
                }

                Info = Instantiate(L_Perfab);
            }
            Info.gameObject.SetActive(true);
            Info.transform.SetParent(Group, false);
            Info.Init(det.messages[j], play);
        }
    }

    public void OnEnterBtn()
    {
        string str = Input.text;
        if (!string.IsNullOrEmpty(str))
        {
            Globals.Instance.mChatManager.IsStartTiming = false;

            // The partner's id selects the channel here, where the world and company panels pass
            // -1 and -2. The last argument is always true for private sends, and the input is
            // cleared later in EventUpdate.
            NetSender.Instance.RequestAddChat(playerInfo.roleId, str, 0, true);
        }
    }

    public void OnBackBtn()
    {
        // The list is rebuilt before this panel hides, so it includes any conversation added while
        // the panel was open.
        TalkListPanel.Init();
        this.gameObject.SetActive(false);
    }

    private void RestPosition()
    {
        if (isDrag)
        {
            return;
        }
        // The snap to the bottom is delayed through the Start coroutine.
        StartCoroutine(Start());
    }

    /// <summary>
    /// Unity also runs this once as the Start message, and RestPosition reruns it. After 0.3 s it
    /// sets the normalized position to 0, the bottom, where the newest bubble sits.
    /// </summary>
    IEnumerator Start()
    {
        yield return new WaitForSeconds(0.3f);
        Scroll.verticalNormalizedPosition = 0;
    }
}
