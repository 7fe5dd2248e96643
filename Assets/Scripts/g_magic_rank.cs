/*
 * Serializes magic rank rows, plus a table of them, through bintalk. Each row is nine ints: the
 * magic, the rank, six element amounts and a money cost. The record writes and reads the fields in
 * declaration order. The table adds a leading count and rebuilds its list from it.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// What one magic needs to reach one rank: element points and money.
/// </summary>
public class g_magic_rank {
public int       magicId;
public int       rank;
/// <summary>
/// On the wire the six element fields go fire, water, wind, land, light, dark, following the write
/// and read calls rather than these declarations. Reordering the declarations alone changes
/// nothing, but swapping two write lines without their reads would swap the values.
/// </summary>
public int       fire;
public int       water;
public int       wind;
public int       land;
public int       light;
public int       dark;
public int       upGradeNeedMoney;

    public g_magic_rank() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, magicId);
        ProtocolWriter.write(__w__, rank);
        ProtocolWriter.write(__w__, fire);
        ProtocolWriter.write(__w__, water);
        ProtocolWriter.write(__w__, wind);
        ProtocolWriter.write(__w__, land);
        ProtocolWriter.write(__w__, light);
        ProtocolWriter.write(__w__, dark);
        ProtocolWriter.write(__w__, upGradeNeedMoney);
    }

    /// <summary>
    /// All nine fields are ints, so a row is nine int reads in a row. The first failure returns
    /// false.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref magicId)) return false;
        if (!ProtocolReader.read(__r__, ref rank)) return false;
        if (!ProtocolReader.read(__r__, ref fire)) return false;
        if (!ProtocolReader.read(__r__, ref water)) return false;
        if (!ProtocolReader.read(__r__, ref wind)) return false;
        if (!ProtocolReader.read(__r__, ref land)) return false;
        if (!ProtocolReader.read(__r__, ref light)) return false;
        if (!ProtocolReader.read(__r__, ref dark)) return false;
        if (!ProtocolReader.read(__r__, ref upGradeNeedMoney)) return false;
        return true;
    }
}

public class g_magic_rank_table {

    public List<g_magic_rank>    records = new List<g_magic_rank>();

    public g_magic_rank_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_magic_rank __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_magic_rank  __v__ = new g_magic_rank();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
