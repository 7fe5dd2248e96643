/*
 * Moves chest show rows between memory and a bintalk stream: four ints are written in declared
 * order and read back in that order, and the table writes the row count before the rows so
 * deserialize knows how many to read.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One item shown for a chest type, with its count.
/// </summary>
public class g_chest_show {
public int       Fall_Item_ID;
public int       Chest_Type;
public int       Item_ID;
public int       Item_Mumber;

    public g_chest_show() {
    }

    /// <summary>
    /// Fall_Item_ID leads the row and Item_Mumber ends it; both methods must keep this order or the
    /// counts load into id fields.
    /// </summary>
    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Fall_Item_ID);
        ProtocolWriter.write(__w__, Chest_Type);
        ProtocolWriter.write(__w__, Item_ID);
        ProtocolWriter.write(__w__, Item_Mumber);
    }

    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Fall_Item_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Chest_Type)) return false;
        if (!ProtocolReader.read(__r__, ref Item_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Item_Mumber)) return false;
        return true;
    }
}

public class g_chest_show_table {

    public List<g_chest_show>    records = new List<g_chest_show>();

    public g_chest_show_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_chest_show __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        // Count 2 with one complete row in the stream: the first row is appended, the second read
        // fails, and false is returned.
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_chest_show  __v__ = new g_chest_show();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
