public sealed partial class MySerialize8 : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Rebuilds a Magic_Attritube from a sub-message. Each of the fourteen field numbers maps to
	/// one int field: field 1 sets att and field 14 sets landR. A caller may pass an existing
	/// instance to merge into, or null to have one created. Fields absent from the stream keep
	/// whatever value the instance already holds.
	/// </summary>
	private static global::rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube ReadMagic_Attritube(global::rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns the next field number, or zero when the current message or
		// sub-item runs out, which ends the loop. Fields may arrive in any order, and a repeated
		// field number overwrites the earlier value.
		while ((num = source.ReadFieldHeader()) > 0)
		switch (num)
		{
	// Unknown field numbers are skipped rather than rejected, so a stream that carries fields
	// beyond 14 still parses. The instance is created first so that it is registered even when
	// every field is unknown.
	default:
		// Every case repeats this lazy creation. The object is made on the first field seen and
		// registered with NoteObject so the reader can track it. Later fields find it non-null and
		// pass over this block.
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		source.SkipField();
		break;
	case 1:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		// Each value is read with ReadInt32, which matches the Variant headers that the writers in
		// this class emit for int fields.
		instance.att = source.ReadInt32();
		break;
	case 2:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		instance.def = source.ReadInt32();
		break;
	case 3:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		instance.spe = source.ReadInt32();
		break;
	case 4:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		instance.crit = source.ReadInt32();
		break;
	case 5:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		instance.critP = source.ReadInt32();
		break;
	case 6:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		instance.dodge = source.ReadInt32();
		break;
	case 7:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		instance.hp = source.ReadInt32();
		break;
	case 8:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		instance.mp = source.ReadInt32();
		break;
	case 9:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		instance.lightR = source.ReadInt32();
		break;
	case 10:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		instance.darkR = source.ReadInt32();
		break;
	case 11:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		instance.fireR = source.ReadInt32();
		break;
	case 12:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		instance.windR = source.ReadInt32();
		break;
	case 13:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		instance.waterR = source.ReadInt32();
		break;
	case 14:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		instance.landR = source.ReadInt32();
		break;
		}
		// An empty sub-message never enters the loop, so the instance is created here instead. The
		// method therefore never returns null, which means the null test in
		// ReadGS2C_Magic_Attribute_Info_Res always passes.
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Magic_Attribute_Info_Res.Magic_Attritube();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	/// <summary>
	/// Writes a GS2C_Magic_Attribute_Info_Res as up to three fields in ascending order: errorCode,
	/// type, and the nested attribute block.
	/// </summary>
	private static void WriteGS2C_Magic_Attribute_Info_Res(global::rennotia.GS2C_Magic_Attribute_Info_Res instance, global::ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype throw
		// before anything is written, because the layout below covers only this type's fields.
		if (instance.GetType() != typeof(global::rennotia.GS2C_Magic_Attribute_Info_Res))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Magic_Attribute_Info_Res), instance.GetType());
		// errorCode is written unconditionally, so an errorCode of 0 still puts a field-1 header
		// and a one-byte value on the wire.
		int num = instance.errorCode;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		// Unlike errorCode, type is left out when it equals 0. For example, type 0 produces no
		// field 2 at all, and the reader then leaves type at whatever the target instance already
		// held.
		num = instance.type;
		if (num != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		// A null Attribute writes nothing for field 3. Otherwise Attribute is written as a
		// length-delimited (WireType.String) sub-message.
		var attribute = instance.Attribute;
		if (attribute != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			// StartSubItem and EndSubItem bracket the nested write so the writer can fill in the
			// length prefix for field 3. The token from StartSubItem must be handed back to
			// EndSubItem after WriteMagic_Attritube finishes.
			var token = global::ProtoBuf.ProtoWriter.StartSubItem(attribute, dest);
			WriteMagic_Attritube(attribute, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}
	/// <summary>
	/// Reads the message written by WriteGS2C_Magic_Attribute_Info_Res. It creates the instance
	/// lazily, as ReadMagic_Attritube does, and skips unknown field numbers.
	/// </summary>
	private static global::rennotia.GS2C_Magic_Attribute_Info_Res ReadGS2C_Magic_Attribute_Info_Res(global::rennotia.GS2C_Magic_Attribute_Info_Res instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		switch (num)
		{
	default:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Magic_Attribute_Info_Res();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		source.SkipField();
		break;
	case 1:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Magic_Attribute_Info_Res();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		instance.errorCode = source.ReadInt32();
		break;
	case 2:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Magic_Attribute_Info_Res();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		instance.type = source.ReadInt32();
		break;
	case 3:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Magic_Attribute_Info_Res();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		var parent = instance;
		// The current Attribute is passed in so that a second field 3 in the same stream merges
		// into the existing object rather than replacing it. When Attribute is null,
		// ReadMagic_Attritube creates a new one.
		var attribute = instance.Attribute;
		// StartSubItem limits the reader to the length-prefixed bytes of this field, so the nested
		// ReadFieldHeader loop stops at the end of the sub-message. EndSubItem with the same token
		// returns the reader to the outer message.
		var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
		var readAttribute = ReadMagic_Attritube(attribute, source);
		global::ProtoBuf.ProtoReader.EndSubItem(token, source);
		// ReadMagic_Attritube never returns null, so this assignment runs every time field 3 is
		// seen.
		if (readAttribute != null) parent.Attribute = readAttribute;
		break;
	}
	// If the stream held no fields at all, the instance is created here so that this method never
	// returns null.
	if (instance == null)
	{
		instance = new global::rennotia.GS2C_Magic_Attribute_Info_Res();
		global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	}
	return instance;
	}
	/// <summary>
	/// Writes all three Own_Magic ints without any default-value check, so a zero magicLv or
	/// magicRank is still sent explicitly.
	/// </summary>
	private static void WriteOwn_Magic(global::rennotia.GS2C_Magic_Info_Res.Own_Magic instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::rennotia.GS2C_Magic_Info_Res.Own_Magic))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Magic_Info_Res.Own_Magic), instance.GetType());
		int num = instance.magicId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		num = instance.magicLv;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		num = instance.magicRank;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
	}
	/// <summary>
	/// Reads the three Own_Magic fields back by field number, with the same lazy creation and
	/// unknown-field skipping as the other readers here.
	/// </summary>
	private static global::rennotia.GS2C_Magic_Info_Res.Own_Magic ReadOwn_Magic(global::rennotia.GS2C_Magic_Info_Res.Own_Magic instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		switch (num)
		{
	default:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Magic_Info_Res.Own_Magic();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		source.SkipField();
		break;
	case 1:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Magic_Info_Res.Own_Magic();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		instance.magicId = source.ReadInt32();
		break;
	case 2:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Magic_Info_Res.Own_Magic();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		instance.magicLv = source.ReadInt32();
		break;
	case 3:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Magic_Info_Res.Own_Magic();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		instance.magicRank = source.ReadInt32();
		break;
	}
	if (instance == null)
	{
		instance = new global::rennotia.GS2C_Magic_Info_Res.Own_Magic();
		global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	}
	return instance;
	}
	/// <summary>
	/// Writes errorCode, then three repeated sub-message fields: magicSlot as field 2, pvpMagicSlot
	/// as field 3 and ownMagic as field 4.
	/// </summary>
	private static void WriteGS2C_Magic_Info_Res(global::rennotia.GS2C_Magic_Info_Res instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::rennotia.GS2C_Magic_Info_Res))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Magic_Info_Res), instance.GetType());
		int num = instance.errorCode;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		// Each list element gets its own field header and length-delimited block, so a list of
		// three slots produces three separate field-2 entries. A null or empty list writes nothing
		// for that field.
		var slots = instance.magicSlot;
		if (slots != null) {
			foreach (var slot in slots) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				var slotToken = global::ProtoBuf.ProtoWriter.StartSubItem(slot, dest);
				WriteMagic_Slot(slot, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(slotToken, dest);
			}
		}
		// The same local is reused because magicSlot and pvpMagicSlot hold the same element type
		// and are both written through WriteMagic_Slot. Only the field number differs.
		slots = instance.pvpMagicSlot;
		if (slots != null) {
			foreach (var pvpSlot in slots) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				var pvpSlotToken = global::ProtoBuf.ProtoWriter.StartSubItem(pvpSlot, dest);
				WriteMagic_Slot(pvpSlot, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(pvpSlotToken, dest);
			}
		}
		var ownMagics = instance.ownMagic;
		if (ownMagics != null) {
			foreach (var ownMagic in ownMagics) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
				var ownMagicToken = global::ProtoBuf.ProtoWriter.StartSubItem(ownMagic, dest);
				WriteOwn_Magic(ownMagic, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(ownMagicToken, dest);
			}
		}
	}
	/// <summary>
	/// Reads the message written by WriteGS2C_Magic_Info_Res. Each repeated field is read as a run
	/// of consecutive entries that share one field number.
	/// </summary>
	private static global::rennotia.GS2C_Magic_Info_Res ReadGS2C_Magic_Info_Res(global::rennotia.GS2C_Magic_Info_Res instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		switch (num)
		{
	default:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Magic_Info_Res();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		source.SkipField();
		break;
	case 1:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Magic_Info_Res();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		instance.errorCode = source.ReadInt32();
		break;
	case 2:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Magic_Info_Res();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		var slots = instance.magicSlot;
		if (slots == null) slots = new System.Collections.Generic.List<global::rennotia.Magic_Slot>();
		// The field number is captured before the loop so that TryReadFieldHeader can test whether
		// the next header repeats it.
		var slotField = source.FieldNumber;
		// The do-while first consumes the element whose header the outer loop already read. It
		// then continues while the next header is field 2 again. A different number ends the run
		// and is left for the outer while. For example, headers 2, 2, 3 read two slots here and
		// leave field 3 to case 3.
		do {
			var slotToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
			// Passing null makes ReadMagic_Slot build a fresh object for each element, so
			// consecutive elements are never merged into one another.
			var slot = ReadMagic_Slot(null, source);
			global::ProtoBuf.ProtoReader.EndSubItem(slotToken, source);
			slots.Add(slot);
		} while (source.TryReadFieldHeader(slotField));
		break;
	case 3:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Magic_Info_Res();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		// Uses the same run-reading pattern as field 2, here for the pvp slot entries under field
		// 3.
		var pvpSlots = instance.pvpMagicSlot;
		if (pvpSlots == null) pvpSlots = new System.Collections.Generic.List<global::rennotia.Magic_Slot>();
		var pvpSlotField = source.FieldNumber;
		do {
			var pvpSlotToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
			var pvpSlot = ReadMagic_Slot(null, source);
			global::ProtoBuf.ProtoReader.EndSubItem(pvpSlotToken, source);
			pvpSlots.Add(pvpSlot);
		} while (source.TryReadFieldHeader(pvpSlotField));
		break;
	case 4:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Magic_Info_Res();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		// Uses the same pattern for field 4, with each element decoded into a new object by
		// ReadOwn_Magic.
		var ownMagics = instance.ownMagic;
		if (ownMagics == null) ownMagics = new System.Collections.Generic.List<global::rennotia.GS2C_Magic_Info_Res.Own_Magic>();
		var ownMagicField = source.FieldNumber;
		do {
			var ownMagicToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
			var ownMagic = ReadOwn_Magic(null, source);
			global::ProtoBuf.ProtoReader.EndSubItem(ownMagicToken, source);
			ownMagics.Add(ownMagic);
		} while (source.TryReadFieldHeader(ownMagicField));
		break;
	}
	if (instance == null)
	{
		instance = new global::rennotia.GS2C_Magic_Info_Res();
		global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	}
	return instance;
	}
	/// <summary>
	/// Writes a DoctrineAdditionAttibute as two ints that are always present: type as field 1 and
	/// value as field 2.
	/// </summary>
	private static void WriteDoctrineAdditionAttibute(global::rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute), instance.GetType());
		int num = instance.type;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		num = instance.value;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
	}
	/// <summary>
	/// Reads type and value back by field number. An empty sub-message still yields a new instance,
	/// and none of its fields are set from the stream.
	/// </summary>
	private static global::rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute ReadDoctrineAdditionAttibute(global::rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		switch (num)
		{
	default:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		source.SkipField();
		break;
	case 1:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		instance.type = source.ReadInt32();
		break;
	case 2:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		instance.value = source.ReadInt32();
		break;
	}
	if (instance == null)
	{
		instance = new global::rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute();
		global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	}
	return instance;
	}
	/// <summary>
	/// Writes six scalar fields numbered 1 to 6, always present even when zero, and then the
	/// addition attributes as repeated field 7.
	/// </summary>
	private static void WriteGS2C_Manager_Item_Add_Res(global::rennotia.GS2C_Manager_Item_Add_Res instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::rennotia.GS2C_Manager_Item_Add_Res))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Manager_Item_Add_Res), instance.GetType());
		int num = instance.errorCode;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		num = instance.packType;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		num = instance.serialNumber;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		num = instance.itemId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		num = instance.strengthenLevel;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		num = instance.amount;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		// Each attribute becomes its own field-7 sub-message through
		// WriteDoctrineAdditionAttibute. A null list writes no field 7.
		var attributes = instance.additionAttibutes;
		if (attributes != null) {
			foreach (var attribute in attributes) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
				var attributeToken = global::ProtoBuf.ProtoWriter.StartSubItem(attribute, dest);
				WriteDoctrineAdditionAttibute(attribute, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(attributeToken, dest);
			}
		}
	}
	/// <summary>
	/// Reads the message written by WriteGS2C_Manager_Item_Add_Res. Fields 1 to 6 are plain ints,
	/// and field 7 is a run of nested attributes.
	/// </summary>
	private static global::rennotia.GS2C_Manager_Item_Add_Res ReadGS2C_Manager_Item_Add_Res(global::rennotia.GS2C_Manager_Item_Add_Res instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		switch (num)
		{
	default:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Manager_Item_Add_Res();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		source.SkipField();
		break;
	case 1:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Manager_Item_Add_Res();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		instance.errorCode = source.ReadInt32();
		break;
	case 2:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Manager_Item_Add_Res();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		instance.packType = source.ReadInt32();
		break;
	case 3:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Manager_Item_Add_Res();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		instance.serialNumber = source.ReadInt32();
		break;
	case 4:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Manager_Item_Add_Res();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		instance.itemId = source.ReadInt32();
		break;
	case 5:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Manager_Item_Add_Res();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		instance.strengthenLevel = source.ReadInt32();
		break;
	case 6:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Manager_Item_Add_Res();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		instance.amount = source.ReadInt32();
		break;
	case 7:
		if (instance == null)
		{
			instance = new global::rennotia.GS2C_Manager_Item_Add_Res();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		var attributes = instance.additionAttibutes;
		if (attributes == null) attributes = new System.Collections.Generic.List<global::rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute>();
		var attributeField = source.FieldNumber;
		// As in ReadGS2C_Magic_Info_Res, consecutive field-7 headers are consumed inside this
		// loop. Each element is read into a new object because null is passed to
		// ReadDoctrineAdditionAttibute.
		do {
			var attributeToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
			var attribute = ReadDoctrineAdditionAttibute(null, source);
			global::ProtoBuf.ProtoReader.EndSubItem(attributeToken, source);
			attributes.Add(attribute);
		} while (source.TryReadFieldHeader(attributeField));
		break;
	}
	if (instance == null)
	{
		instance = new global::rennotia.GS2C_Manager_Item_Add_Res();
		global::ProtoBuf.ProtoReader.NoteObject(instance, source);
	}
	return instance;
	}
	/// <summary>
	/// Writes the same six scalar fields, with the same numbers, as WriteGS2C_Manager_Item_Add_Res,
	/// but has no field 7. Every field is written even when it is zero.
	/// </summary>
	private static void WriteGS2C_Manager_Item_Delete_Res(global::rennotia.GS2C_Manager_Item_Delete_Res instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::rennotia.GS2C_Manager_Item_Delete_Res))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Manager_Item_Delete_Res), instance.GetType());
		int num = instance.errorCode;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		num = instance.packType;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		num = instance.serialNumber;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		num = instance.itemId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		num = instance.strengthenLevel;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		num = instance.amount;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
	}
}
