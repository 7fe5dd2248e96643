/*
 * Serializes girl action rows, each four ints and a float, and a table of them through bintalk.
 * The record fixes the field order for both write and read. The table adds a leading count and
 * rebuilds the list from it.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One girl touch action: whether it is agreeable and its probability.
/// </summary>
public class g_girlactionandsoundconfig {
public int       ID;
public int       IsAgree;
/// <summary>
/// The only float in the record. It goes through the float overloads of write and read, so changing
/// its type changes the wire layout.
/// </summary>
public float     Prob;
public int       Girl_ID;
public int       Part_ID;

    public g_girlactionandsoundconfig() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, ID);
        ProtocolWriter.write(__w__, IsAgree);
        ProtocolWriter.write(__w__, Prob);
        ProtocolWriter.write(__w__, Girl_ID);
        ProtocolWriter.write(__w__, Part_ID);
    }

    /// <summary>
    /// Each read must use the same type as the matching write. Reading Prob as an int would shift
    /// every field after it.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref ID)) return false;
        if (!ProtocolReader.read(__r__, ref IsAgree)) return false;
        if (!ProtocolReader.read(__r__, ref Prob)) return false;
        if (!ProtocolReader.read(__r__, ref Girl_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Part_ID)) return false;
        return true;
    }
}

public class g_girlactionandsoundconfig_table {

    public List<g_girlactionandsoundconfig>    records = new List<g_girlactionandsoundconfig>();

    public g_girlactionandsoundconfig_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_girlactionandsoundconfig __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_girlactionandsoundconfig  __v__ = new g_girlactionandsoundconfig();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
