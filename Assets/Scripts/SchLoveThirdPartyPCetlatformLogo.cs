using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Shows the splash logo of the current distribution channel (the child named after
/// GameDefines.OutputVerDefs) for ShowTime seconds, then runs the action; a channel without a logo
/// runs it at once.
/// </summary>
public class SchLoveThirdPartyPCetlatformLogo : MonoBehaviour
{
	public float ShowTime = 2f;

	public void ShowPlatformLogo(Action action)
	{
		Transform logo = transform.Find(GameDefines.OutputVerDefs.ToString());
		if (logo == null)
		{
			if (action != null)
			{
				action();
			}
			return;
		}
		gameObject.SetActive(true);
		logo.gameObject.SetActive(true);
		StartCoroutine(HideLogo(logo.gameObject, action));
	}

	private IEnumerator HideLogo(GameObject logo, Action action)
	{
		yield return new WaitForSeconds(ShowTime);
		logo.SetActive(false);
		gameObject.SetActive(false);
		if (action != null)
		{
			action();
		}
	}
}
