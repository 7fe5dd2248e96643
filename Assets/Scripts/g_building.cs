/*
 * Moves building rows between memory and a bintalk stream. Each row mixes ints, floats and
 * strings, written in declared order and read back in the same order, with deserialize stopping at
 * the first failure. The table writes the row count and then each row, and deserialize reads the
 * count and appends that many rows.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One building of a city map: name, picture, map position, monster levels, energy and SP costs and possible rewards.
/// </summary>
public class g_building {
public int       buildId;
public int       cityId;
public string    name;
public string    picture;
/// <summary>
/// Map position is kept as floats, written and read between the picture string and isHide.
/// </summary>
public float     positionX;
public float     positionY;
public int       isHide;
/// <summary>
/// The upper level limit comes before the lower one on the wire; keep that order in both methods or
/// the range loads reversed.
/// </summary>
public int       monsterLVUpperLimit;
public int       monsterLVLowerLimit;
public int       consumeEnergy;
/// <summary>
/// Held as raw strings; this code does not parse needSP or availableReward.
/// </summary>
public string    needSP;
public string    availableReward;

    /// <summary>
    /// All four strings start empty rather than null, so a new building can be written as is.
    /// </summary>
    public g_building() {
        name = string.Empty;
        picture = string.Empty;
        needSP = string.Empty;
        availableReward = string.Empty;
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, buildId);
        ProtocolWriter.write(__w__, cityId);
        ProtocolWriter.write(__w__, name);
        ProtocolWriter.write(__w__, picture);
        ProtocolWriter.write(__w__, positionX);
        ProtocolWriter.write(__w__, positionY);
        ProtocolWriter.write(__w__, isHide);
        ProtocolWriter.write(__w__, monsterLVUpperLimit);
        ProtocolWriter.write(__w__, monsterLVLowerLimit);
        ProtocolWriter.write(__w__, consumeEnergy);
        ProtocolWriter.write(__w__, needSP);
        ProtocolWriter.write(__w__, availableReward);
    }

    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref buildId)) return false;
        if (!ProtocolReader.read(__r__, ref cityId)) return false;
        if (!ProtocolReader.read(__r__, ref name, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref picture, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref positionX)) return false;
        if (!ProtocolReader.read(__r__, ref positionY)) return false;
        if (!ProtocolReader.read(__r__, ref isHide)) return false;
        if (!ProtocolReader.read(__r__, ref monsterLVUpperLimit)) return false;
        if (!ProtocolReader.read(__r__, ref monsterLVLowerLimit)) return false;
        if (!ProtocolReader.read(__r__, ref consumeEnergy)) return false;
        if (!ProtocolReader.read(__r__, ref needSP, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref availableReward, uint.MaxValue)) return false;
        return true;
    }
}

public class g_building_table {

    public List<g_building>    records = new List<g_building>();

    public g_building_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_building __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        // A count of 0 makes the loop skip and returns true with records unchanged.
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_building  __v__ = new g_building();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
