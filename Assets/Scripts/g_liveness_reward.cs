/*
 * Describes a liveness reward row, made of an int threshold, a float ratio and reward text, plus a
 * table holding a list of such rows. Both types read and write themselves through bintalk in
 * matching order, and the table prefixes its rows with their count.
 */
using System;
using System.Collections.Generic;
using bintalk;

[Serializable]
public class g_liveness_reward : ITalkable
{
	public int Liveness; // 活跃度
	public float Ratio; // 获得成就点比例
	public string Reward_Info = string.Empty; // 奖励信息

	public g_liveness_reward() {
	}

	public void serialize(IWriter __w__) {
		ProtocolWriter.write(__w__, this.Liveness);
		// Ratio is a float, so it goes through the float overload, and reading it back needs a
		// float field in the same slot.
		ProtocolWriter.write(__w__, this.Ratio);
		ProtocolWriter.write(__w__, this.Reward_Info);
	}

	public bool deserialize(IReader __r__) {
		if(!ProtocolReader.read(__r__, ref this.Liveness, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Ratio, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Reward_Info, uint.MaxValue)) {
			return false;
		}
		return true;
	}
}

[Serializable]
public class g_liveness_reward_table : ITalkable
{
	public List<g_liveness_reward> records = new List<g_liveness_reward>();

	public g_liveness_reward_table() {
	}

	public void serialize(IWriter __w__) {
		ProtocolWriter.writeDynSize(__w__, (uint)(this.records.Count));
		foreach(g_liveness_reward elem_records in this.records) {
			ProtocolWriter.write(__w__, elem_records);
		}
	}

	/// <summary>
	/// An empty table reads a count of 0 and returns true without adding any row.
	/// </summary>
	public bool deserialize(IReader __r__) {
		uint e_records__length = 0;
		if(!ProtocolReader.readDynSize(__r__, out e_records__length) || e_records__length > uint.MaxValue) {
			return false;
		}
		for(uint i_records = 0; i_records < e_records__length; ++i_records) {
			var record = new g_liveness_reward();
			if(!ProtocolReader.read(__r__, ref record, 0)) {
				return false;
			}
			this.records.Add(record);
		}
		return true;
	}
}
