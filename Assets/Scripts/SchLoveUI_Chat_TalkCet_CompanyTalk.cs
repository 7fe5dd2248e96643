/*
 * Shows the guild channel in the same way as the world panel. Init rebuilds the bubble group from
 * the chat manager's company history in 30-entry pages, sorts it by time and scrolls down, while
 * CompanyTalkUpdate appends live messages. There is no rank gate or isDrag tracking here, and
 * RestPosition always snaps to the bottom, once at once and again after 0.3 s. Sending needs a
 * CompanyId of 0 or more and a 5-second gap, and the reply is watched through the same
 * eventWorldTalk event the world panel uses.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
using System;

/// <summary>
/// 公会聊天Panel.
/// </summary>
public class SchLoveUI_Chat_TalkCet_CompanyTalk : MonoBehaviour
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

    private bool isR = false;
    private rennotia.BI_Chat_Player PlayerSelf;
    private List<rennotia.BI_Chat_Detail> ChatDetail;
    private List<rennotia.BI_Chat_Player> ChatPlayer;
    /// <summary>
    /// Page count: n shows the last 30 × n entries.
    /// </summary>
    private int index = 1;

    /// <summary>
    /// Seconds since the last send. It starts at 5 so the first send goes through.
    /// </summary>
    private float Sendtiming = 5;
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
    }

    /// <summary>
    /// 事件回调..
    /// </summary>
    private void EventCallback()
    {
        // Unlike the world panel, this fetches the lists on every rebuild.
        ChatDetail = Globals.Instance.mChatManager.CompanyChatDetail;
        ChatPlayer = Globals.Instance.mChatManager.CompanyChatPlayer;
        int max = ChatPlayer.Count;
        int min;
        // Example with 50 entries: Index 1 gives min 20. Index 2 gives 50 − 60 = −10, which is
        // clamped to 0.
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

        // Destroy takes effect at the end of the frame, so childCount stays stable through this
        // loop.
        if (Group.childCount > 0)
        {
            for (int i = 0; i < Group.childCount; i++)
            {
                GameObject.Destroy(Group.GetChild(i).gameObject);
            }
        }


        // Bubbles are gathered, sorted and then each moved to the last sibling, which leaves the
        // group in time order.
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
        list.Sort(SortByTime);
        for (int i = 0; i < list.Count; i++)
        {
            list[i].transform.SetAsLastSibling();
        }
        RestPosition();
    }

    /// <summary>
    /// Compares the two timeChat values as text.
    /// </summary>
    private int SortByTime(SchLoveUI_ChaCettPerfab a, SchLoveUI_ChaCettPerfab b)
    {
        return string.Compare(a.timeChat.ToString(), b.timeChat.ToString());
    }

    /// <summary>
    /// Only messages[0] is drawn, and blacklisted senders are ignored.
    /// </summary>
    private void CompanyTalkUpdate(rennotia.GS2C_Notify_Send_Res res)
    {
        SchLoveUI_ChaCettPerfab Info;
        if (res.chatDetail.messages[0].talkId == Globals.Instance.MGameDataManager.MPlayerData.PlayerID)
        {
            Info = Instantiate(R_Perfab);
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
        // A hidden panel keeps the new bubble but cannot start the scroll coroutine.
        if (!isActiveAndEnabled)
        {
            return;
        }
        RestPosition();

        if (res.chatDetail.messages[0].talkId == Globals.Instance.MGameDataManager.MPlayerData.PlayerID)
        {
            RestPosition();
        }
    }

    void Awake()
    {
        NetReceiver.Instance.EventCompanyTalkUpdate += CompanyTalkUpdate;
    }

    void OnDestroy()
    {
        NetReceiver.Instance.EventCompanyTalkUpdate -= CompanyTalkUpdate;
    }

    void Update()
    {
        // This only counts the send cooldown and toggles the hint; nothing here stops auto-scroll.
        Sendtiming += Time.deltaTime;
        if (Scroll.verticalNormalizedPosition > 0.8f && Slidehint.activeSelf)
        {
            Slidehint.SetActive(false);
        }
        else if (Scroll.verticalNormalizedPosition < 0.8f && !Slidehint.activeSelf)
        {
            Slidehint.SetActive(true);
        }
    }
    

    public void OnEnterBtn()
    {
        // A negative CompanyId is treated as having no guild, and tip 26729 is shown.
        if (Globals.Instance.MGameDataManager.MPlayerData.CompanyId < 0)
        {
            SchLoveUIWinCetdowMgr.showTips("26729", true);
            return;
        }

        string str = Input.text;
        if (!string.IsNullOrEmpty(str))
        {
            if (Sendtiming >= 5)
            {
                Sendtiming = 0;
                Globals.Instance.mChatManager.IsStartTiming = false;
                // -2 selects the company channel.
                NetSender.Instance.RequestAddChat(-2, str, 0, IsFirstSend);
                // This shares eventWorldTalk with the world panel; the handler removes itself
                // after one reply.
                NetReceiver.Instance.eventWorldTalk += WorldTalkEvent;
                IsFirstSend = false;

                // The input is cleared as soon as the request goes out, whereas the world panel
                // waits for its own message to come back.
                Input.text = string.Empty;
            }
            else
            {
                Debug.LogWarning("发送时间未到.");
                string prompt = String.Format(Localization.findLocText("3019"), (5 - (int)Sendtiming).ToString());
                Globals.Instance.MGUIManager.ShowSimpleCenterTips(prompt);
            }
            // This runs after any non-empty attempt, even when the cooldown blocked the send.
            Scroll.verticalNormalizedPosition = 0.0f;
        }
    }

    private void WorldTalkEvent(rennotia.BI_Chat_Detail mes)
    {
        NetReceiver.Instance.eventWorldTalk -= WorldTalkEvent;

        if (null == mes)
        {
            Debug.LogError("句子中包含敏感词汇.");
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(3020);
        }
    }

    IEnumerator Start()
    {
        yield return new WaitForSeconds(0.3f);
        Scroll.verticalNormalizedPosition = 0;
    }

    /// <summary>
    /// Snaps to the bottom now and again after the 0.3 s coroutine, whatever the scroll position.
    /// </summary>
    private void RestPosition()
    {
        StartCoroutine(Start());
        Scroll.verticalNormalizedPosition = 0.0f;
    }
}
