/*
 * Carries g_room rows, keyed by Apartment_ID and Room_ID, through a bintalk stream. A record
 * writes its two ids, two strings and four ints in declaration order and reads them back in that
 * order. The table writes a count before the records and appends what it reads.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One room of an apartment: name, model, prices, unlock level and flower growth speed.
/// </summary>
public class g_room {
public int       Apartment_ID;
public int       Room_ID;
public string    Room_Name;
public string    Room_Model;
public int       Cost_Money;
public int       Cost_Ingot;
public int       UnLockLevel;
public int       FlowerSpeed;

    /// <summary>
    /// Only Room_Name and Room_Model need a start value; the six ints default to 0.
    /// </summary>
    public g_room() {
        Room_Name = string.Empty;
        Room_Model = string.Empty;
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Apartment_ID);
        ProtocolWriter.write(__w__, Room_ID);
        ProtocolWriter.write(__w__, Room_Name);
        ProtocolWriter.write(__w__, Room_Model);
        ProtocolWriter.write(__w__, Cost_Money);
        ProtocolWriter.write(__w__, Cost_Ingot);
        ProtocolWriter.write(__w__, UnLockLevel);
        ProtocolWriter.write(__w__, FlowerSpeed);
    }

    /// <summary>
    /// Stops at the first failed read. If the Room_Model read fails, Apartment_ID, Room_ID and
    /// Room_Name are set while the four ints keep their prior values.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Apartment_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Room_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Room_Name, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Room_Model, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Cost_Money)) return false;
        if (!ProtocolReader.read(__r__, ref Cost_Ingot)) return false;
        if (!ProtocolReader.read(__r__, ref UnLockLevel)) return false;
        if (!ProtocolReader.read(__r__, ref FlowerSpeed)) return false;
        return true;
    }
}

public class g_room_table {

    public List<g_room>    records = new List<g_room>();

    public g_room_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_room __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// A failure partway through the table leaves the records read before it in the list, so a
    /// false return does not mean the list is unchanged.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_room  __v__ = new g_room();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
