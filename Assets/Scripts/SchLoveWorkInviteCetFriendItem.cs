using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A friend that can be invited to work along: face, name and the money and experience the job
/// pays with them.
/// </summary>
public class SchLoveWorkInviteCetFriendItem : MonoBehaviour
{
	public Toggle toggle;
	public Button buttonInvite;
	public Image imageFace;
	public UIText textName;
	public UIText textRewardMoney;
	public UIText textRewardExp;

	public long friendId;
	public int friendType;

	private string mFace = string.Empty;
	private string mName = string.Empty;
	private int mRewardMoney;
	private int mRewardExp;

	public string face
	{
		get { return mFace; }
		set
		{
			mFace = value;
			imageFace.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getPlayerIcon(value);
		}
	}

	public string firendName
	{
		get { return mName; }
		set
		{
			mName = value;
			textName.text = value;
		}
	}

	public int rewardMoney
	{
		get { return mRewardMoney; }
		set
		{
			mRewardMoney = value;
			textRewardMoney.text = value.ToString();
		}
	}

	public int rewardExp
	{
		get { return mRewardExp; }
		set
		{
			mRewardExp = value;
			textRewardExp.text = value.ToString();
		}
	}
}
