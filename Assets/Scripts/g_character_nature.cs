/*
 * Carries character nature weights between memory and a bintalk stream: each row writes two ints
 * and a float in declared order and reads them back the same way, and the table frames the rows
 * with a leading count.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// How much one item nature counts for one character, as a weight.
/// </summary>
public class g_character_nature {
/// <summary>
/// Several rows can share a Character_ID, one per Nature_Type; this code does not check pairs for
/// duplicates.
/// </summary>
public int       Character_ID;
public int       Nature_Type;
/// <summary>
/// Stored as a float; nothing here limits its range.
/// </summary>
public float     Nature_Weight;

    public g_character_nature() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Character_ID);
        ProtocolWriter.write(__w__, Nature_Type);
        ProtocolWriter.write(__w__, Nature_Weight);
    }

    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Character_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Nature_Type)) return false;
        if (!ProtocolReader.read(__r__, ref Nature_Weight)) return false;
        return true;
    }
}

public class g_character_nature_table {

    public List<g_character_nature>    records = new List<g_character_nature>();

    public g_character_nature_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_character_nature __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_character_nature  __v__ = new g_character_nature();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
