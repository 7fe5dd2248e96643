/*
 * Converts flower shop invitation slots to and from a bintalk stream; each slot is one int, and
 * the table writes how many slots follow, then the slots, and reads them back in that order.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One flower shop invitation slot, keyed by slotId. The client reads nothing but the key.
/// </summary>
public class g_flower_invitation_slot {
public int       slotId;

    public g_flower_invitation_slot() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, slotId);
    }

    /// <summary>
    /// False means the slot id could not be read.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref slotId)) return false;
        return true;
    }
}

public class g_flower_invitation_slot_table {

    public List<g_flower_invitation_slot>    records = new List<g_flower_invitation_slot>();

    public g_flower_invitation_slot_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_flower_invitation_slot __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_flower_invitation_slot  __v__ = new g_flower_invitation_slot();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            // Slots are appended as read; on a failed read the method returns false and the slots
            // already read stay in records.
            records.Add(__v__);
        }
        return true;
    }
}
