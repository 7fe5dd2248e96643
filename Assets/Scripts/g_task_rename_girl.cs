/*
 * Moves pairs of TaskID and GrilID to and from a bintalk reader and writer.
 * g_task_rename_girl_table writes how many pairs follow, then the pairs themselves.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// The girl that one task lets the player rename.
/// </summary>
public class g_task_rename_girl {
public int       TaskID;
public int       GrilID;

    public g_task_rename_girl() {
    }

    /// <summary>
    /// TaskID comes before GrilID. Since both are ints, swapping them on one side alone would still
    /// read without error but put each value in the other field.
    /// </summary>
    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, TaskID);
        ProtocolWriter.write(__w__, GrilID);
    }

    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref TaskID)) return false;
        if (!ProtocolReader.read(__r__, ref GrilID)) return false;
        return true;
    }
}

public class g_task_rename_girl_table {

    public List<g_task_rename_girl>    records = new List<g_task_rename_girl>();

    public g_task_rename_girl_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_task_rename_girl __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// A failed pair returns false and is not added, and earlier pairs stay in records.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_task_rename_girl  __v__ = new g_task_rename_girl();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
