/*
 * Moves a list of tower ids to and from a bintalk reader and writer, writing the count of ids
 * first and then one int per tower.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One tower, keyed by TowerId. The client reads nothing but the key.
/// </summary>
public class g_tower {
public int       TowerId;

    public g_tower() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, TowerId);
    }

    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref TowerId)) return false;
        return true;
    }
}

public class g_tower_table {

    public List<g_tower>    records = new List<g_tower>();

    public g_tower_table() {
    }

    /// <summary>
    /// An empty table writes only the count.
    /// </summary>
    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_tower __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// Reading a count of 2 adds two g_tower objects, each holding one TowerId, after any already
    /// in records.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_tower  __v__ = new g_tower();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
