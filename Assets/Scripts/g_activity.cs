/*
 * Binary record of an activity and its table. Fields are written and read in declared order,
 * Activity_ID then OpenDec, and both sides must keep that order. The table is a variable-size
 * count followed by its records.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One activity, keyed by Activity_ID, with the text key shown while it is locked.
/// </summary>
public class g_activity {
public int       Activity_ID;
public string    OpenDec;

    public g_activity() {
        OpenDec = string.Empty;
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Activity_ID);
        ProtocolWriter.write(__w__, OpenDec);
    }

    public bool    deserialize(IReader __r__) {
        // The read order must match serialize's write order. If it is swapped, the fields of every
        // later record are misread.
        if (!ProtocolReader.read(__r__, ref Activity_ID)) return false;
        if (!ProtocolReader.read(__r__, ref OpenDec, uint.MaxValue)) return false;
        return true;
    }
}

public class g_activity_table {

    public List<g_activity>    records = new List<g_activity>();

    public g_activity_table() {
    }

    public void    serialize(IWriter __w__) {
        // The count comes first so deserialize knows how many records follow.
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_activity __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// Records are added to the existing list rather than replacing it.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_activity  __v__ = new g_activity();
            // A failed record ends the load with false, and the records read before it stay in the
            // list.
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
