/*
 * Carries g_sign_reward rows, five ints starting with Sign_Type, to and from a bintalk stream. The
 * table writes a count and then each record, and reading builds a new record for each counted
 * entry.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One company sign-in type: its diamond cost and the liveness, contribution and company experience it gives.
/// </summary>
public class g_sign_reward {
public int       Sign_Type;
public int       Need_Diamond;
public int       Liveness;
public int       Contribution;
public int       Company_Exp;

    public g_sign_reward() {
    }

    /// <summary>
    /// Stream order is Sign_Type, Need_Diamond, Liveness, Contribution, Company_Exp, the same order
    /// deserialize uses.
    /// </summary>
    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Sign_Type);
        ProtocolWriter.write(__w__, Need_Diamond);
        ProtocolWriter.write(__w__, Liveness);
        ProtocolWriter.write(__w__, Contribution);
        ProtocolWriter.write(__w__, Company_Exp);
    }

    /// <summary>
    /// Returns false on the first failing read, with the fields before it already overwritten.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Sign_Type)) return false;
        if (!ProtocolReader.read(__r__, ref Need_Diamond)) return false;
        if (!ProtocolReader.read(__r__, ref Liveness)) return false;
        if (!ProtocolReader.read(__r__, ref Contribution)) return false;
        if (!ProtocolReader.read(__r__, ref Company_Exp)) return false;
        return true;
    }
}

public class g_sign_reward_table {

    public List<g_sign_reward>    records = new List<g_sign_reward>();

    public g_sign_reward_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_sign_reward __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// Each record read is appended, so reading into a table that already has rows adds to them. A
    /// count of 3 read over 2 existing rows leaves 5.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_sign_reward  __v__ = new g_sign_reward();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
