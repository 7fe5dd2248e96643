/*
 * Converts a set of server-response messages and their nested entry types to and from the
 * protocol-buffers wire format, using protobuf-net's ProtoWriter and ProtoReader. Each type has a
 * Write method and a Read method. The Write method first rejects any runtime subtype and then
 * emits fields in field-number order. The Read method loops over field headers and fills either
 * the instance passed in or one it creates on the first header. Parent messages call the entry
 * writers and readers between StartSubItem and EndSubItem, so each list element travels as its own
 * length-delimited field. Several writers emit no fields at all, and their readers skip whatever
 * arrives, so those types round-trip as empty messages.
 */
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// Writers and readers of knownTypes 25 to 49: required fields are always written, optional ones
/// only when they differ from their default, and repeated ones as one field per element.
/// </summary>
public sealed partial class MySerialize10 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Only the exact-type check runs and no field is emitted, so a Skill adds no bytes of its own.
	/// The value must be non-null because GetType is called on it.
	/// </summary>
	private static void WriteSkill(rennotia.GS2C_Skill_Mes_Res.Skill value, ProtoWriter dest)
	{
		// This compares exact types rather than assignability, so an instance of any class derived
		// from Skill makes ThrowUnexpectedSubtype throw instead of being written with the base
		// layout.
		if (value.GetType() != typeof(rennotia.GS2C_Skill_Mes_Res.Skill))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Skill_Mes_Res.Skill), value.GetType());
	}

	/// <summary>
	/// Consumes and discards every field in the current message or sub-item. Its only effect is to
	/// hand back an instance: the one passed in, or a new default one.
	/// </summary>
	private static rennotia.GS2C_Skill_Mes_Res.Skill ReadSkill(rennotia.GS2C_Skill_Mes_Res.Skill value, ProtoReader source)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, which
		// ends the loop. Each positive value is the field number of the next field.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			// Creation waits until the first header so that a non-null value from the caller is
			// filled in rather than replaced. NoteObject registers the newly created instance with
			// the reader.
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Skill_Mes_Res.Skill(), source);
			source.SkipField();
		}
		// Covers empty input. With no header at all the loop never runs, yet the caller still gets
		// a non-null default instance rather than null.
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Skill_Mes_Res.Skill(), source);
		return value;
	}

	/// <summary>
	/// As with WriteSkill, nothing is written after the type check, so this message occupies no
	/// bytes on the wire.
	/// </summary>
	private static void WriteGS2C_Skill_Mes_Res(rennotia.GS2C_Skill_Mes_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Skill_Mes_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Skill_Mes_Res), value.GetType());
	}

	/// <summary>
	/// Mirrors ReadSkill: every incoming field is skipped whatever its number, so the result holds
	/// only the instance's own defaults.
	/// </summary>
	private static rennotia.GS2C_Skill_Mes_Res ReadGS2C_Skill_Mes_Res(rennotia.GS2C_Skill_Mes_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Skill_Mes_Res(), source);
			source.SkipField();
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Skill_Mes_Res(), source);
		return value;
	}

	/// <summary>
	/// errorCode has no default check, so it is written even when zero. For example, errorCode 0
	/// gives the two bytes 0x08 0x00, where tag 0x08 is field 1 shifted left three bits with wire
	/// type 0 (varint).
	/// </summary>
	private static void WriteGS2C_Statistics_Client_Res(rennotia.GS2C_Statistics_Client_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Statistics_Client_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Statistics_Client_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// WriteInt32 sign-extends a negative value to 64 bits, so a negative errorCode takes the
		// ten-byte varint form, while 0 to 127 takes one byte.
		ProtoWriter.WriteInt32(value.errorCode, dest);
	}

	private static rennotia.GS2C_Statistics_Client_Res ReadGS2C_Statistics_Client_Res(rennotia.GS2C_Statistics_Client_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Statistics_Client_Res(), source);
			switch (field)
			{
			// A repeated field 1 overwrites the earlier value, so the last occurrence wins. If
			// field 1 never arrives, errorCode keeps whatever value the instance already held.
			case 1: value.errorCode = source.ReadInt32(); break;
			// Unknown field numbers are skipped according to their wire type, so a message
			// carrying extra fields still parses.
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Statistics_Client_Res(), source);
		return value;
	}

	/// <summary>
	/// roleId is written unconditionally as an int64 varint, and roleName only when non-null. For
	/// example, roleId 7 with a null name produces just 0x08 0x07.
	/// </summary>
	private static void WriteBuddy(rennotia.GS2C_Subject_Get_Buddy_Res.Buddy value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Subject_Get_Buddy_Res.Buddy))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Subject_Get_Buddy_Res.Buddy), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(value.roleId, dest);
		// Field 2 uses tag 0x12 (2 << 3 | 2, length-delimited), followed by the byte length of the
		// UTF-8 text and then the text.
		if (value.roleName != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(value.roleName, dest); }
	}

	/// <summary>
	/// The parent reader calls this with null, so each list element is a fresh instance. A missing
	/// field 2 leaves roleName at the new instance's default.
	/// </summary>
	private static rennotia.GS2C_Subject_Get_Buddy_Res.Buddy ReadBuddy(rennotia.GS2C_Subject_Get_Buddy_Res.Buddy value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Subject_Get_Buddy_Res.Buddy(), source);
			switch (field)
			{
			case 1: value.roleId = source.ReadInt64(); break;
			case 2: value.roleName = source.ReadString(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Subject_Get_Buddy_Res.Buddy(), source);
		return value;
	}

	/// <summary>
	/// Writes errorCode, then one field-2 entry per Buddy in list order. A null list and an empty
	/// list both produce only the errorCode bytes, so the reader cannot tell them apart.
	/// </summary>
	private static void WriteGS2C_Subject_Get_Buddy_Res(rennotia.GS2C_Subject_Get_Buddy_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Subject_Get_Buddy_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Subject_Get_Buddy_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		// The null test guards only the list itself. Every element must be non-null, because
		// WriteBuddy calls GetType on each one.
		if (value.buddies != null)
			foreach (rennotia.GS2C_Subject_Get_Buddy_Res.Buddy item in value.buddies)
			{
				// A nested message needs wire type 2 (length-delimited). StartSubItem and
				// EndSubItem bracket the body so the writer can place its byte length ahead of the
				// bytes WriteBuddy produces.
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken tok = ProtoWriter.StartSubItem(item, dest);
				WriteBuddy(item, dest);
				// Each token must be closed by its own EndSubItem before the next header is
				// written; otherwise the writer's nesting would no longer match the elements.
				ProtoWriter.EndSubItem(tok, dest);
			}
	}

	/// <summary>
	/// Each field-2 occurrence appends one Buddy, so entries keep their wire order. An instance
	/// passed in keeps its existing entries, and the decoded ones are added after them.
	/// </summary>
	private static rennotia.GS2C_Subject_Get_Buddy_Res ReadGS2C_Subject_Get_Buddy_Res(rennotia.GS2C_Subject_Get_Buddy_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Subject_Get_Buddy_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2:
				{
					// StartSubItem limits reading to the element's length prefix. ReadBuddy's
					// header loop therefore sees 0 at the element's end instead of running into
					// the parent's next field.
					SubItemToken tok = ProtoReader.StartSubItem(source);
					// Add is called without a null check, so buddies must already hold a list on
					// the instance being filled.
					value.buddies.Add(ReadBuddy(null, source));
					ProtoReader.EndSubItem(tok, source);
				}
				break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Subject_Get_Buddy_Res(), source);
		return value;
	}

	/// <summary>
	/// For example, subjectId 5 with score 0 writes only 0x08 0x05. ReadSubject then never assigns
	/// score, so the score read back is the new instance's default.
	/// </summary>
	private static void WriteSubject(rennotia.GS2C_Subject_Get_Res.Subject value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Subject_Get_Res.Subject))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Subject_Get_Res.Subject), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.subjectId, dest);
		// Because of the comparison against 0, a real score of zero and an absent score look the
		// same on the wire.
		if (value.score != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.score, dest); }
	}

	/// <summary>
	/// Scalar fields are assigned as they arrive, so a duplicated subjectId or score keeps the last
	/// value seen.
	/// </summary>
	private static rennotia.GS2C_Subject_Get_Res.Subject ReadSubject(rennotia.GS2C_Subject_Get_Res.Subject value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Subject_Get_Res.Subject(), source);
			switch (field)
			{
			case 1: value.subjectId = source.ReadInt32(); break;
			case 2: value.score = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Subject_Get_Res.Subject(), source);
		return value;
	}

	/// <summary>
	/// Same layout as the buddy response: errorCode as field 1, then each Subject as its own
	/// field-2 sub-message. Two subjects give field 1 followed by two field-2 entries in list
	/// order.
	/// </summary>
	private static void WriteGS2C_Subject_Get_Res(rennotia.GS2C_Subject_Get_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Subject_Get_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Subject_Get_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		if (value.subjects != null)
			foreach (rennotia.GS2C_Subject_Get_Res.Subject item in value.subjects)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken tok = ProtoWriter.StartSubItem(item, dest);
				WriteSubject(item, dest);
				ProtoWriter.EndSubItem(tok, dest);
			}
	}

	/// <summary>
	/// Fields are dispatched by number rather than position, so a field 1 placed between two
	/// subject entries still sets errorCode, and the subjects still append in wire order.
	/// </summary>
	private static rennotia.GS2C_Subject_Get_Res ReadGS2C_Subject_Get_Res(rennotia.GS2C_Subject_Get_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Subject_Get_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2:
				{
					SubItemToken tok = ProtoReader.StartSubItem(source);
					// Passing null makes ReadSubject build a new element, and the sub-item bounds
					// stop it at that element's length. The subjects list must already exist,
					// since Add is called on it directly.
					value.subjects.Add(ReadSubject(null, source));
					ProtoReader.EndSubItem(tok, source);
				}
				break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Subject_Get_Res(), source);
		return value;
	}

	/// <summary>
	/// The only field is errorCode, which is always written, so every instance costs at least two
	/// bytes.
	/// </summary>
	private static void WriteGS2C_Subject_Properties_Res(rennotia.GS2C_Subject_Properties_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Subject_Properties_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Subject_Properties_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
	}

	/// <summary>
	/// A stream holding only fields other than 1 yields an instance whose errorCode is whatever it
	/// held before the read.
	/// </summary>
	private static rennotia.GS2C_Subject_Properties_Res ReadGS2C_Subject_Properties_Res(rennotia.GS2C_Subject_Properties_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Subject_Properties_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Subject_Properties_Res(), source);
		return value;
	}

	/// <summary>
	/// Same errorCode-only layout as WriteGS2C_Subject_Properties_Res. Both types produce identical
	/// bytes for equal errorCode values, so the bytes alone do not identify which type was sent.
	/// </summary>
	private static void WriteGS2C_Subject_RewardExtra_Res(rennotia.GS2C_Subject_RewardExtra_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Subject_RewardExtra_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Subject_RewardExtra_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
	}

	/// <summary>
	/// Any field other than 1 is skipped, so extra fields from a sender do not disturb errorCode.
	/// </summary>
	private static rennotia.GS2C_Subject_RewardExtra_Res ReadGS2C_Subject_RewardExtra_Res(rennotia.GS2C_Subject_RewardExtra_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Subject_RewardExtra_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Subject_RewardExtra_Res(), source);
		return value;
	}

	/// <summary>
	/// Writes errorCode as field 1 and nothing else. An errorCode of 1 gives 0x08 0x01.
	/// </summary>
	private static void WriteGS2C_Subject_Study_Flash_Res(rennotia.GS2C_Subject_Study_Flash_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Subject_Study_Flash_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Subject_Study_Flash_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
	}

	/// <summary>
	/// Returns the instance passed in when it is non-null, with errorCode overwritten only if field
	/// 1 is present.
	/// </summary>
	private static rennotia.GS2C_Subject_Study_Flash_Res ReadGS2C_Subject_Study_Flash_Res(rennotia.GS2C_Subject_Study_Flash_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Subject_Study_Flash_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Subject_Study_Flash_Res(), source);
		return value;
	}

	/// <summary>
	/// errorCode is the sole field and is written even when zero.
	/// </summary>
	private static void WriteGS2C_Subject_Study_Res(rennotia.GS2C_Subject_Study_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Subject_Study_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Subject_Study_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
	}

	/// <summary>
	/// With no input bytes the post-loop line returns a new instance with errorCode at its default.
	/// </summary>
	private static rennotia.GS2C_Subject_Study_Res ReadGS2C_Subject_Study_Res(rennotia.GS2C_Subject_Study_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Subject_Study_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Subject_Study_Res(), source);
		return value;
	}

	/// <summary>
	/// No field is written after the type check, so a Notice_Detail serializes to zero bytes.
	/// </summary>
	private static void WriteNotice_Detail(rennotia.Notice_Detail value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.Notice_Detail))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Notice_Detail), value.GetType());
	}

	/// <summary>
	/// Every field is skipped, so the returned instance carries only its own defaults.
	/// </summary>
	private static rennotia.Notice_Detail ReadNotice_Detail(rennotia.Notice_Detail value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.Notice_Detail(), source);
			source.SkipField();
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.Notice_Detail(), source);
		return value;
	}

	/// <summary>
	/// Nothing follows the type check; this writer emits no fields and calls no nested writer.
	/// </summary>
	private static void WriteGS2C_System_Notice_Res(rennotia.GS2C_System_Notice_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_System_Notice_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_System_Notice_Res), value.GetType());
	}

	/// <summary>
	/// Skips all content, including any nested messages, because SkipField consumes a
	/// length-delimited field as one unit.
	/// </summary>
	private static rennotia.GS2C_System_Notice_Res ReadGS2C_System_Notice_Res(rennotia.GS2C_System_Notice_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_System_Notice_Res(), source);
			source.SkipField();
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_System_Notice_Res(), source);
		return value;
	}

	/// <summary>
	/// Emits no fields, so an instance of this type contributes an empty body.
	/// </summary>
	private static void WriteGS2C_TaskDaily_Accelerate_Res(rennotia.GS2C_TaskDaily_Accelerate_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_TaskDaily_Accelerate_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TaskDaily_Accelerate_Res), value.GetType());
	}

	/// <summary>
	/// Discards every field and returns the given instance or a new default one.
	/// </summary>
	private static rennotia.GS2C_TaskDaily_Accelerate_Res ReadGS2C_TaskDaily_Accelerate_Res(rennotia.GS2C_TaskDaily_Accelerate_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TaskDaily_Accelerate_Res(), source);
			source.SkipField();
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TaskDaily_Accelerate_Res(), source);
		return value;
	}

	/// <summary>
	/// errorCode is always written as field 1, the message's only field.
	/// </summary>
	private static void WriteGS2C_TaskDaily_CanComplete_Res(rennotia.GS2C_TaskDaily_CanComplete_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_TaskDaily_CanComplete_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TaskDaily_CanComplete_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
	}

	/// <summary>
	/// Reads field 1 into errorCode and skips anything else.
	/// </summary>
	private static rennotia.GS2C_TaskDaily_CanComplete_Res ReadGS2C_TaskDaily_CanComplete_Res(rennotia.GS2C_TaskDaily_CanComplete_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TaskDaily_CanComplete_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TaskDaily_CanComplete_Res(), source);
		return value;
	}

	/// <summary>
	/// Only the exact-type check runs, and no field is emitted.
	/// </summary>
	private static void WriteItemInfo(rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo), value.GetType());
	}

	/// <summary>
	/// All fields are skipped, so a decoded ItemInfo holds only its defaults.
	/// </summary>
	private static rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo ReadItemInfo(rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo(), source);
			source.SkipField();
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo(), source);
		return value;
	}

	/// <summary>
	/// Writes nothing after the type check, so SkillInfo adds no bytes of its own.
	/// </summary>
	private static void WriteSkillInfo(rennotia.GS2C_TaskDaily_Complete_Res.SkillInfo value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_TaskDaily_Complete_Res.SkillInfo))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TaskDaily_Complete_Res.SkillInfo), value.GetType());
	}

	/// <summary>
	/// Skips every field and returns the given instance or a new default one.
	/// </summary>
	private static rennotia.GS2C_TaskDaily_Complete_Res.SkillInfo ReadSkillInfo(rennotia.GS2C_TaskDaily_Complete_Res.SkillInfo value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TaskDaily_Complete_Res.SkillInfo(), source);
			source.SkipField();
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TaskDaily_Complete_Res.SkillInfo(), source);
		return value;
	}

	/// <summary>
	/// errorCode is the sole field written; any other field number arriving at the reader is
	/// skipped.
	/// </summary>
	private static void WriteGS2C_TaskDaily_Complete_Res(rennotia.GS2C_TaskDaily_Complete_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_TaskDaily_Complete_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TaskDaily_Complete_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
	}

	/// <summary>
	/// A duplicated field 1 leaves the last errorCode seen.
	/// </summary>
	private static rennotia.GS2C_TaskDaily_Complete_Res ReadGS2C_TaskDaily_Complete_Res(rennotia.GS2C_TaskDaily_Complete_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TaskDaily_Complete_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TaskDaily_Complete_Res(), source);
		return value;
	}

	/// <summary>
	/// errorCode alone is written, unconditionally, as field 1.
	/// </summary>
	private static void WriteGS2C_TaskDaily_Flush_CanComplete_Res(rennotia.GS2C_TaskDaily_Flush_CanComplete_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_TaskDaily_Flush_CanComplete_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TaskDaily_Flush_CanComplete_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
	}

	/// <summary>
	/// Fields other than 1 are skipped by wire type.
	/// </summary>
	private static rennotia.GS2C_TaskDaily_Flush_CanComplete_Res ReadGS2C_TaskDaily_Flush_CanComplete_Res(rennotia.GS2C_TaskDaily_Flush_CanComplete_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TaskDaily_Flush_CanComplete_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TaskDaily_Flush_CanComplete_Res(), source);
		return value;
	}

	/// <summary>
	/// All three fields are optional. For example, beginPercent 0, percent 40 and taskId 3 write
	/// 0x10 0x28 0x18 0x03, with field 1 left out.
	/// </summary>
	private static void WriteTaskDailyInfo(rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo), value.GetType());
		// Fields go out in number order 1, 2, 3. An all-zero info writes nothing, which leaves a
		// zero-length sub-item in the parent.
		if (value.beginPercent != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.beginPercent, dest); }
		if (value.percent != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.percent, dest); }
		if (value.taskId != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.taskId, dest); }
	}

	/// <summary>
	/// For a zero-length sub-item the loop never runs, and the post-loop line returns a new info
	/// with every field at its default, which matches what was written.
	/// </summary>
	private static rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo ReadTaskDailyInfo(rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo(), source);
			switch (field)
			{
			case 1: value.beginPercent = source.ReadInt32(); break;
			case 2: value.percent = source.ReadInt32(); break;
			case 3: value.taskId = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo(), source);
		return value;
	}

	/// <summary>
	/// Writes errorCode, then each TaskDailyInfo as a separate field-2 sub-message. A null or empty
	/// tasks list writes only the errorCode bytes.
	/// </summary>
	private static void WriteGS2C_TaskDaily_GetList_Res(rennotia.GS2C_TaskDaily_GetList_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_TaskDaily_GetList_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TaskDaily_GetList_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		if (value.tasks != null)
			foreach (rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo item in value.tasks)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken tok = ProtoWriter.StartSubItem(item, dest);
				WriteTaskDailyInfo(item, dest);
				ProtoWriter.EndSubItem(tok, dest);
			}
	}

	/// <summary>
	/// Each field-2 occurrence appends one decoded TaskDailyInfo to tasks, so a filled-in instance
	/// keeps its earlier entries.
	/// </summary>
	private static rennotia.GS2C_TaskDaily_GetList_Res ReadGS2C_TaskDaily_GetList_Res(rennotia.GS2C_TaskDaily_GetList_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TaskDaily_GetList_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2:
				{
					SubItemToken tok = ProtoReader.StartSubItem(source);
					// ReadTaskDailyInfo gets null and so builds a fresh element. The tasks list
					// must already exist on value.
					value.tasks.Add(ReadTaskDailyInfo(null, source));
					ProtoReader.EndSubItem(tok, source);
				}
				break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TaskDaily_GetList_Res(), source);
		return value;
	}

	/// <summary>
	/// errorCode is the only field and is written even when zero.
	/// </summary>
	private static void WriteGS2C_TaskDaily_GetRandom_Res(rennotia.GS2C_TaskDaily_GetRandom_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_TaskDaily_GetRandom_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TaskDaily_GetRandom_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
	}

	/// <summary>
	/// Reads field 1 into errorCode; every other field is skipped.
	/// </summary>
	private static rennotia.GS2C_TaskDaily_GetRandom_Res ReadGS2C_TaskDaily_GetRandom_Res(rennotia.GS2C_TaskDaily_GetRandom_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TaskDaily_GetRandom_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TaskDaily_GetRandom_Res(), source);
		return value;
	}

	/// <summary>
	/// Fields go out in number order: errorCode always, nowTime and taskCategory only when
	/// non-zero, then each element of tasks as field 4. For example, errorCode 0, nowTime 0,
	/// taskCategory 2 and an empty list write 0x08 0x00 0x18 0x02.
	/// </summary>
	private static void WriteGS2C_TaskDaily_GetRunning_Res(rennotia.GS2C_TaskDaily_GetRunning_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_TaskDaily_GetRunning_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TaskDaily_GetRunning_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		// nowTime is compared as a long and written as an int64 varint, so values beyond the int
		// range keep all 64 bits.
		if (value.nowTime != 0L) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt64(value.nowTime, dest); }
		if (value.taskCategory != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.taskCategory, dest); }
		if (value.tasks != null)
			foreach (rennotia.TaskDaily_Mes item in value.tasks)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				SubItemToken tok = ProtoWriter.StartSubItem(item, dest);
				// Each element is delegated to WriteTaskDaily_Mes inside its own sub-item, so its
				// fields are counted in that element's length prefix.
				WriteTaskDaily_Mes(item, dest);
				ProtoWriter.EndSubItem(tok, dest);
			}
	}

	/// <summary>
	/// Field 2 is read with ReadInt64 to match the writer. An absent nowTime or taskCategory keeps
	/// the instance's existing value.
	/// </summary>
	private static rennotia.GS2C_TaskDaily_GetRunning_Res ReadGS2C_TaskDaily_GetRunning_Res(rennotia.GS2C_TaskDaily_GetRunning_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TaskDaily_GetRunning_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2: value.nowTime = source.ReadInt64(); break;
			case 3: value.taskCategory = source.ReadInt32(); break;
			case 4:
				{
					SubItemToken tok = ProtoReader.StartSubItem(source);
					// ReadTaskDaily_Mes is called with null, so every field-4 occurrence appends a
					// new element. Add needs tasks to already be a list.
					value.tasks.Add(ReadTaskDaily_Mes(null, source));
					ProtoReader.EndSubItem(tok, source);
				}
				break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TaskDaily_GetRunning_Res(), source);
		return value;
	}

	/// <summary>
	/// taskId is left out when 0, so the reader gets taskId 0 both for an explicit zero and for an
	/// absent field.
	/// </summary>
	private static void WriteGS2C_TaskDaily_Quit_Res(rennotia.GS2C_TaskDaily_Quit_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_TaskDaily_Quit_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TaskDaily_Quit_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		if (value.taskId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.taskId, dest); }
	}

	/// <summary>
	/// A repeated field 2 overwrites the earlier taskId, so the last occurrence wins.
	/// </summary>
	private static rennotia.GS2C_TaskDaily_Quit_Res ReadGS2C_TaskDaily_Quit_Res(rennotia.GS2C_TaskDaily_Quit_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TaskDaily_Quit_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2: value.taskId = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_TaskDaily_Quit_Res(), source);
		return value;
	}

	/// <summary>
	/// Same layout as the quit response. For example, errorCode 3 with taskId 12 gives 0x08 0x03
	/// 0x10 0x0C.
	/// </summary>
	private static void WriteGS2C_Task_Accept_Res(rennotia.GS2C_Task_Accept_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Task_Accept_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_Accept_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		if (value.taskId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.taskId, dest); }
	}

	/// <summary>
	/// Fields are dispatched by number, so a taskId placed before errorCode on the wire is read the
	/// same way.
	/// </summary>
	private static rennotia.GS2C_Task_Accept_Res ReadGS2C_Task_Accept_Res(rennotia.GS2C_Task_Accept_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_Accept_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2: value.taskId = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_Accept_Res(), source);
		return value;
	}
}
