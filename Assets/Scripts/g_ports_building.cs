/*
 * Serializes port building rows, each a Port_ID and a Build_ID, and a table of them through
 * bintalk. The table writes a count and then each row, and reading reverses that.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One building of a port, keyed by Port_ID and Build_ID. The client reads nothing but the keys.
/// </summary>
public class g_ports_building {
public int       Port_ID;
public int       Build_ID;

    public g_ports_building() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Port_ID);
        ProtocolWriter.write(__w__, Build_ID);
    }

    /// <summary>
    /// Port_ID is read first, mirroring serialize. If Build_ID fails, Port_ID has already been
    /// replaced.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Port_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Build_ID)) return false;
        return true;
    }
}

public class g_ports_building_table {

    public List<g_ports_building>    records = new List<g_ports_building>();

    public g_ports_building_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_ports_building __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// Appends rows to the existing list, so a table must be empty beforehand for its contents to
    /// match the stream.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_ports_building  __v__ = new g_ports_building();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
