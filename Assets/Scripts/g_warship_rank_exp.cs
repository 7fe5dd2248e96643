/*
 * Stores the intimacy needed for one girl rank, and a list of such records. Each type writes its
 * fields to a bintalk writer and reads them back in the same order. The table writes a record
 * count first, then each record, and its reader stops with false at the first failed read.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// The intimacy needed to fill one girl rank.
/// </summary>
public class g_warship_rank_exp {
public int       WarShip_Rank;
public int       Exp;

    public g_warship_rank_exp() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, WarShip_Rank);
        ProtocolWriter.write(__w__, Exp);
    }

    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref WarShip_Rank)) return false;
        if (!ProtocolReader.read(__r__, ref Exp)) return false;
        return true;
    }
}

public class g_warship_rank_exp_table {

    public List<g_warship_rank_exp>    records = new List<g_warship_rank_exp>();

    public g_warship_rank_exp_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_warship_rank_exp __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// Records are appended as they are read, so anything already in the list stays. If a read
    /// fails partway, the records read so far remain and the failing one is dropped.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_warship_rank_exp  __v__ = new g_warship_rank_exp();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
