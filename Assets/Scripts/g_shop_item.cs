/*
 * Moves g_shop_item rows, four ints from Goods_ID to Limit_Count, through a bintalk stream as a
 * record count followed by the records in list order.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One shop good: the item sold, its price and its stock limit.
/// </summary>
public class g_shop_item {
public int       Goods_ID;
public int       Item_ID;
public int       Price;
public int       Limit_Count;

    /// <summary>
    /// The body is empty because all four fields are ints and start at 0.
    /// </summary>
    public g_shop_item() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Goods_ID);
        ProtocolWriter.write(__w__, Item_ID);
        ProtocolWriter.write(__w__, Price);
        ProtocolWriter.write(__w__, Limit_Count);
    }

    /// <summary>
    /// Reads the ints in the order serialize writes them. Swapping the Item_ID and Price lines in
    /// only one of the two methods would put Item_ID's value into Price.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Goods_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Item_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Price)) return false;
        if (!ProtocolReader.read(__r__, ref Limit_Count)) return false;
        return true;
    }
}

public class g_shop_item_table {

    public List<g_shop_item>    records = new List<g_shop_item>();

    public g_shop_item_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_shop_item __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// Appends to records and returns false at the first failed record read.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_shop_item  __v__ = new g_shop_item();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
