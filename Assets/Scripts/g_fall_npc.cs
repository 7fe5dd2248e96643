/*
 * Links NPC IDs to drop group IDs with a weight, as three-int rows. The table serializes a count
 * and then the rows, and reads them back in the same order.
 */
using System;
using System.Collections.Generic;
using bintalk;

public class g_fall_npc {
public int       npcId;    //npc ID
public int       fall_group_id;    //掉落组ID
public int       weight;    //权重

    public g_fall_npc() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, npcId);
        ProtocolWriter.write(__w__, fall_group_id);
        ProtocolWriter.write(__w__, weight);
    }

    public bool    deserialize(IReader __r__) {
        // The order npcId, fall_group_id, weight must match serialize. A failure returns false
        // with earlier fields kept.
        if (!ProtocolReader.read(__r__, ref npcId)) return false;
        if (!ProtocolReader.read(__r__, ref fall_group_id)) return false;
        if (!ProtocolReader.read(__r__, ref weight)) return false;
        return true;
    }
}

public class g_fall_npc_table {

    public List<g_fall_npc>    records = new List<g_fall_npc>();

    public g_fall_npc_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_fall_npc __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        // Rows are appended to records. A count of 0 returns true with no rows added.
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_fall_npc  __v__ = new g_fall_npc();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
