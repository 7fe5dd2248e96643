using UnityEngine;
using UnityEngine.UI;
using rennotia;

/// <summary>
/// The devil tower: the towers with the highest floor reached, the challenges left today, and the
/// way into a tower's map (going on where a running challenge stopped). Each row of RowPrefab has
/// the texts Name and Floor and is a Button.
/// </summary>
public class SchLoveUI_TCetower : MonoBehaviour
{
	public Transform TowerGrid;
	public Button RowPrefab;
	public UIText LeaveTimes;
	public UIText ExtraTimes;

	private GS2C_Tower_BaseInfo_Res mRes;

	public void OnOpen()
	{
		SchLoveUIWinCetdowMgr.showWaiting();
		NetSender.Instance.RequestTowerBaseInfo();
	}

	public void InitFromServer(GS2C_Tower_BaseInfo_Res res)
	{
		SchLoveUIWinCetdowMgr.hideWaiting();
		mRes = res;
		LeaveTimes.text = res.leaveChanllegeTime.ToString();
		ExtraTimes.text = res.extraChanllegeTime.ToString();
		HelpUtil.DelListInfo(TowerGrid);
		foreach (GS2C_Tower_BaseInfo_Res.Towers_State tower in res.towersState)
		{
			int towerId = tower.towerId;
			Button row = Instantiate(RowPrefab);
			row.transform.SetParent(TowerGrid, false);
			row.gameObject.SetActive(true);
			row.transform.Find("Name").GetComponent<UIText>().text = towerId.ToString();
			row.transform.Find("Floor").GetComponent<UIText>().text = tower.maxFloor.ToString();
			row.interactable = tower.isOpen;
			row.onClick.AddListener(() =>
			{
				EnterTower(towerId);
			});
		}
	}

	/// <summary>
	/// A running challenge (chanllengeState 1) goes on in its own tower at the cell it reached.
	/// </summary>
	private void EnterTower(int towerId)
	{
		bool running = mRes.chanllengeState == 1;
		SchLoveUIWinCetdowMgr.open<SchLoveUI_BuilCetdExplore>(null, new PlayerBuildingData.BuildingDataParam()
		{
			type = (int)ForBattle.BattleType.Tower,
			towerId = running ? mRes.towerId : towerId,
			buildId = running ? mRes.currentBuildingId : 0,
			currentCellID = running ? mRes.currentCellId : 0,
		});
		SchLoveUIWinCetdowMgr.SetActive<SchLoveUI_TCetower>(false, null);
	}

	public void OnClickClose()
	{
		SchLoveUIWinCetdowMgr.close(this, false, true);
	}
}
