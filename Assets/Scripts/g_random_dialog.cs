/*
 * Carries g_random_dialog rows, each an id, a content string and a type, through a bintalk stream.
 * The table writes a count and then each record, and reads them back into newly built records in
 * the same order.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One random dialog line (a text key).
/// </summary>
public class g_random_dialog {
public int       dialogId;
public string    content;
public int       dialogType;

    public g_random_dialog() {
        content = string.Empty;
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, dialogId);
        ProtocolWriter.write(__w__, content);
        ProtocolWriter.write(__w__, dialogType);
    }

    /// <summary>
    /// Reads dialogId, content and dialogType in the order serialize writes them, and returns false
    /// at the first failure.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref dialogId)) return false;
        if (!ProtocolReader.read(__r__, ref content, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref dialogType)) return false;
        return true;
    }
}

public class g_random_dialog_table {

    public List<g_random_dialog>    records = new List<g_random_dialog>();

    public g_random_dialog_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_random_dialog __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// Appends to records without clearing it, so loading twice into one table doubles its rows.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_random_dialog  __v__ = new g_random_dialog();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
