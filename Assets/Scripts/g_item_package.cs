/*
 * Holds one item-package row and a table of such rows, each with bintalk write and read methods
 * that use matching field order. The table writes a row count and then every row. On read it takes
 * the count back before building that many rows.
 */
using System;
using System.Collections.Generic;
using bintalk;

[Serializable]
public class g_item_package : ITalkable
{
	public int Item_ID; // 物品ID
	public sbyte Is_Fixed; // 是否是固定物品（0固定，1随机）
	public string Fixed_Item = string.Empty; // 固定项{0,0}
	public int Item_Num; // 物品数量
	public int Group_ID; // 随机组（-1代表非随机）

	public g_item_package() {
	}

	/// <summary>
	/// Field order here sets the stream layout and must match deserialize field for field.
	/// </summary>
	public void serialize(IWriter __w__) {
		ProtocolWriter.write(__w__, this.Item_ID);
		ProtocolWriter.write(__w__, this.Is_Fixed);
		ProtocolWriter.write(__w__, this.Fixed_Item);
		ProtocolWriter.write(__w__, this.Item_Num);
		ProtocolWriter.write(__w__, this.Group_ID);
	}

	public bool deserialize(IReader __r__) {
		if(!ProtocolReader.read(__r__, ref this.Item_ID, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Is_Fixed, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Fixed_Item, uint.MaxValue)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Item_Num, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Group_ID, 0)) {
			return false;
		}
		return true;
	}
}

[Serializable]
public class g_item_package_table : ITalkable
{
	public List<g_item_package> records = new List<g_item_package>();

	public g_item_package_table() {
	}

	public void serialize(IWriter __w__) {
		ProtocolWriter.writeDynSize(__w__, (uint)(this.records.Count));
		foreach(g_item_package elem_records in this.records) {
			ProtocolWriter.write(__w__, elem_records);
		}
	}

	/// <summary>
	/// Adds rows to records without clearing it first. It stops and returns false at the first
	/// failed row, keeping the rows read before it.
	/// </summary>
	public bool deserialize(IReader __r__) {
		uint e_records__length = 0;
		if(!ProtocolReader.readDynSize(__r__, out e_records__length) || e_records__length > uint.MaxValue) {
			return false;
		}
		for(uint i_records = 0; i_records < e_records__length; ++i_records) {
			var record = new g_item_package();
			if(!ProtocolReader.read(__r__, ref record, 0)) {
				return false;
			}
			this.records.Add(record);
		}
		return true;
	}
}
