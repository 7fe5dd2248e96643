/*
 * Reads and writes arena tower rows for a bintalk stream; each row is its one int key, and the
 * table puts the row count ahead of the rows so deserialize knows how many to read.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One arena tower, keyed by towerId. The client reads nothing but the key.
/// </summary>
public class g_arena_tower {
public int       towerId;

    public g_arena_tower() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, towerId);
    }

    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref towerId)) return false;
        return true;
    }
}

public class g_arena_tower_table {

    public List<g_arena_tower>    records = new List<g_arena_tower>();

    public g_arena_tower_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_arena_tower __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        // A failed count read returns false before any row is built, leaving records as it was.
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_arena_tower  __v__ = new g_arena_tower();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            // Rows are appended, never replacing earlier ones.
            records.Add(__v__);
        }
        return true;
    }
}
