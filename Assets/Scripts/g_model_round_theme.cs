/*
 * Moves model round theme rows, and a table of them, through bintalk. Each row is keyed by theme
 * and level id and carries a name, a pose group number and a camera animation string. Ints and
 * strings alternate in a fixed order on the wire, so serialize and deserialize must keep the same
 * sequence.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One model round theme at one level: name, pose group and camera animation.
/// </summary>
public class g_model_round_theme {
public int       Theme_ID;
public int       Level_ID;
public string    Theme_Name;
public int       Posture_Group;
/// <summary>
/// CameraAnimition keeps its spelling as it stands. The field name is not part of the wire form;
/// only its position after Posture_Group is.
/// </summary>
public string    CameraAnimition;

    /// <summary>
    /// Both strings start empty, so an unread or unset record has no null strings.
    /// </summary>
    public g_model_round_theme() {
        Theme_Name = string.Empty;
        CameraAnimition = string.Empty;
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Theme_ID);
        ProtocolWriter.write(__w__, Level_ID);
        ProtocolWriter.write(__w__, Theme_Name);
        ProtocolWriter.write(__w__, Posture_Group);
        ProtocolWriter.write(__w__, CameraAnimition);
    }

    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Theme_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Level_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Theme_Name, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Posture_Group)) return false;
        if (!ProtocolReader.read(__r__, ref CameraAnimition, uint.MaxValue)) return false;
        return true;
    }
}

public class g_model_round_theme_table {

    public List<g_model_round_theme>    records = new List<g_model_round_theme>();

    public g_model_round_theme_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_model_round_theme __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// A count of zero returns true with records unchanged.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_model_round_theme  __v__ = new g_model_round_theme();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
