/*
 * Holds per-level upgrade data for dark seeds. It includes experience thresholds and three
 * descriptive strings, and the table keeps one list of rows. The stream order differs from the
 * order the fields are declared in: Add_Attribute comes right after the level. serialize and
 * deserialize both follow that stream order.
 */
using System;
using System.Collections.Generic;
using bintalk;

public class g_dark_seed_level {
public int       DarkSeedID;    //暗器ID
public int       DarkSeed_Level;    //暗器等级
public int       Upgrade_Exp;    //升级所需经验
public int       Next_Upgrade_Exp;    //下一级所需总共的经验
public string    Add_Attribute;    //升级增加属性描述
public string    Current_Desc;    //当前描述
public string    Next_Desc;    //下一等级描述

    /// <summary>
    /// All three string fields start empty, so a new row has no null strings.
    /// </summary>
    public g_dark_seed_level() {
        Add_Attribute = string.Empty;
        Current_Desc = string.Empty;
        Next_Desc = string.Empty;
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, DarkSeedID);
        ProtocolWriter.write(__w__, DarkSeed_Level);
        // Add_Attribute is written third, before the two experience ints, even though it is
        // declared after them. deserialize reads it in this same third position.
        ProtocolWriter.write(__w__, Add_Attribute);
        ProtocolWriter.write(__w__, Upgrade_Exp);
        ProtocolWriter.write(__w__, Next_Upgrade_Exp);
        ProtocolWriter.write(__w__, Current_Desc);
        ProtocolWriter.write(__w__, Next_Desc);
    }

    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref DarkSeedID)) return false;
        if (!ProtocolReader.read(__r__, ref DarkSeed_Level)) return false;
        // This read must stay here, third. Moving it to match the declaration order would make
        // every later field read from the wrong place in the stream.
        if (!ProtocolReader.read(__r__, ref Add_Attribute, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Upgrade_Exp)) return false;
        if (!ProtocolReader.read(__r__, ref Next_Upgrade_Exp)) return false;
        if (!ProtocolReader.read(__r__, ref Current_Desc, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Next_Desc, uint.MaxValue)) return false;
        return true;
    }
}

public class g_dark_seed_level_table {

    public List<g_dark_seed_level>    records = new List<g_dark_seed_level>();

    public g_dark_seed_level_table() {
    }

    public void    serialize(IWriter __w__) {
        // The count precedes the rows, so 4 levels give a count of 4 followed by four rows.
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_dark_seed_level __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        // Appends to records and returns false on the first bad row, leaving any rows already read
        // in place.
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_dark_seed_level  __v__ = new g_dark_seed_level();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
