/*
 * Stores follower box reward rows as five ints and moves them to and from bintalk streams, with
 * one table holding the list. The record writes its fields in declaration order and reads them
 * back in that order, so adding or moving a field means changing both methods together. The table
 * puts the record count before the records and, on reading, appends records to whatever the list
 * already holds.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One follower box reward: the love value needed and the reward type, id and count.
/// </summary>
public class g_follow_reward {
public int       id;
public int       needLoveValue;
public int       rewardType;
public int       rewardId;
public int       rewadNum;

    public g_follow_reward() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, id);
        ProtocolWriter.write(__w__, needLoveValue);
        ProtocolWriter.write(__w__, rewardType);
        ProtocolWriter.write(__w__, rewardId);
        ProtocolWriter.write(__w__, rewadNum);
    }

    /// <summary>
    /// Returns false at the first field that fails to read. Fields read before it keep their new
    /// values, and later ones keep their old ones.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref id)) return false;
        if (!ProtocolReader.read(__r__, ref needLoveValue)) return false;
        if (!ProtocolReader.read(__r__, ref rewardType)) return false;
        if (!ProtocolReader.read(__r__, ref rewardId)) return false;
        if (!ProtocolReader.read(__r__, ref rewadNum)) return false;
        return true;
    }
}

public class g_follow_reward_table {

    public List<g_follow_reward>    records = new List<g_follow_reward>();

    public g_follow_reward_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_follow_reward __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_follow_reward  __v__ = new g_follow_reward();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
