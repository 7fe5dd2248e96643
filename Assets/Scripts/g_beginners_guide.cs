/*
 * Moves beginner's guide steps between memory and a bintalk stream: each row writes Guide_ID then
 * Guide_Step, and the table writes the row count and then the rows, reading them back in the same
 * order.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One step of a beginner's guide, keyed by Guide_ID and Guide_Step. The client reads nothing but the keys.
/// </summary>
public class g_beginners_guide {
public int       Guide_ID;
public int       Guide_Step;

    public g_beginners_guide() {
    }

    /// <summary>
    /// Guide_ID must stay ahead of Guide_Step in both methods, or each loaded value lands in the
    /// other field.
    /// </summary>
    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Guide_ID);
        ProtocolWriter.write(__w__, Guide_Step);
    }

    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Guide_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Guide_Step)) return false;
        return true;
    }
}

public class g_beginners_guide_table {

    public List<g_beginners_guide>    records = new List<g_beginners_guide>();

    public g_beginners_guide_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_beginners_guide __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        // If the count cannot be read, false comes back before any row is made.
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_beginners_guide  __v__ = new g_beginners_guide();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
