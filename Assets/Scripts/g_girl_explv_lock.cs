/*
 * Holds per-girl, per-level unlock requirements as four ints and moves them through bintalk
 * streams, with a table wrapping the list. The table's wire form is a dynamic-size count followed
 * by the records in list order. Reading reverses this one record at a time.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// The item and count a girl needs to pass one experience level.
/// </summary>
public class g_girl_explv_lock {
public int       Girl_ID;
public int       Girl_ExpLv;
public int       Need_Item_ID;
public int       Need_Item_Num;

    public g_girl_explv_lock() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Girl_ID);
        ProtocolWriter.write(__w__, Girl_ExpLv);
        ProtocolWriter.write(__w__, Need_Item_ID);
        ProtocolWriter.write(__w__, Need_Item_Num);
    }

    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Girl_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Girl_ExpLv)) return false;
        if (!ProtocolReader.read(__r__, ref Need_Item_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Need_Item_Num)) return false;
        return true;
    }
}

public class g_girl_explv_lock_table {

    public List<g_girl_explv_lock>    records = new List<g_girl_explv_lock>();

    public g_girl_explv_lock_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_girl_explv_lock __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// Take a stream with a count of 3: the loop runs for i = 0, 1, 2. If the record at i = 1
    /// fails, the table holds only the first record and false is returned, because a record is
    /// added only after it reads in full.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_girl_explv_lock  __v__ = new g_girl_explv_lock();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
