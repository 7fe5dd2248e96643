/*
 * Shows the outcome of a chest opening. One reward uses the single view; any other count uses the
 * ten view with staggered pop-in tweens. Its buttons close the view and either just return or draw
 * again through the owning draw panel.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using rennotia;

//========================        开抽卡的动画        ========================//
public class SchLoveUI_LuckyBCetox_GetLuck : MonoBehaviour {

    public SchLoveUI_IteCetmPerfab OneLuckItem;
    public List< SchLoveUI_IteCetmPerfab> TenLuckItem=new List<SchLoveUI_IteCetmPerfab>();
    public GameObject LuckTen;
    public GameObject LuckOne;
    public SchLoveUI_LucCetkPanel LuckPanel;
    public UIText LuckOneNeedNum;
    public UIText LuckTenNeedNum;

    public void Init(GS2C_Chest_Open_Res res) {
        gameObject.SetActive(true);
        // When fromType is 2, a single draw also requests the chest list again while a waiting
        // overlay is shown.
        if (res.chestReward.Count == 1) {
            LuckOneNeedNum.text=LuckPanel.number1.text;
            OneLuckItem.Init(res.chestReward[0].rewardItem, res.chestReward[0].rewardCount);
            LuckOne.SetActive(true);
            LuckTen.SetActive(false);
            Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundOK");
            if (res.fromType == 2) {
                SchLoveUIWinCetdowMgr.showWaiting();
                NetSender.Instance.RequestGetChestList(res.fromType);
            }
        } else {
            LuckTenNeedNum.text = LuckPanel.number10.text;
            LuckOne.SetActive(false);
            LuckTen.SetActive(true);
            Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundOK");
            // TenLuckItem needs at least as many entries as there are rewards, or the indexing
            // throws. Each item starts 0.3 s after the previous one, so the tenth begins at 2.7 s.
            for (int i = 0; i < res.chestReward.Count; i++) {
                TenLuckItem[i].Init(res.chestReward[i].rewardItem, res.chestReward[i].rewardCount);
                UITween.begin(TenLuckItem[i].gameObject, new UITweenScale() { duration = 0.5f, delay = 0.3f * i, method = UITween.Method.BounceIn, from = Vector3.zero, to = Vector3.one });
            }
        }
    }
    
    public void OnBarkBtn() {
        gameObject.SetActive(false);

        // Scales go back to zero so the next ten-draw tweens grow from nothing.
        for (int i = 0; i < TenLuckItem.Count; i++) {
            TenLuckItem[i].transform.localScale = Vector3.zero;
        }
    }

    public void OnBtnClick(int type) {
        OnBarkBtn();
        // Type 1 draws once, and any other value draws ten.
        if (type == 1) {//一抽
            LuckPanel.OnBtn1Click();
        }
        else {//十抽
            LuckPanel.OnBtn10Click();
        }
    }

}
