/*
 * Builds one city/building entry from the building table and the matching sea table. It locks the
 * entry when the player's Sp is below the sea's Feat_Require, or when the player has no building
 * data for that id. Init must run first, because OntToggleCity sends the city and building ids
 * cached by Init to the SchLoveWayPCetlace passed in. An unknown building id leaves every field
 * and widget as it was.
 */
using UnityEngine;
using UnityEngine.UI;

public class Place : MonoBehaviour {

    private int _cityID;

    public Toggle toggle;
    public Image imageIcon;
    public UIText textIcon;

    public UIText unlockNeed;//解锁条件
    public GameObject locked;//解锁按钮
    public Image icon;//城市小图标
    //上方小图标
    public SpriteDatabase cityIconDatabase;


    public UIText needLv;

    private bool isElite_;
    private g_sea sea_;
    private SchLoveWayPCetlace place_;
    private g_building build_;

    public void Init(int buildingId,SchLoveWayPCetlace place)
    {
        // Returns before place_ or any widget is set, so the entry keeps its prefab defaults.
        if(!GameMgr.inst.g_building_k.ContainsKey(buildingId))
        {
            return;
        }
        place_ = place;

        g_building tempBuilding = GameMgr.inst.g_building_k[buildingId];
        _cityID = tempBuilding.cityId;
        
        build_ = tempBuilding;
        // The sea row is looked up by the building's cityId, so every building shows its city's
        // icon, name and unlock requirement.
        g_sea tempSea = GameMgr.inst.g_sea_k[_cityID];
        sea_ = tempSea;

        isElite_ = (tempSea.Is_Elite == 1) ? true : false;

        imageIcon.sprite = cityIconDatabase.find(tempSea.Port_Map);
        textIcon.text = Localization.findLocText(tempSea.Sea_Name) + "-" + Localization.findLocText(tempBuilding.name);
        unlockNeed.text = tempSea.Feat_Require.ToString();//解锁需求图标、需要成就
        // The lock overlay shows and the toggle is disabled when Sp is below Feat_Require: Sp 40
        // against 50 is locked, while Sp 50 unlocks.
        locked.SetActive(Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.
            wealthlyDetailData.Sp < tempSea.Feat_Require);
        toggle.interactable = Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.
                wealthlyDetailData.Sp >= tempSea.Feat_Require ? true : false;
        // The label puts the upper limit first, so an upper limit of 30 and a lower limit of 20
        // read "LV30-LV20".
        needLv.text = "LV"+tempBuilding.monsterLVUpperLimit+"-LV"+tempBuilding.monsterLVLowerLimit;

        //建筑是否开启
        if(!Globals.Instance.MGameDataManager.MPlayerData.playerBuildingData.
                    dicBuildingDataParam.ContainsKey(buildingId))
        {
            // A building with no entry in the player's building data stays locked whatever the Sp
            // value, and the requirement text switches to the building's needSP.
            locked.SetActive(true);
            toggle.interactable = false;
            unlockNeed.text = tempBuilding.needSP.ToString();
        }

    }
    //城市图标点击回调
    public void OntToggleCity(bool isOn)
    {
        if(isOn)
        {
            // Only the switch-on event forwards ids; the off event from deselection is ignored.
            place_.SetIds(_cityID, build_.buildId);
        }
    }
    //图标上锁点击提示
    public void OnclickLock()
    {
        SchLoveUIWinCetdowMgr.showTips("14032",true);
    }

}
