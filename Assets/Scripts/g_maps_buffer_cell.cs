/*
 * Moves special map cell rows, each an id and a task id, and a table of them through bintalk. The
 * table writes the count before the rows and reads them back in the same order.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One special map cell and the task it starts.
/// </summary>
public class g_maps_buffer_cell {
public int       Id;
public int       taskId;

    public g_maps_buffer_cell() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Id);
        ProtocolWriter.write(__w__, taskId);
    }

    /// <summary>
    /// Id is read before taskId to mirror serialize. If either read fails, false is returned.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Id)) return false;
        if (!ProtocolReader.read(__r__, ref taskId)) return false;
        return true;
    }
}

public class g_maps_buffer_cell_table {

    public List<g_maps_buffer_cell>    records = new List<g_maps_buffer_cell>();

    public g_maps_buffer_cell_table() {
    }

    /// <summary>
    /// Records go out in list order, so a reader rebuilds the list in that same order.
    /// </summary>
    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_maps_buffer_cell __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_maps_buffer_cell  __v__ = new g_maps_buffer_cell();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
