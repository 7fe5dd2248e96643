/*
 * Lists dark seeds with their display name, icon, unlock condition and unlock text. Rows move
 * through bintalk streams with one ID followed by four strings. The table frames the rows with a
 * leading count.
 */
using System;
using System.Collections.Generic;
using bintalk;

public class g_dark_seed_open {
public int       DarkSeedID;    //暗器ID
public string    DarkSeedName;    //暗器名称
public string    DarkSeedIcon;    //暗器图标
public string    Open_Condition;    //开启条件
public string    Open_Desc;    //开启描述

    /// <summary>
    /// Every string field starts empty, so serializing a freshly made row writes four empty
    /// strings, not nulls.
    /// </summary>
    public g_dark_seed_open() {
        DarkSeedName = string.Empty;
        DarkSeedIcon = string.Empty;
        Open_Condition = string.Empty;
        Open_Desc = string.Empty;
    }

    public void    serialize(IWriter __w__) {
        // The ID comes first, then the four strings in a fixed order that deserialize mirrors.
        ProtocolWriter.write(__w__, DarkSeedID);
        ProtocolWriter.write(__w__, DarkSeedName);
        ProtocolWriter.write(__w__, DarkSeedIcon);
        ProtocolWriter.write(__w__, Open_Condition);
        ProtocolWriter.write(__w__, Open_Desc);
    }

    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref DarkSeedID)) return false;
        // Each string read stops the method with false on failure. Strings already read stay set.
        if (!ProtocolReader.read(__r__, ref DarkSeedName, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref DarkSeedIcon, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Open_Condition, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Open_Desc, uint.MaxValue)) return false;
        return true;
    }
}

public class g_dark_seed_open_table {

    public List<g_dark_seed_open>    records = new List<g_dark_seed_open>();

    public g_dark_seed_open_table() {
    }

    public void    serialize(IWriter __w__) {
        // With 0 rows only the count is written, and deserialize then reads no rows.
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_dark_seed_open __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        // Rows are added after any existing entries, so the list is not reset by a second read.
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_dark_seed_open  __v__ = new g_dark_seed_open();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
