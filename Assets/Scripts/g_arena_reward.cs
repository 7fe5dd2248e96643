/*
 * Carries arena reward rows between memory and a bintalk stream. Each row writes its four ints in
 * declared order and reads them in that same order; the table frames the rows with a leading
 * count, so the reader knows how many rows to build.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// The arena reward for one rank: diamonds, money and PVP score.
/// </summary>
public class g_arena_reward {
public int       Rank;
public int       Add_PVP_Money;
public int       Add_PVP_Diamond;
public int       Add_PVP_Score;

    public g_arena_reward() {
    }

    /// <summary>
    /// Field order here is the wire layout, and deserialize must match it exactly; swapping two
    /// writes would load money as diamonds without any error.
    /// </summary>
    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Rank);
        ProtocolWriter.write(__w__, Add_PVP_Money);
        ProtocolWriter.write(__w__, Add_PVP_Diamond);
        ProtocolWriter.write(__w__, Add_PVP_Score);
    }

    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Rank)) return false;
        if (!ProtocolReader.read(__r__, ref Add_PVP_Money)) return false;
        if (!ProtocolReader.read(__r__, ref Add_PVP_Diamond)) return false;
        if (!ProtocolReader.read(__r__, ref Add_PVP_Score)) return false;
        return true;
    }
}

public class g_arena_reward_table {

    public List<g_arena_reward>    records = new List<g_arena_reward>();

    public g_arena_reward_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_arena_reward __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        // With a count of 3, three rows are read; if the second fails, the first stays in records
        // and false is returned.
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_arena_reward  __v__ = new g_arena_reward();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
