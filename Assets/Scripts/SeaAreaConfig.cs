/// <summary>
/// Sea area (port) config over GameMgr's sea table. Requirements the table does not hold stay 0
/// and text fields empty.
/// </summary>
public class SeaAreaConfig
{
    public class SeaAreaObject
    {
        public int PortNameID;
        public string SceneName = string.Empty;
        public int CountryID;
        public string CountryFlagIcon = string.Empty;
        public int LevelRequire;
        public int FeatRequire;
        public int TaskRequire;
        public int CampRequire;
        /// <summary>
        /// "x,y,z" text, parsed by the caller.
        /// </summary>
        public string PortPosition = string.Empty;
    }

    public bool GetSeaAreaElement(int seaId, out SeaAreaObject element)
    {
        element = null;
        g_sea sea = null;
        if (GameMgr.inst == null || !GameMgr.inst.g_sea_k.TryGetValue(seaId, out sea))
            return false;
        element = new SeaAreaObject();
        element.PortNameID = StrParser.ParseDecInt(sea.Sea_Name, 0);
        element.SceneName = sea.Port_Map;
        element.CountryID = sea.City_ID;
        element.FeatRequire = sea.Feat_Require;
        return true;
    }
}
