/*
 * Holds error message rows, each an ID string with English and Chinese text. The table keeps the
 * rows in stream order. Every field is a string, written and read in the order id, english,
 * chinese.
 */
using System;
using System.Collections.Generic;
using bintalk;

public class g_error_code {
public string    id;
public string    english;
public string    chinese;

    public g_error_code() {
        // All three strings start empty, so a new row has no nulls to write.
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
        // The id is read as a string, not a number. Rows with the same id are both kept, because
        // nothing here checks for duplicates.
        if (!ProtocolReader.read(__r__, ref id, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref english, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref chinese, uint.MaxValue)) return false;
        return true;
    }
}

public class g_error_code_table {

    public List<g_error_code>    records = new List<g_error_code>();

    public g_error_code_table() {
    }

    public void    serialize(IWriter __w__) {
        // Count first; 0 rows writes only the count.
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_error_code __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        // Appends each row after existing entries and stops with false on the first bad one.
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_error_code  __v__ = new g_error_code();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
