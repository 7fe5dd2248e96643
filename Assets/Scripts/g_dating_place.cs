/*
 * Holds dating-location rows: the girl and place IDs, a name, level and intimacy requirements,
 * costs, prep time, the intimacy gained, and an item cost. The table keeps the rows as a list.
 * Fields move over bintalk in declaration order, with Place_Type and Place_Need_Level as 16-bit
 * shorts among the ints. The table frames the rows with a leading count.
 */
using System;
using System.Collections.Generic;
using bintalk;

public class g_dating_place {
public int       Girl_ID;    //女孩ID
public int       Place_ID;    //约会地点ID
public string    Place_Name;    //名字
/// <summary>
/// Place_Type and Place_Need_Level are short, so the short overloads of write and read handle them;
/// changing their type changes the stream layout on both sides.
/// </summary>
public short     Place_Type;    //类型
public short     Place_Need_Level;    //需要女孩等级等级
/// <summary>
/// The two intimacy bounds are stored as read, with no check here that the minimum does not exceed
/// the maximum.
/// </summary>
public int       Need_Min_Intimacy;    //需要最小亲密度
public int       Need_Max_Intimacy;    //需要最大亲密度
public int       LovePoint_Sub;    //消耗爱恋度数量
public int       Prepare_Time;    //约会倒计时（分钟）
public int       Ingot_Sub;    //消耗金子
public int       Intimacy_Add;    //增加的亲密度数量
public int       Item_ID_Sub;    //消耗的物品id
public int       Item_num_Sub;    //消耗的物品数量
public int       QiaoDuan_ID;    //所属桥段ID

    public g_dating_place() {
        // Place_Name is the only string and starts empty, so a new row has no null name.
        Place_Name = string.Empty;
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Girl_ID);
        ProtocolWriter.write(__w__, Place_ID);
        ProtocolWriter.write(__w__, Place_Name);
        // The two shorts follow the name in this order, and deserialize expects them at the same
        // place.
        ProtocolWriter.write(__w__, Place_Type);
        ProtocolWriter.write(__w__, Place_Need_Level);
        ProtocolWriter.write(__w__, Need_Min_Intimacy);
        ProtocolWriter.write(__w__, Need_Max_Intimacy);
        ProtocolWriter.write(__w__, LovePoint_Sub);
        ProtocolWriter.write(__w__, Prepare_Time);
        ProtocolWriter.write(__w__, Ingot_Sub);
        ProtocolWriter.write(__w__, Intimacy_Add);
        ProtocolWriter.write(__w__, Item_ID_Sub);
        ProtocolWriter.write(__w__, Item_num_Sub);
        ProtocolWriter.write(__w__, QiaoDuan_ID);
    }

    public bool    deserialize(IReader __r__) {
        if (!ProtocolReader.read(__r__, ref Girl_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Place_ID)) return false;
        // The name is read third, between the two IDs and the shorts. A failure here returns false
        // with only the IDs set.
        if (!ProtocolReader.read(__r__, ref Place_Name, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Place_Type)) return false;
        if (!ProtocolReader.read(__r__, ref Place_Need_Level)) return false;
        if (!ProtocolReader.read(__r__, ref Need_Min_Intimacy)) return false;
        if (!ProtocolReader.read(__r__, ref Need_Max_Intimacy)) return false;
        if (!ProtocolReader.read(__r__, ref LovePoint_Sub)) return false;
        if (!ProtocolReader.read(__r__, ref Prepare_Time)) return false;
        if (!ProtocolReader.read(__r__, ref Ingot_Sub)) return false;
        if (!ProtocolReader.read(__r__, ref Intimacy_Add)) return false;
        if (!ProtocolReader.read(__r__, ref Item_ID_Sub)) return false;
        if (!ProtocolReader.read(__r__, ref Item_num_Sub)) return false;
        // QiaoDuan_ID is the last field, so true is returned only once all fourteen reads succeed.
        if (!ProtocolReader.read(__r__, ref QiaoDuan_ID)) return false;
        return true;
    }
}

public class g_dating_place_table {

    public List<g_dating_place>    records = new List<g_dating_place>();

    public g_dating_place_table() {
    }

    public void    serialize(IWriter __w__) {
        // With 10 places the stream holds 10, then the ten rows.
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_dating_place __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        // Rows are appended. An empty count returns true without touching records.
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            g_dating_place  __v__ = new g_dating_place();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
