/*
 * Shows a tip text for 0.7 seconds and places it by side and by layout position.
 */
using UnityEngine;
using System.Collections;

public class SchLoveUI_BattleCet_SkillTips : MonoBehaviour
{

	public UIText Text;
	/// <summary>
	/// 标题 和是否是怪物 
	/// </summary>
	/// <param name="str">String.</param>
	/// <param name="isEnemy">If set to <c>true</c> is enemy.</param>
	public  void Init(string str,bool isEnemy,int position = 1)
	{
		gameObject.SetActive (true);
		Text.text = str;
		// Stopping the named coroutine first restarts the 0.7 second timer when the tip is shown
		// again. Positions other than 1 and 2 keep the current placement.
		StopCoroutine ("EventOver");
		StartCoroutine("EventOver");
		if (position == 1) {
			if(isEnemy)
			{
				transform.localPosition = new Vector3(0,52,0);
			}
			else
			{
				transform.localPosition = new Vector3(0,-72,0);
			}
		} else if (position == 2) {
			if(isEnemy)
			{
				transform.localPosition = new Vector3(0,-157,0);
			}
			else
			{
				transform.localPosition = new Vector3(0,111,0);
			}		
		}
	}

	IEnumerator EventOver()
	{
		yield return new WaitForSeconds(0.7f);
		gameObject.SetActive(false);
	}
}
