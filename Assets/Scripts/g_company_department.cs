/*
 * Describes company departments as loaded from a bintalk stream. Each g_company_department row
 * carries a department's rank, type, name, staff and work limits, and its company requirements,
 * and g_company_department_table keeps the rows. A row's serialize writes its fourteen fields in
 * declaration order, and deserialize reads them in that order, stopping at the first failure. The
 * table puts a row count ahead of the rows so the reader knows how many to read.
 */
using System;
using System.Collections.Generic;
using bintalk;

public class g_company_department {
public int       Department_ID;    //部門ID
public int       Department_Rank;    //部門等級
public int       Department_Type;    //部門類型
public string    Department_Name;    //部門名稱
public int       Max_Staff;    //部門最大人員容量
public int       Max_Director;    //最大部門長數量
public int       Max_Work_Rank;    //專業相關的最大等級
public int       Max_Work;    //最大工作點
public int       Max_Staff_Rank;    //員工相關最大等級
public int       Max_Goods_Num;    //最大商品數量
public int       Add_Company_Exp;    //公司經驗加成
public int       Need_Company_Rank;    //公司等級需求
public int       Need_Company_Capital;    //公司資金需求
public string    OpenOrderSlot;

    public g_company_department() {
        // Both string fields start empty rather than null, so a newly built row has no null
        // strings when it is serialized.
        Department_Name = string.Empty;
        OpenOrderSlot = string.Empty;
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, Department_ID);
        ProtocolWriter.write(__w__, Department_Rank);
        ProtocolWriter.write(__w__, Department_Type);
        // The name is written fourth, between int fields, and deserialize reads it at the same
        // place. Adding, removing or moving any field means editing both methods together.
        ProtocolWriter.write(__w__, Department_Name);
        ProtocolWriter.write(__w__, Max_Staff);
        ProtocolWriter.write(__w__, Max_Director);
        ProtocolWriter.write(__w__, Max_Work_Rank);
        ProtocolWriter.write(__w__, Max_Work);
        ProtocolWriter.write(__w__, Max_Staff_Rank);
        ProtocolWriter.write(__w__, Max_Goods_Num);
        ProtocolWriter.write(__w__, Add_Company_Exp);
        ProtocolWriter.write(__w__, Need_Company_Rank);
        ProtocolWriter.write(__w__, Need_Company_Capital);
        ProtocolWriter.write(__w__, OpenOrderSlot);
    }

    public bool    deserialize(IReader __r__) {
        // Each read targets a field by ref, so a row that fails partway keeps the values read
        // before the failure, and the method returns false.
        if (!ProtocolReader.read(__r__, ref Department_ID)) return false;
        if (!ProtocolReader.read(__r__, ref Department_Rank)) return false;
        if (!ProtocolReader.read(__r__, ref Department_Type)) return false;
        if (!ProtocolReader.read(__r__, ref Department_Name, uint.MaxValue)) return false;
        if (!ProtocolReader.read(__r__, ref Max_Staff)) return false;
        if (!ProtocolReader.read(__r__, ref Max_Director)) return false;
        if (!ProtocolReader.read(__r__, ref Max_Work_Rank)) return false;
        if (!ProtocolReader.read(__r__, ref Max_Work)) return false;
        if (!ProtocolReader.read(__r__, ref Max_Staff_Rank)) return false;
        if (!ProtocolReader.read(__r__, ref Max_Goods_Num)) return false;
        if (!ProtocolReader.read(__r__, ref Add_Company_Exp)) return false;
        if (!ProtocolReader.read(__r__, ref Need_Company_Rank)) return false;
        if (!ProtocolReader.read(__r__, ref Need_Company_Capital)) return false;
        if (!ProtocolReader.read(__r__, ref OpenOrderSlot, uint.MaxValue)) return false;
        return true;
    }
}

public class g_company_department_table {

    public List<g_company_department>    records = new List<g_company_department>();

    public g_company_department_table() {
    }

    public void    serialize(IWriter __w__) {
        // The count is taken from records.Count at the moment of writing. With 2 departments the
        // stream gets 2, then the two rows in list order.
        ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (g_company_department __v__ in records) {
            ProtocolWriter.write(__w__, __v__);
        }
    }

    public bool    deserialize(IReader __r__) {
        uint __s__;
        // Rows are added to whatever records already holds. Reading twice into one table leaves
        // both sets of rows in the list.
        if (!ProtocolReader.readDynSize(__r__, out __s__) || __s__ > uint.MaxValue) return false;
        for (uint __i__ = 0; __i__ < __s__; ++__i__) {
            // A fresh row is built for every iteration, so no two entries in records share an
            // object.
            g_company_department  __v__ = new g_company_department();
            if (!ProtocolReader.read(__r__, ref __v__, 0)) return false;
            records.Add(__v__);
        }
        return true;
    }
}
