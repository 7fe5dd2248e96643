/*
 * Moves girl profile rows to and from a bintalk reader and writer. Each g_war_ship holds fifteen
 * fields, two ints and thirteen strings, and serialize and deserialize walk them in the same
 * declared order. g_war_ship_table writes the row count ahead of the rows and uses it on read to
 * know how many rows to build.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One girl's profile: icon, magic type, height offset and the personal details shown on her page.
/// </summary>
public class g_war_ship {
public int       WarShip_ID;
public string    WarShip_Icon;
public int       WarShip_Type_ID;
/// <summary>
/// OffsetPosition is held as a string, not a number, and nothing in this class parses it.
/// </summary>
public string    OffsetPosition;
public string    Girl_Job;
/// <summary>
/// Birthday, height and weight are strings too, so they are written and read as text.
/// </summary>
public string    Girl_Birthday;
public string    Girl_Constellation;
public string    Girl_Height;
public string    Girl_Weight;
public string    Chest_Shape;
public string    Leg_Shape;
public string    Skin_Colour;
public string    Girl_Love;
public string    Girl_Cloths_Love;
public string    Girl_Flower;

    /// <summary>
    /// All thirteen string fields start as string.Empty, so a new row has no null text.
    /// </summary>
    public g_war_ship() {
        WarShip_Icon = string.Empty;
        OffsetPosition = string.Empty;
        Girl_Job = string.Empty;
        Girl_Birthday = string.Empty;
        Girl_Constellation = string.Empty;
        Girl_Height = string.Empty;
        Girl_Weight = string.Empty;
        Chest_Shape = string.Empty;
        Leg_Shape = string.Empty;
        Skin_Colour = string.Empty;
        Girl_Love = string.Empty;
        Girl_Cloths_Love = string.Empty;
        Girl_Flower = string.Empty;
    }

    /// <summary>
    /// The order alternates at the start: WarShip_ID, then WarShip_Icon, then WarShip_Type_ID
    /// before the run of strings. deserialize must mirror this, or the second int would be read
    /// from string data.
    /// </summary>
    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, WarShip_ID);
        ProtocolWriter.write(__w__, WarShip_Icon);
        ProtocolWriter.write(__w__, WarShip_Type_ID);
        ProtocolWriter.write(__w__, OffsetPosition);
        ProtocolWriter.write(__w__, Girl_Job);
        ProtocolWriter.write(__w__, Girl_Birthday);
        ProtocolWriter.write(__w__, Girl_Constellation);
        ProtocolWriter.write(__w__, Girl_Height);
        ProtocolWriter.write(__w__, Girl_Weight);
        ProtocolWriter.write(__w__, Chest_Shape);
        ProtocolWriter.write(__w__, Leg_Shape);
        ProtocolWriter.write(__w__, Skin_Colour);
        ProtocolWriter.write(__w__, Girl_Love);
        ProtocolWriter.write(__w__, Girl_Cloths_Love);
        ProtocolWriter.write(__w__, Girl_Flower);
    }

    /// <summary>
    /// All thirteen string reads pass uint.MaxValue. Any false return stops the row, leaving the
    /// fields read so far replaced and the rest as they were.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref WarShip_ID)) return false;
        if (!ProtocolReader.read(__r__, ref WarShip_Icon, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref WarShip_Type_ID)) return false;
        if (!ProtocolReader.read(__r__, ref OffsetPosition, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Girl_Job, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Girl_Birthday, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Girl_Constellation, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Girl_Height, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Girl_Weight, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Chest_Shape, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Leg_Shape, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Skin_Colour, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Girl_Love, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Girl_Cloths_Love, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Girl_Flower, uint.MaxValue)) return false;
        return true;
    }
}

public class g_war_ship_table {

    public List<g_war_ship>    records = new List<g_war_ship>();

    public g_war_ship_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_war_ship __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// Each row is a new g_war_ship added after any rows already present. A failed row is dropped
    /// and false is returned, while the rows before it remain.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_war_ship  __v__ = new g_war_ship();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
