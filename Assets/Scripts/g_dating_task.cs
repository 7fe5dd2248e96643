/*
 * Holds weighted task choices grouped by a segment ID as three-int rows. The table writes a count
 * and then the rows over bintalk, and reads them back in the same order.
 */
using System;
using System.Collections.Generic;
using bintalk;

public class g_dating_task {
public int       QiaoDuan_ID;    //所属桥段ID
public int       Task_ID;    //任务ID
public int       Weight;    //权重

    public g_dating_task() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, QiaoDuan_ID);
        ProtocolWriter.write(__w__, Task_ID);
        ProtocolWriter.write(__w__, Weight);
    }

    public bool    deserialize(IReader __r__) {
        // Reads the group ID, task ID and weight in the order serialize writes them, returning
        // false at the first failure.
        if (!ProtocolReader.read(__r__, ref QiaoDuan_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Task_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Weight)) return false;
        return true;
    }
}

public class g_dating_task_table {

    public List<g_dating_task>    records = new List<g_dating_task>();

    public g_dating_task_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_dating_task __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        // Adds rows to any already in records. A failure partway returns false with earlier rows
        // kept.
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_dating_task  __v__ = new g_dating_task();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
