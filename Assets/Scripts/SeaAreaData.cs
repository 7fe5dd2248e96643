using rennotia;
using System.Collections.Generic;

/// <summary>
/// The sea area the player is in: its port and the copies listed for it, keyed by copy id.
/// </summary>
public class SeaAreaData
{
    public int SeaAreaID;
    public PortData MPortData = new PortData();
    public Dictionary<int, CopyData> MCopyDataList = new Dictionary<int, CopyData>();

    public void UpdateFromServerData(Sea_Port seaPort)
    {
        SeaAreaID = seaPort.seaId;
        MPortData.UpdateFromServerData(seaPort);
    }
}
