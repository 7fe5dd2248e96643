/*
 * Serializes model round level rows, each two ints, and a table of them through bintalk. The table
 * puts the row count before the rows.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// How many times one model round level can be finished.
/// </summary>
public class g_model_round_level {
public int       Level;
/// <summary>
/// A plain int. The code puts no bound on it and allows zero or negatives.
/// </summary>
public int       Finish_Num;

    public g_model_round_level() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Level);
        ProtocolWriter.write(__w__, Finish_Num);
    }

    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Level)) return false;
        if (!ProtocolReader.read(__r__, ref Finish_Num)) return false;
        return true;
    }
}

public class g_model_round_level_table {

    public List<g_model_round_level>    records = new List<g_model_round_level>();

    public g_model_round_level_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_model_round_level __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// Each row is built fresh before reading, so a failed row is never added. Rows read before it
    /// stay in records.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_model_round_level  __v__ = new g_model_round_level();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
