/*
 * Moves daily task rows to and from a bintalk reader and writer. Each row is an id, two strings
 * and a liveness amount. g_task_daily_table writes a row count before the rows and reads it back
 * first.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One daily task: description, needed count and the liveness it gives.
/// </summary>
public class g_task_daily {
public int       Task_Daily_ID;
public string    Des;
public string    Need_Count;
public int       Reward_Liveness;

    /// <summary>
    /// Both strings start empty rather than null, so a row that was never filled still has text
    /// values to write.
    /// </summary>
    public g_task_daily() {
        Des = string.Empty;
        Need_Count = string.Empty;
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Task_Daily_ID);
        ProtocolWriter.write(__w__, Des);
        ProtocolWriter.write(__w__, Need_Count);
        ProtocolWriter.write(__w__, Reward_Liveness);
    }

    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Task_Daily_ID)) return false;
        // Des and Need_Count are both read as strings, each passing uint.MaxValue as the third
        // argument. Need_Count is held as text, although the other numeric fields are ints.
        if (!ProtocolReader.read(__r__, ref Des, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Need_Count, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Reward_Liveness)) return false;
        return true;
    }
}

public class g_task_daily_table {

    public List<g_task_daily>    records = new List<g_task_daily>();

    public g_task_daily_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_task_daily __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_task_daily  __v__ = new g_task_daily();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
