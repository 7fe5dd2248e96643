/*
 * Runs the chest draw screen. Awake subscribes OnEventGetBox to the network receiver's chest-open
 * event and OnDestroy removes it, so results reach LuckInfo only while this object exists. Init
 * rebuilds the single-draw and ten-draw reward previews from the chest show table and stores the
 * diamond costs from the server reply. The two draw buttons check diamonds, ask the player to
 * confirm and send the open request; the reply then closes the waiting overlay and opens the
 * result view.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using rennotia;//抽卡
using DG.Tweening;
 
//========================        抽卡        ========================//

public class SchLoveUI_LucCetkPanel : MonoBehaviour {

    public SchLoveUI_LuckyBCetox_GetLuck LuckInfo;
    public ToggleGroup Group10;
    public ToggleGroup Group1;
    public UIText number10;
    public UIText number1;
    public SchLoveBagIteCetmPrefab MBagItemPrefab;
    public GameObject TimeLimit;
    /// <summary>
    /// Selects the limited-time chest. It decides which chest types Init shows and which chest kind
    /// the requests ask for.
    /// </summary>
    public bool IslimitTime;
    /// <summary>
    /// Diamond cost of a single draw; zero means the free draw path in normal mode.
    /// </summary>
    int Dnumber1;
    int Dnumber10;

    public CanvasGroup ItemInfo;
    public UIText ItemName;
    public UIText ItemDes;
    /// <summary>
    /// The current fade tween of the item popup; it is reassigned when the fade-in hands over to
    /// the fade-out.
    /// </summary>
    Tweener tw;

    void Awake() {
        Singleton<NetReceiver>.Instance.EventGetBox += OnEventGetBox;
    }
    void OnDestroy() {
        Singleton<NetReceiver>.Instance.EventGetBox -= OnEventGetBox;
    }

    public void Init(GS2C_Chest_Get_list_Res res,bool isLimitTime=false) {
        IslimitTime = isLimitTime;
        Dictionary<long, g_chest_show>.Enumerator iter = GameMgr.inst.g_chest_show_k.GetEnumerator();
        TimeLimit.SetActive(isLimitTime);

        //清空
        for (int i = 0; i < Group1.transform.childCount; i++) {
            // Destroy is deferred to the end of the frame, so childCount stays constant and
            // index-based removal reaches every old child.
            GameObject.Destroy(Group1.transform.GetChild(i).gameObject);
        }
        for (int i = 0; i < Group10.transform.childCount; i++) {
            GameObject.Destroy(Group10.transform.GetChild(i).gameObject);
        }

        while(iter.MoveNext())
        {
            SchLoveBagIteCetmPrefab perfab = null;
            // Limited mode shows table rows of chest types 2 and 20, and normal mode shows types 1
            // and 10; rows of any other type create nothing.
            if (IslimitTime) {
                if (iter.Current.Value.Chest_Type == 2) {//单抽
                    perfab = GameObject.Instantiate(MBagItemPrefab) as SchLoveBagIteCetmPrefab;
                    perfab.transform.SetParent(Group1.transform, false);
                    LoadItemPrefab(perfab, Group1, (int)iter.Current.Value.Item_ID, (int)iter.Current.Value.Item_Mumber);
                } else if (iter.Current.Value.Chest_Type == 20) {//十连
                    perfab = GameObject.Instantiate(MBagItemPrefab) as SchLoveBagIteCetmPrefab;
                    perfab.transform.SetParent(Group10.transform, false);
                    LoadItemPrefab(perfab, Group10, (int)iter.Current.Value.Item_ID, (int)iter.Current.Value.Item_Mumber);
                }
            } else {
                if (iter.Current.Value.Chest_Type == 1) {//单抽
                    perfab = GameObject.Instantiate(MBagItemPrefab) as SchLoveBagIteCetmPrefab;
                    perfab.transform.SetParent(Group1.transform, false);
                    LoadItemPrefab(perfab, Group1, (int)iter.Current.Value.Item_ID, (int)iter.Current.Value.Item_Mumber);
                } else if (iter.Current.Value.Chest_Type == 10) {//十连
                    perfab = GameObject.Instantiate(MBagItemPrefab) as SchLoveBagIteCetmPrefab;
                    perfab.transform.SetParent(Group10.transform, false);
                    LoadItemPrefab(perfab, Group10, (int)iter.Current.Value.Item_ID, (int)iter.Current.Value.Item_Mumber);
                }
            }
           
            if (perfab != null) {
                perfab.gameObject.SetActive(true);
            }
        }
        //钻石
        if (res.chestInfo[0].freeLeftTime > 0) {
            Dnumber1 = res.chestInfo[0].cost1;
        } else {
            Dnumber1 = 0;
        }
        Dnumber10 = res.chestInfo[0].cost10;
       number1.text= res.chestInfo[0].cost1.ToString();
       number10.text = res.chestInfo[0].cost10.ToString();
    }

    void LoadItemPrefab(SchLoveBagIteCetmPrefab perfab, ToggleGroup group, int itemId, int itemNum) {
        perfab.InitData(itemId, itemNum);
        perfab.Btn.group = group;
        // Each prefab gets its own listener that captures its item id. Only switching the toggle
        // on shows the popup; switching it off does nothing.
        perfab.Btn.onValueChanged.AddListener(
                (arg0) => {
                    if (arg0) {// 判断 来 修改 选择状态 后的 回调
                        ShowItemInfo(group.transform, itemId, perfab.gameObject);
                    }
                }
            );
    }
    void ShowItemInfo(Transform group,int itemId,GameObject itemObj) {
        // The item table indexer throws for an id missing from g_item_k.
        g_item g_item =GameMgr.inst.g_item_k[itemId];
        ItemInfo.gameObject.SetActive(true);
        ItemName.text = g_item.Item_Name;
        ItemDes.text = g_item.Item_Des;
        // The item's local position is taken into world space through the group, then into this
        // panel's local space, and the popup is placed 100 units above it.
        Vector3 pos= group.transform.localToWorldMatrix.MultiplyPoint(itemObj.transform.localPosition);
        ItemInfo.transform.localPosition= this.transform.worldToLocalMatrix.MultiplyPoint(pos)+Vector3.up*100;

        // A click while a fade is playing restarts that tween instead of stacking a new one.
        // Otherwise a 0.1 s fade-in runs, then a 0.4 s fade-out after a 2 s delay, and the popup
        // is hidden at the end.
        if (tw != null && tw.IsPlaying()) { // 外面 要 首先 判断有效性
            tw.Restart();
        } else {
            tw.Complete();// 这里其实是 直接 完成了
            tw = ItemInfo.DOFade(1, 0.1f).OnComplete(() => {
                tw = ItemInfo.DOFade(0, 0.4f).SetDelay(2f).OnComplete(() => {
                    ItemInfo.gameObject.SetActive(false);
                });
            });
        }
    }
    public void OnBtn1Click() {
        if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < Dnumber1) {
            SchLoveUIWinCetdowMgr.showErrorTips("50004",true);
        } else {

            // A free single draw in normal mode skips the confirm dialog and the waiting overlay,
            // and it clears the free-chest push notice. A limited-time draw always asks, even at
            // zero cost.
            if (Dnumber1 == 0 && !IslimitTime) {
                Singleton<Globals>.Instance.mPushMessageManager.RemoveRewardPushUI(GameEnumManager.Push_Tpye.CHEST_FREE);
                NetSender.Instance.RequestOpenChest(2, 1, 0, 0, 0);
            } else {
                // The request, the purchase record and the waiting overlay happen only when the
                // player confirms; chest kind 3 is sent for limited time and 2 otherwise.
                SchLoveUIWinCetdowMgr.showMessageBoxYN((isOk) => {
                    if (isOk) {
                        if (IslimitTime) {
                            NetSender.Instance.RequestOpenChest(3, 1, 0, 0, 0);
                        } else {
                            NetSender.Instance.RequestOpenChest(2, 1, 0, 0, 0);
                        }
                        Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase(GameEnumManager.TDGAPurchaseType.ChestOneOpen.ToString(), 1, Dnumber1);
                        SchLoveUIWinCetdowMgr.showWaiting();
                    }
                }, string.Format(Localization.findLocText("4039"), Dnumber1, Localization.findLocText("1008"), Localization.findLocText("13014")), string.Empty, string.Empty);


            }
        }
    }
    public void OnBtn10Click() {
        if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < Dnumber10) {
            SchLoveUIWinCetdowMgr.showErrorTips("50004", true);
        } else {
            
            // Follows the same flow as the single draw with a count of 10, but there is no free
            // path, so it always asks for confirmation.
            SchLoveUIWinCetdowMgr.showMessageBoxYN((isOk) => {
                if (isOk) {
                    if (IslimitTime) {
                        NetSender.Instance.RequestOpenChest(3, 10, 0, 0, 0);
                    } else {
                        NetSender.Instance.RequestOpenChest(2, 10, 0, 0, 0);
                    }
                    Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase(GameEnumManager.TDGAPurchaseType.ChestTenOpen.ToString(), 1, Dnumber10);
                    SchLoveUIWinCetdowMgr.showWaiting();
                }
            }, string.Format(Localization.findLocText("4039"), Dnumber10, Localization.findLocText("1008"), Localization.findLocText("13014")), string.Empty, string.Empty);
        }
    }
    /// <summary>
    /// Closes the waiting overlay opened when the request was sent and hands the reply to the
    /// result view.
    /// </summary>
    void OnEventGetBox(GS2C_Chest_Open_Res res) {
        SchLoveUIWinCetdowMgr.hideWaiting();
        LuckInfo.Init(res);
    }

}
