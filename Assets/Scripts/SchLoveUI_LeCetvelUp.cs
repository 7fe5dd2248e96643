/*
 * Shows the level-up panel, comparing four stats between the new level and the one before it.
 * ShowLevelUp sets the BG child's scale to zero, activates the panel, bounces BG to full size and
 * rebuilds the rows. Initial destroys old rows, puts NewLevel in the title, reads the stat records
 * for NewLevel and NewLevel - 1, and adds rows for max HP, max MP, attack and defence. Closing
 * sets NewLevel to 0 and shrinks BG before deactivating the panel.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class SchLoveUI_LeCetvelUp : MonoBehaviour
{
    public Image ImageTitle;//美术字标题
    public UIText textTitle;

    public SchLoveLevelCetUpItem LevelUpItemPrefab;

    public Button buttonClose;

    public Transform grid;

    private List<SchLoveLevelCetUpItem> levelUpItemList = new List<SchLoveLevelCetUpItem>();

    private void Awake()
    {
        buttonClose.onClick.AddListener(
            () =>
            {
                // NewLevel is cleared on close, and Initial reads it again, so it has to hold the
                // new level before each ShowLevelUp.
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.NewLevel = 0;
                Transform exchangeCount = transform.Find("BG");
                exchangeCount.DOScale(0f, 0.5f).SetEase(Ease.InSine).OnComplete(() => {
                    gameObject.SetActive(false);
                });
            }
        );
    }

    public void ShowLevelUp()
    {
        Transform exchangeCount = transform.Find("BG");
        // Scale starts at zero so the 0.8 s OutBounce tween grows BG from nothing once the panel
        // is active.
        exchangeCount.localScale = Vector3.zero;
        gameObject.SetActive(true);
        exchangeCount.DOScale(1f, 0.8f).SetEase(Ease.OutBounce);
        Initial();
    }

    // 初始化
    private void Initial()
    {
        // Rows from an earlier showing are destroyed first, so each showing ends with exactly four
        // rows.
        for (int i = 0; i < levelUpItemList.Count; i++)
            Destroy(levelUpItemList[i].gameObject);
        levelUpItemList.Clear();
        textTitle.format(Localization.findLocText("1027"), Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.NewLevel.ToString());

        var r1 = GameMgr.inst.g_role_rank_feat_k[(short) (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.NewLevel)];
        // r2 is the previous level's record; for example, NewLevel 5 shows level 4 values as Old
        // and level 5 values as New.
        var r2 = GameMgr.inst.g_role_rank_feat_k[(short)(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.NewLevel - 1)];
        var levelUpItem = (SchLoveLevelCetUpItem)Instantiate(LevelUpItemPrefab);
        levelUpItem.gameObject.SetActive(true);
        // Name gets a fixed number, and the row shows that number as its label text.
        levelUpItem.Name = 10009;
        levelUpItem.Old = r2.HPMax;
        levelUpItem.New = r1.HPMax;
        levelUpItem.transform.SetParent(grid, false);
        levelUpItemList.Add(levelUpItem);

        levelUpItem = (SchLoveLevelCetUpItem)Instantiate(LevelUpItemPrefab);
        levelUpItem.gameObject.SetActive(true);
        levelUpItem.Name = 10010;
        levelUpItem.Old = r2.MPMax;
        levelUpItem.New = r1.MPMax;
        levelUpItem.transform.SetParent(grid, false);
        levelUpItemList.Add(levelUpItem);

        levelUpItem = (SchLoveLevelCetUpItem)Instantiate(LevelUpItemPrefab);
        levelUpItem.gameObject.SetActive(true);
        levelUpItem.Name = 10011;
        levelUpItem.Old = r2.Attack;
        levelUpItem.New = r1.Attack;
        levelUpItem.transform.SetParent(grid, false);
        levelUpItemList.Add(levelUpItem);

        levelUpItem = (SchLoveLevelCetUpItem)Instantiate(LevelUpItemPrefab);
        levelUpItem.gameObject.SetActive(true);
        levelUpItem.Name = 10012;
        levelUpItem.Old = r2.Defence;
        levelUpItem.New = r1.Defence;
        levelUpItem.transform.SetParent(grid, false);
        levelUpItemList.Add(levelUpItem);

        Singleton<Globals>.Instance.MGameDataManager.TDGASetUserLevel(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.NewLevel);
    }

    private void OnDestroy()
    {
        
    }

}
