using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// What the spells in the memory slots do: one text per slot (SlotDes[slotId - 1]) with the spell's
/// name and description at the player's level and rank of it; an empty slot shows nothing.
/// </summary>
public class SchLoveUI_MaCetgicDes : MonoBehaviour
{
	public UIText[] SlotDes = new UIText[0];

	public void RefreshMagicDes(Dictionary<int, int> slots)
	{
		foreach (UIText text in SlotDes)
		{
			text.text = string.Empty;
		}
		SchLovePlayerMagCeticManager magicManager = Singleton<Globals>.Instance.mPlayerMagicManager;
		foreach (KeyValuePair<int, int> slot in slots)
		{
			int index = slot.Key - 1;
			int magicId = slot.Value;
			if (index < 0 || index >= SlotDes.Length || magicId <= 0 || !magicManager.PlayerMagicDic.ContainsKey(magicId))
			{
				continue;
			}
			LvAndRank lr = magicManager.PlayerMagicDic[magicId];
			long key = GameMgr.combineIndex(magicId, lr.lv);
			if (!GameMgr.inst.g_magic_new_k.ContainsKey(key) || !GameMgr.inst.g_magic_rank_k.ContainsKey(magicId)
				|| !GameMgr.inst.g_magic_rank_k[magicId].ContainsKey(lr.rank))
			{
				continue;
			}
			g_magic_new magic = GameMgr.inst.g_magic_new_k[key];
			SlotDes[index].text = magic.name + "\n" + magicManager.getMagicDes(magic, GameMgr.inst.g_magic_rank_k[magicId][lr.rank], lr.rank);
		}
	}
}
