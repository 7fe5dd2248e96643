/*
 * Keeps company level thresholds as three-int rows in a list. Rows are written and read over
 * bintalk in a fixed field order, and the table puts a count in front of the rows.
 */
using System;
using System.Collections.Generic;
using bintalk;

public class g_company_rank {
public int       Company_Rank;    //公司等級
public int       Need_Exp;    //需求經驗
public int       Max_Capital;    //最大攜帶資金

    public g_company_rank() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Company_Rank);
        ProtocolWriter.write(__w__, Need_Exp);
        ProtocolWriter.write(__w__, Max_Capital);
    }

    public bool    deserialize(IReader __r__) {
        // The order here must match serialize: rank, then required experience, then capital cap.
        // The method stops with false at the first read that fails.
        if (!ProtocolReader.read(__r__, ref Company_Rank)) return false;
        if (!ProtocolReader.read(__r__, ref Need_Exp)) return false;
        if (!ProtocolReader.read(__r__, ref Max_Capital)) return false;
        return true;
    }
}

public class g_company_rank_table {

    public List<g_company_rank>    records = new List<g_company_rank>();

    public g_company_rank_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_company_rank __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        // A count of 0 leaves records untouched and returns true. A failure on, say, the third of
        // five rows returns false with two rows already added.
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_company_rank  __v__ = new g_company_rank();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
