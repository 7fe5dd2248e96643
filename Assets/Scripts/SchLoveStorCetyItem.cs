using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A row of the story screen: a chapter (InitStory) or a step of a chapter (InitStoryTitle). The
/// default row is the header, shown without a button.
/// </summary>
public class SchLoveStorCetyItem : MonoBehaviour
{
	public Button StoryBtn;
	public UIText TitleText;
	public GameObject HeaderObj;

	public void InitStory(g_task_play taskPlay, bool isDefault)
	{
		Show(taskPlay.Chapter, isDefault);
	}

	public void InitStoryTitle(g_task_play taskPlay, bool isDefault)
	{
		Show(taskPlay.Step, isDefault);
	}

	private void Show(int number, bool isDefault)
	{
		TitleText.text = number.ToString();
		HeaderObj.SetActive(isDefault);
		StoryBtn.gameObject.SetActive(!isDefault);
	}
}
