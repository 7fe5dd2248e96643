/*
 * Moves story CG rows to and from a bintalk reader and writer. Each row is four ints and one
 * string, and g_task_play_table frames the rows with a row count.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One story CG of a girl: chapter, step and the '|'-separated task ids.
/// </summary>
public class g_task_play {
public int       ID;
public int       Character_ID;
public int       Chapter;
public int       Step;
/// <summary>
/// Task_ID travels as one string. Nothing in this class splits or checks it, so the ids in it stay
/// a single text value.
/// </summary>
public string    Task_ID;

    public g_task_play() {
        Task_ID = string.Empty;
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, ID);
        ProtocolWriter.write(__w__, Character_ID);
        ProtocolWriter.write(__w__, Chapter);
        ProtocolWriter.write(__w__, Step);
        ProtocolWriter.write(__w__, Task_ID);
    }

    /// <summary>
    /// Chapter and Step are read as plain ints with no range check. A failure at Task_ID leaves the
    /// four ints already set.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref ID)) return false;
        if (!ProtocolReader.read(__r__, ref Character_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Chapter)) return false;
        if (!ProtocolReader.read(__r__, ref Step)) return false;
        if (!ProtocolReader.read(__r__, ref Task_ID, uint.MaxValue)) return false;
        return true;
    }
}

public class g_task_play_table {

    public List<g_task_play>    records = new List<g_task_play>();

    public g_task_play_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_task_play __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// Rows are added in the order they were read, and records is not cleared first.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_task_play  __v__ = new g_task_play();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
