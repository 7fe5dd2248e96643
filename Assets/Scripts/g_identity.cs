/*
 * Serializes identity rows, each an int id and two strings, and a table of them through bintalk.
 * Writing and reading walk the fields in the same fixed order. The table writes the count first,
 * then the rows.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One player identity that can be chosen at role creation, with its name and icon.
/// </summary>
public class g_identity {
public int       Identity_ID;
public string    Identity_Name;
public string    Identity_Icon;

    /// <summary>
    /// Both strings start empty, not null, before any read fills them.
    /// </summary>
    public g_identity() {
        Identity_Name = string.Empty;
        Identity_Icon = string.Empty;
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Identity_ID);
        ProtocolWriter.write(__w__, Identity_Name);
        ProtocolWriter.write(__w__, Identity_Icon);
    }

    /// <summary>
    /// If reading Identity_Icon fails, false is returned with Identity_ID and Identity_Name already
    /// replaced by values from the stream.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Identity_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Identity_Name, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Identity_Icon, uint.MaxValue)) return false;
        return true;
    }
}

public class g_identity_table {

    public List<g_identity>    records = new List<g_identity>();

    public g_identity_table() {
    }

    /// <summary>
    /// The count is the list size cast to uint and written before any record, so the reader knows
    /// how many rows follow.
    /// </summary>
    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_identity __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_identity  __v__ = new g_identity();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
