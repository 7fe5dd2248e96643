/*
 * Lists private-chat partners. Init marks both world and private chat as closed, then rebuilds the
 * group with one entry per PrivatePlayer. Any EventMineTalk also triggers a full rebuild and
 * ignores its arguments.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;


/// <summary>
/// 私聊列表Panel.
/// </summary>
public class SchLoveUI_Chat_TalkCet_MineTalkLest : MonoBehaviour
{
    /// <summary>
    /// 对象.
    /// </summary>
    public SchLoveUI_ChatMCetinePerfab Perfab;
    /// <summary>
    /// 组对象.
    /// </summary>
    public Transform Group;
    private List<rennotia.BI_Chat_Player> PlayerList;

    void Awake()
    {
        NetReceiver.Instance.EventMineTalk += EventAddMineTalk;
    }

    void OnDestroy()
    {
        NetReceiver.Instance.EventMineTalk -= EventAddMineTalk;
    }

    public void Init()
    {
        Globals.Instance.mChatManager.IsOpenTargetPrivateChat = false;
        Globals.Instance.mChatManager.IsOpenWorldChat = false;

        EventCallback();
    }

    /// <summary>
    /// 事件回调.
    /// </summary>
    private void EventCallback()
    {
        PlayerList = Globals.Instance.mChatManager.PrivatePlayer;

        // Destroy is deferred, so this loop reaches every old child before any of them disappears.
        if (Group.childCount > 0)
        {
            for (int j = 0; j < Group.childCount; j++)
            {
                GameObject.Destroy(Group.GetChild(j).gameObject);
            }
        }

        for (int i = 0; i < PlayerList.Count; i++)
        {
            SchLoveUI_ChatMCetinePerfab info = Instantiate(Perfab);
            // Parenting with worldPositionStays set to false keeps the prefab's local layout under
            // Group.
            info.transform.SetParent(Group, false);
            info.gameObject.SetActive(true);
            info.Init(PlayerList[i]);
        }
    }

    private void EventAddMineTalk(rennotia.BI_Chat_Detail det, rennotia.BI_Chat_Player play)
    {
        EventCallback();
    }
}
