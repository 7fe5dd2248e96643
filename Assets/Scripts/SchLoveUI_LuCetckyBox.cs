using UnityEngine;
using rennotia;

/// <summary>
/// The lucky box window: asks for the chest list when it opens (the limited-time pool when opened
/// with true) and shows it in the draw panel. MainEnterBtn/NoMainEnterBtn are the two ways back,
/// set by the caller.
/// </summary>
public class SchLoveUI_LuCetckyBox : MonoBehaviour
{
	public SchLoveUI_LucCetkPanel LuckPanel;
	public GameObject MainEnterBtn;
	public GameObject NoMainEnterBtn;

	private bool mIsLimitTime;
	private bool isInstance;

	public void OnOpen(object initParam)
	{
		if (!isInstance)
		{
			isInstance = true;
			Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(transform);
			Singleton<NetReceiver>.Instance.EventBoxList += OnEventBoxList;
		}
		mIsLimitTime = initParam is bool && (bool)initParam;
		SchLoveUIWinCetdowMgr.showWaiting();
		NetSender.Instance.RequestGetChestList(mIsLimitTime ? 3 : 2);
	}

	private void OnEventBoxList(GS2C_Chest_Get_list_Res res)
	{
		SchLoveUIWinCetdowMgr.hideWaiting();
		LuckPanel.Init(res, mIsLimitTime);
	}

	void OnDestroy()
	{
		if (isInstance)
		{
			Singleton<NetReceiver>.Instance.EventBoxList -= OnEventBoxList;
		}
	}

	public void OnClickClose()
	{
		SchLoveUIWinCetdowMgr.close(this, false, true);
	}
}
