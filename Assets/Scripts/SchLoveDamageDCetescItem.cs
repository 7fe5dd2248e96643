/*
 * Shows one line of text when initialised, then a coroutine destroys the GameObject 0.7 seconds
 * later.
 */
using UnityEngine;
using System.Collections;

public class SchLoveDamageDCetescItem : MonoBehaviour
{

	public UIText desc;

	public UnityEngine.UI.Image imageIcon;

	public void Initial(string des)
	{
		gameObject.SetActive(true);
		desc.text = des;
		StartCoroutine(AnimatorOver());
	}

	IEnumerator AnimatorOver()
	{
		yield return new WaitForSeconds(0.7f);
		Destroy(gameObject);
	}
}
