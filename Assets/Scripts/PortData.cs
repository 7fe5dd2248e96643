using rennotia;

/// <summary>
/// A port; its id is the LogicID of its basic data (a sea id of the sea table). A LogicID of 0
/// means no port has been entered.
/// </summary>
public class PortData
{
    public PortBasicData BasicData = new PortBasicData();

    public int PortID
    {
        get { return BasicData.LogicID; }
        set { BasicData.LogicID = value; }
    }

    /// <summary>
    /// Config values first, then what the server sent for the port.
    /// </summary>
    public void UpdateFromServerData(Sea_Port seaPort)
    {
        BasicData.LogicID = seaPort.seaId;
        BasicData.FillDataFromConfig();
        Sea_Port.Sea_Port_Base info = seaPort.seaPortBase;
        if (info == null)
            return;
        BasicData.CountryID = info.countryId;
        BasicData.PortName = info.portName;
        BasicData.CampID = info.campId;
        BasicData.LevelRequire = info.levelRequire;
        BasicData.FeatRequire = info.featRequire;
        BasicData.TaskRequire = info.taskRequire;
        BasicData.CampRequire = info.campRequire;
    }
}
