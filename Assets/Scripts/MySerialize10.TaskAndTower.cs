/*
 * Converts task, term, title, tower and magic-stone response objects to and from the protobuf wire
 * format through paired static Write and Read methods on a TypeModel. Each Write method first
 * rejects any subclass of its exact type, then emits field headers and values in ascending field
 * number. Containers with nested message lists hand each element to the matching element writer
 * between StartSubItem and EndSubItem. Each Read method loops over field headers until the reader
 * reports none left, creates the target lazily on the first field, routes each field number to a
 * property and skips unknown numbers. Nested element readers are called with null, so every list
 * entry is a new object, and sub-item tokens must be opened and closed in matching pairs.
 */
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// Writers and readers of knownTypes 50 to 74: required fields are always written, optional ones
/// only when they differ from their default, and repeated ones as one field per element.
/// </summary>
public sealed partial class MySerialize10 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes one reward entry's two optional integers; an entry with both values zero produces no
	/// bytes at all, so its enclosing length prefix is zero.
	/// </summary>
	private static void WriteReward_Item(rennotia.GS2C_Task_Complete_Res.Reward_Item value, ProtoWriter dest)
	{
		// The comparison is on the exact runtime type, so a subclass instance throws rather than
		// being written with only the base fields; the same check opens every writer in this
		// class.
		if (value.GetType() != typeof(rennotia.GS2C_Task_Complete_Res.Reward_Item))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_Complete_Res.Reward_Item), value.GetType());
		// Field 1 is a varint whose header byte is (1 << 3) | 0 = 0x08, so amount 5 encodes as 08
		// 05; amount 0 is omitted, and a reader then leaves amount at its constructed value.
		if (value.amount != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.amount, dest); }
		if (value.itemId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.itemId, dest); }
	}

	/// <summary>
	/// Returns the passed instance with the fields it reads overwritten, or a new one when value is
	/// null; it never returns null, even for an empty sub-message.
	/// </summary>
	private static rennotia.GS2C_Task_Complete_Res.Reward_Item ReadReward_Item(rennotia.GS2C_Task_Complete_Res.Reward_Item value, ProtoReader source)
	{
		// Holds the number from the latest header; 0 is never a valid field number, which is why
		// the loop test below uses greater than zero.
		int field;
		// ReadFieldHeader yields the next field number, and the loop ends when it returns 0, at
		// the end of the input or at the end of the current sub-item bounded by StartSubItem.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			// Creation waits until a field is actually seen, and the new instance goes to
			// NoteObject before any property is set; the same lazy-create step appears in every
			// reader here.
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_Complete_Res.Reward_Item(), source);
			switch (field)
			{
			// A repeated field number simply overwrites, so the last occurrence on the wire wins.
			case 1: value.amount = source.ReadInt32(); break;
			case 2: value.itemId = source.ReadInt32(); break;
			// Unknown field numbers are consumed according to their wire type and discarded, so
			// messages carrying extra fields still parse.
			default: source.SkipField(); break;
			}
		}
		// Reached with value still null only when no field header was read, such as an empty
		// payload; a new instance is created so callers always get an object whose fields keep
		// their constructed values.
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_Complete_Res.Reward_Item(), source);
		// Callers must use the returned reference, since a null argument has been replaced by a
		// new instance above.
		return value;
	}

	/// <summary>
	/// Writes the task completion result: errorCode unconditionally, ten optional scalars, a list
	/// of reward entries, then taskId, covering field numbers 1 to 13 in ascending order.
	/// </summary>
	private static void WriteGS2C_Task_Complete_Res(rennotia.GS2C_Task_Complete_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Task_Complete_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_Complete_Res), value.GetType());
		// errorCode is written even when it is 0, so the message is never empty: a zero error code
		// encodes as the two bytes 08 00.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		if (value.Reward_AttrNum1 != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.Reward_AttrNum1, dest); }
		if (value.Reward_AttrNum2 != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.Reward_AttrNum2, dest); }
		if (value.Reward_AttrType1 != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.Reward_AttrType1, dest); }
		if (value.Reward_AttrType2 != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(value.Reward_AttrType2, dest); }
		if (value.Reward_Exp != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(value.Reward_Exp, dest); }
		// Reward_Girl_ID is the only 64-bit value in this message; it uses WriteInt64 and a
		// comparison against 0L, and the reader pairs it with ReadInt64.
		if (value.Reward_Girl_ID != 0L) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt64(value.Reward_Girl_ID, dest); }
		if (value.Reward_Girl_Intimacy != 0) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest); ProtoWriter.WriteInt32(value.Reward_Girl_Intimacy, dest); }
		if (value.Reward_Ingot != 0) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest); ProtoWriter.WriteInt32(value.Reward_Ingot, dest); }
		if (value.Reward_Money != 0) { ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest); ProtoWriter.WriteInt32(value.Reward_Money, dest); }
		if (value.nextTaskId != 0) { ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest); ProtoWriter.WriteInt32(value.nextTaskId, dest); }
		// A null list and an empty list both produce no field 12 at all, so a reader cannot tell
		// the two apart.
		if (value.rewardItems != null)
			foreach (rennotia.GS2C_Task_Complete_Res.Reward_Item item in value.rewardItems)
			{
				// The header (12 << 3) | 2 = 98, or 0x62, marks a length-delimited entry; each
				// list element gets its own header rather than sharing one packed block.
				ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
				// StartSubItem reserves the nested entry's length prefix and EndSubItem must
				// receive the same token to complete it, so the nested write has to sit between
				// the two calls.
				SubItemToken tok = ProtoWriter.StartSubItem(item, dest);
				WriteReward_Item(item, dest);
				ProtoWriter.EndSubItem(tok, dest);
			}
		if (value.taskId != 0) { ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest); ProtoWriter.WriteInt32(value.taskId, dest); }
	}

	/// <summary>
	/// Reads the completion result; scalar fields take the last value seen, while each field 12
	/// occurrence appends one more reward entry.
	/// </summary>
	private static rennotia.GS2C_Task_Complete_Res ReadGS2C_Task_Complete_Res(rennotia.GS2C_Task_Complete_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_Complete_Res(), source);
			switch (field)
			{
			// If field 1 never arrives, errorCode keeps whatever the passed or newly constructed
			// object held.
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2: value.Reward_AttrNum1 = source.ReadInt32(); break;
			case 3: value.Reward_AttrNum2 = source.ReadInt32(); break;
			case 4: value.Reward_AttrType1 = source.ReadInt32(); break;
			case 5: value.Reward_AttrType2 = source.ReadInt32(); break;
			case 6: value.Reward_Exp = source.ReadInt32(); break;
			case 7: value.Reward_Girl_ID = source.ReadInt64(); break;
			case 8: value.Reward_Girl_Intimacy = source.ReadInt32(); break;
			case 9: value.Reward_Ingot = source.ReadInt32(); break;
			case 10: value.Reward_Money = source.ReadInt32(); break;
			case 11: value.nextTaskId = source.ReadInt32(); break;
			// Each occurrence holds exactly one nested entry, so three field 12 headers on the
			// wire yield three Add calls in wire order.
			case 12:
				{
					SubItemToken tok = ProtoReader.StartSubItem(source);
					// null is passed so every element is a fresh Reward_Item; Add goes to the
					// rewardItems collection already on the object, which this reader does not
					// create.
					value.rewardItems.Add(ReadReward_Item(null, source));
					// Closing the token moves the reader past the nested entry and restores the
					// outer message's bounds before the loop reads the next header.
					ProtoReader.EndSubItem(tok, source);
				}
				break;
			case 13: value.taskId = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_Complete_Res(), source);
		return value;
	}

	/// <summary>
	/// The Delete, GetAccept, Kill_NPC_Number, Pass_Copy, Term_Choose_Dept and Tower_Exit writers
	/// share this shape: a single errorCode always written as field 1.
	/// </summary>
	private static void WriteGS2C_Task_Delete_Res(rennotia.GS2C_Task_Delete_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Task_Delete_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_Delete_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
	}

	/// <summary>
	/// Any field other than 1 is skipped, so the result holds only errorCode, or its constructed
	/// value when field 1 is absent.
	/// </summary>
	private static rennotia.GS2C_Task_Delete_Res ReadGS2C_Task_Delete_Res(rennotia.GS2C_Task_Delete_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_Delete_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_Delete_Res(), source);
		return value;
	}

	/// <summary>
	/// This nested item has no fields to write: the writer only performs the exact-type check, so
	/// each element would occupy zero bytes inside its sub-item.
	/// </summary>
	private static void WriteGetAccept_TaskItem(rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem), value.GetType());
	}

	/// <summary>
	/// Every field header is skipped without inspection, so any content sent for this item is
	/// discarded; a null input yields a new instance, and a passed instance comes back unchanged.
	/// </summary>
	private static rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem ReadGetAccept_TaskItem(rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem(), source);
			source.SkipField();
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem(), source);
		return value;
	}

	/// <summary>
	/// Only errorCode is written here; nothing in this writer emits GetAccept_TaskItem entries.
	/// </summary>
	private static void WriteGS2C_Task_GetAccept_Res(rennotia.GS2C_Task_GetAccept_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Task_GetAccept_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_GetAccept_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
	}

	private static rennotia.GS2C_Task_GetAccept_Res ReadGS2C_Task_GetAccept_Res(rennotia.GS2C_Task_GetAccept_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_GetAccept_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_GetAccept_Res(), source);
		return value;
	}

	/// <summary>
	/// Writes errorCode, followed by each task id as its own unpacked varint field 2, in list
	/// order.
	/// </summary>
	private static void WriteGS2C_Task_GetCompleted_Res(rennotia.GS2C_Task_GetCompleted_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Task_GetCompleted_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_GetCompleted_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		if (value.taskIds != null)
			foreach (int item in value.taskIds)
			{
				// The header is (2 << 3) | 0 = 0x10, so ids [3, 7] encode as 10 03 10 07; a
				// negative id is written as a ten-byte sign-extended varint, as the protobuf
				// standard sets for int32.
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(item, dest);
			}
	}

	private static rennotia.GS2C_Task_GetCompleted_Res ReadGS2C_Task_GetCompleted_Res(rennotia.GS2C_Task_GetCompleted_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_GetCompleted_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			// Field 2 may arrive in either of two encodings, and both are accepted.
			case 2:
				// A length-delimited wire type means the packed form, one header followed by a
				// byte count and back-to-back varints, for example 12 02 03 07 for ids [3, 7].
				if (source.WireType == WireType.String)
				{
					SubItemToken tok = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source)) value.taskIds.Add(source.ReadInt32());
					ProtoReader.EndSubItem(tok, source);
				}
				else value.taskIds.Add(source.ReadInt32());
				break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_GetCompleted_Res(), source);
		return value;
	}

	/// <summary>
	/// Writes the optional labelId as field 1; a zero labelId leaves the entry empty on the wire.
	/// </summary>
	private static void WriteGetLabels_TaskItem(rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem), value.GetType());
		if (value.labelId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.labelId, dest); }
	}

	private static rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem ReadGetLabels_TaskItem(rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem(), source);
			switch (field)
			{
			case 1: value.labelId = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem(), source);
		return value;
	}

	/// <summary>
	/// Writes errorCode, then each label entry as a separate length-delimited field 2; the loop is
	/// skipped entirely when tasks is null.
	/// </summary>
	private static void WriteGS2C_Task_GetLabels_Res(rennotia.GS2C_Task_GetLabels_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Task_GetLabels_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_GetLabels_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		if (value.tasks != null)
			foreach (rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem item in value.tasks)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken tok = ProtoWriter.StartSubItem(item, dest);
				WriteGetLabels_TaskItem(item, dest);
				ProtoWriter.EndSubItem(tok, dest);
			}
	}

	private static rennotia.GS2C_Task_GetLabels_Res ReadGS2C_Task_GetLabels_Res(rennotia.GS2C_Task_GetLabels_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_GetLabels_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2:
				{
					SubItemToken tok = ProtoReader.StartSubItem(source);
					// Each field 2 adds one new GetLabels_TaskItem, read within the bounds set by
					// StartSubItem, so a nested entry cannot consume the outer message's following
					// fields.
					value.tasks.Add(ReadGetLabels_TaskItem(null, source));
					ProtoReader.EndSubItem(tok, source);
				}
				break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_GetLabels_Res(), source);
		return value;
	}

	/// <summary>
	/// Writes only taskId, as optional field 1 of a running-task entry.
	/// </summary>
	private static void WriteGetRunning_TaskItem(rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem), value.GetType());
		if (value.taskId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.taskId, dest); }
	}

	private static rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem ReadGetRunning_TaskItem(rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem(), source);
			switch (field)
			{
			case 1: value.taskId = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem(), source);
		return value;
	}

	/// <summary>
	/// Same layout as the labels response: errorCode always written, then field 2 repeated once per
	/// running-task entry.
	/// </summary>
	private static void WriteGS2C_Task_GetRunning_Res(rennotia.GS2C_Task_GetRunning_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Task_GetRunning_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_GetRunning_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		if (value.tasks != null)
			foreach (rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem item in value.tasks)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken tok = ProtoWriter.StartSubItem(item, dest);
				WriteGetRunning_TaskItem(item, dest);
				ProtoWriter.EndSubItem(tok, dest);
			}
	}

	private static rennotia.GS2C_Task_GetRunning_Res ReadGS2C_Task_GetRunning_Res(rennotia.GS2C_Task_GetRunning_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_GetRunning_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2:
				{
					SubItemToken tok = ProtoReader.StartSubItem(source);
					// Entries are appended to tasks in the order they appear on the wire, one per
					// field 2 header.
					value.tasks.Add(ReadGetRunning_TaskItem(null, source));
					ProtoReader.EndSubItem(tok, source);
				}
				break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_GetRunning_Res(), source);
		return value;
	}

	/// <summary>
	/// Like GetAccept_TaskItem, this nested item carries nothing on the wire beyond the type check.
	/// </summary>
	private static void WriteKill_NPC_TaskItem(rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem), value.GetType());
	}

	/// <summary>
	/// All fields are skipped, so the item keeps its constructed state.
	/// </summary>
	private static rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem ReadKill_NPC_TaskItem(rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem(), source);
			source.SkipField();
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem(), source);
		return value;
	}

	/// <summary>
	/// Only errorCode is written; this writer emits no Kill_NPC_TaskItem entries.
	/// </summary>
	private static void WriteGS2C_Task_Kill_NPC_Number_Res(rennotia.GS2C_Task_Kill_NPC_Number_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Task_Kill_NPC_Number_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_Kill_NPC_Number_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
	}

	private static rennotia.GS2C_Task_Kill_NPC_Number_Res ReadGS2C_Task_Kill_NPC_Number_Res(rennotia.GS2C_Task_Kill_NPC_Number_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_Kill_NPC_Number_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_Kill_NPC_Number_Res(), source);
		return value;
	}

	private static void WriteGS2C_Task_Pass_Copy_Res(rennotia.GS2C_Task_Pass_Copy_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Task_Pass_Copy_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_Pass_Copy_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
	}

	private static rennotia.GS2C_Task_Pass_Copy_Res ReadGS2C_Task_Pass_Copy_Res(rennotia.GS2C_Task_Pass_Copy_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_Pass_Copy_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_Pass_Copy_Res(), source);
		return value;
	}

	/// <summary>
	/// Writes buildId as optional field 1 of a random-task entry.
	/// </summary>
	private static void WriteRandomTask(rennotia.GS2C_Task_Port_Res.RandomTask value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Task_Port_Res.RandomTask))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_Port_Res.RandomTask), value.GetType());
		if (value.buildId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.buildId, dest); }
	}

	private static rennotia.GS2C_Task_Port_Res.RandomTask ReadRandomTask(rennotia.GS2C_Task_Port_Res.RandomTask value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_Port_Res.RandomTask(), source);
			switch (field)
			{
			case 1: value.buildId = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_Port_Res.RandomTask(), source);
		return value;
	}

	/// <summary>
	/// Writes errorCode, then each element of RandomTasks as length-delimited field 2.
	/// </summary>
	private static void WriteGS2C_Task_Port_Res(rennotia.GS2C_Task_Port_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Task_Port_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_Port_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		if (value.RandomTasks != null)
			foreach (rennotia.GS2C_Task_Port_Res.RandomTask item in value.RandomTasks)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken tok = ProtoWriter.StartSubItem(item, dest);
				WriteRandomTask(item, dest);
				ProtoWriter.EndSubItem(tok, dest);
			}
	}

	private static rennotia.GS2C_Task_Port_Res ReadGS2C_Task_Port_Res(rennotia.GS2C_Task_Port_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_Port_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2:
				{
					SubItemToken tok = ProtoReader.StartSubItem(source);
					// A fresh RandomTask is read for each field 2 and appended to the RandomTasks
					// collection already on the object.
					value.RandomTasks.Add(ReadRandomTask(null, source));
					ProtoReader.EndSubItem(tok, source);
				}
				break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_Port_Res(), source);
		return value;
	}

	/// <summary>
	/// All three fields are written unconditionally, even when 0: an entry with type 1, id 20 and
	/// num 0 encodes as 08 01 10 14 18 00.
	/// </summary>
	private static void WriteRewardInfo(rennotia.GS2C_Task_Take_Picture_Res.RewardInfo value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Task_Take_Picture_Res.RewardInfo))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_Take_Picture_Res.RewardInfo), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.type, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.id, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.num, dest);
	}

	/// <summary>
	/// Fields missing from the input stay at their constructed values; this reader does not check
	/// that any particular field was present.
	/// </summary>
	private static rennotia.GS2C_Task_Take_Picture_Res.RewardInfo ReadRewardInfo(rennotia.GS2C_Task_Take_Picture_Res.RewardInfo value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_Take_Picture_Res.RewardInfo(), source);
			switch (field)
			{
			case 1: value.type = source.ReadInt32(); break;
			case 2: value.id = source.ReadInt32(); break;
			case 3: value.num = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_Take_Picture_Res.RewardInfo(), source);
		return value;
	}

	/// <summary>
	/// Writes errorCode, four optional counters in fields 2 to 5, then each reward-info entry as
	/// field 6.
	/// </summary>
	private static void WriteGS2C_Task_Take_Picture_Res(rennotia.GS2C_Task_Take_Picture_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Task_Take_Picture_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_Take_Picture_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		if (value.getTotal != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.getTotal, dest); }
		// isEnd is an int compared with 0, not a bool, so any nonzero value is written as it
		// stands.
		if (value.isEnd != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.isEnd, dest); }
		if (value.nextProgress != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.nextProgress, dest); }
		if (value.picScore != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(value.picScore, dest); }
		if (value.rewardInfo != null)
			foreach (rennotia.GS2C_Task_Take_Picture_Res.RewardInfo item in value.rewardInfo)
			{
				// (6 << 3) | 2 = 50, or 0x32, is the header byte in front of each reward-info
				// entry.
				ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
				SubItemToken tok = ProtoWriter.StartSubItem(item, dest);
				WriteRewardInfo(item, dest);
				ProtoWriter.EndSubItem(tok, dest);
			}
	}

	private static rennotia.GS2C_Task_Take_Picture_Res ReadGS2C_Task_Take_Picture_Res(rennotia.GS2C_Task_Take_Picture_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_Take_Picture_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2: value.getTotal = source.ReadInt32(); break;
			case 3: value.isEnd = source.ReadInt32(); break;
			case 4: value.nextProgress = source.ReadInt32(); break;
			case 5: value.picScore = source.ReadInt32(); break;
			case 6:
				{
					SubItemToken tok = ProtoReader.StartSubItem(source);
					// Each field 6 appends one RewardInfo; a payload with no field 6 leaves
					// rewardInfo as it was.
					value.rewardInfo.Add(ReadRewardInfo(null, source));
					ProtoReader.EndSubItem(tok, source);
				}
				break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Task_Take_Picture_Res(), source);
		return value;
	}

	private static void WriteGS2C_Term_Choose_Dept_Res(rennotia.GS2C_Term_Choose_Dept_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Term_Choose_Dept_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Term_Choose_Dept_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
	}

	private static rennotia.GS2C_Term_Choose_Dept_Res ReadGS2C_Term_Choose_Dept_Res(rennotia.GS2C_Term_Choose_Dept_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Term_Choose_Dept_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Term_Choose_Dept_Res(), source);
		return value;
	}

	/// <summary>
	/// Writes errorCode and, only when it is nonzero, TermId as field 2.
	/// </summary>
	private static void WriteGS2C_Term_IsFinish_Res(rennotia.GS2C_Term_IsFinish_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Term_IsFinish_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Term_IsFinish_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		if (value.TermId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.TermId, dest); }
	}

	private static rennotia.GS2C_Term_IsFinish_Res ReadGS2C_Term_IsFinish_Res(rennotia.GS2C_Term_IsFinish_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Term_IsFinish_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2: value.TermId = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Term_IsFinish_Res(), source);
		return value;
	}

	/// <summary>
	/// errorCode and titleType are both written unconditionally, while the two strings are written
	/// only when non-null.
	/// </summary>
	private static void WriteGS2C_Title_Res(rennotia.GS2C_Title_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Title_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Title_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.titleType, dest);
		// The test is for null, not for empty, so an empty tilePrefix is still written, as header
		// 0x1A followed by length 0.
		if (value.tilePrefix != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(value.tilePrefix, dest); }
		if (value.condition != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(value.condition, dest); }
	}

	private static rennotia.GS2C_Title_Res ReadGS2C_Title_Res(rennotia.GS2C_Title_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Title_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2: value.titleType = source.ReadInt32(); break;
			// Only a non-null result replaces tilePrefix, so when the read yields null the object
			// keeps the value it already had; field 4 follows the same rule.
			case 3: { string tmp = source.ReadString(); if (tmp != null) value.tilePrefix = tmp; } break;
			case 4: { string tmp = source.ReadString(); if (tmp != null) value.condition = tmp; } break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Title_Res(), source);
		return value;
	}

	/// <summary>
	/// Writes one tower's state: two optional integers and a bool written only when true.
	/// </summary>
	private static void WriteTowers_State(rennotia.GS2C_Tower_BaseInfo_Res.Towers_State value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Tower_BaseInfo_Res.Towers_State))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Tower_BaseInfo_Res.Towers_State), value.GetType());
		if (value.towerId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.towerId, dest); }
		if (value.maxFloor != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.maxFloor, dest); }
		// A false isOpen is omitted, leaving a reader's instance at its constructed value; true
		// encodes as header 0x18 followed by 01.
		if (value.isOpen) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteBoolean(value.isOpen, dest); }
	}

	private static rennotia.GS2C_Tower_BaseInfo_Res.Towers_State ReadTowers_State(rennotia.GS2C_Tower_BaseInfo_Res.Towers_State value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Tower_BaseInfo_Res.Towers_State(), source);
			switch (field)
			{
			case 1: value.towerId = source.ReadInt32(); break;
			case 2: value.maxFloor = source.ReadInt32(); break;
			case 3: value.isOpen = source.ReadBoolean(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Tower_BaseInfo_Res.Towers_State(), source);
		return value;
	}

	/// <summary>
	/// Writes the tower base info: errorCode, four optional integers in fields 2 to 5, each tower
	/// state as field 6, then two optional integers in fields 7 and 8.
	/// </summary>
	private static void WriteGS2C_Tower_BaseInfo_Res(rennotia.GS2C_Tower_BaseInfo_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Tower_BaseInfo_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Tower_BaseInfo_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		if (value.towerId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.towerId, dest); }
		if (value.currentBuildingId != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.currentBuildingId, dest); }
		if (value.currentCellId != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.currentCellId, dest); }
		if (value.chanllengeState != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(value.chanllengeState, dest); }
		if (value.towersState != null)
			foreach (rennotia.GS2C_Tower_BaseInfo_Res.Towers_State item in value.towersState)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
				SubItemToken tok = ProtoWriter.StartSubItem(item, dest);
				WriteTowers_State(item, dest);
				ProtoWriter.EndSubItem(tok, dest);
			}
		if (value.leaveChanllegeTime != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(value.leaveChanllegeTime, dest); }
		if (value.extraChanllegeTime != 0) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest); ProtoWriter.WriteInt32(value.extraChanllegeTime, dest); }
	}

	private static rennotia.GS2C_Tower_BaseInfo_Res ReadGS2C_Tower_BaseInfo_Res(rennotia.GS2C_Tower_BaseInfo_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Tower_BaseInfo_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2: value.towerId = source.ReadInt32(); break;
			case 3: value.currentBuildingId = source.ReadInt32(); break;
			case 4: value.currentCellId = source.ReadInt32(); break;
			case 5: value.chanllengeState = source.ReadInt32(); break;
			case 6:
				{
					SubItemToken tok = ProtoReader.StartSubItem(source);
					// Each field 6 appends a new Towers_State to towersState; the towerId inside
					// each entry is separate from the top-level towerId read from field 2.
					value.towersState.Add(ReadTowers_State(null, source));
					ProtoReader.EndSubItem(tok, source);
				}
				break;
			case 7: value.leaveChanllegeTime = source.ReadInt32(); break;
			case 8: value.extraChanllegeTime = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Tower_BaseInfo_Res(), source);
		return value;
	}

	/// <summary>
	/// Writes errorCode, then fifteen optional integer bonuses in fields 2 to 16, only nonzero
	/// ones, so a buff holding errorCode 0 and addAttack 10 alone encodes as 08 00 10 0A.
	/// </summary>
	private static void WriteGS2C_Tower_Buff_Res(rennotia.GS2C_Tower_Buff_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Tower_Buff_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Tower_Buff_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		if (value.addAttack != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.addAttack, dest); }
		if (value.addDefense != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(value.addDefense, dest); }
		if (value.addSpeed != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(value.addSpeed, dest); }
		if (value.addDodge != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(value.addDodge, dest); }
		if (value.addCritP != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(value.addCritP, dest); }
		if (value.addCritNumber != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(value.addCritNumber, dest); }
		if (value.addMaxHp != 0) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest); ProtoWriter.WriteInt32(value.addMaxHp, dest); }
		if (value.addMaxMp != 0) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest); ProtoWriter.WriteInt32(value.addMaxMp, dest); }
		if (value.addLightR != 0) { ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest); ProtoWriter.WriteInt32(value.addLightR, dest); }
		if (value.addDarkR != 0) { ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest); ProtoWriter.WriteInt32(value.addDarkR, dest); }
		if (value.addWindR != 0) { ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest); ProtoWriter.WriteInt32(value.addWindR, dest); }
		if (value.addWaterR != 0) { ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest); ProtoWriter.WriteInt32(value.addWaterR, dest); }
		if (value.addFireR != 0) { ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest); ProtoWriter.WriteInt32(value.addFireR, dest); }
		if (value.addLandR != 0) { ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest); ProtoWriter.WriteInt32(value.addLandR, dest); }
		// Field 16 is the first whose header no longer fits in one byte: (16 << 3) | 0 = 128
		// encodes as the varint 80 01.
		if (value.addMagicAtt != 0) { ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest); ProtoWriter.WriteInt32(value.addMagicAtt, dest); }
	}

	private static rennotia.GS2C_Tower_Buff_Res ReadGS2C_Tower_Buff_Res(rennotia.GS2C_Tower_Buff_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Tower_Buff_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2: value.addAttack = source.ReadInt32(); break;
			case 3: value.addDefense = source.ReadInt32(); break;
			case 4: value.addSpeed = source.ReadInt32(); break;
			case 5: value.addDodge = source.ReadInt32(); break;
			case 6: value.addCritP = source.ReadInt32(); break;
			case 7: value.addCritNumber = source.ReadInt32(); break;
			case 8: value.addMaxHp = source.ReadInt32(); break;
			case 9: value.addMaxMp = source.ReadInt32(); break;
			case 10: value.addLightR = source.ReadInt32(); break;
			case 11: value.addDarkR = source.ReadInt32(); break;
			case 12: value.addWindR = source.ReadInt32(); break;
			case 13: value.addWaterR = source.ReadInt32(); break;
			case 14: value.addFireR = source.ReadInt32(); break;
			case 15: value.addLandR = source.ReadInt32(); break;
			// Negative bonuses written by WriteInt32 read back unchanged through ReadInt32.
			case 16: value.addMagicAtt = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Tower_Buff_Res(), source);
		return value;
	}

	private static void WriteGS2C_Tower_Exit_Res(rennotia.GS2C_Tower_Exit_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Tower_Exit_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Tower_Exit_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
	}

	private static rennotia.GS2C_Tower_Exit_Res ReadGS2C_Tower_Exit_Res(rennotia.GS2C_Tower_Exit_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Tower_Exit_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Tower_Exit_Res(), source);
		return value;
	}

	/// <summary>
	/// Both fields are written unconditionally, so newMagicStoneId appears on the wire even when it
	/// is 0.
	/// </summary>
	private static void WriteGS2C_Transform_MagicStone_Res(rennotia.GS2C_Transform_MagicStone_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Transform_MagicStone_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Transform_MagicStone_Res), value.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.errorCode, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.newMagicStoneId, dest);
	}

	/// <summary>
	/// If field 2 is missing from the input, newMagicStoneId keeps its constructed value; nothing
	/// here enforces that either field arrived.
	/// </summary>
	private static rennotia.GS2C_Transform_MagicStone_Res ReadGS2C_Transform_MagicStone_Res(rennotia.GS2C_Transform_MagicStone_Res value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Transform_MagicStone_Res(), source);
			switch (field)
			{
			case 1: value.errorCode = source.ReadInt32(); break;
			case 2: value.newMagicStoneId = source.ReadInt32(); break;
			default: source.SkipField(); break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new rennotia.GS2C_Transform_MagicStone_Res(), source);
		return value;
	}
}
