/*
 * A bag window that switches between an item panel (equipment or pet/furniture views) and a
 * synthesis panel, setting the title key for each. It also shows two popups: the synthesis results
 * and an animated gift-box reward list. The synthesis button is wired once in Awake: to a tip when
 * teaching is on and NewGetTeachStep(30) returns zero or less, otherwise to OpenSynthesis. OnOpen
 * creates the wealth group once per instance and then opens the equipment view. The gift popup can
 * only close after its opening animation ends, which canOnClickClose tracks.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System.Collections.Generic;

public class SchLoveUI_ShCetipBag : MonoBehaviour {

    public SchLoveUI_ShipBagCet_ItemPanel ItemPanel;
    public SchLoveUI_ShipBagCet_Synthesis SynthesisPanel;
    public GameObject SynthesisSuccess;
    public Transform SynthesisUIGrid;
    public GameObject SynthesisItemPrefab;
    public Button SynthesisBtn;
    public Image SynthesisImage;
    private bool isInstance;
    public Transform prefabPositon;
    public UIText BagName;

    public GameObject GiftBox;
    public Transform Detail;
    public Transform Grid;
    public SchLoveItemCCetommon ItemPrefab;

    private void Awake()
    {
        CheckSynthesisStatus();
    }


    //校验合成的状态--10027
    private void CheckSynthesisStatus()
    {
        // usable stays true when teaching is off, so the button works in that case.
        bool usable = true;
        if (Singleton<Globals>.Instance.MTeachManager.IsOpenTeach)
        {
            int step = Singleton<Globals>.Instance.MTeachManager.NewGetTeachStep(30);
            if (step <= 0)
            {
                // The button is greyed and shows a tip instead of opening synthesis. Awake is the
                // only caller, so this state is not checked again while the window lives.
                SynthesisImage.material = Globals.Instance.MGameDataManager.DefaultGrey;
                SynthesisBtn.onClick.AddListener(() =>
                {
                    Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(1079);
                });
                usable = false;
            }
        }
        if (usable)
        {
            SynthesisImage.material = null;
            SynthesisBtn.onClick.AddListener(() =>
            {
                OpenSynthesis();
            });
        }
    }

    //-----------------------------------------
    public void OnOpen()
    {
        // isInstance stops a reopened window from creating a second wealth group.
        if (!isInstance)
        {
            isInstance = true;
            Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(transform);
        }
        OpenWardrobe();
    }

    //打开装备界面--10025
    public void OpenWardrobe()
    {
        ItemPanel.gameObject.SetActive(true);
        SynthesisPanel.gameObject.SetActive(false);
        ItemPanel.OpenWardrobe();
        BagName.text = "7005";

        // The push UI is refreshed under the class name for the equipment and item views;
        // OpenSynthesis does not refresh it.
        Singleton<Globals>.Instance.mPushMessageManager.RefreshPushUI(nameof(SchLoveUI_ShCetipBag));
    }

    //打开宠物和家具的背包--10026
    public void OpenItemPanel()
    {
        ItemPanel.gameObject.SetActive(true);
        SynthesisPanel.gameObject.SetActive(false);
        ItemPanel.OpenItemPanel();
        BagName.text = "7006";

        Singleton<Globals>.Instance.mPushMessageManager.RefreshPushUI(nameof(SchLoveUI_ShCetipBag));
    }
    //打开合成界面--10027
    public void OpenSynthesis()
    {
        ItemPanel.gameObject.SetActive(false);
        SynthesisPanel.gameObject.SetActive(true);
        SynthesisPanel.OnClickAllBtn();
        SynthesisPanel.ShowItemNum();
        BagName.text = "10027";
    }
    //-----------------------------------------

    public void GoHome()
    {
        SchLoveUIWinCetdowMgr.close(this, false, true);
    }

    //用于合成材料出售后的刷新
    public void SellRefreshShipBag(int itemId)
    {
        // Only selling an item of type 20 refreshes synthesis. When UpdataMaterialPanel returns
        // false, a full RefreshSynthesis runs instead.
        if (GameMgr.inst.g_item_k[itemId].Item_Type == 20)
        {
            if (!SynthesisPanel.UpdataMaterialPanel())
            {
                SynthesisPanel.RefreshSynthesis();
            }
        }

    }

    //合成成功之后显示奖励内容的方法
    public void ShowSynthesisSuccess( List<int> Items)
    {

        // The material view is updated before the results show, with the same fallback to a full
        // refresh.
        if (!SynthesisPanel.UpdataMaterialPanel())
        {
            SynthesisPanel.RefreshSynthesis();
        }
        SynthesisSuccess.SetActive(true);
        // Old results are cleared first. Each prefab copy must have children named ItemIcon and
        // ItemName, carrying an Image and a UIText.
        HelpUtil.DelListInfo(SynthesisUIGrid);
        foreach (int it in Items)
        {
            g_item Goods = GameMgr.inst.g_item_k[it];
            GameObject ItemObj = Instantiate(SynthesisItemPrefab);
            ItemObj.transform.SetParent(SynthesisUIGrid, false);
            Image itemIcon = ItemObj.transform.Find("ItemIcon").GetComponent<Image>();
            UIText itemName = ItemObj.transform.Find("ItemName").GetComponent<UIText>();
            itemIcon.sprite = Globals.Instance.mSpriteDatabaseManager.getItemIcon(Goods.Icon);
            itemName.text = Localization.findLocText(Goods.Item_Name);
        }
    }
    //合成成功之后关闭奖励的方法
    public void CloseSynthesisSuccess()
    {
        SynthesisSuccess.SetActive(false);
    }


    public void ShowGiftBox(rennotia.Open_ItemPackage_Res res)
    {
        HelpUtil.DelListInfo(Grid);
        foreach (rennotia.Open_ItemPackage_Res.rewardInfo it in res.rewardList)
        {
            SchLoveItemCCetommon obj = Instantiate(ItemPrefab);
            obj.transform.SetParent(Grid, false);
            // Type 901 entries are items set up by id and count; any other type is a resource set
            // up by type and amount.
            if (it.type == 901)
            {
                obj.Init(it.id, it.num);
            }
            else
            {
                obj.InitResouce(it.type, it.num);
            }
        }
        // The item panel is told about the opened gift (giftId, 1) before the popup animates in.
        ItemPanel.CheckOpenItemPackage(res.giftId, 1);
        ShowGiftPanel();
    }

    bool canOnClickClose = false;

    public void OnclickBlok()
    {
        // Taps are ignored until the opening bounce completes, so the shrink can't start during
        // it.
        if (!canOnClickClose)
        {
            return;
        }
        // Shrinks the detail over 0.5 s and hides GiftBox only once the shrink ends.
        Detail.DOScale(0, 0.5f).SetEase(Ease.InSine).OnComplete(() => {
            GiftBox.SetActive(false);
        });
    }

    public void ShowGiftPanel()
    {
       canOnClickClose = false;
        // The flag is cleared and the scale reset to zero before showing, so each call replays the
        // 0.8 s bounce from nothing.
        Detail.localScale = Vector3.zero;
        GiftBox.SetActive(true);

        Detail.DOScale(1, 0.8f).SetEase(Ease.OutBounce).OnComplete(() => {
            canOnClickClose = true;
        });
    }

}
