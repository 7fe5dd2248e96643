/*
 * Defines one item row and a table of such rows, each able to write itself to and rebuild itself
 * from a bintalk stream. g_item_table.serialize writes a row count and then passes each g_item to
 * ProtocolWriter.write. g_item_table.deserialize reads the count and builds that many g_item
 * objects through ProtocolReader.read. Only values, not names, are passed to the writer and
 * reader, so a row's layout is fixed by call order alone. serialize and deserialize must therefore
 * visit the same fields in the same order with the same types.
 */
using System;
using System.Collections.Generic;
using bintalk;

[Serializable]
public class g_item : ITalkable
{
	public int Item_ID; // 物品ID、索引值
	public short Rarity_Level; // 道具稀有度标记，1-白道具，2-蓝道具，3-紫道具，4-金道具
	/// <summary>
	/// Item_Name and the other strings start as string.Empty, so a freshly made item writes empty
	/// text rather than null.
	/// </summary>
	public string Item_Name = string.Empty; // 物品名称
	public short Item_Type; // 物品大类
	public short Item_Type_Small; // 物品小类
	public string Item_Des = string.Empty; // 物品描述
	public string Icon = string.Empty; // 物品图标路径
	public string Model = string.Empty; // 物品模型路径
	public string Change_Texture0 = string.Empty; // 物品贴图路径，额外
	public string Change_Texture1 = string.Empty; // 物品贴图路径，额外
	public short Use_Rank; // 使用阶层，决定了播放手机动画时，物品使用表现
	public int Sell_Price; // 出售价格(游戏币)
	public short Stack_Number; // 叠加数
	/// <summary>
	/// The four Is_ flags are sbyte, so each uses the sbyte overloads of write and read. Changing a
	/// field's type picks a different overload on both sides, and data already written with the old
	/// type may no longer read back.
	/// </summary>
	public sbyte Is_Sell; // 是否可出售
	public sbyte Is_Discard; // 是否能丢弃
	public sbyte Is_Give; // 是否能赠送
	public sbyte Is_Use; // 是否有使用效果
	public int Param_Extend; // 扩展参数
	public int Bind_Girl; // 绑定女生id
	public int Role_Art; // 玩家：艺术值
	public int Role_Literature; // 玩家：文学值
	public int Role_Math; // 玩家：数学值
	public int Role_Language; // 玩家：语言值
	public int Role_Technology; // 玩家：科技值
	public int Role_Sports; // 玩家：体育值
	public int Role_Charm; // 玩家：魅力值
	public int Role_Min_Fortune; // 玩家：当前最低财富值
	public int Role_Contacts; // 玩家：人脉
	public int Role_Now_Energy; // 玩家：当前体力值
	public int Role_Max_Energy; // 玩家：体力上限
	public int Role_Now_LovePoint; // 玩家：当前LovePoint
	public int Role_Max_LovePoint; // 玩家：LovePoint上限
	public int Role_Now_Fortune; // 玩家：现在拥有的财富
	public int Girl_Knowledge; // 女生：知识值
	public int Girl_Contacts; // 女生：人脉值
	public int Girl_Charm; // 女生：魅力值
	public int Girl_Intimacy; // 女生：亲密度
	public int Item_Nature; // 道具属性（0普通，1礼物（与人交互），特殊道具（找特定人.....）
	public short Item_Material; // 是素材道具（1物品，2建造材料，3升级素材）
	public int Beauty_Score; // 美观度
	public string Package_Info = string.Empty; // 礼包内容
	public string Consume_Info = string.Empty; // 合成材料
	public string Produce_Info = string.Empty; // 合成产生
	public int Upgrade_Item_ID; // 升级物品ID
	public string GM_Item_Name = string.Empty; // GM物品名称
	public string GM_Item_Des = string.Empty; // GM物品描述
	public string GM_Icon = string.Empty; // GM显示道具
	public string Get_Ways = string.Empty; // 获取方式
	public int Battle_Attribute_Type; // 属性药剂属性类型
	public int Battle_Attribute_Value; // 药剂属性值

	/// <summary>
	/// Kept parameterless so g_item_table.deserialize can create a blank record with new g_item()
	/// before filling it.
	/// </summary>
	public g_item() {
	}

	/// <summary>
	/// Writes every field in a fixed order, which is the layout deserialize expects. The overload
	/// for each call is chosen by the field's declared type: int, short, sbyte or string. A new
	/// field must go at the same position here and in deserialize.
	/// </summary>
	public void serialize(IWriter __w__) {
		ProtocolWriter.write(__w__, this.Item_ID);
		ProtocolWriter.write(__w__, this.Rarity_Level);
		ProtocolWriter.write(__w__, this.Item_Name);
		ProtocolWriter.write(__w__, this.Item_Type);
		ProtocolWriter.write(__w__, this.Item_Type_Small);
		ProtocolWriter.write(__w__, this.Item_Des);
		ProtocolWriter.write(__w__, this.Icon);
		ProtocolWriter.write(__w__, this.Model);
		ProtocolWriter.write(__w__, this.Change_Texture0);
		ProtocolWriter.write(__w__, this.Change_Texture1);
		ProtocolWriter.write(__w__, this.Use_Rank);
		ProtocolWriter.write(__w__, this.Sell_Price);
		ProtocolWriter.write(__w__, this.Stack_Number);
		ProtocolWriter.write(__w__, this.Is_Sell);
		ProtocolWriter.write(__w__, this.Is_Discard);
		ProtocolWriter.write(__w__, this.Is_Give);
		ProtocolWriter.write(__w__, this.Is_Use);
		ProtocolWriter.write(__w__, this.Param_Extend);
		ProtocolWriter.write(__w__, this.Bind_Girl);
		ProtocolWriter.write(__w__, this.Role_Art);
		ProtocolWriter.write(__w__, this.Role_Literature);
		ProtocolWriter.write(__w__, this.Role_Math);
		ProtocolWriter.write(__w__, this.Role_Language);
		ProtocolWriter.write(__w__, this.Role_Technology);
		ProtocolWriter.write(__w__, this.Role_Sports);
		ProtocolWriter.write(__w__, this.Role_Charm);
		ProtocolWriter.write(__w__, this.Role_Min_Fortune);
		ProtocolWriter.write(__w__, this.Role_Contacts);
		ProtocolWriter.write(__w__, this.Role_Now_Energy);
		ProtocolWriter.write(__w__, this.Role_Max_Energy);
		ProtocolWriter.write(__w__, this.Role_Now_LovePoint);
		ProtocolWriter.write(__w__, this.Role_Max_LovePoint);
		ProtocolWriter.write(__w__, this.Role_Now_Fortune);
		ProtocolWriter.write(__w__, this.Girl_Knowledge);
		ProtocolWriter.write(__w__, this.Girl_Contacts);
		ProtocolWriter.write(__w__, this.Girl_Charm);
		ProtocolWriter.write(__w__, this.Girl_Intimacy);
		ProtocolWriter.write(__w__, this.Item_Nature);
		ProtocolWriter.write(__w__, this.Item_Material);
		ProtocolWriter.write(__w__, this.Beauty_Score);
		ProtocolWriter.write(__w__, this.Package_Info);
		ProtocolWriter.write(__w__, this.Consume_Info);
		ProtocolWriter.write(__w__, this.Produce_Info);
		ProtocolWriter.write(__w__, this.Upgrade_Item_ID);
		ProtocolWriter.write(__w__, this.GM_Item_Name);
		ProtocolWriter.write(__w__, this.GM_Item_Des);
		ProtocolWriter.write(__w__, this.GM_Icon);
		ProtocolWriter.write(__w__, this.Get_Ways);
		ProtocolWriter.write(__w__, this.Battle_Attribute_Type);
		ProtocolWriter.write(__w__, this.Battle_Attribute_Value);
	}

	/// <summary>
	/// Reads the fields back in the order serialize wrote them and returns false at the first read
	/// that fails, skipping all later reads. Fields already read keep their new values and the rest
	/// keep what they held before, so a false result can leave a half-filled item.
	/// g_item_table.deserialize drops such a record by returning before Add.
	/// </summary>
	public bool deserialize(IReader __r__) {
		if(!ProtocolReader.read(__r__, ref this.Item_ID, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Rarity_Level, 0)) {
			return false;
		}
		// String fields pass uint.MaxValue as the last argument where numeric fields pass 0. Keep
		// that pairing when adding a field of either kind.
		if(!ProtocolReader.read(__r__, ref this.Item_Name, uint.MaxValue)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Item_Type, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Item_Type_Small, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Item_Des, uint.MaxValue)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Icon, uint.MaxValue)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Model, uint.MaxValue)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Change_Texture0, uint.MaxValue)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Change_Texture1, uint.MaxValue)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Use_Rank, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Sell_Price, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Stack_Number, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Is_Sell, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Is_Discard, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Is_Give, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Is_Use, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Param_Extend, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Bind_Girl, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Role_Art, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Role_Literature, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Role_Math, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Role_Language, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Role_Technology, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Role_Sports, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Role_Charm, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Role_Min_Fortune, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Role_Contacts, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Role_Now_Energy, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Role_Max_Energy, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Role_Now_LovePoint, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Role_Max_LovePoint, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Role_Now_Fortune, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Girl_Knowledge, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Girl_Contacts, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Girl_Charm, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Girl_Intimacy, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Item_Nature, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Item_Material, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Beauty_Score, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Package_Info, uint.MaxValue)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Consume_Info, uint.MaxValue)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Produce_Info, uint.MaxValue)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Upgrade_Item_ID, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.GM_Item_Name, uint.MaxValue)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.GM_Item_Des, uint.MaxValue)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.GM_Icon, uint.MaxValue)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Get_Ways, uint.MaxValue)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Battle_Attribute_Type, 0)) {
			return false;
		}
		if(!ProtocolReader.read(__r__, ref this.Battle_Attribute_Value, 0)) {
			return false;
		}
		return true;
	}
}

[Serializable]
public class g_item_table : ITalkable
{
	/// <summary>
	/// Filled by deserialize in stream order, so records[i] is the i-th row read. deserialize adds
	/// to this list without clearing it, so reading twice into one table leaves both sets of rows.
	/// </summary>
	public List<g_item> records = new List<g_item>();

	public g_item_table() {
	}

	/// <summary>
	/// Writes the row count with writeDynSize, then each row in list order. For example, two items
	/// give a count of 2 followed by the fields of records[0] and then records[1]. An empty list
	/// writes only a count of 0.
	/// </summary>
	public void serialize(IWriter __w__) {
		ProtocolWriter.writeDynSize(__w__, (uint)(this.records.Count));
		foreach(g_item elem_records in this.records) {
			ProtocolWriter.write(__w__, elem_records);
		}
	}

	public bool deserialize(IReader __r__) {
		uint e_records__length = 0;
		// The count comes first because it tells the loop how many rows follow. A failed count
		// read returns false with records untouched.
		if(!ProtocolReader.readDynSize(__r__, out e_records__length) || e_records__length > uint.MaxValue) {
			return false;
		}
		// With a count of 2 the loop runs for i_records 0 and 1. A count of 0 skips the loop and
		// returns true with records unchanged.
		for(uint i_records = 0; i_records < e_records__length; ++i_records) {
			// A new object for each row, so every list entry is distinct and a failed read never
			// touches rows already added.
			var record = new g_item();
			// On failure the partly read row is dropped, rows added before it stay in records, and
			// the method returns false.
			if(!ProtocolReader.read(__r__, ref record, 0)) {
				return false;
			}
			this.records.Add(record);
		}
		return true;
	}
}
