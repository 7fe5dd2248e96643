/*
 * Stores the random-attribute definitions for each dark seed. Each g_dark_seed_attrs row holds a
 * value range, two one-byte flags, a description and a weight, and g_dark_seed_attrs_table lists
 * the rows. serialize and deserialize use one field order, so the stream layout depends on both
 * methods staying in step. The table writes a count, then each row, and reads back by appending as
 * many rows as the count says.
 */
using System;
using System.Collections.Generic;
using bintalk;

public class g_dark_seed_attrs {
public int       AttributeID;    //属性ID
public int       DarkSeedID;    //暗器ID
public int       DarkSeedRare;    //暗器稀有度
public int       BufferID;    //BufferID
public int       MinAttr;    //暗器随机属性最小值
public int       MaxAttr;    //暗器随机属性最大值
/// <summary>
/// IsPercent and IsForOldUser are sbyte, so they go through the sbyte overloads of write and read;
/// changing their type changes the stream layout.
/// </summary>
public sbyte     IsPercent;    //是否百分比（0不是, 1是)  
public sbyte     IsForOldUser;    // 是否有老玩家效果（0不是,1是）
public int       ForOldValue;    //老玩家属性的值
public string    AttrDesc;    //暗器属性描述
public int       Weight;    //数值权重
public int       ForUpgradeValue;    //升级所用数值

    public g_dark_seed_attrs() {
        // AttrDesc is the only string here and starts empty, so a new row never carries a null
        // description.
        AttrDesc = string.Empty;
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, AttributeID);
        ProtocolWriter.write(__w__, DarkSeedID);
        ProtocolWriter.write(__w__, DarkSeedRare);
        ProtocolWriter.write(__w__, BufferID);
        ProtocolWriter.write(__w__, MinAttr);
        ProtocolWriter.write(__w__, MaxAttr);
        ProtocolWriter.write(__w__, IsPercent);
        ProtocolWriter.write(__w__, IsForOldUser);
        ProtocolWriter.write(__w__, ForOldValue);
        ProtocolWriter.write(__w__, AttrDesc);
        ProtocolWriter.write(__w__, Weight);
        ProtocolWriter.write(__w__, ForUpgradeValue);
    }

    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref AttributeID)) return false;
        if (!ProtocolReader.read(__r__, ref DarkSeedID)) return false;
        if (!ProtocolReader.read(__r__, ref DarkSeedRare)) return false;
        if (!ProtocolReader.read(__r__, ref BufferID)) return false;
        // Values are stored exactly as read, with no check tying MinAttr to MaxAttr or limiting
        // the two flags to 0 or 1.
        if (!ProtocolReader.read(__r__, ref MinAttr)) return false;
        if (!ProtocolReader.read(__r__, ref MaxAttr)) return false;
        if (!ProtocolReader.read(__r__, ref IsPercent)) return false;
        if (!ProtocolReader.read(__r__, ref IsForOldUser)) return false;
        if (!ProtocolReader.read(__r__, ref ForOldValue)) return false;
        // The description sits between ForOldValue and Weight in the stream, matching its place in
        // serialize.
        if (!ProtocolReader.read(__r__, ref AttrDesc, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Weight)) return false;
        if (!ProtocolReader.read(__r__, ref ForUpgradeValue)) return false;
        return true;
    }
}

public class g_dark_seed_attrs_table {

    public List<g_dark_seed_attrs>    records = new List<g_dark_seed_attrs>();

    public g_dark_seed_attrs_table() {
    }

    public void    serialize(IWriter __w__) {
        // Writes the count first. An empty table writes only a count of 0.
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_dark_seed_attrs __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        // Rows read so far stay in records if a later row fails, and new rows are appended after
        // any rows already present.
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_dark_seed_attrs  __v__ = new g_dark_seed_attrs();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
