/*
 * Moves magic slot unlock rows, each two ints, and a table of them through bintalk. The table
 * writes a count before the rows.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// The role level that unlocks one magic slot.
/// </summary>
public class g_magic_unlock {
public int       magicSlotId;
public int       unlockLV;

    public g_magic_unlock() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, magicSlotId);
        ProtocolWriter.write(__w__, unlockLV);
    }

    /// <summary>
    /// magicSlotId is read before unlockLV to match serialize. Reading them the other way round
    /// would swap the two values without any error.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref magicSlotId)) return false;
        if (!ProtocolReader.read(__r__, ref unlockLV)) return false;
        return true;
    }
}

public class g_magic_unlock_table {

    public List<g_magic_unlock>    records = new List<g_magic_unlock>();

    public g_magic_unlock_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_magic_unlock __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// The list is appended to, not replaced, so a table read twice holds both sets of rows.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_magic_unlock  __v__ = new g_magic_unlock();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
