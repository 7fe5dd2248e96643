/*
 * Moves the table of ID and Conf_Value pairs to and from a bintalk reader and writer. The table
 * writes a count, then each pair in field order, and reads them back the same way.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One numeric system setting.
/// </summary>
public class g_system_property {
public int       ID;
public int       Conf_Value;

    public g_system_property() {
    }

    /// <summary>
    /// ID is written before Conf_Value, and deserialize expects that order. Swapping the order on
    /// one side alone would read each value into the other field.
    /// </summary>
    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, ID);
        ProtocolWriter.write(__w__, Conf_Value);
    }

    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref ID)) return false;
        if (!ProtocolReader.read(__r__, ref Conf_Value)) return false;
        return true;
    }
}

public class g_system_property_table {

    public List<g_system_property>    records = new List<g_system_property>();

    public g_system_property_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_system_property __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// Returns false as soon as the count or any pair fails to read. Rows read before that stay in
    /// records, which this method never clears.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_system_property  __v__ = new g_system_property();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
