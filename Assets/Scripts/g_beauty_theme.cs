/*
 * Converts beauty theme rows to and from a bintalk stream: the id int goes first, then the name
 * and the nature strings, and the table prefixes the rows with their count so deserialize can read
 * them back one by one.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One beauty contest theme and its display name.
/// </summary>
public class g_beauty_theme {
public int       Theme_ID;
public string    Theme_Name;
public string    Theme_Nature;

    /// <summary>
    /// Both strings start empty, not null, so a new theme can be serialized before it is filled.
    /// </summary>
    public g_beauty_theme() {
        Theme_Nature = string.Empty;
        Theme_Name = string.Empty;
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Theme_ID);
        ProtocolWriter.write(__w__, Theme_Name);
        ProtocolWriter.write(__w__, Theme_Nature);
    }

    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Theme_ID)) return false;
        // Name is read before nature, matching serialize; swapping the two would load each value
        // into the other field without an error.
        if (!ProtocolReader.read(__r__, ref Theme_Name, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Theme_Nature, uint.MaxValue)) return false;
        return true;
    }
}

public class g_beauty_theme_table {

    public List<g_beauty_theme>    records = new List<g_beauty_theme>();

    public g_beauty_theme_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_beauty_theme __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_beauty_theme  __v__ = new g_beauty_theme();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
