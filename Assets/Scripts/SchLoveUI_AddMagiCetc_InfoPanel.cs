/*
 * Previews the magic that the current gemstone combination would produce: its name with the target
 * level, a description for the player's level and rank, and the money cost. When nothing matches,
 * ResetInfo shows a placeholder prompt instead.
 */
using UnityEngine;
using rennotia;

public class SchLoveUI_AddMagiCetc_InfoPanel : MonoBehaviour {
    public UIText MagicName;
    public UIText Des;
    public UnityEngine.UI.Button ClearBtn;
    public UnityEngine.UI.Button SynthesisBtn;
    public UIText SynthesisText;
    public GameObject SpendObj;
    public UIText SpendNum;
    public GameObject noMagic;
    public GameObject detail;

    public SpriteDatabase IconDatabase;

    public void ShowCombinesMagic(int magicId){
        if (magicId > 0){
            // The target level is the owned level plus one, or 1 if the magic is not owned. When
            // no table row exists for that level, the row one level lower is used and the name
            // gets a different suffix; for example, magic owned at level 5 with no level-6 row
            // shows the level-5 data.
            int lv = 1;
            if (Singleton<Globals>.Instance.mPlayerMagicManager.PlayerMagicDic.ContainsKey(magicId)){
                lv = Singleton<Globals>.Instance.mPlayerMagicManager.PlayerMagicDic[magicId].lv + 1;
            }
            long comIndex = GameMgr.combineIndex(magicId, lv);
            bool suc = false;
            if (!GameMgr.inst.g_magic_new_k.ContainsKey(comIndex)) {
                suc = true;
                comIndex = GameMgr.combineIndex(magicId, lv - 1);
            }
            // The indexer throws if the fallback row is also missing, for example for an unowned
            // magic whose level-1 row is absent.
            g_magic_new g_magic_new = GameMgr.inst.g_magic_new_k[comIndex];

            if (lv > 0){
                noMagic.SetActive(false);
                detail.SetActive(true);

                if (suc) {
                    MagicName.text = Localization.findLocText(g_magic_new.name) + " （" + Localization.findLocText("10057") + "）";            
                } else {
                    MagicName.text = Localization.findLocText(g_magic_new.name) + string.Format(Localization.findLocText("10050"), lv);            
                }

                Des.gameObject.SetActive(true);
                int rank;
                // A first synthesis uses rank 1; otherwise the owned rank is reused. The button
                // label switches between two keys accordingly.
                if (lv == 1){
                    rank = 1;
                    SynthesisText.text = "10027";//合成
                }else{
                    rank = Singleton<Globals>.Instance.mPlayerMagicManager.PlayerMagicDic[magicId].rank;
                    SynthesisText.text = "12032";//升级
                }
                g_magic_rank g_magic_rank = GameMgr.inst.g_magic_rank_k[magicId][rank];

                int playLv = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level;
                Des.text = Singleton<Globals>.Instance.mPlayerMagicManager.getMagicDes(g_magic_new, g_magic_rank, playLv);
            }
            else{
                noMagic.SetActive(true);
                detail.SetActive(false);
                SynthesisText.text = "10027";//合成
            }

            //消耗
            if (g_magic_new.levelUpNeedMoney>0){
                SpendObj.SetActive(true);
                SpendNum.text = g_magic_new.levelUpNeedMoney.ToString();
            }
            else{
                SpendObj.SetActive(false);
            }
        } else {
            ResetInfo();
        }
    }

    public void ResetInfo(){
        MagicName.text = Localization.findLocText("19126");//"请放入宝石合成新技能";
        SpendObj.SetActive(false);
        Des.gameObject.SetActive(false);
        noMagic.SetActive(true);
        detail.SetActive(false);
    }
}
