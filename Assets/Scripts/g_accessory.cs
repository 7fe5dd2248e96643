/*
 * Binary record and table of accessories. serialize writes the one string field, and deserialize
 * reads it back in the same order. The table writes a variable-size count followed by each record.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One accessory model, keyed by its model name. The client reads nothing but the key.
/// </summary>
public class g_accessory {
public string    AccessoryModelName;

    public g_accessory() {
        // Starts empty rather than null, so a record that was never read still has a string.
        AccessoryModelName = string.Empty;
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, AccessoryModelName);
    }

    public bool    deserialize(IReader __r__) {
        // A false from the reader is passed up, which stops the table's load.
        if (!ProtocolReader.read(__r__, ref AccessoryModelName, uint.MaxValue)) return false;
        return true;
    }
}

public class g_accessory_table {

    public List<g_accessory>    records = new List<g_accessory>();

    public g_accessory_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_accessory __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// Records are appended to the list, so loading into a table that already has records keeps
    /// them.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_accessory  __v__ = new g_accessory();
            // A record that fails ends the load with false and leaves the records read so far in
            // the list.
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
