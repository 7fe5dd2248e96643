/*
 * Moves g_sound_config rows, each only a SoundName string, through a bintalk stream as a count
 * followed by one string per record.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One sound, keyed by its name. The client reads nothing but the key.
/// </summary>
public class g_sound_config {
public string    SoundName;

    /// <summary>
    /// SoundName starts as string.Empty and keeps that value if its read fails.
    /// </summary>
    public g_sound_config() {
        SoundName = string.Empty;
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, SoundName);
    }

    public bool    deserialize(IReader __r__) {
        // uint.MaxValue is the largest uint, so this read's limit argument sets no tighter bound.
        if (!ProtocolReader.read(__r__, ref SoundName, uint.MaxValue)) return false;
        return true;
    }
}

public class g_sound_config_table {

    public List<g_sound_config>    records = new List<g_sound_config>();

    public g_sound_config_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_sound_config __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// Reads the count and then one record per entry. It stops with false at the first failed read
    /// and keeps the records appended before it.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_sound_config  __v__ = new g_sound_config();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
