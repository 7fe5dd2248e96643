/*
 * Carries g_staff_rank rows through a bintalk stream. Each record writes Staff_Rank, Staff_Name, a
 * float Staff_Base_Money and two ints, and the table puts their count before them. The read side
 * rebuilds the records in that order.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One company staff rank: name, base salary, liveness cap and the contribution needed.
/// </summary>
public class g_staff_rank {
public int       Staff_Rank;
public string    Staff_Name;
/// <summary>
/// A float, so it goes through the float overloads of write and read; both methods must agree on
/// its type.
/// </summary>
public float     Staff_Base_Money;
public int       Max_Liveness;
public int       Need_Contribution;

    public g_staff_rank() {
        Staff_Name = string.Empty;
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Staff_Rank);
        ProtocolWriter.write(__w__, Staff_Name);
        ProtocolWriter.write(__w__, Staff_Base_Money);
        ProtocolWriter.write(__w__, Max_Liveness);
        ProtocolWriter.write(__w__, Need_Contribution);
    }

    /// <summary>
    /// Stops at the first failing read. A failure on Staff_Base_Money leaves Staff_Rank and
    /// Staff_Name set and the two ints unchanged.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Staff_Rank)) return false;
        if (!ProtocolReader.read(__r__, ref Staff_Name, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Staff_Base_Money)) return false;
        if (!ProtocolReader.read(__r__, ref Max_Liveness)) return false;
        if (!ProtocolReader.read(__r__, ref Need_Contribution)) return false;
        return true;
    }
}

public class g_staff_rank_table {

    public List<g_staff_rank>    records = new List<g_staff_rank>();

    public g_staff_rank_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_staff_rank __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// An empty list reads back as a count of 0, with no records added and true returned.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_staff_rank  __v__ = new g_staff_rank();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
