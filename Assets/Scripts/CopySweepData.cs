using System.Collections.Generic;

/// <summary>
/// Results of a copy sweep: per copy run (keyed by its index) the base rewards and, per fight of
/// the run, the base rewards and the items dropped.
/// </summary>
public class CopySweepData
{
    public class BaseInfo
    {
        public int basicContribution;
        public int basicMoney;
        public int teachnology;
        public int basicExp;
        public int featValue;
    }

    public class ItemInfo
    {
        public int itemId;
        public int amount;
        public int packType;
        public int serialNumber;
        public bool isSale;
        public ItemData mItemData;
    }

    public class SingleBattleData
    {
        public int battleIndex;
        public BaseInfo battleBaseInfo;
        public List<ItemInfo> listBattleItemInfo = new List<ItemInfo>();
    }

    public class SingleCopyData
    {
        public int copyIndex;
        public bool isFinished;
        public BaseInfo CopyBaseInfo;
        public SortedDictionary<int, SingleBattleData> dictSingleBattleData = new SortedDictionary<int, SingleBattleData>();
    }

    public SortedDictionary<int, SingleCopyData> DictSingleCopyData = new SortedDictionary<int, SingleCopyData>();
}
