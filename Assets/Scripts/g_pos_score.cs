/*
 * Holds two-girl pose rows and moves them, and a table of them, through bintalk. Each row is an
 * int id followed by nine strings: the action length and, for each of two slots, a name, position,
 * rotation and animation. The slot 1 strings come before the slot 2 strings in both write and
 * read, and no string is parsed here. The table puts a count before the rows and, on reading,
 * appends rows until the count is met or a row fails.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One two-girl pose: animation lengths and, per girl, animator name, position, rotation and clip.
/// </summary>
public class g_pos_score {
public int       Pos_ID;
/// <summary>
/// Act_Len and the position and rotation fields are held as strings, not numbers or vectors. This
/// class does no parsing.
/// </summary>
public string    Act_Len;
public string    Pos1_NvName;
public string    Pos1_Position;
public string    Pos1_Rotation;
public string    Pos1_Animition;
public string    Pos2_NvName;
public string    Pos2_Position;
public string    Pos2_Rotation;
public string    Pos2_Animition;

    /// <summary>
    /// All nine strings start empty so none is null before a read.
    /// </summary>
    public g_pos_score() {
        Act_Len = string.Empty;
        Pos1_NvName = string.Empty;
        Pos1_Position = string.Empty;
        Pos1_Rotation = string.Empty;
        Pos1_Animition = string.Empty;
        Pos2_NvName = string.Empty;
        Pos2_Position = string.Empty;
        Pos2_Rotation = string.Empty;
        Pos2_Animition = string.Empty;
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Pos_ID);
        ProtocolWriter.write(__w__, Act_Len);
        ProtocolWriter.write(__w__, Pos1_NvName);
        ProtocolWriter.write(__w__, Pos1_Position);
        ProtocolWriter.write(__w__, Pos1_Rotation);
        ProtocolWriter.write(__w__, Pos1_Animition);
        ProtocolWriter.write(__w__, Pos2_NvName);
        ProtocolWriter.write(__w__, Pos2_Position);
        ProtocolWriter.write(__w__, Pos2_Rotation);
        ProtocolWriter.write(__w__, Pos2_Animition);
    }

    /// <summary>
    /// Any failing read returns false at once. For example, a failure on Pos2_NvName leaves the
    /// slot 1 fields filled and the slot 2 fields as they were.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Pos_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Act_Len, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Pos1_NvName, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Pos1_Position, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Pos1_Rotation, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Pos1_Animition, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Pos2_NvName, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Pos2_Position, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Pos2_Rotation, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Pos2_Animition, uint.MaxValue)) return false;
        return true;
    }
}

public class g_pos_score_table {

    public List<g_pos_score>    records = new List<g_pos_score>();

    public g_pos_score_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_pos_score __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_pos_score  __v__ = new g_pos_score();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
