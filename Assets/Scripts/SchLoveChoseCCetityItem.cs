/*
 * A city toggle in a city picker owned by a SchLoveUI_BuCetilding. Initial must run first: it
 * stores the owner and the sea row, fills icon, name and SP requirement, and locks the toggle when
 * the player's Sp is below Feat_Require. OntToggleCity then shows or hides the city's object in
 * the owner's cityObj_Dic and moves the owner's shared eliteImage under elite cities. It also
 * records the selected city ids on the owner and asks the server to enter the port when the player
 * is elsewhere.
 */
using UnityEngine;
using UnityEngine.UI;
using rennotia;

public class SchLoveChoseCCetityItem : MonoBehaviour
{
    private int _cityID;
    public Toggle toggle;
    public Image imageIcon;
    public UIText textIcon;
    public UIText unlockNeed;
    public GameObject locked;
    public Image icon;
    public GameObject redHot;
    public SpriteDatabase cityIconDatabase;

    private SchLoveUI_BuCetilding building_;
    private bool isElite_ = false;
    private g_sea sea_;

    public int cityID
    {
        get {
            return _cityID;
        }
    }

    public void Initial(int cityID, SchLoveUI_BuCetilding building)
    {
        building_ = building;
        this._cityID = cityID;
        var sea = GameMgr.inst.g_sea_k[cityID];
        sea_ = sea;
        isElite_ = sea.Is_Elite == 1;

        imageIcon.sprite = cityIconDatabase.find(sea.Port_Map);
        textIcon.text = sea.Sea_Name;
        unlockNeed.text = sea.Feat_Require.ToString();

        // Example: with Sp 90 and Feat_Require 100, the lock is shown and the toggle is not
        // interactable; at Sp 100 both flip.
        locked.SetActive(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Sp < sea.Feat_Require);
        toggle.interactable = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Sp >= sea.Feat_Require;
    }

    public void OntToggleCity(bool isOn)
    {
        icon.gameObject.SetActive(isOn);

        // This runs for both on and off, so deselecting a city hides its object.
        building_.cityObj_Dic[_cityID].SetActive(isOn);

        if (isOn)
        {
            Singleton<Globals>.Instance.MSoundManager.PlaySceneSound(sea_.Port_Map);

            if (isElite_)
            {
                building_.eliteImage.gameObject.SetActive(true);
                // Passing false keeps the image's local layout under the new parent, and moving it
                // to first sibling draws it behind the city's other children.
                building_.eliteImage.transform.SetParent(building_.cityObj_Dic[cityID].transform, false);
                building_.eliteImage.transform.SetAsFirstSibling();
                building_.currentEliteCityId = _cityID;
            }
            else
            {
                building_.eliteImage.gameObject.SetActive(false);
                building_.currentNormalCityId = _cityID;
            }

            // The enter request is skipped when the current port's LogicID already equals this
            // city.
            if (Singleton<Globals>.Instance.MGameDataManager.MCurrentPortData.BasicData.LogicID!= _cityID)
            NetSender.Instance.RequestEnterPort(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID, _cityID);
            building_.currentCityId = _cityID;
        }
    }

    public void setShowRedHot(bool isShow)
    {
        redHot.SetActive(isShow);
    }

	public void OnclickLock()
	{
		SchLoveUIWinCetdowMgr.showTips("14032",true);

	}

}
