/*
 * Describes one port on the sea map. Identity, reputation, capture and investor fields are plain
 * public values. FillDataFromConfig adds the config-driven part: it looks up the sea area row for
 * LogicID and copies the scene, country, flag, requirements and position. It also turns word IDs
 * into display text.
 */
using UnityEngine;
using UnityEngine.UI;

public class PortBasicData
{
    public int LogicID;                //logicid
    public bool isElitPort;            //精英港口
    public int PortNameID;             //name id
    public string PortName;            //港口名字
    public string SceneName;           //场景名字
    public int CountryID;              //存在国家ID
    public string CountryName;         //国家名字
    public string CountryFlagIcon;     //国家旗帜
    public int CampID;                 //势力ID
    public string CampName;            //势力名字
    public bool IsCanContest;          //是否可挑战
    public int Reputation_Rate;        //声望比例
    public bool IsCanEnter;            //是否可点击
    public int AlliesReputation;       //同盟军声望
    public int AxisReputation;         //轴心军声望
    public int NeutralReputation;      //中立声望
    public int CapturePlayerID;        //占领者ID
    public long CaptureTime;           //占领时间
    public int LevelRequire;           //等级需求
    public int FeatRequire;            //功勋需求
    public int TaskRequire;            //任务需求
    public int CampRequire;            //阵营需求  
    public string HighestInvestorName; //最高投资

    public string OccupierName;        //占领者名字

    public Vector3 vecPostion;

    /// <summary>
    /// LogicID and CampID must be set first: LogicID picks the config row, and CampName is read
    /// from CampID, which the config does not supply.
    /// </summary>
    public void FillDataFromConfig()
    {
        SeaAreaConfig dataConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<SeaAreaConfig>();
        SeaAreaConfig.SeaAreaObject data = null;
        bool isHaveDataInfo = dataConfig.GetSeaAreaElement(LogicID, out data);
        // Without a matching row the method returns and every field stays as it was.
        if(isHaveDataInfo == false)
        {
            return;
        }
        PortNameID = data.PortNameID;
        PortName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(PortNameID);
        CampName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(CampID);
        SceneName = data.SceneName;
        CountryID = data.CountryID;
        // Runs after CountryID is copied from the row; moving it earlier would look up the old ID.
        CountryName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(CountryID);
        CountryFlagIcon = data.CountryFlagIcon;
        LevelRequire = data.LevelRequire;
        FeatRequire = data.FeatRequire;
        TaskRequire = data.TaskRequire;
        CampRequire = data.CampRequire;
        // The config stores the position as a string, which is parsed into the Vector3.
        vecPostion = StrParser.ParseVec3(data.PortPosition);
    }
}
