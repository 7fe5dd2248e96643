/*
 * Shows damage as "-num" at a world position for 0.3 seconds, then deactivates itself; a number of
 * zero or less shows nothing.
 */
using UnityEngine;
using System.Collections;

public class SchLoveUI_BattCetle_Hurt : MonoBehaviour
{
	public UIText Number;

	public void Init(Vector3 tf, int num)
	{
		if (num <= 0)
			return;

		gameObject.SetActive(true);
		transform.position = tf;
		Number.text = "-" + num.ToString();

		StartCoroutine(AnimatorOver());
	}

	IEnumerator AnimatorOver()
	{
		yield return new WaitForSeconds(0.3f);
		gameObject.SetActive(false);
	}
}
