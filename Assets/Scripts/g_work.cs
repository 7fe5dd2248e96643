/*
 * Describes one part-time job record and a list of them, with a bintalk write and read for each. A
 * record writes its sixteen fields in a fixed order and reads them back in that same order. The
 * table writes a dynamic-size count, then hands each record to ProtocolWriter. On reading, it
 * builds a fresh record per counted entry, fills it and appends it. Any failed read makes the
 * reader return false at once.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One part-time job: name, icon, rarity, industry, limits and costs, and the rewards it gives.
/// </summary>
public class g_work {
public int       Job_ID;
public string    Job_Name;
public string    Job_Icon;
public string    Rarity_Level;
public int       Industry;
public int       Need_RoleLv;
public int       Need_Staff;
public int       Need_Energy;
public int       Cost_Time;
public int       Limit_Cont;
public int       Reward_Money;
public int       Reward_Exp;
public int       Reward_Company_Money;
public int       Reward_Company_Exp;
public int       Reward_Contribution;
public int       Reward_Liveness;

    /// <summary>
    /// The three strings start empty rather than null, so a record built here and written without
    /// setting them still has a value for every string field.
    /// </summary>
    public g_work() {
        Job_Name = string.Empty;
        Job_Icon = string.Empty;
        Rarity_Level = string.Empty;
    }

    /// <summary>
    /// This order is the wire layout, and deserialize must read the same fields in the same
    /// sequence. Adding, removing or moving a field means changing both methods together.
    /// </summary>
    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Job_ID);
        ProtocolWriter.write(__w__, Job_Name);
        ProtocolWriter.write(__w__, Job_Icon);
        ProtocolWriter.write(__w__, Rarity_Level);
        ProtocolWriter.write(__w__, Industry);
        ProtocolWriter.write(__w__, Need_RoleLv);
        ProtocolWriter.write(__w__, Need_Staff);
        ProtocolWriter.write(__w__, Need_Energy);
        ProtocolWriter.write(__w__, Cost_Time);
        ProtocolWriter.write(__w__, Limit_Cont);
        ProtocolWriter.write(__w__, Reward_Money);
        ProtocolWriter.write(__w__, Reward_Exp);
        ProtocolWriter.write(__w__, Reward_Company_Money);
        ProtocolWriter.write(__w__, Reward_Company_Exp);
        ProtocolWriter.write(__w__, Reward_Contribution);
        ProtocolWriter.write(__w__, Reward_Liveness);
    }

    /// <summary>
    /// A failed read stops the method with false. Fields already read keep their new values, and
    /// the remaining ones keep whatever they held before.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Job_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Job_Name, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Job_Icon, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Rarity_Level, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Industry)) return false;
        if (!ProtocolReader.read(__r__, ref Need_RoleLv)) return false;
        if (!ProtocolReader.read(__r__, ref Need_Staff)) return false;
        if (!ProtocolReader.read(__r__, ref Need_Energy)) return false;
        if (!ProtocolReader.read(__r__, ref Cost_Time)) return false;
        if (!ProtocolReader.read(__r__, ref Limit_Cont)) return false;
        if (!ProtocolReader.read(__r__, ref Reward_Money)) return false;
        if (!ProtocolReader.read(__r__, ref Reward_Exp)) return false;
        if (!ProtocolReader.read(__r__, ref Reward_Company_Money)) return false;
        if (!ProtocolReader.read(__r__, ref Reward_Company_Exp)) return false;
        if (!ProtocolReader.read(__r__, ref Reward_Contribution)) return false;
        if (!ProtocolReader.read(__r__, ref Reward_Liveness)) return false;
        return true;
    }
}

public class g_work_table {

    public List<g_work>    records = new List<g_work>();

    public g_work_table() {
    }

    /// <summary>
    /// The count goes out before the records so the reader knows how many to expect; an empty list
    /// writes only a count of zero.
    /// </summary>
    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_work __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// Every record is newly built and appended after any already in the list. On a failed read,
    /// the records read so far stay and the method returns false.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_work  __v__ = new g_work();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
