using rennotia;
using System;
using System.Collections.Generic;

/// <summary>
/// Where the player stands in each building (keyed by building id), and the parameters the
/// explore window is opened with.
/// </summary>
public class PlayerBuildingData
{
    public class BuildingDataParam
    {
        public int buildId;
        public int currentMapid;
        public int showMapid;
        public int currentCellID;
        public int type;
        public int towerId;
        public int guidid;
        public int levelid;
    }

    public Dictionary<int, BuildingDataParam> dicBuildingDataParam = new Dictionary<int, BuildingDataParam>();
    public Action eventBuildingDataUpdate = delegate() { };

    /// <summary>
    /// Positions sent for a building replace its map ids; buildings not in the reply keep theirs.
    /// </summary>
    public void UpdatePlayerBuildingDataFromServer(GS2C_Building_Position_Res res)
    {
        foreach (GS2C_Building_Position_Res.Building_Position position in res.buildingPosition)
        {
            BuildingDataParam param = null;
            if (!dicBuildingDataParam.TryGetValue(position.buildingId, out param))
            {
                param = new BuildingDataParam();
                param.buildId = position.buildingId;
                dicBuildingDataParam.Add(position.buildingId, param);
            }
            param.currentMapid = position.currentMapid;
            param.showMapid = position.showMapid;
        }
        eventBuildingDataUpdate();
    }
}
