using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One cell of the exploration map (SchLoveUI_BuilCetdExplore): its number, what it holds
/// (cellType: 0 empty, 1/5/6/7 talk, 2/4 battle, 3 chest, 8 buffer, -1 not on the map, -2 done)
/// and the cells it leads to. The icon of its type shows while it is visible, the marker while it
/// is a next step; imageCloud is the fog over it.
/// </summary>
public class SchLoveBuildExpCetloreCell : MonoBehaviour
{
	public Button btn;
	public Image imageCloud;
	public GameObject imageNext;
	// Icons indexed by cellType.
	public GameObject[] typeIcons = new GameObject[0];

	public int cellNum;
	public int typeId;
	public bool isFirst;
	public bool isLast;
	public bool isPass;
	public bool isEnd;
	public bool hasShown;
	public List<int> nextMove = new List<int>();

	private int mCellType;
	private bool mVisible = true;
	private bool mIsNext;

	public int cellType
	{
		get { return mCellType; }
		set
		{
			mCellType = value;
			RefreshIcon();
		}
	}

	public bool visible
	{
		get { return mVisible; }
		set
		{
			mVisible = value;
			RefreshIcon();
		}
	}

	public bool isNext
	{
		get { return mIsNext; }
		set
		{
			mIsNext = value;
			if (imageNext != null)
			{
				imageNext.SetActive(value);
			}
		}
	}

	private void RefreshIcon()
	{
		for (int i = 0; i < typeIcons.Length; i++)
		{
			if (typeIcons[i] != null)
			{
				typeIcons[i].SetActive(mVisible && i == mCellType);
			}
		}
	}
}
