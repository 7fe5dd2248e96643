using rennotia;
using System;
using System.Collections.Generic;

/// <summary>
/// The explore map of the current building: its cells and whether the tower was won. A new map
/// is handed to the explore window when it is open.
/// </summary>
public class PlayerBattleCellData
{
    public class BattleCellInfo
    {
        public int cellNum;
        public int cellType;
        public int TypeId;
        public bool isFirstCell;
        public bool isLastCell;
        public bool isPass;
        public List<int> nextPositions = new List<int>();
    }

    public int mapType;
    public int currentBuildingId;
    public bool isTowerSuccess;
    public List<BattleCellInfo> battleCellInfoList = new List<BattleCellInfo>();

    public Action eventBattleSuccess = delegate() { };
    public Action<GS2C_BattleNew_Res> eventPlayerRewardDataUpdatenew = delegate(GS2C_BattleNew_Res a) { };

    public void UpdateBattleCellInfoFromServer(GS2C_BattleLevelMap_Res res)
    {
        mapType = res.mapType;
        currentBuildingId = res.currentBuildingId;
        isTowerSuccess = res.isTowerSuccess;
        battleCellInfoList.Clear();
        foreach (rennotia.BattleCellInfo cell in res.battleCellInfo)
        {
            BattleCellInfo info = new BattleCellInfo();
            info.cellNum = cell.cellNum;
            info.cellType = cell.type;
            info.TypeId = cell.id;
            info.isFirstCell = cell.isFirstCell;
            info.isLastCell = cell.isLastCell;
            info.isPass = cell.isPass;
            info.nextPositions.AddRange(cell.nextPositions);
            battleCellInfoList.Add(info);
        }
        SchLoveUI_BuilCetdExplore ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_BuilCetdExplore>();
        if (ui != null)
        {
            ui.UpdatePlayerBattleCellData(this);
        }
    }

    /// <summary>
    /// The cleared map's building becomes the current one before the listeners hear of it.
    /// </summary>
    public void UpdateBattleeventBattleSuccessFromServer(GS2C_Battle_Level_Success_Res res)
    {
        currentBuildingId = res.buildingId;
        mapType = res.mapType;
        eventBattleSuccess();
    }

    public void UpdatePlayerBattleRewardDataFromServerNew(GS2C_BattleNew_Res res)
    {
        eventPlayerRewardDataUpdatenew(res);
    }
}
