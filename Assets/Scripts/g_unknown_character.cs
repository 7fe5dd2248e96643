/*
 * Moves rows of a character id and a display name to and from a bintalk reader and writer.
 * g_unknown_character_table writes a row count first.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// The name shown for a character that is not known yet.
/// </summary>
public class g_unknown_character {
public int       Character_ID;
public string    Character_Name;

    /// <summary>
    /// Character_Name starts empty, so a new row has a string to write rather than null.
    /// </summary>
    public g_unknown_character() {
        Character_Name = string.Empty;
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Character_ID);
        ProtocolWriter.write(__w__, Character_Name);
    }

    /// <summary>
    /// The name is read with uint.MaxValue as its last argument. If that read fails, Character_ID
    /// already holds the new id.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Character_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Character_Name, uint.MaxValue)) return false;
        return true;
    }
}

public class g_unknown_character_table {

    public List<g_unknown_character>    records = new List<g_unknown_character>();

    public g_unknown_character_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_unknown_character __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// Rows are appended after any already in records. None is looked up or merged by Character_ID.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_unknown_character  __v__ = new g_unknown_character();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
