/*
 * Stores localized text rows, each an id with English and Chinese strings, and a table listing
 * them; both are written and read through bintalk. Every field is a string, so every read passes
 * uint.MaxValue.
 */
using System;
using System.Collections.Generic;
using bintalk;

[Serializable]
public class g_loc_text : ITalkable
{
	public string id = string.Empty; // 索引
	public string english = string.Empty; // 英语
	public string chinese = string.Empty; // 中文

	public g_loc_text() {
	}

	public void serialize(IWriter __w__) {
		ProtocolWriter.write(__w__, this.id);
		ProtocolWriter.write(__w__, this.english);
		ProtocolWriter.write(__w__, this.chinese);
	}

	/// <summary>
	/// Returns false if any of the three strings fails to read, and strings read before the failure
	/// keep their new text.
	/// </summary>
	public bool deserialize(IReader __r__) {
		if(!ProtocolReader.read(__r__, ref this.id, uint.MaxValue)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.english, uint.MaxValue)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.chinese, uint.MaxValue)) {
			return false;
		}
		return true;
	}
}

[Serializable]
public class g_loc_text_table : ITalkable
{
	/// <summary>
	/// Rows keep stream order. Nothing here indexes them by id, so a duplicate id simply appears
	/// twice in the list.
	/// </summary>
	public List<g_loc_text> records = new List<g_loc_text>();

	public g_loc_text_table() {
	}

	public void serialize(IWriter __w__) {
		ProtocolWriter.writeDynSize(__w__, (uint)(this.records.Count));
		foreach(g_loc_text elem_records in this.records) {
			ProtocolWriter.write(__w__, elem_records);
		}
	}

	public bool deserialize(IReader __r__) {
		uint e_records__length = 0;
		if(!ProtocolReader.readDynSize(__r__, out e_records__length) || e_records__length > uint.MaxValue) {
			return false;
		}
		for(uint i_records = 0; i_records < e_records__length; ++i_records) {
			var record = new g_loc_text();
			if(!ProtocolReader.read(__r__, ref record, 0)) {
				return false;
			}
			this.records.Add(record);
		}
		return true;
	}
}
