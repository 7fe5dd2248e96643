using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A function button of the dormitory's main screen. It stays locked until its function is opened;
/// the first opening plays the new-function effect.
/// </summary>
public class SchLoveMainFunCetctionBtn : MonoBehaviour
{
	public SchLoveUI_DorCetmitory.EFunctionButtonType BtnType;
	public Button Btn;
	public GameObject LockIcon;
	public GameObject NewEffect;

	public bool UnLock = true;
	public bool IsLoadFirst;

	public void InitIconStatus()
	{
		LockIcon.SetActive(!UnLock);
		NewEffect.SetActive(false);
	}

	public void OpenFunctionBtn(bool isFirst)
	{
		UnLock = true;
		gameObject.SetActive(true);
		LockIcon.SetActive(false);
		NewEffect.SetActive(isFirst);
	}
}
