/*
 * Moves the task table to and from a bintalk reader and writer. Each g_task is fifteen int fields
 * written and read in declaration order, and g_task_table puts a row count in front of them. The
 * reader must use the same field order and field count as the writer, or every later field and row
 * shifts.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One task: category and branch, dialog, trigger, avatar, and the girl, item and two typed requirements.
/// </summary>
public class g_task {
public int       Task_ID;
public int       Task_Category;
public int       Tag_Branch;
public int       Is_Branch;
public int       Talk_ID;
public int       Trigger_Event;
public int       Use_Avatar;
public int       Require_Girl_ID;
public int       Require_Girl_Intimacy;
public int       Require_Item;
public int       Require_Item_Num;
public int       Require_Type_1;
public int       Require_Num_1;
public int       Require_Type_2;
public int       Require_Num_2;

    public g_task() {
    }

    /// <summary>
    /// Field order here is the wire layout: Task_ID first, Require_Num_2 last. A new field must go
    /// in the same place in deserialize.
    /// </summary>
    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Task_ID);
        ProtocolWriter.write(__w__, Task_Category);
        ProtocolWriter.write(__w__, Tag_Branch);
        ProtocolWriter.write(__w__, Is_Branch);
        ProtocolWriter.write(__w__, Talk_ID);
        ProtocolWriter.write(__w__, Trigger_Event);
        ProtocolWriter.write(__w__, Use_Avatar);
        ProtocolWriter.write(__w__, Require_Girl_ID);
        ProtocolWriter.write(__w__, Require_Girl_Intimacy);
        ProtocolWriter.write(__w__, Require_Item);
        ProtocolWriter.write(__w__, Require_Item_Num);
        ProtocolWriter.write(__w__, Require_Type_1);
        ProtocolWriter.write(__w__, Require_Num_1);
        ProtocolWriter.write(__w__, Require_Type_2);
        ProtocolWriter.write(__w__, Require_Num_2);
    }

    /// <summary>
    /// Stops at the first failed read and returns false. Fields read before it hold new values and
    /// the rest keep their old ones, so a failed row is only partly filled.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Task_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Task_Category)) return false;
        if (!ProtocolReader.read(__r__, ref Tag_Branch)) return false;
        if (!ProtocolReader.read(__r__, ref Is_Branch)) return false;
        if (!ProtocolReader.read(__r__, ref Talk_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Trigger_Event)) return false;
        if (!ProtocolReader.read(__r__, ref Use_Avatar)) return false;
        if (!ProtocolReader.read(__r__, ref Require_Girl_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Require_Girl_Intimacy)) return false;
        if (!ProtocolReader.read(__r__, ref Require_Item)) return false;
        if (!ProtocolReader.read(__r__, ref Require_Item_Num)) return false;
        if (!ProtocolReader.read(__r__, ref Require_Type_1)) return false;
        if (!ProtocolReader.read(__r__, ref Require_Num_1)) return false;
        if (!ProtocolReader.read(__r__, ref Require_Type_2)) return false;
        if (!ProtocolReader.read(__r__, ref Require_Num_2)) return false;
        return true;
    }
}

/// <summary>
/// Holds the task rows in the order they came off the reader. Nothing here indexes them by Task_ID,
/// so a duplicate ID is kept as two rows.
/// </summary>
public class g_task_table {

    public List<g_task>    records = new List<g_task>();

    public g_task_table() {
    }

    public void    serialize(IWriter __w__) {
        // The count goes first so the reader knows how many rows follow. An empty table writes
        // only the count, zero.
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_task __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        // Rows are appended to whatever records already holds. A count of 3 runs the loop three
        // times and adds three new g_task objects, and a count of 0 adds nothing and returns true.
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_task  __v__ = new g_task();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
