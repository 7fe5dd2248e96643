/*
 * Moves help rows, each an int id and one string, and a list of them through bintalk streams. The
 * table puts the row count before the rows.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One help page with the comma-separated text keys of its labels.
/// </summary>
public class g_help {
public int       Id;
/// <summary>
/// Kept as one undivided string. This class does not split it.
/// </summary>
public string    LabelIds;

    /// <summary>
    /// Sets LabelIds to empty so a new record never holds null there.
    /// </summary>
    public g_help() {
        LabelIds = string.Empty;
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Id);
        ProtocolWriter.write(__w__, LabelIds);
    }

    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Id)) return false;
        if (!ProtocolReader.read(__r__, ref LabelIds, uint.MaxValue)) return false;
        return true;
    }
}

public class g_help_table {

    public List<g_help>    records = new List<g_help>();

    public g_help_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_help __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// A count of zero returns true with no records added. A failed count read returns false before
    /// the list is touched.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_help  __v__ = new g_help();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
