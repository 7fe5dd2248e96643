/// <summary>
/// Records one port building change, defaulting to no change and -1 for both logic IDs and the
/// time.
/// </summary>
public class PortBuildingChangeData
{
    public bool IsBuildingChange = false;
    public int CreateBuildingLogicID = -1;
    public int DestroyBuildingLogicID = -1;
    public long BuildingChangeTime = -1;
}
