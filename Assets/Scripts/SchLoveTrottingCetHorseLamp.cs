using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Marquee for server announcements: each message scrolls once from StartX to EndX, queued ones
/// follow, and the lamp hides when the queue is empty.
/// </summary>
public class SchLoveTrottingCetHorseLamp : MonoBehaviour
{
	public UIText ContentText;
	public float MoveSpeed = 150f;
	public float StartX = 600f;
	public float EndX = -600f;

	private Queue<string> mMessages = new Queue<string>();
	private bool mMoving;

	public void ShowContent(string content)
	{
		if (string.IsNullOrEmpty(content))
		{
			return;
		}
		mMessages.Enqueue(content);
		gameObject.SetActive(true);
		if (!mMoving)
		{
			ShowNext();
		}
	}

	private void ShowNext()
	{
		if (mMessages.Count == 0)
		{
			mMoving = false;
			gameObject.SetActive(false);
			return;
		}
		mMoving = true;
		ContentText.text = mMessages.Dequeue();
		Vector3 pos = ContentText.transform.localPosition;
		ContentText.transform.localPosition = new Vector3(StartX, pos.y, pos.z);
	}

	void Update()
	{
		if (!mMoving)
		{
			return;
		}
		Vector3 pos = ContentText.transform.localPosition;
		pos.x -= MoveSpeed * Time.deltaTime;
		ContentText.transform.localPosition = pos;
		if (pos.x <= EndX)
		{
			ShowNext();
		}
	}
}
