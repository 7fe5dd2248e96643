/*
 * Defines a record holding a single int and a table that moves a list of those records through the
 * bintalk ProtocolWriter and ProtocolReader. The table writes a dynamic-size count and then every
 * record in list order. Reading takes the count and appends that many records, returning false at
 * the first record that fails.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One flower shop reward, keyed by ID. The client reads nothing but the key.
/// </summary>
public class g_flower_shop_reward {
public int       ID;

    public g_flower_shop_reward() {
    }

    /// <summary>
    /// Writes ID only. deserialize must read exactly the same fields in the same order.
    /// </summary>
    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, ID);
    }

    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref ID)) return false;
        return true;
    }
}

public class g_flower_shop_reward_table {

    public List<g_flower_shop_reward>    records = new List<g_flower_shop_reward>();

    public g_flower_shop_reward_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_flower_shop_reward __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_flower_shop_reward  __v__ = new g_flower_shop_reward();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
