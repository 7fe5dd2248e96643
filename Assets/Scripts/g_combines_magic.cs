/*
 * Holds rows of a crafting table. Each g_combines_magic row ties a result ID to three ingredient
 * IDs, and g_combines_magic_table keeps the rows as a list. Both types go through bintalk streams:
 * serialize writes fields in a fixed order, and deserialize reads them back in that same order.
 */
using System;
using System.Collections.Generic;
using bintalk;

public class g_combines_magic {
public int       magicId;    //合成魔晶的ID
public int       magicStone1;    //魔晶原料1
public int       magicStone2;    //魔晶原料2
public int       magicStone3;    //魔晶原料3

    public g_combines_magic() {
    }

    public void    serialize(IWriter __w__) {
        // The sequence of these four writes is the stream layout, so deserialize must read the
        // same four ints in the same order.
        ProtocolWriter.write(__w__, magicId);
        ProtocolWriter.write(__w__, magicStone1);
        ProtocolWriter.write(__w__, magicStone2);
        ProtocolWriter.write(__w__, magicStone3);
    }

    public bool    deserialize(IReader __r__) {
        // Returns false at the first failed read. Fields read before it keep their new values: a
        // failure on magicStone2 leaves magicId and magicStone1 set.
        if (!ProtocolReader.read(__r__, ref magicId)) return false;
        if (!ProtocolReader.read(__r__, ref magicStone1)) return false;
        if (!ProtocolReader.read(__r__, ref magicStone2)) return false;
        if (!ProtocolReader.read(__r__, ref magicStone3)) return false;
        return true;
    }
}

public class g_combines_magic_table {

    public List<g_combines_magic>    records = new List<g_combines_magic>();

    public g_combines_magic_table() {
    }

    public void    serialize(IWriter __w__) {
        // The row count goes first so the reader knows how many rows follow. With 3 rows it writes
        // 3, then each row in list order.
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_combines_magic __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        // Rows are appended to records without clearing it. A count of 0 skips the loop and
        // returns true with the list unchanged.
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_combines_magic  __v__ = new g_combines_magic();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
