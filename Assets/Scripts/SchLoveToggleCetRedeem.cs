using UnityEngine;
using UnityEngine.UI;
using rennotia;

/// <summary>
/// The benefits tab of one redeem-code pack; selecting it shows the pack in the redeem panel.
/// </summary>
public class SchLoveToggleCetRedeem : MonoBehaviour
{
	public Toggle toggle;
	public UIText Label;

	public void Init(SchLoveUI_WeCetlfare welfare, GS2C_Get_RedeemLst_Res.RedeemInfo info)
	{
		Label.text = info.packName;
		toggle.group = welfare.toggleGroup;
		toggle.onValueChanged.AddListener((bool isOn) =>
		{
			welfare.uiRedeemGift.gameObject.SetActive(isOn);
			if (isOn)
			{
				welfare.uiRedeemGift.Init(info);
			}
		});
	}
}
