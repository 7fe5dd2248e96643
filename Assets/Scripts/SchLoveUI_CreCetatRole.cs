/*
 * Runs the name-and-icon screen for creating a player and for naming or renaming the player or a
 * girl. ShowChoiceIcon lists the identity icons. Picking one records ChoiceIconName, and
 * OnClickChoiceIcon switches to the name panel in PlayerName mode. ShowCreateName sets the mode
 * and fills in a random name, and OnClickGiveNameBtn sends the request that matches mCurrentType.
 * The name pools are read in Awake, so they must be loaded before any random name is drawn.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchLoveUI_CreCetatRole : MonoBehaviour
{

    public InputField InputName;
    public UIText title;
    public TextAsset SurName;
    public TextAsset BoyName;
    public TextAsset GirlName;
    public GameObject IconPanel;
    public GameObject CreateNamePanel;

    public Button CreateNameBtn;

    public Button ChoiceIconBtn;
    public Image IconImage;
    public UIText IconName;
    public ToggleGroup IconUIGrid;
    public GameObject ChoiceIconItem;
    public SpriteDatabase IconDatabase;

    public NameType mCurrentType;
    /// <summary>
    /// Set only for UpdatePlayerName and holds the name sent in that request.
    /// </summary>
    public string mSentName;
    /// <summary>
    /// Stays empty until an identity toggle turns on. It is sent as the icon when the player is
    /// created.
    /// </summary>
    string ChoiceIconName = string.Empty;

    public Button BackBtn;

    /// <summary>
    /// The girl's logic id for girl naming, used to find her WarShipID. It is -1 when the mode is
    /// for the player.
    /// </summary>
    private int mCurrentGirlID;

    private string[] SurNameLen;
    private string[] BoyNameLen;
    private string[] GirlNameLen;

    public enum NameType
    {
        PlayerName = 0,
        GirlName = 1,
        UpdatePlayerName = 2,
        UpdateGirlName = 3,
    }

    /// <summary>
    /// Each TextAsset holds comma-separated names that are split into the pools used by
    /// OnRandomBtn.
    /// </summary>
    void Awake()
    {
        ChoiceIconBtn.onClick.AddListener(() =>
        {
            OnClickChoiceIcon();
        });
        BackBtn.onClick.AddListener(() =>
        {
            SchLoveUIWinCetdowMgr.close(this, false, true);
        });

        SurNameLen = SurName.text.Split(new char[] {','});
        BoyNameLen = BoyName.text.Split(new char[] {','});
        GirlNameLen = GirlName.text.Split(new char[] {','});                
    }

    /// <summary>
    /// Girl modes use one title and player modes another. Only the two update modes show BackBtn.
    /// mCurrentType is set before OnRandomBtn, because that method picks the name pool from it.
    /// </summary>
    public void ShowCreateName(NameType type, int girlId = -1)
    {
        CreateNamePanel.SetActive(true);
        IconPanel.SetActive(false);
        if(type == NameType.GirlName || type == NameType.UpdateGirlName)
        {
            title.text = Localization.findLocText("1059");
        }
        else
        {
            title.text = Localization.findLocText("1060");
        }
        if(type == NameType.UpdateGirlName || type == NameType.UpdatePlayerName)
        {
            BackBtn.gameObject.SetActive(true);
        }
        else
        {
            BackBtn.gameObject.SetActive(false);
        }
        mCurrentType = type;
        mCurrentGirlID = girlId;
        OnRandomBtn();
    }

    /// <summary>
    /// The first identity is toggled on, and its listener, attached in LoadPlayerIcon, immediately
    /// sets ChoiceIconName and the preview. A choice therefore exists even if the player picks
    /// nothing.
    /// </summary>
    public void ShowChoiceIcon()
    {
        CreateNamePanel.SetActive(false);
        IconPanel.SetActive(true);
        bool isFirst = true;
        HelpUtil.DelListInfo(IconUIGrid.transform);
        foreach (var v in GameMgr.inst.g_identity_k)
        {
            Toggle offer = LoadPlayerIcon(v.Value);
            if (isFirst)
            {
                offer.isOn = true;
                isFirst = false;
            }
        }
    }

    private Toggle LoadPlayerIcon(g_identity identity)
    {
        GameObject offer = Instantiate(ChoiceIconItem) as GameObject;
        offer.transform.SetParent(IconUIGrid.transform, false);
        Toggle mToggle = offer.transform.GetComponent<Toggle>();
        mToggle.group = IconUIGrid;
        // Expects the item prefab to have a "Bg" child with an "Icon" child that holds an Image.
        Image mIcon = offer.transform.Find("Bg").transform.Find("Icon").GetComponent<Image>();
        mIcon.sprite = IconDatabase.find(identity.Identity_Icon);
        mToggle.onValueChanged.AddListener((arg0) =>
        {
            if (arg0)
            {
                ChoiceIconName = identity.Identity_Icon;
                IconImage.sprite = IconDatabase.find(ChoiceIconName);
                IconName.text = identity.Identity_Name;
            }
        });
        return mToggle;
    }

    public void OnClickChoiceIcon()
    {
        ShowCreateName(NameType.PlayerName);
    }

    /// <summary>
    /// Each mode except UpdatePlayerName shows the waiting indicator before sending. The two girl
    /// modes send the same rename request and differ only in its last flag.
    /// </summary>
    public void OnClickGiveNameBtn()
    {
        if(mCurrentType == NameType.PlayerName)
        {
            int schoolId = 1217001000;
            SchLoveUIWinCetdowMgr.showWaiting();
            NetSender.Instance.RequestCreatePlayer(InputName.text, 1, -1, ChoiceIconName, schoolId);
        }
        else if(mCurrentType ==NameType.GirlName)
        {
            long warshipId = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlDataByLogicID(mCurrentGirlID).WarShipID;
            SchLoveUIWinCetdowMgr.showWaiting();
            NetSender.Instance.RequestReNameGirl(warshipId, InputName.text, false);
        }
        else if(mCurrentType == NameType.UpdatePlayerName)
        {
            mSentName = InputName.text;
            NetSender.Instance.RequestUpdateFleetName(mSentName);
        }
        else if(mCurrentType == NameType.UpdateGirlName)
        {
            SchLoveUIWinCetdowMgr.showWaiting();
            long warshipId = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlDataByLogicID(mCurrentGirlID).WarShipID;
            NetSender.Instance.RequestReNameGirl(warshipId, InputName.text, true);
        }
    }

    /// <summary>
    /// The pool depends on mCurrentType: both player modes combine a surname with a boy name, and
    /// both girl modes combine a surname with a girl name.
    /// </summary>
    public void OnRandomBtn()
    {
        if(mCurrentType == NameType.PlayerName || mCurrentType == NameType.UpdatePlayerName)
        {
            InputName.text = SurNameLen[Random.Range(0, SurNameLen.Length - 1)] + BoyNameLen[Random.Range(0, BoyNameLen.Length - 1)];
        }
        else if (mCurrentType == NameType.GirlName || mCurrentType == NameType.UpdateGirlName)
        {
            InputName.text = SurNameLen[Random.Range(0, SurNameLen.Length - 1)] + GirlNameLen[Random.Range(0, GirlNameLen.Length - 1)];
        }
    }
}
