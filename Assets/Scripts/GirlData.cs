/*
 * Holds one girl's state as the client sees it, rebuilt from a server Role_Girl by
 * UpdateFromServerData. The nested classes group her fields so that each server sub-block fills
 * one group. Icon and ClothDatas are computed on every read rather than stored: Icon from
 * GameMgr's config table, ClothDatas from the current EquipmentDatas.
 */
using rennotia;
using System.Collections.Generic;

/// <summary>
/// One girl of the player, filled from the server's Role_Girl. WarShipID is the server's id of
/// the girl, BasicData.LogicID her config id.
/// </summary>
public class GirlData
{
    public class GirlBasicData
    {
        public int LogicID;
        public string Name = string.Empty;
        public int Intimacy;
        public int IntimateLevel;
        public int NextLevelExp;
        public int MaxRank;
        public bool IntimacyLock;
        public bool GirlStatus;

        /// <summary>
        /// The girl's icon from her config row, empty when there is none.
        /// </summary>
        public string Icon
        {
            get
            {
                g_war_ship config = null;
                // Both the missing-GameMgr case and a LogicID with no config row fall through to
                // the empty string. The lookup runs on every read, so nothing is cached.
                if (GameMgr.inst != null && GameMgr.inst.g_war_ship_k.TryGetValue(LogicID, out config))
                    return config.WarShip_Icon;
                return string.Empty;
            }
        }
    }

    public class GirlPropertyData
    {
        public int Knowledge;
        public int Charm;
        public int Contact;
        public int Life;
    }

    public class GirlDatingData
    {
        public int DatingStatus;
        public int DatingTime;
    }

    public class GirlDreamData
    {
        public int DreamID;
        public List<Dream_Info> DreamList = new List<Dream_Info>();
    }

    public class GirlFlowerData
    {
        public int FlowerID;
        public int FlowerNum;
    }

    public long WarShipID;
    public GirlBasicData BasicData = new GirlBasicData();
    public GirlPropertyData PropertyData = new GirlPropertyData();
    public GirlDatingData DatingData = new GirlDatingData();
    /// <summary>
    /// null while the girl has no dream.
    /// </summary>
    public GirlDreamData DreamData;
    public GirlFlowerData FlowerData = new GirlFlowerData();
    /// <summary>
    /// Worn items by equipment slot (the slot's serial number).
    /// </summary>
    public Dictionary<int, ItemSlotData> EquipmentDatas = new Dictionary<int, ItemSlotData>();
    /// <summary>
    /// need type of the power-love tasks to the girl's current count.
    /// </summary>
    public Dictionary<int, int> powerLoveData = new Dictionary<int, int>();

    /// <summary>
    /// The worn items keyed by their small item type, so each clothing category holds one item.
    /// </summary>
    public Dictionary<int, ItemSlotData> ClothDatas
    {
        get
        {
            Dictionary<int, ItemSlotData> cloths = new Dictionary<int, ItemSlotData>();
            foreach (ItemSlotData slot in EquipmentDatas.Values)
            {
                // Slots holding no item, or an item with no config row, are left out, so an empty
                // slot never shows as a clothing entry.
                if (slot.MItemData == null || slot.MItemData.BasicData.ItemConfigElement == null)
                    continue;
                // If two worn items share a small type, the one enumerated last overwrites the
                // other.
                cloths[(int)slot.MItemData.BasicData.ItemConfigElement.Item_Type_Small] = slot;
            }
            return cloths;
        }
    }

    /// <summary>
    /// A null sub-block (base, property, dating or flower) leaves that group's previous values in
    /// place, so a partial message updates only what it carries. Life, the dream, equipment and
    /// power-love data are replaced on every call.
    /// </summary>
    public void UpdateFromServerData(Role_Girl girl)
    {
        WarShipID = girl.roleGirlId;
        PropertyData.Life = girl.roleCurrentLife;
        if (girl.roleGirlBase != null)
        {
            BasicData.LogicID = girl.roleGirlBase.GirlId;
            BasicData.Name = girl.roleGirlBase.GirlName;
            BasicData.Intimacy = girl.roleGirlBase.GirlExp;
            BasicData.IntimateLevel = girl.roleGirlBase.GirlRank;
            BasicData.NextLevelExp = girl.roleGirlBase.GirlNextExp;
            BasicData.MaxRank = girl.roleGirlBase.GirlMaxRank;
            BasicData.IntimacyLock = girl.roleGirlBase.ExpLock;
            BasicData.GirlStatus = girl.roleGirlBase.girlStatus;
        }
        if (girl.roleGirlProperty != null)
        {
            PropertyData.Knowledge = girl.roleGirlProperty.knowledge;
            PropertyData.Charm = girl.roleGirlProperty.charm;
            PropertyData.Contact = girl.roleGirlProperty.contact;
        }
        if (girl.roleGirlDating != null)
        {
            DatingData.DatingStatus = girl.roleGirlDating.datingStatus;
            DatingData.DatingTime = girl.roleGirlDating.datingTime;
        }
        if (girl.roleGirlFlower != null)
        {
            FlowerData.FlowerID = girl.roleGirlFlower.flowerID;
            FlowerData.FlowerNum = girl.roleGirlFlower.flowerNum;
        }
        // Unlike the other groups, a missing dream block clears DreamData. A fresh GirlDreamData
        // is built each time so the old DreamList is not appended to.
        if (girl.dreamInfo != null)
        {
            DreamData = new GirlDreamData();
            DreamData.DreamID = girl.dreamInfo.dreamId;
            DreamData.DreamList.AddRange(girl.dreamInfo.dreamItemLst);
        }
        else
        {
            DreamData = null;
        }
        // The dictionary is cleared first so that items taken off since the last update disappear.
        // A repeated serial number keeps the last pack.
        EquipmentDatas.Clear();
        foreach (Item_Pack pack in girl.roleGirlEquipmentList)
        {
            ItemSlotData slot = new ItemSlotData();
            slot.UpdateFromServerData(pack);
            EquipmentDatas[slot.SerialNumber] = slot;
        }
        // The counts are rebuilt from scratch, so types the server no longer sends are dropped. A
        // repeated Type keeps its last Num.
        powerLoveData.Clear();
        foreach (Role_Girl.PowerLoveInfo info in girl.powerLoveInfo)
        {
            powerLoveData[info.Type] = info.Num;
        }
    }
}
