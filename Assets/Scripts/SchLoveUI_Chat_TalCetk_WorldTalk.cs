/*
 * Shows the world channel. Init marks world chat as open, rebuilds the bubble group from the chat
 * manager's world history in 30-entry pages, sorts the bubbles by time, scrolls to the bottom and
 * shows a notice below rank 10. Live messages arrive through EventWorldTalkUpdate and are appended
 * one at a time. Update tracks the scroll position: it toggles the scroll-down hint and sets
 * isDrag, which stops auto-scrolling while the reader is away from the bottom. Sending needs rank
 * 10 and a 5-second gap between sends, and the reply event is watched once per send.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
using System;

/// <summary>
/// 世界聊天Panel.
/// </summary>
public class SchLoveUI_Chat_TalCetk_WorldTalk : MonoBehaviour
{
    /// <summary>
    /// 自己发送的.
    /// </summary>
    public SchLoveUI_ChaCettPerfab R_Perfab;
    /// <summary>
    /// 别人发送的.
    /// </summary>
    public SchLoveUI_ChaCettPerfab L_Perfab;
    /// <summary>
    /// Scroll.
    /// </summary>
    public ScrollRect Scroll;
    /// <summary>
    /// 聊天内容的父节点.
    /// </summary>
    public Transform Group;
    /// <summary>
    /// 向下滚动提示.
    /// </summary>
    public GameObject Slidehint;
    /// <summary>
    /// 输入框.
    /// </summary>
    public InputField Input;

    /// <summary>
    /// 未开启提示文本
    /// </summary>
    public UIText NotOpen;

    /// <summary>
    /// Set by the Index setter; it makes the next EventCallback keep the lists it already holds
    /// instead of fetching them again.
    /// </summary>
    private bool isR = false;
    private rennotia.BI_Chat_Player PlayerSelf;
    private List<rennotia.BI_Chat_Detail> ChatDetail;
    private List<rennotia.BI_Chat_Player> ChatPlayer;

    /// <summary>
    /// True while the view is more than 0.05 above the bottom; while it is true, RestPosition
    /// leaves the scroll alone.
    /// </summary>
    private bool isDrag;
    /// <summary>
    /// Page count: 1 shows the last 30 entries, and n shows the last 30 × n.
    /// </summary>
    private int index = 1;

    /// <summary>
    /// Seconds since the last send. It starts at 5 so the first send is not held back.
    /// </summary>
    private float Sendtiming = 5.0f;
    private bool IsFirstSend = true;

    public int Index
    {
        get { return index; }
        set 
        {
            isR = true;
            index = value;
        }
    }

    public void Init()
    {
        EventCallback();
        RestPosition();

        NotOpen.transform.parent.gameObject.SetActive(false);
        // Below rank 10, text 3030 is shown with 10 filled in; OnEnterBtn also refuses sends under
        // rank 10.
        if (Globals.Instance.MGameDataManager.MPlayerData.RankData.RankLevel < 10 && NotOpen != null)
        {
            NotOpen.text = string.Format(Localization.findLocText("3030"), 10);
            NotOpen.transform.parent.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// 事件回调..
    /// </summary>
    private void EventCallback()
    {
        Globals.Instance.mChatManager.IsOpenWorldChat = true;
        Globals.Instance.mChatManager.IsOpenTargetPrivateChat = false;

        // After Index is set, the previously fetched lists are reused once and the flag is
        // cleared.
        if (isR)
        {
            isR = false;
        }
        else
        {
            ChatDetail = Globals.Instance.mChatManager.WorldChatDetail;
            ChatPlayer = Globals.Instance.mChatManager.WorldChatPlayer;
        }
        // ChatPlayer[i] pairs with ChatDetail[i], so ChatDetail must be at least as long as
        // ChatPlayer.
        int max = ChatPlayer.Count;

        int min;
        // Example with 75 entries: Index 1 gives min 45, showing 45–74. Index 2 gives 75 − 60 =
        // 15. Index 3 gives −15, which is clamped to 0. With 30 or fewer entries, min is 0 for any
        // Index.
        if (Index == 1)
        {
            min = ChatPlayer.Count > 30 ? ChatPlayer.Count - 30 : 0;
        }
        else
        {
            if (ChatPlayer.Count > 30)
            {
                min = ChatPlayer.Count - 30 * Index;
                if (min < 0)
                {
                    min = 0;
                }
            }
            else
            {
                min = 0;
            }
        }


        if (Group.childCount > 0)
        {
            for (int i = 0; i < Group.childCount; i++)
            {
                GameObject.Destroy(Group.GetChild(i).gameObject);
            }
        }


        // One entry can hold several messages, so the bubbles are collected here and reordered
        // afterwards instead of relying on list order.
        List<SchLoveUI_ChaCettPerfab> list = new List<SchLoveUI_ChaCettPerfab>();
        for (int i = min; i < max; i++)
        {
            for (int j = 0; j < ChatDetail[i].messages.Count; j++)
            {
                SchLoveUI_ChaCettPerfab Info;
                if (ChatDetail[i].messages[j].talkId == Globals.Instance.MGameDataManager.MPlayerData.PlayerID)
                {
                    Info = Instantiate(R_Perfab);
                }
                else
                {
                    if (SchLoveShopDatCetaManager.blackIdAndNameDic.ContainsKey(ChatDetail[i].messages[j].talkId.ToString()))
                    {
                        continue;
                    }

                    Info = Instantiate(L_Perfab);
                }
                Info.gameObject.SetActive(true);
                Info.transform.SetParent(Group, false);
                Info.Init(ChatDetail[i].messages[j], ChatPlayer[i]);
                list.Add(Info);
            }
        }
        // Each sorted bubble is moved to the last sibling in turn, which leaves the group in
        // sorted order.
        list.Sort(SortByTime);
        for (int i = 0; i < list.Count; i++)
        {
            list[i].transform.SetAsLastSibling();
        }
        RestPosition();
    }

    /// <summary>
    /// Orders bubbles by the text form of timeChat using string.Compare, not by its numeric value.
    /// </summary>
    private int SortByTime(SchLoveUI_ChaCettPerfab a, SchLoveUI_ChaCettPerfab b)
    {
        return string.Compare(a.timeChat.ToString(), b.timeChat.ToString());
    }

    /// <summary>
    /// Only messages[0] of the notification is appended; a blacklisted sender produces nothing.
    /// </summary>
    private void WorldTalkUpdate(rennotia.GS2C_Notify_Send_Res res)
    {
        SchLoveUI_ChaCettPerfab Info;
        if (res.chatDetail.messages[0].talkId == Globals.Instance.MGameDataManager.MPlayerData.PlayerID)
        {
            Info = Instantiate(R_Perfab);
            // The local player's message came back, so the send went through and the input is
            // cleared.
            Input.text = string.Empty;
        }
        else
        {
            if (SchLoveShopDatCetaManager.blackIdAndNameDic.ContainsKey(res.chatDetail.messages[0].talkId.ToString()))
            {
                return;
            }

            Info = Instantiate(L_Perfab);
        }

        Info.gameObject.SetActive(true);
        Info.transform.SetParent(Group, false);
        Info.Init(res.chatDetail.messages[0], res.chatPlayer);
        // StartCoroutine cannot run on an inactive object, so a hidden panel keeps the bubble but
        // skips the scroll.
        if (!isActiveAndEnabled)
        {
            return;
        }

        RestPosition();
        // Own messages clear isDrag and scroll again, so the sender sees the new line even when
        // scrolled up.
        if (res.chatDetail.messages[0].talkId == Globals.Instance.MGameDataManager.MPlayerData.PlayerID)
        {
            isDrag = false;
            RestPosition();
        }
    }

    void Awake()
    {
        NetReceiver.Instance.EventWorldTalkUpdate += WorldTalkUpdate;
    }

    void OnDestroy()
    {
        NetReceiver.Instance.EventWorldTalkUpdate -= WorldTalkUpdate;
    }

    void Update()
    {
        Sendtiming += Time.deltaTime;
       
        // The hint hides above 0.8 and shows below it; at exactly 0.8 it keeps its current state.
        if(Scroll.verticalNormalizedPosition > 0.8f && Slidehint.activeSelf)
        {
            Slidehint.SetActive(false);
        }
        else if (Scroll.verticalNormalizedPosition < 0.8f && !Slidehint.activeSelf)
        {
            Slidehint.SetActive(true);
        }
        // This is recomputed every frame, so isDrag follows the user's latest scroll position.
        if (Scroll.verticalNormalizedPosition > 0.05f)
        {
            isDrag = true;
        }
        else
        {
            isDrag = false;
        }
    }

    public void OnEnterBtn()
    {
        string str = Input.text;

        if (Globals.Instance.MGameDataManager.MPlayerData.RankData.RankLevel < 10)
        {
            SchLoveUIWinCetdowMgr.showTips("3023", true);
            return;
        }

        if (!string.IsNullOrEmpty(str))
        {
            // Example: sending 2.3 s after the last send shows 5 − 2 = 3 through text 3019.
            if (Sendtiming >= 5.0f)
            {
                Sendtiming = 0.0f;
                Globals.Instance.mChatManager.IsStartTiming = false;
                // -1 selects the world channel; IsFirstSend is true only for this panel's first
                // send.
                NetSender.Instance.RequestAddChat(-1, str, 0, IsFirstSend);
                // The handler unsubscribes itself, so each send listens for exactly one reply.
                NetReceiver.Instance.eventWorldTalk += WorldTalkEvent;
                IsFirstSend = false;
            }
            else
            {
                Debug.LogWarning("发送时间未到.");
                string prompt = String.Format(Localization.findLocText("3019"), (5 - (int)Sendtiming).ToString());
                Globals.Instance.MGUIManager.ShowSimpleCenterTips(prompt);
            }
        }
    }

    /// <summary>
    /// A null detail means the sentence was rejected, and tip 3020 is shown. The input is cleared
    /// only in WorldTalkUpdate, when the local player's message arrives.
    /// </summary>
    private void WorldTalkEvent(rennotia.BI_Chat_Detail mes)
    {
        NetReceiver.Instance.eventWorldTalk -= WorldTalkEvent;

        if (null == mes)
        {
            Debug.LogError("句子中包含敏感词汇.");
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(3020);
        }
    }

    /// <summary>
    /// Unity also runs this once as the Start message. After 0.3 s it sets position 0, the bottom.
    /// </summary>
    IEnumerator Start()
    {
        yield return new WaitForSeconds(0.3f);
        Scroll.verticalNormalizedPosition = 0;
    }

    private void RestPosition()
    {
        if (isDrag)
        {
            return;
        }
        StartCoroutine(Start());
    }
}
