/*
 * Moves girl task rows to and from a bintalk reader and writer. Each row is four ints, two strings
 * and a final int, and g_task_girl_table puts the row count first.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One girl power-love task: the girl, the need type and value, texts and guide.
/// </summary>
public class g_task_girl {
public int       taskGirlId;
public int       girlId;
public int       needType;
public int       needValue;
public string    needText;
public string    rewardText;
public int       guideId;

    /// <summary>
    /// needText and rewardText start empty, so a fresh row has text, not null, to write.
    /// </summary>
    public g_task_girl() {
        needText = string.Empty;
        rewardText = string.Empty;
    }

    /// <summary>
    /// guideId is written last, after the two strings, and deserialize reads in exactly this order.
    /// </summary>
    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, taskGirlId);
        ProtocolWriter.write(__w__, girlId);
        ProtocolWriter.write(__w__, needType);
        ProtocolWriter.write(__w__, needValue);
        ProtocolWriter.write(__w__, needText);
        ProtocolWriter.write(__w__, rewardText);
        ProtocolWriter.write(__w__, guideId);
    }

    /// <summary>
    /// needType and needValue are kept as raw ints. Nothing here checks them against each other or
    /// against a range. A failed read returns false with the earlier fields already replaced.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref taskGirlId)) return false;
        if (!ProtocolReader.read(__r__, ref girlId)) return false;
        if (!ProtocolReader.read(__r__, ref needType)) return false;
        if (!ProtocolReader.read(__r__, ref needValue)) return false;
        if (!ProtocolReader.read(__r__, ref needText, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref rewardText, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref guideId)) return false;
        return true;
    }
}

public class g_task_girl_table {

    public List<g_task_girl>    records = new List<g_task_girl>();

    public g_task_girl_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_task_girl __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// Appends to records and returns false at the first failed row, keeping the rows before it. An
    /// empty count returns true with records untouched.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_task_girl  __v__ = new g_task_girl();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
