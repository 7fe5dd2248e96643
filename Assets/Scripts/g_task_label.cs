/*
 * Moves task label titles to and from a bintalk reader and writer. Each row holds Task_ID,
 * Label_ID and the two titles, and g_task_label_table writes a row count before the rows.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// The title of one task label, in both scripts.
/// </summary>
public class g_task_label {
public int       Task_ID;
public int       Label_ID;
public string    Title;
public string    Title_fan;

    public g_task_label() {
        Title = string.Empty;
        Title_fan = string.Empty;
    }

    /// <summary>
    /// The two ints come before the two titles, and Title and Title_fan keep this order on both
    /// sides.
    /// </summary>
    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Task_ID);
        ProtocolWriter.write(__w__, Label_ID);
        ProtocolWriter.write(__w__, Title);
        ProtocolWriter.write(__w__, Title_fan);
    }

    /// <summary>
    /// Title and Title_fan are read with uint.MaxValue as the last argument. If the Title_fan read
    /// fails, Title has already been replaced.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Task_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Label_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Title, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Title_fan, uint.MaxValue)) return false;
        return true;
    }
}

public class g_task_label_table {

    public List<g_task_label>    records = new List<g_task_label>();

    public g_task_label_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_task_label __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// Nothing checks for repeated Task_ID and Label_ID pairs, so each row read is added as it is.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_task_label  __v__ = new g_task_label();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
