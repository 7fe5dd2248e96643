using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A category tab of the bag or wardrobe: icon, name, item count and a lock for categories the
/// girl's intimacy does not open yet.
/// </summary>
public class SchLoveBagTyCetpeItem : MonoBehaviour
{
	public Toggle toggle;
	public Image imageIcon;
	public UIText textName;
	public UIText textCount;
	public GameObject NumObj;
	public GameObject LockObj;

	public int id;
	public int InitimacyLv;

	private int mCount;
	private bool mIsLock;
	private string mImageName = string.Empty;
	private string mName = string.Empty;

	public int count
	{
		get { return mCount; }
		set
		{
			mCount = value;
			textCount.text = value.ToString();
		}
	}

	/// <summary>
	/// Name of the category's icon sprite.
	/// </summary>
	public string imaeName
	{
		get { return mImageName; }
		set
		{
			mImageName = value;
			imageIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getClothTypeIcon(value);
		}
	}

	/// <summary>
	/// Set with a localized text key; read as the text of the current language.
	/// </summary>
	public string Name
	{
		get { return Localization.findLocText(mName); }
		set
		{
			mName = value;
			textName.text = value;
			textName.translate = true;
		}
	}

	public bool isLock
	{
		get { return mIsLock; }
		set
		{
			mIsLock = value;
			LockObj.SetActive(value);
		}
	}
}
