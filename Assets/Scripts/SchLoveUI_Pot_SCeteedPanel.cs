/*
 * Lists the seed-bag items the player holds as toggles in one ToggleGroup. Each entry gets the pot
 * data passed to Init, and selecting an entry starts planting through that entry. With no seeds
 * the panel shows a tip and stays inactive. With ten or fewer, blank cells pad the list to ten
 * before the panel is shown.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using DG.Tweening;

public class SchLoveUI_Pot_SCeteedPanel : MonoBehaviour {

    public ToggleGroup SeedGroup;
    public SchLoveUI_Pot_SCeteedPerfab SeedPerfab;

    SchLoveUI_CetPot.PotBaseData PotData;

    public void Init(SchLoveUI_CetPot.PotBaseData Data) {
        // Clears earlier entries so repeated Init calls don't stack cells.
        HelpUtil.DelListInfo(SeedGroup.transform);

        int Num = 0;
        List<ItemSlotData> itemSlotData = ItemDataManager.Instance.GetItemDataList(ItemSlotType.SEED_BAG);
        for (int i = 0; i < itemSlotData.Count; ++i) {
            // Skips slots with no item or a zero count; the two listed item ids are excluded as
            // well.
            if (null != itemSlotData[i].MItemData && 0 < itemSlotData[i].MItemData.BasicData.Count) {
                if (itemSlotData[i].MItemData.BasicData.LogicID == 11701001 ||
                    itemSlotData[i].MItemData.BasicData.LogicID == 11701002)
                    continue;

                SchLoveUI_Pot_SCeteedPerfab SeedObj = Instantiate(SeedPerfab);
                SeedObj.transform.SetParent(SeedGroup.transform, false);
                SeedObj.Init(itemSlotData[i], Data);
                SeedObj.PotTog.group = SeedGroup;
                // SeedObj is declared inside the loop, so each listener plants its own seed. Only
                // the switch-on event plants; deselection is ignored.
                SeedObj.PotTog.onValueChanged.AddListener((bool arg0) => {
                    if (arg0)
                    {
                        SeedObj.OnClickFlowerItem();
                    }
                });
                Num++;
            }
        }
        // Returning before SetActive keeps the panel hidden when there is nothing to plant.
        if (!(Num > 0)) {
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(5023);
            return;
        }else if (Num <= 10) {
            for (int i = 0; i < 10 - Num; i++) {
                SchLoveUI_Pot_SCeteedPerfab SeedObj = Instantiate(SeedPerfab);
                SeedObj.transform.SetParent(SeedGroup.transform, false);
                SeedObj.NoNullInfo();
                SeedObj.transform.SetAsLastSibling();
            }
        }

        gameObject.SetActive(true);
    }

    public void OnExitBtn() {
        gameObject.SetActive(false);
    }
}
