/*
 * Holds the combination slots that gemstones are placed into. It works out which magic, if any,
 * the placed gemstones produce by looking their ids up in the combines table.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;

public class SchLoveMagicCombiCetnesGemstone : MonoBehaviour {
    public List<SchLoveUI_MagiCetc_Choice> CombinesSlot = new List<SchLoveUI_MagiCetc_Choice>();

    /// <summary>
    /// Fills the first empty slot, meaning one whose GemstoneId is zero or less. It returns false
    /// when every slot is already taken.
    /// </summary>
    public bool AddCombinesGemstone(int itemId, string iconName){
        bool isAdd = false;
        foreach (SchLoveUI_MagiCetc_Choice item in CombinesSlot){
            if (item.GemstoneId <= 0){
                item.InitInfo(itemId, iconName);
                isAdd = true;
                break;
            }
        }

        return isAdd;
    }

    public void ResetInfo(){
        foreach (SchLoveUI_MagiCetc_Choice item in CombinesSlot){
            item.InitInfo(-1, string.Empty);
        }
    }

    /// <summary>
    /// Every slot must be filled. The method then tries each ordered triple of distinct slots, so
    /// gemstones A, B, C also match a table key stored as C, A, B. It returns the first match
    /// found. With fewer than three slots no triple exists, and the result is -1.
    /// </summary>
    public int CheckCombinesMagic(){
        List<int> magicIds = new List<int>();
        foreach (SchLoveUI_MagiCetc_Choice item in CombinesSlot){
            if (item.GemstoneId <= 0){
                return -1;
            }
            magicIds.Add(item.GemstoneId);
        }

        for (int i = 0; i < magicIds.Count; i++){
            for (int j = 0; j < magicIds.Count; j++){
                if (j == i){//只有已经别所使用
                    continue;
                }
                for (int k = 0; k < magicIds.Count; k++){
                    if (k == i || k == j){//只有已经别所使用
                        continue;
                    }
                    long index = GameMgr.combineIndex(magicIds[i], magicIds[j], magicIds[k]);
                    if (GameMgr.inst.g_combines_magic_k.ContainsKey(index)){
                        g_combines_magic item = GameMgr.inst.g_combines_magic_k[index];
                        return item.magicId;
                    }
                }
            }
        }
        return -1;
    }
}
