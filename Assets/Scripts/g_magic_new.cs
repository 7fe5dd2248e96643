/*
 * Holds one row per magic and level and moves rows, and a table of them, through bintalk streams.
 * Ints carry the ids, the passive flag and the upgrade cost, and strings carry the names, texts,
 * MP cost and damage data. The thirteen fields are written and read in one fixed order that mixes
 * ints and strings, so the two methods must change together. The table sends a dynamic-size count
 * ahead of the rows and, on reading, appends rows until the count is reached or a row fails.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One magic at one level: name, icon and texts, MP cost, damage and buff JSON, and the money to level it up.
/// </summary>
public class g_magic_new {
public int       magicId;
public int       level;
public string    name;
public string    icon;
public string    magicDesc;
public string    levelDesc;
/// <summary>
/// Stored as an int, not a bool. The code here does not limit it to 0 or 1.
/// </summary>
public int       isPassive;
/// <summary>
/// needMP and Damage are text, not numbers, and pass through as strings without parsing.
/// </summary>
public string    needMP;
public string    Damage;
public string    buffeDamage1;
public string    buffeDamage2;
public string    buffeDamage3;
public int       levelUpNeedMoney;

    /// <summary>
    /// Sets all nine string fields to empty so every string is non-null before a read. The four int
    /// fields keep their default of 0.
    /// </summary>
    public g_magic_new() {
        name = string.Empty;
        icon = string.Empty;
        magicDesc = string.Empty;
        levelDesc = string.Empty;
        needMP = string.Empty;
        Damage = string.Empty;
        buffeDamage1 = string.Empty;
        buffeDamage2 = string.Empty;
        buffeDamage3 = string.Empty;
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, magicId);
        ProtocolWriter.write(__w__, level);
        ProtocolWriter.write(__w__, name);
        ProtocolWriter.write(__w__, icon);
        ProtocolWriter.write(__w__, magicDesc);
        ProtocolWriter.write(__w__, levelDesc);
        ProtocolWriter.write(__w__, isPassive);
        ProtocolWriter.write(__w__, needMP);
        ProtocolWriter.write(__w__, Damage);
        ProtocolWriter.write(__w__, buffeDamage1);
        ProtocolWriter.write(__w__, buffeDamage2);
        ProtocolWriter.write(__w__, buffeDamage3);
        ProtocolWriter.write(__w__, levelUpNeedMoney);
    }

    /// <summary>
    /// Reading stops at the first failure. For example, a bad Damage string leaves the last four
    /// fields unread.
    /// </summary>
    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref magicId)) return false;
        if (!ProtocolReader.read(__r__, ref level)) return false;
        if (!ProtocolReader.read(__r__, ref name, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref icon, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref magicDesc, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref levelDesc, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref isPassive)) return false;
        if (!ProtocolReader.read(__r__, ref needMP, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Damage, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref buffeDamage1, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref buffeDamage2, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref buffeDamage3, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref levelUpNeedMoney)) return false;
        return true;
    }
}

public class g_magic_new_table {

    public List<g_magic_new>    records = new List<g_magic_new>();

    public g_magic_new_table() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_magic_new __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_magic_new  __v__ = new g_magic_new();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
