/*
 * Carries beauty contest round rows to and from a bintalk stream; each row is one int, and the
 * table writes the row count before the rows so that deserialize can rebuild the same list in the
 * same order.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One beauty contest round, keyed by Contest_Number. The client reads nothing but the key.
/// </summary>
public class g_beauty_theme_last {
public int       Contest_Number;

    public g_beauty_theme_last() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Contest_Number);
    }

    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Contest_Number)) return false;
        return true;
    }
}

public class g_beauty_theme_last_table {

    public List<g_beauty_theme_last>    records = new List<g_beauty_theme_last>();

    public g_beauty_theme_last_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_beauty_theme_last __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_beauty_theme_last  __v__ = new g_beauty_theme_last();
            // A row is added only once its key reads; on failure the load stops with false and
            // rows read so far remain.
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
