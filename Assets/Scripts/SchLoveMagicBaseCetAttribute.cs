/*
 * Fills a magic detail card from the static tables in GameMgr: Init looks up the rank row by magic
 * id and rank, and the level row by a combined id-and-level key. It then writes the name, level,
 * rank, description and MP cost into the UIText fields. When either row is missing, it hides
 * Detail and shows a localized notice in MaxDesc instead.
 */
using UnityEngine;
using rennotia;

public class SchLoveMagicBaseCetAttribute : MonoBehaviour {
    public UIText MagicName;
    public UIText MagicLevel;
    public UIText MagicRank;
    public UIText MagicMp;
    public UIText MagicDes;
    public UIText MaxDesc;
    public GameObject Detail;


    // Use this for initialization
    void Start() {

    }

    // Update is called once per frame
    void Update() {

    }

    /// <summary>
    /// Switches back to the detail view first, so a notice from an earlier call does not stay on
    /// screen. If magicId has no rank table at all, it returns without touching any text and leaves
    /// the previous contents visible.
    /// </summary>
    public void Init(int magicId, int lv , int rank, bool isUpgrade = false){
        MaxDesc.gameObject.SetActive(false);
        Detail.SetActive(true);
        long comIndex = GameMgr.combineIndex(magicId, lv);
        if (GameMgr.inst.g_magic_rank_k.ContainsKey(magicId)) {
            if (!GameMgr.inst.g_magic_rank_k[magicId].ContainsKey(rank)){
                // A missing rank 2 gets its own notice text, and every other missing rank shares a
                // second one.
                if (rank == 2){
                    MaxDesc.text = Localization.findLocText("10060");
                }else{
                    MaxDesc.text = Localization.findLocText("10046");
                }
                MaxDesc.gameObject.SetActive(true);
                Detail.SetActive(false);
                return;
            }
        }else{
            return;
        }

        g_magic_rank g_magic_rank = GameMgr.inst.g_magic_rank_k[magicId][rank];

        if (!GameMgr.inst.g_magic_new_k.ContainsKey(comIndex)) {
            MaxDesc.text = Localization.findLocText("10045");
            MaxDesc.gameObject.SetActive(true);
            Detail.SetActive(false);
            return;
        } 
        g_magic_new g_magic_new = GameMgr.inst.g_magic_new_k[comIndex];
        
        MagicName.text = Localization.findLocText(g_magic_new.name);
        if (isUpgrade){
            MagicRank.text = "（Lv." + rank + "）";
            MagicLevel.text = lv + Localization.findLocText("10051");
        }else{
            MagicRank.text = "Lv." + rank;
            MagicLevel.text = string.Format(Localization.findLocText("10050"), lv);
        }

        int playLv = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level;
        MagicDes.text = Singleton<Globals>.Instance.mPlayerMagicManager.getMagicDesBattle(g_magic_new, g_magic_rank, playLv);
        MagicMp.text = Localization.findLocText("12046") + Singleton<Globals>.Instance.mPlayerMagicManager.getMP(g_magic_new, g_magic_rank, playLv);
        // Passive magic replaces the whole MP line, so the cost written just above never shows for
        // it.
        if (g_magic_new.isPassive == 1){
            MagicMp.text = Localization.findLocText("10061");
        }
    }
}
