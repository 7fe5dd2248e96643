/*
 * Shows the intimacy level-up popup from the server reply. It plays a sound, fills the girl's
 * name, the old and new rank names and the reward item, then turns on one toggle per reached rank.
 * The toggle for the new rank keeps pulsing through PingPong.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class SchLoveUI_GirlCetLevelUp : MonoBehaviour {

	public UIText GirlName;
	public UIText OldLevel;
	public UIText NewLevel;
	public UIText ItemName;
	public UIText ItemNum;
	public Toggle[] Relationship = new Toggle[7];
	public Image ItemIcon;
	public SpriteDatabase ItemData;
    public void ShowGirlLevelUp(rennotia.GS2C_Girl_Intimacy_Level_Up_Res res)
	{
		gameObject.SetActive (true);
		Globals.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundLevelUp");

		GirlData girldata  = Globals.Instance.MGameDataManager.MPlayerData.GetGirlData(res.roleGirlId);
		string girlname = girldata.BasicData.Name;
		GirlName.text = string.Format (Localization.findLocText ("12099"), girlname);
		OldLevel.text = Localization.findLocText((12034+res.oldRank).ToString());
		NewLevel.text = Localization.findLocText((12034+res.newRank).ToString());
		g_item  item = GameMgr.inst.g_item_k[res.rewardItemId];
		if(item != null)
		{
			ItemIcon.sprite = ItemData.find (item.Icon);
			ItemName.text=Localization.findLocText(item.Item_Name);
			ItemNum.text="x "+res.rewardItemCount.ToString();
		}

		for (int i=0; i<Relationship.Length; ++i) {
			// Index i stands for rank i+1. It is locked past MaxRank and on up to newRank. With
			// newRank 3, toggles 0–2 are on and toggle 2 pulses.
			Relationship [i].transform.Find ("ImageLock").gameObject.SetActive (i + 1 > girldata.BasicData.MaxRank);
			bool on = res.newRank >= i + 1;
			Relationship [i].isOn = on;
			if (res.newRank == i + 1) {
				PingPong (Relationship [i].gameObject, Vector3.one, new Vector3 (1.3f, 1.3f, 1.3f));
			}
		}
	}
	private void PingPong (GameObject obj, Vector3 from, Vector3 to)
	{
		// Each tween's completion starts the reverse tween, so the scale swings between 1 and 1.3
		// every 0.8 s.
		obj.transform.DOScale (to, 0.8f)
			.OnComplete (() => {
				PingPong(obj, to, from);
			});
	}
	public void OnClickBtnNull()
	{
		
		gameObject.SetActive (false);
	}
}
