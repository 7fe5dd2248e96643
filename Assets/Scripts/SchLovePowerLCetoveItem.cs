/*
 * Fills one reward row from a PowerLoveStruct. InitItem stores the task id and record, then sets
 * the progress bar, the button, the obtained marker and the colored requirement text according to
 * status code 1, 2 or 3. A nonzero type appends a count or a localized note to the requirement.
 * The DOTween animations on the bar's parent are played for status 1, and paused and reset for
 * status 3.
 */
using UnityEngine;
using UnityEngine.UI;


public class SchLovePowerLCetoveItem : MonoBehaviour
{
	
	public UIText NeedText;

	
	public UIText RewardText;

	
	public GameObject NoGet;

	
	public Button ReceiveBtn;

	
	public Image ReceiveProgress;

	
	public GameObject GetObj;

	
	private int taskGirlId;

	
	private g_task_girl gTaskGirl;

	
	public int TaskGirlId
	{
		get
		{
			return this.taskGirlId;
		}
	}

	
	public g_task_girl GTaskGirl
	{
		get
		{
			return this.gTaskGirl;
		}
	}

	
	/// <summary>
	/// Any other Status value sets only the reward text and the object name, leaving the rest of
	/// the row as it was.
	/// </summary>
	public void InitItem(PowerLoveStruct v, int type = 0)
	{
		this.taskGirlId = v.GTaskGirl.taskGirlId;
		this.gTaskGirl = v.GTaskGirl;
		this.RewardText.text = v.GTaskGirl.rewardText;
		if (v.Status == 3)
		{
			this.GetObj.SetActive(false);
			this.ReceiveBtn.gameObject.SetActive(false);
			// Fill is the current attribute value over the target; for example, 30 of 100 gives
			// 0.3.
			this.ReceiveProgress.fillAmount = (float)v.GirlAttrNum * 1f / (float)v.GTaskGirl.needValue;
			DG.Tweening.DOTweenAnimation[] components = this.ReceiveProgress.transform.parent.GetComponents<DG.Tweening.DOTweenAnimation>();
			if (components != null && components.Length > 0)
			{
				for (int i = 0; i < components.Length; i++)
				{
					// Pausing leaves the tween where it stopped, so the parent's scale and
					// rotation are reset by hand to undo a half-played animation.
					components[i].DOPause();
					this.ReceiveProgress.transform.parent.localScale = Vector3.one;
					this.ReceiveProgress.transform.parent.localEulerAngles = Vector3.zero;
				}
			}
			this.NeedText.text = "<color=#FF4142>" + Localization.findLocText(v.GTaskGirl.needText) + "</color>";
			// With a nonzero type, the red count is appended; for example, 30 reached of needValue
			// 100 reads (30/100).
			if (type != 0)
			{
				UIText needText = this.NeedText;
				needText.text = string.Concat(new string[]
				{
					needText.text,
					"   (<color=#FF4142>",
					v.GirlAttrNum.ToString(),
					"</color>/",
					v.GTaskGirl.needValue.ToString(),
					")"
				});
			}
		}
		else if (v.Status == 1)
		{
			this.GetObj.SetActive(false);
			this.ReceiveBtn.gameObject.SetActive(true);
			this.ReceiveProgress.fillAmount = 1f;
			this.NeedText.text = "<color=#5A1400>" + Localization.findLocText(v.GTaskGirl.needText) + "</color>";
			if (type != 0)
			{
				UIText needText2 = this.NeedText;
				needText2.text = string.Concat(new string[]
				{
					needText2.text,
					"   (<color=#19CA69>",
					v.GirlAttrNum.ToString(),
					"</color>/",
					v.GTaskGirl.needValue.ToString(),
					")"
				});
			}
			// Only status 1 plays the parent animations. Status 3 pauses them, and status 2 leaves
			// them untouched.
			DG.Tweening.DOTweenAnimation[] components2 = this.ReceiveProgress.transform.parent.GetComponents<DG.Tweening.DOTweenAnimation>();
			if (components2 != null && components2.Length > 0)
			{
				for (int j = 0; j < components2.Length; j++)
				{
					components2[j].DOPlayForward();
				}
			}
		}
		else if (v.Status == 2)
		{
			this.GetObj.SetActive(true);
			this.ReceiveBtn.gameObject.SetActive(false);
			this.ReceiveProgress.fillAmount = 1f;
			this.NeedText.text = "<color=#5A1400>" + Localization.findLocText(v.GTaskGirl.needText) + "</color>";
			if (type != 0)
			{
				UIText needText3 = this.NeedText;
				needText3.text = needText3.text + "   (" + Localization.findLocText("23014") + ")";
			}
		}
		// The GameObject is named after the task id; for example, id 7 becomes PowerLove7.
		base.name = "PowerLove" + v.GTaskGirl.taskGirlId.ToString();
	}
}
