/*
 * Converts special guide entries to and from a bintalk stream; an entry is one int key, and the
 * table writes how many entries follow before writing them, then reads the count and that many
 * entries back.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One special beginner's guide entry, keyed by SpecialId. The client reads nothing but the key.
/// </summary>
public class g_beginners_guide_special {
public int       SpecialId;

    public g_beginners_guide_special() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, SpecialId);
    }

    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref SpecialId)) return false;
        return true;
    }
}

public class g_beginners_guide_special_table {

    public List<g_beginners_guide_special>    records = new List<g_beginners_guide_special>();

    public g_beginners_guide_special_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_beginners_guide_special __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_beginners_guide_special  __v__ = new g_beginners_guide_special();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            // Entries are appended in stream order and the list is never cleared here, so a second
            // load into one table adds to the first.
            records.Add(__v__);
        }
        return true;
    }
}
