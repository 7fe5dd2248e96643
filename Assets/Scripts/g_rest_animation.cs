/*
 * Moves g_rest_animation rows, one per Room_ID, to and from a bintalk stream. Each record holds
 * two matching groups of four strings and a float, written as the One group and then the Two
 * group. The table puts the record count before the records. deserialize mirrors serialize field
 * by field, so the two must change together.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// The two rest animations of a room: girl position, rotation, animator, camera animation and duration of each.
/// </summary>
public class g_rest_animation {
public int       Room_ID;
public string    Position_One;
public string    Rotation_One;
public string    Animator_One;
public string    Camera_Animation_One;
/// <summary>
/// The time is a float, unlike the int key, so its write and read use the float overloads. Changing
/// its type changes what both sides expect on the stream.
/// </summary>
public float     AnimationOne_Time;
public string    Position_Two;
public string    Rotation_Two;
public string    Animator_Two;
public string    Camera_Animation_Two;
public float     AnimationTwo_Time;

    /// <summary>
    /// Only the strings need setting here; the int and the two floats start at zero by default.
    /// </summary>
    public g_rest_animation() {
        Position_One = string.Empty;
        Rotation_One = string.Empty;
        Animator_One = string.Empty;
        Camera_Animation_One = string.Empty;
        Position_Two = string.Empty;
        Rotation_Two = string.Empty;
        Animator_Two = string.Empty;
        Camera_Animation_Two = string.Empty;
    }

    /// <summary>
    /// Stream order is Room_ID, then the One group ending with AnimationOne_Time, then the Two
    /// group ending with AnimationTwo_Time.
    /// </summary>
    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Room_ID);
        ProtocolWriter.write(__w__, Position_One);
        ProtocolWriter.write(__w__, Rotation_One);
        ProtocolWriter.write(__w__, Animator_One);
        ProtocolWriter.write(__w__, Camera_Animation_One);
        ProtocolWriter.write(__w__, AnimationOne_Time);
        ProtocolWriter.write(__w__, Position_Two);
        ProtocolWriter.write(__w__, Rotation_Two);
        ProtocolWriter.write(__w__, Animator_Two);
        ProtocolWriter.write(__w__, Camera_Animation_Two);
        ProtocolWriter.write(__w__, AnimationTwo_Time);
    }

    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Room_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Position_One, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Rotation_One, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Animator_One, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Camera_Animation_One, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref AnimationOne_Time)) return false;
        if (!ProtocolReader.read(__r__, ref Position_Two, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Rotation_Two, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Animator_Two, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Camera_Animation_Two, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref AnimationTwo_Time)) return false;
        return true;
    }
}

public class g_rest_animation_table {

    public List<g_rest_animation>    records = new List<g_rest_animation>();

    public g_rest_animation_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_rest_animation __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// Each loop pass builds a fresh g_rest_animation before reading, so no two records share an
    /// instance. With a count of 3 and a failure on the third read, two records are appended and
    /// false is returned.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_rest_animation  __v__ = new g_rest_animation();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
