/*
 * Describes a level row that points to a chapter through guideId, and a table of level rows. Each
 * type writes and reads itself through bintalk in one fixed field order. The table writes its row
 * count and then each level. On read it builds exactly that many levels, or stops with false at
 * the first bad one.
 */
using System;
using System.Collections.Generic;
using bintalk;

[Serializable]
public class g_love_guide_level : ITalkable
{
	public int levelId; // 关卡ID
	public int guideId; // 所属章节ID
	public string levelName = string.Empty; // 关卡名称
	public int levelType; // 关卡类型(1战斗级，2剧情级，3制作级)
	public int mapId; // 地图ID
	public int taskId; // 该关卡触发的任务id
	public string openCondition = string.Empty; // 开放条件
	public int completeTaskId; // 关卡所在任务n完结对应的剧情级任务id
	/// <summary>
	/// isLast is an sbyte while the other numbers are int, so its slot uses the sbyte overloads in
	/// both methods.
	/// </summary>
	public sbyte isLast; // 是否章节最后一个关卡
	public int buildingId; // 女神对应的关卡制作地块id
	public int bossId; // 关卡boss的怪物模型

	public g_love_guide_level() {
	}

	/// <summary>
	/// Writes eleven fields in declaration order, and deserialize reads the same eleven in the same
	/// order.
	/// </summary>
	public void serialize(IWriter __w__) {
		ProtocolWriter.write(__w__, this.levelId);
		ProtocolWriter.write(__w__, this.guideId);
		ProtocolWriter.write(__w__, this.levelName);
		ProtocolWriter.write(__w__, this.levelType);
		ProtocolWriter.write(__w__, this.mapId);
		ProtocolWriter.write(__w__, this.taskId);
		ProtocolWriter.write(__w__, this.openCondition);
		ProtocolWriter.write(__w__, this.completeTaskId);
		ProtocolWriter.write(__w__, this.isLast);
		ProtocolWriter.write(__w__, this.buildingId);
		ProtocolWriter.write(__w__, this.bossId);
	}

	/// <summary>
	/// Returns false at the first failed field. The strings levelName and openCondition pass
	/// uint.MaxValue and the numeric fields pass 0.
	/// </summary>
	public bool deserialize(IReader __r__) {
		if(!ProtocolReader.read(__r__, ref this.levelId, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.guideId, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.levelName, uint.MaxValue)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.levelType, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.mapId, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.taskId, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.openCondition, uint.MaxValue)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.completeTaskId, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.isLast, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.buildingId, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.bossId, 0)) {
			return false;
		}
		return true;
	}
}

[Serializable]
public class g_love_guide_level_table : ITalkable
{
	public List<g_love_guide_level> records = new List<g_love_guide_level>();

	public g_love_guide_level_table() {
	}

	public void serialize(IWriter __w__) {
		ProtocolWriter.writeDynSize(__w__, (uint)(this.records.Count));
		foreach(g_love_guide_level elem_records in this.records) {
			ProtocolWriter.write(__w__, elem_records);
		}
	}

	/// <summary>
	/// A row is added only after it is fully read, so records ends with every level read before any
	/// failure.
	/// </summary>
	public bool deserialize(IReader __r__) {
		uint e_records__length = 0;
		if(!ProtocolReader.readDynSize(__r__, out e_records__length) || e_records__length > uint.MaxValue) {
			return false;
		}
		for(uint i_records = 0; i_records < e_records__length; ++i_records) {
			var record = new g_love_guide_level();
			if(!ProtocolReader.read(__r__, ref record, 0)) {
				return false;
			}
			this.records.Add(record);
		}
		return true;
	}
}
