/*
 * Carries subject extra reward rows to and from a bintalk reader and writer. The table writes a
 * row count and then each row, and reads the count back before building that many rows. Each row
 * is one int, so both sides must keep Extra_Reward_ID as the only field for a round trip to line
 * up.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One subject extra reward, keyed by Extra_Reward_ID. The client reads nothing but the key.
/// </summary>
public class g_subject_extra_reward {
public int       Extra_Reward_ID;

    public g_subject_extra_reward() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Extra_Reward_ID);
    }

    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Extra_Reward_ID)) return false;
        return true;
    }
}

public class g_subject_extra_reward_table {

    public List<g_subject_extra_reward>    records = new List<g_subject_extra_reward>();

    public g_subject_extra_reward_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_subject_extra_reward __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// Appends to records without clearing it, so calling this twice doubles the rows. On the first
    /// failed read it returns false, keeps the rows already added and drops the one in progress.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_subject_extra_reward  __v__ = new g_subject_extra_reward();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
