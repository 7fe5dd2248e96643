/*
 * Describes how a dark seed advances in rarity. Each row holds a rarity step, the level cap for
 * that rarity, and five strings: the condition, reward info, reward name, reward text and
 * next-step text. g_dark_seed_rare_table keeps the rows. Both classes read back fields in exactly
 * the order serialize writes them.
 */
using System;
using System.Collections.Generic;
using bintalk;

public class g_dark_seed_rare {
public int       DarkSeedID;    //暗器ID
public int       DarkSeed_Rare;    //暗器稀有度
public int       Max_Level;    //暗器稀有度对应暗器的最大等级
public string    Rare_Condition;    //提升稀有度条件
public string    Reward_Info;    //进阶奖励
public string    Reward_Name;    //进阶奖励名
public string    Reward_Desc;    //进阶奖励描述
public string    Next_Rare_Desc;    //下稀有度表现

    /// <summary>
    /// All five strings start empty, so a new row has no null strings.
    /// </summary>
    public g_dark_seed_rare() {
        Rare_Condition = string.Empty;
        Reward_Info = string.Empty;
        Reward_Name = string.Empty;
        Reward_Desc = string.Empty;
        Next_Rare_Desc = string.Empty;
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, DarkSeedID);
        ProtocolWriter.write(__w__, DarkSeed_Rare);
        // Max_Level follows the two ints that identify the row, and the five strings come after
        // it. deserialize reads them in this same order.
        ProtocolWriter.write(__w__, Max_Level);
        ProtocolWriter.write(__w__, Rare_Condition);
        ProtocolWriter.write(__w__, Reward_Info);
        ProtocolWriter.write(__w__, Reward_Name);
        ProtocolWriter.write(__w__, Reward_Desc);
        ProtocolWriter.write(__w__, Next_Rare_Desc);
    }

    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref DarkSeedID)) return false;
        if (!ProtocolReader.read(__r__, ref DarkSeed_Rare)) return false;
        // A failed read ends the method with false. Fields read earlier in the row keep their
        // values.
        if (!ProtocolReader.read(__r__, ref Max_Level)) return false;
        if (!ProtocolReader.read(__r__, ref Rare_Condition, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Reward_Info, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Reward_Name, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Reward_Desc, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Next_Rare_Desc, uint.MaxValue)) return false;
        return true;
    }
}

public class g_dark_seed_rare_table {

    public List<g_dark_seed_rare>    records = new List<g_dark_seed_rare>();

    public g_dark_seed_rare_table() {
    }

    public void    serialize(IWriter __w__) {
        // Count first, then each row. With 6 rows the stream holds 6 and then the six rows in list
        // order.
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_dark_seed_rare __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        // Appends rows one by one. If the fourth row fails, three new rows stay in records and
        // false is returned.
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_dark_seed_rare  __v__ = new g_dark_seed_rare();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
