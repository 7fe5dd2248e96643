/*
 * Moves g_subject rows, one per Subject_ID, through a bintalk stream. A record writes its id, two
 * strings and then fourteen ints (Subject_Level, Total_Score and twelve gain values) in
 * declaration order. deserialize reads them back in the same order. The table writes the record
 * count first and appends each record it reads.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One study subject: name, icon, level, score and the attribute gains it gives.
/// </summary>
public class g_subject {
public int       Subject_ID;
public string    Subject_Name;
public string    Subject_Icon;
public int       Subject_Level;
public int       Total_Score;
/// <summary>
/// The twelve gain fields run from ArtGet to CritGet. Adding one means adding its write and its
/// read at the same position in both methods.
/// </summary>
public int       ArtGet;
public int       LiteratureGet;
public int       MathGet;
public int       LanguageGet;
public int       TechnologyGet;
public int       SportsGet;
public int       HpGet;
public int       MpGet;
public int       AttackGet;
public int       DefenceGet;
public int       SpeedGet;
public int       CritGet;

    /// <summary>
    /// Only the two strings need a start value; every int defaults to 0.
    /// </summary>
    public g_subject() {
        Subject_Name = string.Empty;
        Subject_Icon = string.Empty;
    }

    /// <summary>
    /// Writes in declaration order, so the field list, serialize and deserialize all follow one
    /// sequence.
    /// </summary>
    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Subject_ID);
        ProtocolWriter.write(__w__, Subject_Name);
        ProtocolWriter.write(__w__, Subject_Icon);
        ProtocolWriter.write(__w__, Subject_Level);
        ProtocolWriter.write(__w__, Total_Score);
        ProtocolWriter.write(__w__, ArtGet);
        ProtocolWriter.write(__w__, LiteratureGet);
        ProtocolWriter.write(__w__, MathGet);
        ProtocolWriter.write(__w__, LanguageGet);
        ProtocolWriter.write(__w__, TechnologyGet);
        ProtocolWriter.write(__w__, SportsGet);
        ProtocolWriter.write(__w__, HpGet);
        ProtocolWriter.write(__w__, MpGet);
        ProtocolWriter.write(__w__, AttackGet);
        ProtocolWriter.write(__w__, DefenceGet);
        ProtocolWriter.write(__w__, SpeedGet);
        ProtocolWriter.write(__w__, CritGet);
    }

    /// <summary>
    /// Seventeen reads, each of which ends the method with false if it fails. For example, if the
    /// MathGet read fails, the seven fields before it hold new values, while MathGet and the nine
    /// fields after it keep what they had.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Subject_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Subject_Name, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Subject_Icon, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Subject_Level)) return false;
        if (!ProtocolReader.read(__r__, ref Total_Score)) return false;
        if (!ProtocolReader.read(__r__, ref ArtGet)) return false;
        if (!ProtocolReader.read(__r__, ref LiteratureGet)) return false;
        if (!ProtocolReader.read(__r__, ref MathGet)) return false;
        if (!ProtocolReader.read(__r__, ref LanguageGet)) return false;
        if (!ProtocolReader.read(__r__, ref TechnologyGet)) return false;
        if (!ProtocolReader.read(__r__, ref SportsGet)) return false;
        if (!ProtocolReader.read(__r__, ref HpGet)) return false;
        if (!ProtocolReader.read(__r__, ref MpGet)) return false;
        if (!ProtocolReader.read(__r__, ref AttackGet)) return false;
        if (!ProtocolReader.read(__r__, ref DefenceGet)) return false;
        if (!ProtocolReader.read(__r__, ref SpeedGet)) return false;
        if (!ProtocolReader.read(__r__, ref CritGet)) return false;
        return true;
    }
}

public class g_subject_table {

    public List<g_subject>    records = new List<g_subject>();

    public g_subject_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_subject __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    /// <summary>
    /// The first failed record read returns false, and the records appended before it stay in the
    /// list.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_subject  __v__ = new g_subject();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
