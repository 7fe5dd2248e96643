/*
 * Serializes girl dream rows, each an int key plus one text field, and a table of them through
 * bintalk. Field order in serialize and deserialize must match. The table writes its count, then
 * each record.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One girl dream, keyed by Dream_ID. The client reads nothing but the key.
/// </summary>
public class g_girl_dream {
public int       Dream_ID;
public string    Dream_Items;

    /// <summary>
    /// Starts Dream_Items as empty rather than null, so a new record that is written without being
    /// filled still has a string to write.
    /// </summary>
    public g_girl_dream() {
        Dream_Items = string.Empty;
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Dream_ID);
        ProtocolWriter.write(__w__, Dream_Items);
    }

    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Dream_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Dream_Items, uint.MaxValue)) return false;
        return true;
    }
}

public class g_girl_dream_table {

    public List<g_girl_dream>    records = new List<g_girl_dream>();

    public g_girl_dream_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_girl_dream __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// Appends to records without clearing it first, so reading into a table that already has rows
    /// keeps them ahead of the new ones.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_girl_dream  __v__ = new g_girl_dream();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
