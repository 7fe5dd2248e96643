/*
 * Sets up one building entry in a building list from the building table and the player's
 * per-building save data. ResetBuilding is the only entry point: it reads the building's city to
 * decide elite status, then branches on whether the player has data for the building and whether a
 * current map is set. From that it picks a background sprite, the level range text, the task
 * marker and the toggle state. GetIsZhiHui and GetIsClear return the flags it sets, and
 * SchLoveMessaCetgeBox later reads the public buildID, mapID, minLv, maxLv, buildName and mapName
 * it fills in.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
using rennotia;
using DG.Tweening;

public class SchLoveBuildiCetngItem : MonoBehaviour
{
	public UIText uitextName;
	public UIText uitextProgress;
	public UIText uitextAll;
	public UIText mosterLV;
	public UIText uitextNeedSP;
	public Toggle toggle;
	public Button buttonGo;
	public GameObject finish;
	public GameObject HasTask;
	public ImageIgnoreRay image;
	public SpriteDatabase spriteBase;

	[HideInInspector]
	public int buildID;
	[HideInInspector]
	public int mapID;
	[HideInInspector]
	public int showID;
	[HideInInspector]
	public string buildName;
	[HideInInspector]
	public string mapName;
	[HideInInspector]
	public int maxLv;
	[HideInInspector]
	public int minLv;

    /// <summary>
    /// Set true when the entry has no map to enter: an elite building with no current map, or a
    /// building missing from the player's building data.
    /// </summary>
    bool zhiHui = false;

	bool isClearl=false;


	public bool GetIsZhiHui()
	{
		return zhiHui;
	}

	public bool GetIsClear()
	{
		return isClearl;
	}

	/// <summary>
	/// Each call overwrites the public fields and visuals for _buildID, so one item can be refilled
	/// for another building.
	/// </summary>
	public void ResetBuilding(int _buildID)
	{
			// These visibility settings are restored first so that a prior call's finished or
			// locked view does not carry over.
			uitextProgress.gameObject.SetActive (false);
		mosterLV.transform.parent.gameObject.SetActive(true);
		finish.SetActive(false);
		buildID = _buildID;
    	g_building building = GameMgr.inst.g_building_k[buildID];
		bool isELite = GameMgr.inst.g_sea_k[building.cityId].Is_Elite == 1;

		// Buildings found in dicBuildingDataParam get the level-range view; buildings not found
		// get the SP-cost view in the else branch.
		if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBuildingData.dicBuildingDataParam.ContainsKey(buildID))
		{
			uitextName.text = building.name+string.Empty;
			buildName = building.name;
            mapID = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBuildingData.dicBuildingDataParam[buildID].currentMapid;
            showID = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBuildingData.dicBuildingDataParam[buildID].showMapid;
            // mapName is empty for mapID 0; otherwise it is a dash plus the localized map name
            // found by combineIndex(buildID, mapID).
            mapName = mapID == 0 ? string.Empty : "-" + Localization.findLocText(GameMgr.inst.g_maps_k[GameMgr.combineIndex(buildID, mapID)].name);
            zhiHui = false;
			toggle.isOn = false;

			// A mapID of 0 means the player has no current map in this building.
			if (mapID == 0)
			{
                // An elite building with no current map is shown as finished and marked both
                // zhiHui and cleared.
                if (isELite)
                {
					if (building.isHide==1)
                {
                    gameObject.SetActive(false);
                }
				else
				{
                    image.sprite = spriteBase.find("scene_deco5");
	
					

					finish.SetActive(true);
                    mosterLV.gameObject.SetActive(false);
                    zhiHui = true;

					isClearl=true;

							HasTask.SetActive(Singleton<Globals>.Instance.MTaskManager.
							BuildingHasTask.Contains(buildID));
				}
                }
                else
                {

					if (building.isHide==1)
                {
                    gameObject.SetActive(false);
                }

                maxLv = GameMgr.inst.g_building_k[buildID].monsterLVLowerLimit;
                minLv = GameMgr.inst.g_building_k[buildID].monsterLVUpperLimit;
				HasTask.SetActive(Singleton<Globals>.Instance.MTaskManager.
							BuildingHasTask.Contains(buildID));

                // The label is built as "LV" followed by minLv, a dash, then maxLv.
                string lvDesc = "LV"+minLv+"-"+ maxLv ;
                mosterLV.text = lvDesc;
                // Example: minLv 10 and maxLv 15 give a midpoint of 12.5. Level 12 picks
                // scene_deco3, level 16 picks scene_green because mapID is 0 here, and level 13
                // picks scene_deco1.
                if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.
					Level <  (minLv+ maxLv)/2f)
                {
                    image.sprite = spriteBase.find("scene_deco3");
                }
                else if (mapID==0&& (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.
					Level >maxLv))
                {
                    image.sprite = spriteBase.find("scene_green");
                }
                else
                {
                    image.sprite = spriteBase.find("scene_deco1");
                }
            }
			}
			else
			{
				// With a current map, the task marker is always shown, and the level range comes
				// from the map row instead of the building row.
				HasTask.SetActive(true);
				maxLv = GameMgr.inst.g_maps_k[GameMgr.combineIndex(buildID, mapID)].monsterLVLowerLimit;
				minLv = GameMgr.inst.g_maps_k[GameMgr.combineIndex(buildID, mapID)].monsterLVUpperLimit;

				string lvDesc = "LV" + minLv + "-" + maxLv;
				mosterLV.text = lvDesc;
				// Elite cities use scene_deco4 whatever the player's level.
				if (isELite)
				{
					image.sprite = spriteBase.find("scene_deco4");
				}
				else
				{
					if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.
						Level < (minLv + maxLv) / 2f)
					{
						image.sprite = spriteBase.find("scene_deco3");
					}
					else if (mapID == 0 && (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.
						Level > maxLv))
					{
						image.sprite = spriteBase.find("scene_green");
					}
					else
					{
						image.sprite = spriteBase.find("scene_deco1");
					}
				}
			}
		}
		else
		{
			// A building with no player data is either hidden or shown with its SP cost and the
			// level range panel turned off.
			HasTask.SetActive(false);
            if (building.isHide == 1)
            {
                gameObject.SetActive(false);
            }
            else
            {
                gameObject.SetActive(true);

                zhiHui = true;
                uitextName.text = "1007";
                uitextNeedSP.text = "SP:<color=#FF90C6>" + building.needSP + "</color>";
                uitextProgress.text = string.Empty;
                mosterLV.transform.parent.gameObject.SetActive(false);
                uitextAll.text = string.Empty;
                // mapID is forced to 0 so that readers of this item treat it as having no current
                // map.
                mapID = 0;
                toggle.isOn = true;
            }
            
		}

	}

}
