/// <summary>
/// A copy (dungeon) of the current sea area as listed by the server.
/// </summary>
public class CopyData
{
    public class CopyBasicData
    {
        public int SeaAreaID;
        public int CopyID;
        public int CopyScore;
        public bool CopyIsAllowEnter;
        public bool CopyIsAllowRaids;
        public int CopyIngotRequire;
        public int CopyMoneyRequire;
        public int CopyOilRequire;
        public bool isElitCopy;

        /// <summary>
        /// A copy of an elite sea area is an elite copy.
        /// </summary>
        public void FillDataFromConfig()
        {
            g_sea sea = null;
            if (GameMgr.inst != null && GameMgr.inst.g_sea_k.TryGetValue(SeaAreaID, out sea))
                isElitCopy = sea.Is_Elite == 1;
        }
    }

    public CopyBasicData MCopyBasicData = new CopyBasicData();
}
