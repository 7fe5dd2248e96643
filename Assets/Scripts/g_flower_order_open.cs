/*
 * Carries flower order unlock rows between memory and a bintalk stream: order_id, order_type and
 * the openTips text are written in that order and read back the same way, and the table frames the
 * rows with a count.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// The unlock condition text of one flower order type.
/// </summary>
public class g_flower_order_open {
public int       order_id;
public int       order_type;
public string    openTips;

    /// <summary>
    /// openTips starts empty instead of null, so a new row can be written straight away.
    /// </summary>
    public g_flower_order_open() {
        openTips = string.Empty;
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, order_id);
        ProtocolWriter.write(__w__, order_type);
        ProtocolWriter.write(__w__, openTips);
    }

    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref order_id)) return false;
        if (!ProtocolReader.read(__r__, ref order_type)) return false;
        // The text comes last, so a stream cut inside it still leaves both ints loaded before
        // false is returned.
        if (!ProtocolReader.read(__r__, ref openTips, uint.MaxValue)) return false;
        return true;
    }
}

public class g_flower_order_open_table {

    public List<g_flower_order_open>    records = new List<g_flower_order_open>();

    public g_flower_order_open_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_flower_order_open __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_flower_order_open  __v__ = new g_flower_order_open();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
