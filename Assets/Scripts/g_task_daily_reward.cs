/*
 * Moves the liveness reward rows to and from a bintalk reader and writer. Each row is five ints,
 * written and read in field order, and g_task_daily_reward_table frames the rows with a count.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One daily liveness reward: the liveness needed and the reward type, id and count.
/// </summary>
public class g_task_daily_reward {
public int       Id;
public int       NeedLiveness;
public int       RewardType;
public int       RewardId;
public int       RewardCount;

    public g_task_daily_reward() {
    }

    /// <summary>
    /// NeedLiveness comes before the three reward fields. RewardType, RewardId and RewardCount must
    /// keep that relative order on both sides.
    /// </summary>
    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Id);
        ProtocolWriter.write(__w__, NeedLiveness);
        ProtocolWriter.write(__w__, RewardType);
        ProtocolWriter.write(__w__, RewardId);
        ProtocolWriter.write(__w__, RewardCount);
    }

    /// <summary>
    /// A false return from any read ends the row. For example, if the RewardId read fails, Id,
    /// NeedLiveness and RewardType already hold new values and RewardCount keeps its old one.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Id)) return false;
        if (!ProtocolReader.read(__r__, ref NeedLiveness)) return false;
        if (!ProtocolReader.read(__r__, ref RewardType)) return false;
        if (!ProtocolReader.read(__r__, ref RewardId)) return false;
        if (!ProtocolReader.read(__r__, ref RewardCount)) return false;
        return true;
    }
}

public class g_task_daily_reward_table {

    public List<g_task_daily_reward>    records = new List<g_task_daily_reward>();

    public g_task_daily_reward_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_task_daily_reward __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// Only whole rows are added. A row whose read fails is discarded, but earlier rows remain in
    /// records.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_task_daily_reward  __v__ = new g_task_daily_reward();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
