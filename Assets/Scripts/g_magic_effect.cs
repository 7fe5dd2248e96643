/*
 * Describes the visual and text effects of a skill, keyed by magicId, and a table of such rows,
 * each written to and read from a bintalk stream. Stream order is set by serialize and
 * deserialize, not by declaration order: magicId is declared last but written and read first. The
 * table writes a row count and then each row, and on read builds that many rows in turn.
 */
using System;
using System.Collections.Generic;
using bintalk;

[Serializable]
public class g_magic_effect : ITalkable
{
	public string castEffect = string.Empty; // 咏唱特效
	public string castText = string.Empty; // 咏唱特效文本
	public int castOverturn; // 咏唱特效反转
	public string flyEffect = string.Empty; // 飞行特效
	public int flyOverturn; // 飞行特效是否反转
	public int isTarget; // 飞行特效是否循环（1可以）
	public string hitEffect = string.Empty; // 击中特效
	public string hitText = string.Empty; // 击中特效文本
	public string hitTextPos = string.Empty; // 击中文字位置
	public int hitOverturn; // 击中特效是否反转（1可以）
	public string continuedEffect = string.Empty; // 临时持续效果
	/// <summary>
	/// EffectTextType1 and EffectTextType2 each travel with the text and position fields after
	/// them, written as type, text and position for slot 1 and then for slot 2.
	/// </summary>
	public int EffectTextType1; // 技能效果（1伤害，2减益，3增益，4治疗）
	public string EffectText1 = string.Empty; // 技能效果1
	public string EffectText1Pos = string.Empty; // 技能效果1位置
	public int EffectTextType2; // 技能效果类型（1伤害，2减益，3增益，4治疗）
	public string EffectText2 = string.Empty; // 技能效果2
	public string EffectText2Pos = string.Empty; // 技能效果2位置
	/// <summary>
	/// Declared last but first in the stream. Moving it in the field list changes nothing, while
	/// moving it in serialize or deserialize changes the layout.
	/// </summary>
	public int magicId; // 技能id

	public g_magic_effect() {
	}

	/// <summary>
	/// Writes eighteen fields: magicId, then the cast, fly and hit groups, the continued effect and
	/// the two effect-text slots. Reordering any write without the matching read makes the reader
	/// take later values from the wrong slots.
	/// </summary>
	public void serialize(IWriter __w__) {
		ProtocolWriter.write(__w__, this.magicId);
		ProtocolWriter.write(__w__, this.castEffect);
		ProtocolWriter.write(__w__, this.castText);
		ProtocolWriter.write(__w__, this.castOverturn);
		ProtocolWriter.write(__w__, this.flyEffect);
		ProtocolWriter.write(__w__, this.flyOverturn);
		ProtocolWriter.write(__w__, this.isTarget);
		ProtocolWriter.write(__w__, this.hitEffect);
		ProtocolWriter.write(__w__, this.hitText);
		ProtocolWriter.write(__w__, this.hitTextPos);
		ProtocolWriter.write(__w__, this.hitOverturn);
		ProtocolWriter.write(__w__, this.continuedEffect);
		ProtocolWriter.write(__w__, this.EffectTextType1);
		ProtocolWriter.write(__w__, this.EffectText1);
		ProtocolWriter.write(__w__, this.EffectText1Pos);
		ProtocolWriter.write(__w__, this.EffectTextType2);
		ProtocolWriter.write(__w__, this.EffectText2);
		ProtocolWriter.write(__w__, this.EffectText2Pos);
	}

	/// <summary>
	/// Mirrors serialize, starting with magicId, and returns false at the first failed read while
	/// keeping the values already read.
	/// </summary>
	public bool deserialize(IReader __r__) {
		if(!ProtocolReader.read(__r__, ref this.magicId, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.castEffect, uint.MaxValue)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.castText, uint.MaxValue)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.castOverturn, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.flyEffect, uint.MaxValue)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.flyOverturn, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.isTarget, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.hitEffect, uint.MaxValue)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.hitText, uint.MaxValue)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.hitTextPos, uint.MaxValue)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.hitOverturn, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.continuedEffect, uint.MaxValue)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.EffectTextType1, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.EffectText1, uint.MaxValue)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.EffectText1Pos, uint.MaxValue)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.EffectTextType2, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.EffectText2, uint.MaxValue)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.EffectText2Pos, uint.MaxValue)) {
			return false;
		}
		return true;
	}
}

[Serializable]
public class g_magic_effect_table : ITalkable
{
	public List<g_magic_effect> records = new List<g_magic_effect>();

	public g_magic_effect_table() {
	}

	public void serialize(IWriter __w__) {
		ProtocolWriter.writeDynSize(__w__, (uint)(this.records.Count));
		foreach(g_magic_effect elem_records in this.records) {
			ProtocolWriter.write(__w__, elem_records);
		}
	}

	/// <summary>
	/// Each row is added only after all eighteen of its fields are read. With a count of 3 and a
	/// failure in the second row, records gains one row and the method returns false.
	/// </summary>
	public bool deserialize(IReader __r__) {
		uint e_records__length = 0;
		if(!ProtocolReader.readDynSize(__r__, out e_records__length) || e_records__length > uint.MaxValue) {
			return false;
		}
		for(uint i_records = 0; i_records < e_records__length; ++i_records) {
			var record = new g_magic_effect();
			if(!ProtocolReader.read(__r__, ref record, 0)) {
				return false;
			}
			this.records.Add(record);
		}
		return true;
	}
}
