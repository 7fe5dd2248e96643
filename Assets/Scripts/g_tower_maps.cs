/*
 * Moves rows that link a TowerId to a buildingId and a floor to and from a bintalk reader and
 * writer. The table writes a row count, then three ints per row in field order.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One building of a tower and its floor.
/// </summary>
public class g_tower_maps {
/// <summary>
/// Nothing stops several rows from sharing one TowerId. The table keeps them all as separate rows
/// in the order they were read.
/// </summary>
public int       TowerId;
public int       buildingId;
public int       floor;

    public g_tower_maps() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, TowerId);
        ProtocolWriter.write(__w__, buildingId);
        ProtocolWriter.write(__w__, floor);
    }

    /// <summary>
    /// floor is read last. If that read fails, TowerId and buildingId are already set and the
    /// method returns false.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref TowerId)) return false;
        if (!ProtocolReader.read(__r__, ref buildingId)) return false;
        if (!ProtocolReader.read(__r__, ref floor)) return false;
        return true;
    }
}

public class g_tower_maps_table {

    public List<g_tower_maps>    records = new List<g_tower_maps>();

    public g_tower_maps_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_tower_maps __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_tower_maps  __v__ = new g_tower_maps();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
