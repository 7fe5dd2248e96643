/*
 * Defines a love-guide chapter row and a table of chapter rows, each serialized through bintalk
 * with write order matching read order. The table stores a row count before the rows and rebuilds
 * that many rows on read.
 */
using System;
using System.Collections.Generic;
using bintalk;

[Serializable]
public class g_love_guide : ITalkable
{
	public int guideId; // 章节ID
	public string name = string.Empty; // 章节名称
	public string openCondition = string.Empty; // 开放条件
	public string completeDesc = string.Empty; // 通关描述
	public int girlId; // 所属女生
	/// <summary>
	/// isOpen is an int, unlike the sbyte flags in other rows, so it is written and read as an int.
	/// </summary>
	public int isOpen; // 是否开启

	public g_love_guide() {
	}

	public void serialize(IWriter __w__) {
		ProtocolWriter.write(__w__, this.guideId);
		ProtocolWriter.write(__w__, this.name);
		ProtocolWriter.write(__w__, this.openCondition);
		ProtocolWriter.write(__w__, this.completeDesc);
		ProtocolWriter.write(__w__, this.girlId);
		ProtocolWriter.write(__w__, this.isOpen);
	}

	/// <summary>
	/// Reads guideId first and returns false at the first failed field, leaving later fields as
	/// they were.
	/// </summary>
	public bool deserialize(IReader __r__) {
		if(!ProtocolReader.read(__r__, ref this.guideId, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.name, uint.MaxValue)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.openCondition, uint.MaxValue)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.completeDesc, uint.MaxValue)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.girlId, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.isOpen, 0)) {
			return false;
		}
		return true;
	}
}

[Serializable]
public class g_love_guide_table : ITalkable
{
	public List<g_love_guide> records = new List<g_love_guide>();

	public g_love_guide_table() {
	}

	public void serialize(IWriter __w__) {
		ProtocolWriter.writeDynSize(__w__, (uint)(this.records.Count));
		foreach(g_love_guide elem_records in this.records) {
			ProtocolWriter.write(__w__, elem_records);
		}
	}

	/// <summary>
	/// Appends to records, so a table read twice holds both sets of rows.
	/// </summary>
	public bool deserialize(IReader __r__) {
		uint e_records__length = 0;
		if(!ProtocolReader.readDynSize(__r__, out e_records__length) || e_records__length > uint.MaxValue) {
			return false;
		}
		for(uint i_records = 0; i_records < e_records__length; ++i_records) {
			var record = new g_love_guide();
			if(!ProtocolReader.read(__r__, ref record, 0)) {
				return false;
			}
			this.records.Add(record);
		}
		return true;
	}
}
