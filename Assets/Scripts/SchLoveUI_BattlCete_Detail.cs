using UnityEngine;
using rennotia;

/// <summary>
/// The battle detail view; its BufferTips shows what a buff on a fighter does when its icon is
/// tapped.
/// </summary>
public class SchLoveUI_BattlCete_Detail : MonoBehaviour
{
	/// <summary>
	/// Tooltip of one buff: the spell it comes from, its value and the rounds it still lasts.
	/// </summary>
	public class BufferTipsPanel : MonoBehaviour
	{
		public UIText Name;
		public UIText Value;
		public UIText Remaining;
		public GameObject SelfMark;

		public void Init(SchLoveUI_BattlCete_Detail root, g_buffer buffer, bool isSelf, PassiveSkillInfo info)
		{
			gameObject.SetActive(true);
			transform.SetParent(root.transform, false);
			long index = GameMgr.combineIndex(buffer.fromMagicId, 1);
			Name.text = GameMgr.inst.g_magic_new_k.ContainsKey(index) ? GameMgr.inst.g_magic_new_k[index].name : string.Empty;
			Value.text = info.resultValue.ToString();
			Remaining.text = info.RemainingNumber.ToString();
			SelfMark.SetActive(isSelf);
		}

		public void OnClickClose()
		{
			gameObject.SetActive(false);
		}
	}

	public BufferTipsPanel BufferTips;
}
