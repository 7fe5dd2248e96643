/*
 * Shows the dating-place list for the girl selected in MUIGirl. Awake wires the refresh button:
 * after a prompt it checks for at least 20 diamonds, then sends the refresh request and records a
 * 20-diamond purchase. ResetGirlDatePlaceData first clears the old state through ResetNullDate,
 * then sorts the places with open ones first and builds one item per place. Each item's click
 * checks its remaining count and the player's energy before a prompt that sends the date request.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using rennotia;
using UnityEngine;
using UnityEngine.UI;

public class SchLoveGirlCetDate : MonoBehaviour
{
    public SchLoveUI_CetGirl MUIGirl;

    public Image DatingGirlIcon;

    public SchLoveDatePlCetaceItem datePlacePrefab;

    public Transform girlDateGrid;
    public Button buttonDateReturn;

    public Image girlIcon;
    public Image boyIcon;

    private SchLoveDatePlCetaceItem currentDatePlaceItem;
    public SpriteDatabase faceSpriteDatabase;

    List<SchLoveDatePlCetaceItem> datePlaceItemList = new List<SchLoveDatePlCetaceItem>();

    public Transform girlTween;
    public Transform boyTween;
    public UIText girlTalk;
    public UIText boyTalk;
    public Button buttonRefreshDatePlace;
    public ScrollRect scrollRect;
    public GameObject date_Talk;

    bool isGiven = false;
    int nPhonecount = 0;

    Tweener boyTr;
    Tweener girlTr;

    List<int> whoSaysList = new List<int>();
    List<string> wordList = new List<string>();

    void Awake()
    {
        buttonRefreshDatePlace.onClick.AddListener(() =>
        {
            SchLoveUIWinCetdowMgr.showMessageBoxYN((obj) =>
            {
                if (obj)
                {
                    if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < 20)
                    {
                        SchLoveUIWinCetdowMgr.showErrorTips("50004", true);
                    }
                    else
                    {
                        SchLoveUIWinCetdowMgr.showWaiting();
                        NetSender.Instance.C2GSRefreshGirlDateingList();
                    Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase(GameEnumManager.TDGAPurchaseType.RefreshDatingPlace.ToString(), 1, 20d);
                    }
                }
            }, string.Format(Localization.findLocText("12079"), 20), string.Empty, string.Empty);
        });
    }

    public void ResetGirlDatePlaceData(GS2C_Girl_Dating_List_Res res)
    {
        int GirlLogicId = MUIGirl.CurrentGirlId;

        ResetNullDate();

        DatingGirlIcon.sprite = faceSpriteDatabase.find(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlDataByLogicID(GirlLogicId).BasicData.Icon);

        // The refresh button is shown only when more than one place is listed.
        bool isShow = res.places.Count > 1;
        buttonRefreshDatePlace.gameObject.SetActive(isShow);
        gameObject.SetActive(true);
        res.places.Sort(placeSort);
        for (int i = 0; i < res.places.Count; i++)
        {
            // item is declared inside the loop, so each click handler captures its own item rather
            // than the last one built.
            var item = Instantiate(datePlacePrefab) as SchLoveDatePlCetaceItem;
            item.Initial(GirlLogicId, res.places[i]);
            item.transform.SetParent(girlDateGrid, false);
            item.Btn.onClick.AddListener(() =>
            {
                // The confirm callback reads this field, not the captured item, so it sends
                // whichever place was clicked most recently.
                currentDatePlaceItem = item;
                if (currentDatePlaceItem.countLeft <= 0)
                {
                    SchLoveUIWinCetdowMgr.showTips("90011", true);
                }
                else if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Energy < currentDatePlaceItem.costEnergy)
                {
                    SchLoveUIWinCetdowMgr.showErrorTips("31002", true);
                }
                else
                {
                    SchLoveUIWinCetdowMgr.showMessageBoxYN((cb) =>
                    {
                        if (cb)
                        {
                            NetSender.Instance.C2GSDailToGirl(currentDatePlaceItem.itemId.Girl_ID, currentDatePlaceItem.itemId.Place_ID, currentDatePlaceItem.isExpLock);
                        }
                    }, Localization.findLocText("12080"), string.Empty, string.Empty);
                }
            });
            datePlaceItemList.Add(item);
        }
        // Setting the value to 1 scrolls the rebuilt list back to the top.
        scrollRect.verticalNormalizedPosition = 1;
    }

    /// <summary>
    /// Open places (key "0") sort before closed ones ("1"). Ties are ordered by index padded to
    /// three digits, so string order matches numeric order from 0 to 999; for example "007" comes
    /// before "012".
    /// </summary>
    int placeSort(GS2C_Girl_Dating_List_Res.Dating_Place a, GS2C_Girl_Dating_List_Res.Dating_Place b)
    {
        int dataTypeA = a.isOpen ? 0 : 1;
        int dataTypeB = b.isOpen ? 0 : 1;
        int dataOrder = string.Compare(dataTypeA.ToString(), dataTypeB.ToString());
        if (dataOrder == 0)
        {
            dataOrder = string.Compare(a.index.ToString("000"), b.index.ToString("000"));
        }

        return dataOrder;
    }

    /// <summary>
    /// Destroys the built place items, clears the talk lists and counter, and hides both speaker
    /// bubbles and the talk panel.
    /// </summary>
    public void ResetNullDate()
    {
        gameObject.SetActive(true);
        currentDatePlaceItem = null;
        for (int i = 0; i < datePlaceItemList.Count; i++)
        {
            Destroy(datePlaceItemList[i].gameObject);
        }
        datePlaceItemList.Clear();

        whoSaysList.Clear();
        wordList.Clear();
        nPhonecount = 0;

        // The tweens are finished before the scales are zeroed, so a running tween cannot later
        // overwrite the zero scale.
        boyTr.Complete();
        girlTr.Complete();

        boyTween.localScale = Vector3.zero;
        girlTween.localScale = Vector3.zero;

        date_Talk.SetActive(false);
    }
}
