/*
 * Builds the round's ranking with one row per server entry, in order, each given its zero-based
 * index. The player's own entry, matched by PlayerID, is copied into the fixed MyRankItem, which
 * stays hidden when the player is not listed.
 */
using UnityEngine;
using rennotia;

/// <summary>
/// This round's ranking of the model contest, with the time left in the round.
/// </summary>
public class SchLoveUI_Stage_WCetinningPanel : MonoBehaviour
{
	public TimeRefresh CountDownTime;
	public Transform RankGrid;
	public SchLoveModelDayCetRankItem RankItemPrefab;
	public SchLoveModelDayCetRankItem MyRankItem;

	public void InitModelDayRankInfo(GS2C_Model_Daily_Ranking_Res res)
	{
		HelpUtil.DelListInfo(RankGrid);
		long myId = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID;
		MyRankItem.gameObject.SetActive(false);
		for (int i = 0; i < res.info.Count; i++)
		{
			SchLoveModelDayCetRankItem item = Instantiate(RankItemPrefab);
			item.transform.SetParent(RankGrid, false);
			item.gameObject.SetActive(true);
			item.Init(i, res.info[i]);
			// If the player's id appeared more than once, the later entry would overwrite
			// MyRankItem.
			if (res.info[i].roleId == myId)
			{
				MyRankItem.gameObject.SetActive(true);
				MyRankItem.Init(i, res.info[i]);
			}
		}
	}

	public void OnClickClose()
	{
		gameObject.SetActive(false);
	}
}
