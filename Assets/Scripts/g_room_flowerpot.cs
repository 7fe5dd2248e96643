/*
 * Moves g_room_flowerpot rows, one per Seed_ID, to and from a bintalk stream as a record count
 * followed by the records. Each record mixes ints and strings: Seed_ID, Seed_Describe, Grow_Time,
 * Max_Pick_Count and then three icon strings. deserialize must keep that exact order with matching
 * types.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One flower seed: description, grow time, pick count and its growth, blossom and wilt icons.
/// </summary>
public class g_room_flowerpot {
public int       Seed_ID;
public string    Seed_Describe;
public int       Grow_Time;
public int       Max_Pick_Count;
public string    Growth_Icon;
public string    Blossom_Icon;
public string    Wilt_Icon;

    /// <summary>
    /// The four strings start empty, so none is null before a read or after a read that stops
    /// early.
    /// </summary>
    public g_room_flowerpot() {
        Seed_Describe = string.Empty;
        Growth_Icon = string.Empty;
        Blossom_Icon = string.Empty;
        Wilt_Icon = string.Empty;
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Seed_ID);
        ProtocolWriter.write(__w__, Seed_Describe);
        ProtocolWriter.write(__w__, Grow_Time);
        ProtocolWriter.write(__w__, Max_Pick_Count);
        ProtocolWriter.write(__w__, Growth_Icon);
        ProtocolWriter.write(__w__, Blossom_Icon);
        ProtocolWriter.write(__w__, Wilt_Icon);
    }

    /// <summary>
    /// Each string read passes uint.MaxValue as its limit, the largest value a uint holds, so the
    /// call sets no tighter bound.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Seed_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Seed_Describe, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Grow_Time)) return false;
        if (!ProtocolReader.read(__r__, ref Max_Pick_Count)) return false;
        if (!ProtocolReader.read(__r__, ref Growth_Icon, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Blossom_Icon, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Wilt_Icon, uint.MaxValue)) return false;
        return true;
    }
}

public class g_room_flowerpot_table {

    public List<g_room_flowerpot>    records = new List<g_room_flowerpot>();

    public g_room_flowerpot_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_room_flowerpot __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// Builds one new g_room_flowerpot for each counted entry and appends it only after its read
    /// succeeds, so a failed entry is never added.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_room_flowerpot  __v__ = new g_room_flowerpot();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
