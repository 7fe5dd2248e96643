/*
 * Drives one magic memory slot, which shows either the player's own equipped magic or another
 * character's. For the player's own slot, it compares the slot's unlock level with the player's
 * level and shows a lock until that level is reached. Otherwise both paths look up the level entry
 * and icon, or show an empty icon when the id is not above zero. The unload button clears the slot
 * and asks the parent memory panel to refresh. The detail click positions the tips panel by owner
 * and passes the matching level.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class SchLoveUI_MagicMeCetmory_perfab : MonoBehaviour
{
    public int SlotId = 1;
    public Image SkillIcon;
    public GameObject LockObj;
    public UIText UnlockLv;
    public Button UnloadBtn;
    public SpriteDatabase Database;
    public bool isLock = false;
    public SchLoveUI_MagiCetcMemory UIMagicMemory;  
    public SchLoveUI_BattlCete_NewTips tips;
    private bool isSelf_ = false;
    private g_magic_new magic_;
    public int MagicId = -1;
    int magicRank = 1;
    int npcLv_;

    /// <summary>
    /// Passing -1 empties the slot view but still runs the lock check. A locked slot returns early,
    /// leaving MagicId set to the passed id and magic_ unchanged.
    /// </summary>
    public void InitMagicMemoryPrefab(int magicId)// 自己
    {
        isSelf_ = true;
        MagicId = magicId;
        var data = GameMgr.inst.g_magic_unlock_k[SlotId];
        if (data.unlockLV > Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level)
        {
            isLock = true;
            LockObj.SetActive(true);
            SkillIcon.sprite = Database.find("none2");
            UnlockLv.text = data.unlockLV.ToString() + Localization.findLocText("10033");
            UnloadBtn.gameObject.SetActive(false);
            return;
        }
        else
        {
            LockObj.SetActive(false);
            if (magicId > 0)
            {
                // Level and rank are read from the player's own magic records, so the id is looked
                // up there before the level table.
                var lv = Singleton<Globals>.Instance.mPlayerMagicManager.PlayerMagicDic[magicId].lv;
                var lvindex = GameMgr.combineIndex(magicId, lv);
                magic_ = GameMgr.inst.g_magic_new_k[lvindex];
                magicRank = Singleton<Globals>.Instance.mPlayerMagicManager.PlayerMagicDic[magicId].rank;
                SkillIcon.sprite = Database.find(magic_.icon);
                UnloadBtn.gameObject.SetActive(true);
            }
            else
            {
                magic_ = null;
                SkillIcon.sprite = Database.find("none2");
                UnloadBtn.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Uses the level, rank and role level carried in the data instead of player records, and never
    /// shows the lock.
    /// </summary>
    public void InitEnemyMagicPrefab(LvAndRankAndId guide)// 别人的
    {
        isSelf_ = false;
        MagicId = guide.magicid;
        magicRank = guide.rank;
        npcLv_ = guide.rolelevel;
        LockObj.SetActive(false);
        if (guide.magicid > 0)
        {
            var lvindex = GameMgr.combineIndex(guide.magicid, guide.lv);
            magic_ = GameMgr.inst.g_magic_new_k[lvindex];
            SkillIcon.sprite = Database.find(magic_.icon);
            UnloadBtn.gameObject.SetActive(true);
        }
        else
        {
            magic_ = null;
            SkillIcon.sprite = Database.find("none2");
            UnloadBtn.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Clears the slot only when it is filled, then refreshes the panel in either case.
    /// </summary>
    public void OnBtnClick()
    {
        if (MagicId > 0)
        {
            InitMagicMemoryPrefab(-1);
        }
        UIMagicMemory.RefreshMagicInfo();
    }

    public void OnclickShowDetail()
    {
        if (magic_ == null)
            return;

        int level = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level;
        if (isSelf_)
        {
            tips.transform.localPosition = new Vector3(156, -405, 0);
        }
        else
        {
            tips.transform.localPosition = new Vector3(156, 308, 0);
            level = npcLv_;
        }
        tips.Init2(magic_, level , magicRank);
    }
}
