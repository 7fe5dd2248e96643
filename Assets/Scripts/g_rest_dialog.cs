/*
 * Stores g_rest_dialog rows, each a Room_ID and Girl_ID pair with its Dialog string. They travel
 * through a bintalk stream as a record count followed by the records.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// What one girl says while resting in one room.
/// </summary>
public class g_rest_dialog {
public int       Room_ID;
public int       Girl_ID;
public string    Dialog;

    public g_rest_dialog() {
        Dialog = string.Empty;
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Room_ID);
        ProtocolWriter.write(__w__, Girl_ID);
        ProtocolWriter.write(__w__, Dialog);
    }

    /// <summary>
    /// Reads the two ints and then Dialog. A false return leaves the record partly filled, with
    /// Dialog still empty if an int read failed.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Room_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Girl_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Dialog, uint.MaxValue)) return false;
        return true;
    }
}

public class g_rest_dialog_table {

    public List<g_rest_dialog>    records = new List<g_rest_dialog>();

    public g_rest_dialog_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_rest_dialog __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// An empty table reads as a count of 0: the loop never runs and true is returned.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_rest_dialog  __v__ = new g_rest_dialog();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
