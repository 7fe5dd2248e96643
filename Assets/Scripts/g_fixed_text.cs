/*
 * Holds fixed UI text rows, each an ID string with English and Chinese text. It uses the same
 * three-string stream layout as the error-code rows, and the table keeps the rows in the order
 * they are read.
 */
using System;
using System.Collections.Generic;
using bintalk;

public class g_fixed_text {
public string    id;
public string    english;
public string    chinese;

    public g_fixed_text() {
        // Strings start empty, so a fresh row serializes three empty strings rather than nulls.
        id = string.Empty;
        english = string.Empty;
        chinese = string.Empty;
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, id);
        ProtocolWriter.write(__w__, english);
        ProtocolWriter.write(__w__, chinese);
    }

    public bool    deserialize(IReader __r__) {
        // Lookup keys are strings here. Nothing rejects duplicate or empty ids, so every row read
        // is kept.
        if (!ProtocolReader.read(__r__, ref id, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref english, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref chinese, uint.MaxValue)) return false;
        return true;
    }
}

public class g_fixed_text_table {

    public List<g_fixed_text>    records = new List<g_fixed_text>();

    public g_fixed_text_table() {
    }

    public void    serialize(IWriter __w__) {
        // Writes the row count, then the rows in list order.
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_fixed_text __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        // Appends to records. A failure on a later row leaves earlier rows in the list.
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_fixed_text  __v__ = new g_fixed_text();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
