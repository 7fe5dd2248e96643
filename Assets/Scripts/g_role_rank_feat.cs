/*
 * Moves g_role_rank_feat rows, a short Role_Rank followed by four int stats, through a bintalk
 * stream. The table writes the record count and then each record, and reads them back into new
 * records in list order.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// The player's battle stats at one role rank. The key is a short, as GameMgr's dictionary expects.
/// </summary>
public class g_role_rank_feat {
/// <summary>
/// As a short, Role_Rank selects the short overloads of write and read. Any change to its type
/// alters what both methods put on and take from the stream.
/// </summary>
public short     Role_Rank;
public int       HPMax;
public int       MPMax;
public int       Attack;
public int       Defence;

    public g_role_rank_feat() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Role_Rank);
        ProtocolWriter.write(__w__, HPMax);
        ProtocolWriter.write(__w__, MPMax);
        ProtocolWriter.write(__w__, Attack);
        ProtocolWriter.write(__w__, Defence);
    }

    /// <summary>
    /// Reads Role_Rank, HPMax, MPMax, Attack and Defence in serialize's order. A false return can
    /// come from any of the five reads, with the earlier fields already stored.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Role_Rank)) return false;
        if (!ProtocolReader.read(__r__, ref HPMax)) return false;
        if (!ProtocolReader.read(__r__, ref MPMax)) return false;
        if (!ProtocolReader.read(__r__, ref Attack)) return false;
        if (!ProtocolReader.read(__r__, ref Defence)) return false;
        return true;
    }
}

public class g_role_rank_feat_table {

    public List<g_role_rank_feat>    records = new List<g_role_rank_feat>();

    public g_role_rank_feat_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_role_rank_feat __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_role_rank_feat  __v__ = new g_role_rank_feat();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
