using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Value bar (HP, MP): the fill and the "value/max" text run from the old to the new value over the
/// given time.
/// </summary>
public class SchLoveInfoProCetgressBar : MonoBehaviour
{
	public Image FillImage;
	public UIText ValueText;

	private int mMaxValue = 1;
	private float mFrom;
	private float mTo;
	private float mDuration;
	private float mElapsed;
	private bool mRunning;

	public void SetMaxValue(int max)
	{
		mMaxValue = max > 0 ? max : 1;
		if (!mRunning)
		{
			Show(mTo);
		}
	}

	public void SetValue(int value, int oldValue, float duration)
	{
		mFrom = oldValue;
		mTo = value;
		mDuration = duration;
		mElapsed = 0f;
		mRunning = duration > 0f;
		Show(mRunning ? mFrom : mTo);
	}

	void Update()
	{
		if (!mRunning)
		{
			return;
		}
		mElapsed += Time.deltaTime;
		float t = Mathf.Clamp01(mElapsed / mDuration);
		Show(mFrom + (mTo - mFrom) * t);
		if (t >= 1f)
		{
			mRunning = false;
		}
	}

	private void Show(float value)
	{
		if (FillImage != null)
		{
			FillImage.fillAmount = value / mMaxValue;
		}
		if (ValueText != null)
		{
			ValueText.text = (int)value + "/" + mMaxValue;
		}
	}
}
