using UnityEngine;
using rennotia;

/// <summary>
/// Sending the girl to rest: the rest time used and left today and the rest points, and the button
/// that starts the rest.
/// </summary>
public class SchLoveUI_CetRest : MonoBehaviour
{
	public UIText UseTime;
	public UIText NoUseTime;
	public UIText RestPoint;

	public void InitRest(GS2C_Apartment_Rest_Res res)
	{
		UseTime.text = FormatSeconds(res.useTime);
		NoUseTime.text = FormatSeconds(res.noUseTime);
		RestPoint.text = res.restPoint.ToString();
	}

	/// <summary>
	/// Seconds as h:mm:ss.
	/// </summary>
	public static string FormatSeconds(int seconds)
	{
		if (seconds < 0)
		{
			seconds = 0;
		}
		return string.Format("{0}:{1:00}:{2:00}", seconds / 3600, seconds / 60 % 60, seconds % 60);
	}

	public void OnClickStartRest()
	{
		NetSender.Instance.RequestApartmentRestStart();
	}

	public void OnClickClose()
	{
		SchLoveUIWinCetdowMgr.close(this, false, true);
	}
}
