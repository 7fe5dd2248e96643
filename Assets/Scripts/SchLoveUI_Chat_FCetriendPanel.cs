/*
 * Friend panel with two tabs, the friend list and incoming friend requests. Each tab toggle swaps
 * mask visibility and tab sprites and sends a request. The replies arrive through friend data
 * events subscribed in Awake, and each one rebuilds the rows of its group. The request tab keeps
 * applyCount_ of open requests, and each request row reports back through UpdateCount when it is
 * accepted or rejected.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using rennotia;
using System;

public class SchLoveUI_Chat_FCetriendPanel : MonoBehaviour
{
    public Image AddFriend_Btn;
    public Image FriendList_Btn;

    public Sprite OneOk;
    public Sprite OneNo;
    public Sprite Ok;
    public Sprite No;

    public UIText FriendNumber;

    public Transform FriendListGroup;
    public Transform FriendAddGroup;

    public SchLoveUI_Chat_FrCetiendPerfab FriendPerfab;
    public SchLoveUI_Chat_FriCetendAddPerfab FriendAddPerfab;

    public Transform FriendListMask;
    public Transform FriendAddMask;


    /// <summary>
    /// Number of request rows still shown. It is reset and recounted on each request-list reply.
    /// </summary>
    int applyCount_ = 0;

    public void Init()
    {
        //默认 显示好友列表
        OnFindLiFriendList_Btn(true);
    }

    void Awake()
    {
        Globals.Instance.MGameDataManager.MPlayerData.playerFriendData.eventPlayerFriendAddListUpdate += OpenFriendAddList;
        Globals.Instance.MGameDataManager.MPlayerData.playerFriendData.eventPlayerFriendListUpdate += OpenFriendList;
    }
    void OnDestroy()
    {
        Globals.Instance.MGameDataManager.MPlayerData.playerFriendData.eventPlayerFriendAddListUpdate -= OpenFriendAddList;
        Globals.Instance.MGameDataManager.MPlayerData.playerFriendData.eventPlayerFriendListUpdate -= OpenFriendList;
    }

    /// <summary>
    /// Toggle callback for the request tab. When on, it shows the tab's mask, marks the tab sprites
    /// and requests the list; when off, it only resets its own sprite.
    /// </summary>
    public void OnAddFriend_Btn(bool isOk)
    {
        if (isOk)
        {
            FriendListMask.gameObject.SetActive(false);
            FriendAddMask.gameObject.SetActive(true);
            AddFriend_Btn.sprite = OneOk;
            FriendList_Btn.sprite = No;
            // Moves the chosen tab image to sibling index 1, which changes its draw order among
            // its siblings.
            AddFriend_Btn.transform.SetSiblingIndex(1);
            InitAddFriendPanel();
        }
        else
        {
            AddFriend_Btn.sprite = OneNo;
        }
       
    }
    

    public void OnFindLiFriendList_Btn(bool isOk) {
        if (isOk)
        {
            
            FriendListMask.gameObject.SetActive(true);
            FriendAddMask.gameObject.SetActive(false);
            FriendList_Btn.sprite = Ok;
            AddFriend_Btn.sprite = OneNo;
            FriendList_Btn.transform.SetSiblingIndex(1);
            InitFriendList_Btn();
        }
        else
        {
            FriendList_Btn.sprite = No;
        }
    }

    /// <summary>
    /// 初始化好友添加面板
    /// </summary>
    private void InitAddFriendPanel()
    {
        NetSender.Instance.RequestFriendAddMessageList();
        SchLoveUIWinCetdowMgr.showWaiting();
    }
    /// <summary>
    /// 添加好友面板数据
    /// </summary>
    /// <param name="list"></param>
    private void OpenFriendAddList(PlayerFriendData.PlayerFriendAddList list)
    {
        // Rebuilds the request tab: hides the waiting indicator shown by InitAddFriendPanel,
        // destroys the old rows, then adds and counts one row per request. The mask's NoShow child
        // is shown only when the list is empty.
        SchLoveUIWinCetdowMgr.hideWaiting();
        applyCount_ = 0;
        if (FriendAddGroup.childCount > 0)
        {
            for (int i = 0; i < FriendAddGroup.childCount; i++)
            {
                Destroy(FriendAddGroup.GetChild(i).gameObject);
            }
        }
        for (int i = 0; i < list.FriendAddList.Count; i++) {
            SchLoveUI_Chat_FriCetendAddPerfab Obj = Instantiate(FriendAddPerfab);
            Obj.transform.SetParent(FriendAddGroup, false);
            Obj.gameObject.SetActive(true);
            Obj.Init(list.FriendAddList[i],this);
            UpdateCount(1);
        }
        FriendAddMask.transform.Find("NoShow").gameObject.SetActive(list.FriendAddList.Count <= 0);
    }
    /// <summary>
    /// Rows pass -1 when handled, and once the count reaches 0 or below the friend push marker is
    /// removed. For example, two requests give 2, accepting one gives 1, and rejecting the other
    /// gives 0 and clears the marker.
    /// </summary>
    public void UpdateCount(int count)
    {
        applyCount_ += count;
        if (applyCount_ <= 0)
        {
            Globals.Instance.mPushMessageManager.RemoveRewardPushUI(GameEnumManager.Push_Tpye.FRIEND);
        }
    }



    /// <summary>
    /// 初始化好友面板
    /// </summary>
    private void InitFriendList_Btn()
    {
        // Unlike the request tab, this shows no waiting indicator.
        NetSender.Instance.RequestFriendList();
    }
    /// <summary>
    /// 更新好友面板数据
    /// </summary>
    /// <param name="List"></param>
    private void OpenFriendList(PlayerFriendData.PlayerFriendList List)
    {
        // Builds the rows from the game data manager's friend list rather than from the event
        // argument, then shows the count over FriendMaxNumber.
        List<Friend_Res> gameData = Globals.Instance.MGameDataManager.GetFriendDataList();
        if (FriendListGroup.childCount > 0)
        {
            for (int i = 0; i < FriendListGroup.childCount; i++)
            {
                Destroy(FriendListGroup.GetChild(i).gameObject);
            }
        }
        for (int i = 0; i < gameData.Count; i++)
        {
            SchLoveUI_Chat_FrCetiendPerfab Obj = Instantiate(FriendPerfab);
            Obj.transform.SetParent(FriendListGroup, false);
            Obj.gameObject.SetActive(true);
            Obj.Init(gameData[i]);
        }

        FriendListMask.transform.Find("NoShow").gameObject.SetActive(gameData.Count <= 0);
        FriendNumber.text = Globals.Instance.MGameDataManager.GetFriendDataList().Count.ToString() + @"/" + Globals.Instance.MGameDataManager.MPlayerData.playerFriendData.FriendMaxNumber;
    }
}
