/*
 * Carries buff rows between memory and a bintalk stream: each row writes Id, fromMagicId and the
 * icon string in that order and reads them back the same way, and the table frames the rows with a
 * leading count.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One buff, keyed by Id and the magic that casts it, with its icon name.
/// </summary>
public class g_buffer {
public int       Id;
public int       fromMagicId;
public string    icon;

    /// <summary>
    /// icon starts as an empty string, so a new row has no null field to write.
    /// </summary>
    public g_buffer() {
        icon = string.Empty;
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Id);
        ProtocolWriter.write(__w__, fromMagicId);
        ProtocolWriter.write(__w__, icon);
    }

    /// <summary>
    /// Returns false at the first read that fails; with Id read but fromMagicId missing, Id keeps
    /// the new value and icon keeps its old one.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Id)) return false;
        if (!ProtocolReader.read(__r__, ref fromMagicId)) return false;
        if (!ProtocolReader.read(__r__, ref icon, uint.MaxValue)) return false;
        return true;
    }
}

public class g_buffer_table {

    public List<g_buffer>    records = new List<g_buffer>();

    public g_buffer_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_buffer __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_buffer  __v__ = new g_buffer();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
