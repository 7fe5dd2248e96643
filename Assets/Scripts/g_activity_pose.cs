/*
 * Converts activity pose records to and from a bintalk stream: a record is one int, and the table
 * writes its record count and then each record in list order, which its deserialize reads back in
 * the same order.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One activity pose, keyed by poseIndex. The client reads nothing but the key.
/// </summary>
public class g_activity_pose {
public int       poseIndex;

    public g_activity_pose() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, poseIndex);
    }

    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref poseIndex)) return false;
        return true;
    }
}

public class g_activity_pose_table {

    public List<g_activity_pose>    records = new List<g_activity_pose>();

    public g_activity_pose_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_activity_pose __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_activity_pose  __v__ = new g_activity_pose();
            // Each record is appended after it reads fully; records are never cleared, so loading
            // twice into one table keeps both sets.
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
