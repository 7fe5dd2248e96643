/*
 * Shows one inventory slot. Init looks up the slot's item in the global item table and fills in
 * the count, the icon and the rarity frame, then sets the given and not-given markers. The
 * IsOnClick and IsGive setters keep their marker objects in step with their flags.
 */
using UnityEngine;
using UnityEngine.UI;
using rennotia;


public class SchLoveChangCeteItem : MonoBehaviour{

    public Image level;
    public Image Icon;


    public SpriteDatabase IconDate;
    public SpriteDatabase LevelDate;

    public UIText Number;

    public Button Btn;

    public GameObject BtnClick;
    public GameObject isCheck;

    public GameObject NoGiveObj;//未赠送物品
    public GameObject GiveObj; //已赠送物品

    private ItemSlotData _Data;
    /// <summary>
    /// Assigning this property also shows or hides both selection markers, so change selection
    /// through the property and not through the backing field.
    /// </summary>
    public bool IsOnClick {
		get
		{
			return isOnClick;
		}
		set
		{
			BtnClick.SetActive(value);
			isCheck.SetActive(value);
			isOnClick = value;
		}
    }

    private bool isOnClick;

    public ItemSlotData Data {

		get
		{
			return _Data;
		}
		set
		{
			_Data = value;
		}
    }
    /// <summary>
    /// Only one of GiveObj and NoGiveObj is ever active after this setter runs.
    /// </summary>
    public bool IsGive
    {
        get
        {
            return isGive_;
        }
        set
        {
            isGive_ = value;
            GiveObj.SetActive(isGive_);
            NoGiveObj.SetActive(!isGive_);
        }
    }

    bool isGive_;

    /// <summary>
    /// Data is stored before the lookup. If the item ID is missing from the table, the method logs
    /// an error and returns early, leaving the texts, sprites and given flag as they were.
    /// </summary>
    public void Init(ItemSlotData data,bool isGive)
    {
        _Data = data;

        int itemId = data.MItemData.BasicData.LogicID;

        if (!GameMgr.inst.g_item_k.ContainsKey(itemId))
        {
            Debug.LogError("No Item   ID = " + itemId);
			return;
        }

        g_item _iItem = GameMgr.inst.g_item_k[itemId];

        Number.text = data.MItemData.BasicData.Count.ToString();

        Icon.sprite = IconDate.find (_iItem.Icon);
        // The frame sprite name is built from the rarity value; for example, rarity 3 looks up
        // "Level3".
        level.sprite = LevelDate.find ("Level" + _iItem.Rarity_Level);

        GiveObj.SetActive(isGive);
        NoGiveObj.SetActive(!isGive);
        isGive_ = isGive;
    }
}
