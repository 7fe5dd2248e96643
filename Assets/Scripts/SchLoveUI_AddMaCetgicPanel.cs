/*
 * Coordinates the gemstone-combining screen. Clicking a bag gemstone moves it into the combination
 * slots and lowers the bag count, and after each change the info panel is redrawn from whatever
 * the slots now match. The synthesis button then either sends a merge request for a new magic or
 * opens the advance panel when the player already owns it. Init resets all three parts and is
 * reused after a successful merge.
 */
using UnityEngine;
using rennotia;

public class SchLoveUI_AddMaCetgicPanel : MonoBehaviour {
    public SchLoveMagicSynCetGemstone MagicSynGemstoneBag;
    public SchLoveMagicCombiCetnesGemstone MagicCombinesSlot;
    public SchLoveUI_AddMagiCetc_InfoPanel MagicInfoPanel;
    public UnityEngine.UI.Button AddMagicBtn;
    
    

    public void Init() {
		MagicSynGemstoneBag.InitMagicSynGemstone ();
        MagicCombinesSlot.ResetInfo();
        MagicInfoPanel.ResetInfo();
    }

    public void OnSynthesisBtnClick(){
        int combinesMagicId = MagicCombinesSlot.CheckCombinesMagic();
        if (combinesMagicId > 0){
            // The level sought is one above the owned level, or 1 for magic the player does not
            // own yet; for example, magic owned at level 3 looks up the level-4 row.
            int lv = 1;
            if (Singleton<Globals>.Instance.mPlayerMagicManager.PlayerMagicDic.ContainsKey(combinesMagicId)){
                lv = Singleton<Globals>.Instance.mPlayerMagicManager.PlayerMagicDic[combinesMagicId].lv + 1;
            }
            long comIndex = GameMgr.combineIndex(combinesMagicId, lv);
            if (!GameMgr.inst.g_magic_new_k.ContainsKey(comIndex)) {
                SchLoveUIWinCetdowMgr.showTips("26689", true);
                return;
            }
            g_magic_new g_magic_new = GameMgr.inst.g_magic_new_k[comIndex];
            if (g_magic_new.levelUpNeedMoney > Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Money){
                SchLoveUIWinCetdowMgr.showErrorTips("20006",true);
                return;
            }
            
            // Owned magic is levelled through the advance panel of the magic window instead of a
            // direct merge request, and this panel hides itself.
            if (lv > 1){
                SchLoveUI_MCetagic UiSchLoveUI_Magic = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_MCetagic>();
                if (UiSchLoveUI_Magic != null) {
                    UiSchLoveUI_Magic.AdvancePanel.Init(UiSchLoveUI_Magic, combinesMagicId);
                    gameObject.SetActive(false);
                }
            }
            else{
                NetSender.Instance.RequestMergeMagic(combinesMagicId, 1);
            }
        }//合成表里没改技能
        else{
            SchLoveUIWinCetdowMgr.showTips("10037", true);//请将宝石放满背包格子后再进行合成
        }
    }

    public void OnClickGemstone(int itemId, string iconName) {
        bool isAdd = MagicCombinesSlot.AddCombinesGemstone(itemId, iconName);
        // The bag count and the info preview change only when a slot actually took the gemstone.
        if (isAdd){
            MagicSynGemstoneBag.UpdateMagicGemstone(itemId);
            MagicInfoPanel.ShowCombinesMagic(MagicCombinesSlot.CheckCombinesMagic());
        } else {
            SchLoveUIWinCetdowMgr.showTips("10040",true);
        }
    }

    public void OnClickClearGemstone(int itemId){
        MagicSynGemstoneBag.UpdateAddMagicGemstone(itemId);
        MagicInfoPanel.ShowCombinesMagic(MagicCombinesSlot.CheckCombinesMagic());
    }

    public void ClearCombinesMagic(){//合成成功后清除合成信息
        Init();
    }    
}
