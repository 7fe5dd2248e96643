/*
 * Serializes map rows, and a table of them, through bintalk. Each row is keyed by building and map
 * id and carries three strings plus three ints for the floor and monster level bounds. Field order
 * in serialize and deserialize must stay identical. The table writes a count and then each row.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One map of a building: name, description, picture, floor and monster levels.
/// </summary>
public class g_maps {
public int       buildingId;
public int       mapId;
public string    name;
public string    mapDesc;
public string    picture;
public int       floor;
/// <summary>
/// The upper limit comes before the lower limit in both declaration and wire order. The code does
/// not check that the upper limit is at least the lower one.
/// </summary>
public int       monsterLVUpperLimit;
public int       monsterLVLowerLimit;

    /// <summary>
    /// Only the three strings are initialised, to empty. The five ints start at 0.
    /// </summary>
    public g_maps() {
        name = string.Empty;
        mapDesc = string.Empty;
        picture = string.Empty;
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, buildingId);
        ProtocolWriter.write(__w__, mapId);
        ProtocolWriter.write(__w__, name);
        ProtocolWriter.write(__w__, mapDesc);
        ProtocolWriter.write(__w__, picture);
        ProtocolWriter.write(__w__, floor);
        ProtocolWriter.write(__w__, monsterLVUpperLimit);
        ProtocolWriter.write(__w__, monsterLVLowerLimit);
    }

    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref buildingId)) return false;
        if (!ProtocolReader.read(__r__, ref mapId)) return false;
        if (!ProtocolReader.read(__r__, ref name, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref mapDesc, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref picture, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref floor)) return false;
        if (!ProtocolReader.read(__r__, ref monsterLVUpperLimit)) return false;
        if (!ProtocolReader.read(__r__, ref monsterLVLowerLimit)) return false;
        return true;
    }
}

public class g_maps_table {

    public List<g_maps>    records = new List<g_maps>();

    public g_maps_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_maps __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// With a count of 2 where the second row's picture fails to read, the first row stays in
    /// records, the second is dropped and false is returned.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_maps  __v__ = new g_maps();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
