/*
 * Carries g_sea rows through a bintalk stream. The table writes the record count and then each
 * record, whose fields go out as Sea_ID, City_ID, two strings and two ints. Reading rebuilds the
 * records in the same order.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One sea area: name, city, map picture, elite flag and the SP needed to unlock it.
/// </summary>
public class g_sea {
public int       Sea_ID;
public int       City_ID;
public string    Sea_Name;
public string    Port_Map;
/// <summary>
/// Is_Elite is an int, not a bool, so it goes through the same int write and read overloads as the
/// ids.
/// </summary>
public int       Is_Elite;
public int       Feat_Require;

    public g_sea() {
        Sea_Name = string.Empty;
        Port_Map = string.Empty;
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Sea_ID);
        ProtocolWriter.write(__w__, City_ID);
        ProtocolWriter.write(__w__, Sea_Name);
        ProtocolWriter.write(__w__, Port_Map);
        ProtocolWriter.write(__w__, Is_Elite);
        ProtocolWriter.write(__w__, Feat_Require);
    }

    /// <summary>
    /// A false return can follow any of the six reads. Fields before the failing one hold new
    /// values and the rest keep theirs.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Sea_ID)) return false;
        if (!ProtocolReader.read(__r__, ref City_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Sea_Name, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Port_Map, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Is_Elite)) return false;
        if (!ProtocolReader.read(__r__, ref Feat_Require)) return false;
        return true;
    }
}

public class g_sea_table {

    public List<g_sea>    records = new List<g_sea>();

    public g_sea_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_sea __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// An empty list writes a count of 0 and reads back as no records, returning true.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_sea  __v__ = new g_sea();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
