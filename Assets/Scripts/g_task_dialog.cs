/*
 * Moves task dialog lines to and from a bintalk reader and writer. Each g_task_dialog has eighteen
 * fields: five ints, eleven strings, then two ints. serialize and deserialize keep them in one
 * fixed order, and g_task_dialog_table writes a row count ahead of the rows and reads it back to
 * know how many to build.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One line of a task dialog: type, speakers and their names, text in both scripts, pictures, sounds and effects.
/// </summary>
public class g_task_dialog {
/// <summary>
/// TalkID and Num are separate fields. The table keeps rows in the order they were read and does no
/// grouping or sorting by either one.
/// </summary>
public int       TalkID;
public int       Num;
public int       Type;
public int       Character_ID1;
public int       Character_ID2;
public string    Name;
public string    Name_fan;
public string    Dialog;
public string    Dialog_fan;
public string    Act1;
public string    Act2;
public string    BG;
public string    Picture;
public string    Model_SceneID;
public string    Sound;
public string    SoundInfo;
public int       EffectIDHead;
public int       EffectIDTail;

    /// <summary>
    /// All eleven string fields start as string.Empty, so a new line has no null text to write.
    /// </summary>
    public g_task_dialog() {
        Name = string.Empty;
        Name_fan = string.Empty;
        Dialog = string.Empty;
        Dialog_fan = string.Empty;
        Act1 = string.Empty;
        Act2 = string.Empty;
        BG = string.Empty;
        Picture = string.Empty;
        Model_SceneID = string.Empty;
        Sound = string.Empty;
        SoundInfo = string.Empty;
    }

    /// <summary>
    /// Ints and strings are interleaved here. EffectIDHead and EffectIDTail come after all the
    /// strings, so a new field must be placed at the same point on both sides.
    /// </summary>
    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, TalkID);
        ProtocolWriter.write(__w__, Num);
        ProtocolWriter.write(__w__, Type);
        ProtocolWriter.write(__w__, Character_ID1);
        ProtocolWriter.write(__w__, Character_ID2);
        ProtocolWriter.write(__w__, Name);
        ProtocolWriter.write(__w__, Name_fan);
        ProtocolWriter.write(__w__, Dialog);
        ProtocolWriter.write(__w__, Dialog_fan);
        ProtocolWriter.write(__w__, Act1);
        ProtocolWriter.write(__w__, Act2);
        ProtocolWriter.write(__w__, BG);
        ProtocolWriter.write(__w__, Picture);
        ProtocolWriter.write(__w__, Model_SceneID);
        ProtocolWriter.write(__w__, Sound);
        ProtocolWriter.write(__w__, SoundInfo);
        ProtocolWriter.write(__w__, EffectIDHead);
        ProtocolWriter.write(__w__, EffectIDTail);
    }

    /// <summary>
    /// Each string read passes uint.MaxValue and the int reads pass nothing extra. If the read of
    /// Dialog_fan fails, the method returns false with TalkID through Dialog already overwritten.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref TalkID)) return false;
        if (!ProtocolReader.read(__r__, ref Num)) return false;
        if (!ProtocolReader.read(__r__, ref Type)) return false;
        if (!ProtocolReader.read(__r__, ref Character_ID1)) return false;
        if (!ProtocolReader.read(__r__, ref Character_ID2)) return false;
        if (!ProtocolReader.read(__r__, ref Name, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Name_fan, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Dialog, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Dialog_fan, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Act1, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Act2, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref BG, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Picture, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Model_SceneID, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Sound, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref SoundInfo, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref EffectIDHead)) return false;
        if (!ProtocolReader.read(__r__, ref EffectIDTail)) return false;
        return true;
    }
}

public class g_task_dialog_table {

    public List<g_task_dialog>    records = new List<g_task_dialog>();

    public g_task_dialog_table() {
    }

    public void    serialize(IWriter __w__) {
        // The count goes through writeDynSize rather than as a plain int, so the reader must take
        // it back with readDynSize.
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_task_dialog __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// Each pass builds a fresh g_task_dialog, so no two rows share an object. A count of 0 adds
    /// nothing and returns true, and rows already in records stay.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_task_dialog  __v__ = new g_task_dialog();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
