/*
 * Moves g_rest_event_lable rows, each holding one int Rest_Lable, to and from a bintalk stream as
 * a record count followed by the records.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One rest event label, keyed by Rest_Lable. The client reads nothing but the key.
/// </summary>
public class g_rest_event_lable {
public int       Rest_Lable;

    /// <summary>
    /// Nothing needs setting here; Rest_Lable starts at 0.
    /// </summary>
    public g_rest_event_lable() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Rest_Lable);
    }

    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Rest_Lable)) return false;
        return true;
    }
}

public class g_rest_event_lable_table {

    public List<g_rest_event_lable>    records = new List<g_rest_event_lable>();

    public g_rest_event_lable_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_rest_event_lable __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// Reads the count, then for each entry builds a new record and appends it once its read
    /// succeeds. The first failed read ends the load with false, and the records appended so far
    /// stay in the list.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_rest_event_lable  __v__ = new g_rest_event_lable();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
