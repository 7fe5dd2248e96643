/*
 * Holds the rows of one data table as g_push records and moves them to and from a bintalk stream.
 * g_push_table.serialize writes a record count and then each record, whose serialize writes its
 * thirteen fields in declaration order. deserialize reads the count, builds a fresh g_push for
 * each entry and fills it field by field, stopping at the first failed read. The writer and the
 * reader must keep the same field order and types for data to round-trip.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One push notice: the event type and parameters it matches and up to three UI places that show its mark.
/// </summary>
public class g_push {
public int       ID;
public int       PushType;
public int       Param1;
public int       Param2;
public string    UI_Path1;
public string    UIName1;
public string    Postion1;
public string    UI_Path2;
public string    UIName2;
public string    Postion2;
public string    UI_Path3;
public string    UIName3;
public string    Postion3;

    /// <summary>
    /// Every string starts as string.Empty, so a record has no null text before a read. Any field
    /// that a failed deserialize never reaches keeps that empty value.
    /// </summary>
    public g_push() {
        UI_Path1 = string.Empty;
        UIName1 = string.Empty;
        Postion1 = string.Empty;
        UI_Path2 = string.Empty;
        UIName2 = string.Empty;
        Postion2 = string.Empty;
        UI_Path3 = string.Empty;
        UIName3 = string.Empty;
        Postion3 = string.Empty;
    }

    /// <summary>
    /// Writes the four ints first, then the three UI slots as path, name and Postion triples.
    /// deserialize reads in exactly this order, so moving a line here means moving its twin there.
    /// </summary>
    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, ID);
        ProtocolWriter.write(__w__, PushType);
        ProtocolWriter.write(__w__, Param1);
        ProtocolWriter.write(__w__, Param2);
        ProtocolWriter.write(__w__, UI_Path1);
        ProtocolWriter.write(__w__, UIName1);
        ProtocolWriter.write(__w__, Postion1);
        ProtocolWriter.write(__w__, UI_Path2);
        ProtocolWriter.write(__w__, UIName2);
        ProtocolWriter.write(__w__, Postion2);
        ProtocolWriter.write(__w__, UI_Path3);
        ProtocolWriter.write(__w__, UIName3);
        ProtocolWriter.write(__w__, Postion3);
    }

    /// <summary>
    /// Returns false at the first read that fails. Fields before it are already overwritten and
    /// later ones are left as they were.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref ID)) return false;
        if (!ProtocolReader.read(__r__, ref PushType)) return false;
        if (!ProtocolReader.read(__r__, ref Param1)) return false;
        if (!ProtocolReader.read(__r__, ref Param2)) return false;
        // The string reads pass uint.MaxValue as their limit argument, the largest value a uint
        // holds, so these calls set no tighter bound.
        if (!ProtocolReader.read(__r__, ref UI_Path1, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref UIName1, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Postion1, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref UI_Path2, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref UIName2, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Postion2, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref UI_Path3, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref UIName3, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Postion3, uint.MaxValue)) return false;
        return true;
    }
}

public class g_push_table {

    public List<g_push>    records = new List<g_push>();

    public g_push_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_push __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_push  __v__ = new g_push();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
