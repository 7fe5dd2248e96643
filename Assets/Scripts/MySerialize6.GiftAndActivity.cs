/*
 * Converts several request, response and nested message types to and from the protocol buffers
 * wire format through protobuf-net's ProtoWriter and ProtoReader. Write methods check that the
 * object is exactly the expected type and then emit its fields in ascending field-number order.
 * Most fields are left out when they hold their default value (0, false, or a null or empty
 * string), but errorCode and the giftId of Gift_Receive_Req are written even when zero. Read
 * methods loop over field headers, fill the instance they were given or create one on first need,
 * skip unknown field numbers, and always return a non-null object. Nested messages and list
 * elements go through the Write or Read method for their own type, wrapped in
 * StartSubItem/EndSubItem so each one is length-delimited.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
public sealed partial class MySerialize6 : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Reads a Gift_Is_Has_Res from the current message or sub-item. The caller passes an existing
	/// instance to merge into, or null to have one created. Field 1 goes to errorCode, each field 2
	/// becomes one Gift_Catalog entry, and every other field number is skipped. The field tests are
	/// nested, so the last else branch handles field 1.
	/// </summary>
	private static global::rennotia.Gift_Is_Has_Res ReadGift_Is_Has_Res(global::rennotia.Gift_Is_Has_Res a, global::ProtoBuf.ProtoReader b)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the message or the enclosing sub-item, which
		// ends the loop. Any positive value is the field number of the next field, and its wire
		// type is left on the reader for the value read that follows.
		while ((field = b.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					// The instance is created only when the first field arrives. NoteObject then
					// registers it with the reader before any of its data is consumed, and the
					// same pair of steps is repeated in every branch.
					if (((global::rennotia.Gift_Is_Has_Res)a) == null)
					{
						a = new global::rennotia.Gift_Is_Has_Res();
						global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.Gift_Is_Has_Res)a), b);
					}
					// An unrecognised field is consumed whole according to its wire type, so the
					// next ReadFieldHeader starts at a real header. This holds even when the
					// sender knows fields that this reader does not.
					b.SkipField();
				}
				else
				{
					if (((global::rennotia.Gift_Is_Has_Res)a) == null)
					{
						a = new global::rennotia.Gift_Is_Has_Res();
						global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.Gift_Is_Has_Res)a), b);
					}
					// Entries are appended to the list that giftCatalog already holds. When
					// merging into an existing instance, this adds to its earlier catalogs instead
					// of replacing them.
					global::System.Collections.Generic.List<global::rennotia.Gift_Is_Has_Res.Gift_Catalog> patchTo = ((global::rennotia.Gift_Is_Has_Res)a).giftCatalog ?? new global::System.Collections.Generic.List<global::rennotia.Gift_Is_Has_Res.Gift_Catalog>();
					// Repeated entries arrive as consecutive fields that share one number, and
					// field2 records that number. TryReadFieldHeader keeps the loop going only
					// while the next header repeats it. A header with another number is left
					// unread for the outer loop. For example, three field-2 entries in a row are
					// all taken in one pass of this do-while.
					int field2 = b.FieldNumber;
					do
					{
						// Each Gift_Catalog is length-delimited. StartSubItem limits the reader to
						// the entry's bytes, and ReadGift_Catalog gets null so that every entry is
						// a fresh object. EndSubItem then restores the outer limit, and it must
						// run before the next header is read.
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
						global::rennotia.Gift_Is_Has_Res.Gift_Catalog item = ReadGift_Catalog(null, b);
						global::ProtoBuf.ProtoReader.EndSubItem(token, b);
						patchTo.Add(item);
					}
					while (b.TryReadFieldHeader(((int)(field2))));
				}
			}
			else
			{
				if (((global::rennotia.Gift_Is_Has_Res)a) == null)
				{
					a = new global::rennotia.Gift_Is_Has_Res();
					global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.Gift_Is_Has_Res)a), b);
				}
				((global::rennotia.Gift_Is_Has_Res)a).errorCode = ((int)(b.ReadInt32()));
			}
		}
		// Covers input with no fields at all, such as a zero-length sub-item, so callers never
		// receive null.
		if (((global::rennotia.Gift_Is_Has_Res)a) == null)
		{
			a = new global::rennotia.Gift_Is_Has_Res();
			global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.Gift_Is_Has_Res)a), b);
		}
		return ((global::rennotia.Gift_Is_Has_Res)a);
	}
	/// <summary>
	/// Writes giftId as field 1 even when it is zero. activationCode is written as field 2 only
	/// when it is neither null nor empty. For example, giftId 5 with an empty code encodes as two
	/// bytes: 0x08, which is field 1 with varint wire type, then 0x05.
	/// </summary>
	private static void WriteGift_Receive_Req(global::rennotia.Gift_Receive_Req a, global::ProtoBuf.ProtoWriter b)
	{
		// Only the exact declared type is accepted. An instance of a subclass makes
		// ThrowUnexpectedSubtype throw, because this method writes only the fields declared on
		// Gift_Receive_Req.
		if (((object)(((global::rennotia.Gift_Receive_Req)a).GetType())) != ((object)typeof(global::rennotia.Gift_Receive_Req)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Gift_Receive_Req), ((global::rennotia.Gift_Receive_Req)a).GetType());
		}
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(((global::rennotia.Gift_Receive_Req)a).giftId, b);
		// Null and the empty string are both treated as absent and produce no bytes. A reader then
		// leaves activationCode on its target object unchanged.
		if (((string)((global::rennotia.Gift_Receive_Req)a).activationCode) != null && ((string)((global::rennotia.Gift_Receive_Req)a).activationCode) != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(((string)((global::rennotia.Gift_Receive_Req)a).activationCode), b);
		}
	}
	/// <summary>
	/// Reads a Gift_Receive_Req, taking field 1 as giftId and field 2 as activationCode and
	/// skipping any other field. It uses the same lazy creation and always returns a non-null
	/// result, like the other readers here.
	/// </summary>
	private static global::rennotia.Gift_Receive_Req ReadGift_Receive_Req(global::rennotia.Gift_Receive_Req a, global::ProtoBuf.ProtoReader b)
	{
		int field;
		while ((field = b.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (((global::rennotia.Gift_Receive_Req)a) == null)
					{
						a = new global::rennotia.Gift_Receive_Req();
						global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.Gift_Receive_Req)a), b);
					}
					b.SkipField();
				}
				else
				{
					if (((global::rennotia.Gift_Receive_Req)a) == null)
					{
						a = new global::rennotia.Gift_Receive_Req();
						global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.Gift_Receive_Req)a), b);
					}
					// patchTo is taken after the null check above, so it always refers to the
					// instance that is being filled.
					global::rennotia.Gift_Receive_Req patchTo = ((global::rennotia.Gift_Receive_Req)a);
					// The string is stored only when ReadString returns non-null. Otherwise the
					// activationCode already on the target stays as it was.
					string value = b.ReadString();
					if (value != null)
					{
						patchTo.activationCode = value;
					}
				}
			}
			else
			{
				if (((global::rennotia.Gift_Receive_Req)a) == null)
				{
					a = new global::rennotia.Gift_Receive_Req();
					global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.Gift_Receive_Req)a), b);
				}
				((global::rennotia.Gift_Receive_Req)a).giftId = ((int)(b.ReadInt32()));
			}
		}
		if (((global::rennotia.Gift_Receive_Req)a) == null)
		{
			a = new global::rennotia.Gift_Receive_Req();
			global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.Gift_Receive_Req)a), b);
		}
		return ((global::rennotia.Gift_Receive_Req)a);
	}
	/// <summary>
	/// Writes errorCode as field 1 every time. giftId goes out as field 2 only when it is non-zero,
	/// and giftExplain as field 3 only when it is non-empty. A response with errorCode 2 and
	/// nothing else encodes as 0x08 0x02.
	/// </summary>
	private static void WriteGift_Receive_Res(global::rennotia.Gift_Receive_Res a, global::ProtoBuf.ProtoWriter b)
	{
		if (((object)(((global::rennotia.Gift_Receive_Res)a).GetType())) != ((object)typeof(global::rennotia.Gift_Receive_Res)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Gift_Receive_Res), ((global::rennotia.Gift_Receive_Res)a).GetType());
		}
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(((global::rennotia.Gift_Receive_Res)a).errorCode, b);
		// Zero is the protobuf default for an int32, so omitting it saves both the header byte and
		// the value byte. The reader then simply does not touch giftId.
		if (((global::rennotia.Gift_Receive_Res)a).giftId != ((int)(0)))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(((global::rennotia.Gift_Receive_Res)a).giftId, b);
		}
		// A null or empty giftExplain sends nothing, so a reader cannot tell these two cases
		// apart.
		if (((string)((global::rennotia.Gift_Receive_Res)a).giftExplain) != null && ((string)((global::rennotia.Gift_Receive_Res)a).giftExplain) != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(((string)((global::rennotia.Gift_Receive_Res)a).giftExplain), b);
		}
	}
	/// <summary>
	/// Reads a Gift_Receive_Res, mapping field 1 to errorCode, 2 to giftId and 3 to giftExplain.
	/// Fields that are absent from the input keep whatever value the passed-in instance already
	/// had.
	/// </summary>
	private static global::rennotia.Gift_Receive_Res ReadGift_Receive_Res(global::rennotia.Gift_Receive_Res a, global::ProtoBuf.ProtoReader b)
	{
		int field;
		while ((field = b.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						// Reached for any field number other than 1, 2 or 3. The object is still
						// created so that the method's result is non-null.
						if (((global::rennotia.Gift_Receive_Res)a) == null)
						{
							a = new global::rennotia.Gift_Receive_Res();
							global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.Gift_Receive_Res)a), b);
						}
						b.SkipField();
					}
					else
					{
						if (((global::rennotia.Gift_Receive_Res)a) == null)
						{
							a = new global::rennotia.Gift_Receive_Res();
							global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.Gift_Receive_Res)a), b);
						}
						// As in the other string fields, a null from ReadString leaves the
						// previous giftExplain in place.
						global::rennotia.Gift_Receive_Res patchTo = ((global::rennotia.Gift_Receive_Res)a);
						string value = b.ReadString();
						if (value != null)
						{
							patchTo.giftExplain = value;
						}
					}
				}
				else
				{
					if (((global::rennotia.Gift_Receive_Res)a) == null)
					{
						a = new global::rennotia.Gift_Receive_Res();
						global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.Gift_Receive_Res)a), b);
					}
					((global::rennotia.Gift_Receive_Res)a).giftId = ((int)(b.ReadInt32()));
				}
			}
			else
			{
				if (((global::rennotia.Gift_Receive_Res)a) == null)
				{
					a = new global::rennotia.Gift_Receive_Res();
					global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.Gift_Receive_Res)a), b);
				}
				((global::rennotia.Gift_Receive_Res)a).errorCode = ((int)(b.ReadInt32()));
			}
		}
		if (((global::rennotia.Gift_Receive_Res)a) == null)
		{
			a = new global::rennotia.Gift_Receive_Res();
			global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.Gift_Receive_Res)a), b);
		}
		return ((global::rennotia.Gift_Receive_Res)a);
	}
	/// <summary>
	/// Girl_Info_Req has no fields of its own. After the type check nothing is emitted, so the
	/// message encodes as zero bytes, or as a sub-item with length 0.
	/// </summary>
	private static void WriteGirl_Info_Req(global::rennotia.Girl_Info_Req a, global::ProtoBuf.ProtoWriter b)
	{
		if (((object)(((global::rennotia.Girl_Info_Req)a).GetType())) != ((object)typeof(global::rennotia.Girl_Info_Req)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Girl_Info_Req), ((global::rennotia.Girl_Info_Req)a).GetType());
		}
	}
	/// <summary>
	/// Every incoming field is skipped. The loop only consumes and discards them, and the method
	/// still returns an instance, creating one if a was null.
	/// </summary>
	private static global::rennotia.Girl_Info_Req ReadGirl_Info_Req(global::rennotia.Girl_Info_Req a, global::ProtoBuf.ProtoReader b)
	{
		int field;
		while ((field = b.ReadFieldHeader()) > 0)
		{
			if (((global::rennotia.Girl_Info_Req)a) == null)
			{
				a = new global::rennotia.Girl_Info_Req();
				global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.Girl_Info_Req)a), b);
			}
			b.SkipField();
		}
		if (((global::rennotia.Girl_Info_Req)a) == null)
		{
			a = new global::rennotia.Girl_Info_Req();
			global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.Girl_Info_Req)a), b);
		}
		return ((global::rennotia.Girl_Info_Req)a);
	}
	/// <summary>
	/// Writes errorCode as field 1 and then each element of roleGirl as its own field-2 entry, in
	/// list order.
	/// </summary>
	private static void WriteGirl_Info_Res(global::rennotia.Girl_Info_Res a, global::ProtoBuf.ProtoWriter b)
	{
		if (((object)(((global::rennotia.Girl_Info_Res)a).GetType())) != ((object)typeof(global::rennotia.Girl_Info_Res)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Girl_Info_Res), ((global::rennotia.Girl_Info_Res)a).GetType());
		}
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(((global::rennotia.Girl_Info_Res)a).errorCode, b);
		// A null list writes no field 2 at all. An empty list writes nothing either, so a reader
		// cannot distinguish the two.
		if (((global::rennotia.Girl_Info_Res)a).roleGirl != null)
		{
			// Each element gets its own header with wire type String because Role_Girl is a nested
			// message. Message lists are not packed, so the field number repeats once per element.
			for (global::System.Collections.Generic.List<global::rennotia.Role_Girl>.Enumerator enumerator = ((global::rennotia.Girl_Info_Res)a).roleGirl.GetEnumerator(); enumerator.MoveNext(); )
			{
				global::rennotia.Role_Girl item = ((global::System.Collections.Generic.List<global::rennotia.Role_Girl>.Enumerator)enumerator).Current;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
				// StartSubItem and EndSubItem wrap WriteRole_Girl so that the element is emitted
				// with its length prefix. The token must be passed back to EndSubItem for that
				// same element.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, b);
				WriteRole_Girl(item, b);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
			}
		}
	}
	/// <summary>
	/// Reads a Girl_Info_Res, taking field 1 as errorCode and each field 2 as one Role_Girl.
	/// Unknown fields are skipped.
	/// </summary>
	private static global::rennotia.Girl_Info_Res ReadGirl_Info_Res(global::rennotia.Girl_Info_Res a, global::ProtoBuf.ProtoReader b)
	{
		int field;
		while ((field = b.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (((global::rennotia.Girl_Info_Res)a) == null)
					{
						a = new global::rennotia.Girl_Info_Res();
						global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.Girl_Info_Res)a), b);
					}
					b.SkipField();
				}
				else
				{
					if (((global::rennotia.Girl_Info_Res)a) == null)
					{
						a = new global::rennotia.Girl_Info_Res();
						global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.Girl_Info_Res)a), b);
					}
					// New Role_Girl entries are appended to the list already held in roleGirl
					// rather than replacing it.
					global::System.Collections.Generic.List<global::rennotia.Role_Girl> patchTo = ((global::rennotia.Girl_Info_Res)a).roleGirl ?? new global::System.Collections.Generic.List<global::rennotia.Role_Girl>();
					// Consecutive field-2 headers are consumed in this loop. Each element is read
					// into a fresh object inside its own sub-item bounds.
					int field2 = b.FieldNumber;
					do
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
						global::rennotia.Role_Girl item = ReadRole_Girl(null, b);
						global::ProtoBuf.ProtoReader.EndSubItem(token, b);
						patchTo.Add(item);
					}
					while (b.TryReadFieldHeader(((int)(field2))));
				}
			}
			else
			{
				if (((global::rennotia.Girl_Info_Res)a) == null)
				{
					a = new global::rennotia.Girl_Info_Res();
					global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.Girl_Info_Res)a), b);
				}
				((global::rennotia.Girl_Info_Res)a).errorCode = ((int)(b.ReadInt32()));
			}
		}
		if (((global::rennotia.Girl_Info_Res)a) == null)
		{
			a = new global::rennotia.Girl_Info_Res();
			global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.Girl_Info_Res)a), b);
		}
		return ((global::rennotia.Girl_Info_Res)a);
	}
	/// <summary>
	/// Writes errorCode as field 1 every time, and roleName as field 2 only when it is neither null
	/// nor empty.
	/// </summary>
	private static void WriteGS2C_Accept_Apply_Res(global::rennotia.GS2C_Accept_Apply_Res a, global::ProtoBuf.ProtoWriter b)
	{
		if (((object)(((global::rennotia.GS2C_Accept_Apply_Res)a).GetType())) != ((object)typeof(global::rennotia.GS2C_Accept_Apply_Res)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Accept_Apply_Res), ((global::rennotia.GS2C_Accept_Apply_Res)a).GetType());
		}
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(((global::rennotia.GS2C_Accept_Apply_Res)a).errorCode, b);
		if (((string)((global::rennotia.GS2C_Accept_Apply_Res)a).roleName) != null && ((string)((global::rennotia.GS2C_Accept_Apply_Res)a).roleName) != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(((string)((global::rennotia.GS2C_Accept_Apply_Res)a).roleName), b);
		}
	}
	/// <summary>
	/// Reads a GS2C_Accept_Apply_Res, mapping field 1 to errorCode and field 2 to roleName. Other
	/// fields are skipped.
	/// </summary>
	private static global::rennotia.GS2C_Accept_Apply_Res ReadGS2C_Accept_Apply_Res(global::rennotia.GS2C_Accept_Apply_Res a, global::ProtoBuf.ProtoReader b)
	{
		int field;
		while ((field = b.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (((global::rennotia.GS2C_Accept_Apply_Res)a) == null)
					{
						a = new global::rennotia.GS2C_Accept_Apply_Res();
						global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.GS2C_Accept_Apply_Res)a), b);
					}
					b.SkipField();
				}
				else
				{
					if (((global::rennotia.GS2C_Accept_Apply_Res)a) == null)
					{
						a = new global::rennotia.GS2C_Accept_Apply_Res();
						global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.GS2C_Accept_Apply_Res)a), b);
					}
					global::rennotia.GS2C_Accept_Apply_Res patchTo = ((global::rennotia.GS2C_Accept_Apply_Res)a);
					// roleName is updated only when ReadString returns a non-null value.
					string value = b.ReadString();
					if (value != null)
					{
						patchTo.roleName = value;
					}
				}
			}
			else
			{
				if (((global::rennotia.GS2C_Accept_Apply_Res)a) == null)
				{
					a = new global::rennotia.GS2C_Accept_Apply_Res();
					global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.GS2C_Accept_Apply_Res)a), b);
				}
				((global::rennotia.GS2C_Accept_Apply_Res)a).errorCode = ((int)(b.ReadInt32()));
			}
		}
		if (((global::rennotia.GS2C_Accept_Apply_Res)a) == null)
		{
			a = new global::rennotia.GS2C_Accept_Apply_Res();
			global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.GS2C_Accept_Apply_Res)a), b);
		}
		return ((global::rennotia.GS2C_Accept_Apply_Res)a);
	}
	/// <summary>
	/// All four counters are optional and written only when non-zero. Their field numbers are 1, 2,
	/// 10 and 11, and the reader below must use the same numbers. For example, leftCount 3 and
	/// totalUseCount 7 encode as 0x08 0x03 0x58 0x07, since field 11 with varint wire type is (11
	/// &lt;&lt; 3) = 0x58. An all-zero object writes no bytes.
	/// </summary>
	private static void WriteActivity_Count(global::rennotia.GS2C_Activity_Info_Res.Activity_Count a, global::ProtoBuf.ProtoWriter b)
	{
		if (((object)(((global::rennotia.GS2C_Activity_Info_Res.Activity_Count)a).GetType())) != ((object)typeof(global::rennotia.GS2C_Activity_Info_Res.Activity_Count)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Activity_Info_Res.Activity_Count), ((global::rennotia.GS2C_Activity_Info_Res.Activity_Count)a).GetType());
		}
		if (((global::rennotia.GS2C_Activity_Info_Res.Activity_Count)a).leftCount != ((int)(0)))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(((global::rennotia.GS2C_Activity_Info_Res.Activity_Count)a).leftCount, b);
		}
		if (((global::rennotia.GS2C_Activity_Info_Res.Activity_Count)a).maxCount != ((int)(0)))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(((global::rennotia.GS2C_Activity_Info_Res.Activity_Count)a).maxCount, b);
		}
		if (((global::rennotia.GS2C_Activity_Info_Res.Activity_Count)a).totalMaxCount != ((int)(0)))
		{
			// Field 10 with varint wire type has header byte (10 << 3) = 0x50.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(((global::rennotia.GS2C_Activity_Info_Res.Activity_Count)a).totalMaxCount, b);
		}
		if (((global::rennotia.GS2C_Activity_Info_Res.Activity_Count)a).totalUseCount != ((int)(0)))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(((global::rennotia.GS2C_Activity_Info_Res.Activity_Count)a).totalUseCount, b);
		}
	}
	/// <summary>
	/// Reads an Activity_Count by dispatching on field numbers 1, 2, 10 and 11. Any other number,
	/// such as 3, is skipped. Counters that are missing from the input keep their current values on
	/// the passed-in instance.
	/// </summary>
	private static global::rennotia.GS2C_Activity_Info_Res.Activity_Count ReadActivity_Count(global::rennotia.GS2C_Activity_Info_Res.Activity_Count a, global::ProtoBuf.ProtoReader b)
	{
		int field;
		while ((field = b.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 10)
					{
						if (field != 11)
						{
							if (((global::rennotia.GS2C_Activity_Info_Res.Activity_Count)a) == null)
							{
								a = new global::rennotia.GS2C_Activity_Info_Res.Activity_Count();
								global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.GS2C_Activity_Info_Res.Activity_Count)a), b);
							}
							b.SkipField();
						}
						else
						{
							if (((global::rennotia.GS2C_Activity_Info_Res.Activity_Count)a) == null)
							{
								a = new global::rennotia.GS2C_Activity_Info_Res.Activity_Count();
								global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.GS2C_Activity_Info_Res.Activity_Count)a), b);
							}
							((global::rennotia.GS2C_Activity_Info_Res.Activity_Count)a).totalUseCount = ((int)(b.ReadInt32()));
						}
					}
					else
					{
						if (((global::rennotia.GS2C_Activity_Info_Res.Activity_Count)a) == null)
						{
							a = new global::rennotia.GS2C_Activity_Info_Res.Activity_Count();
							global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.GS2C_Activity_Info_Res.Activity_Count)a), b);
						}
						((global::rennotia.GS2C_Activity_Info_Res.Activity_Count)a).totalMaxCount = ((int)(b.ReadInt32()));
					}
				}
				else
				{
					if (((global::rennotia.GS2C_Activity_Info_Res.Activity_Count)a) == null)
					{
						a = new global::rennotia.GS2C_Activity_Info_Res.Activity_Count();
						global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.GS2C_Activity_Info_Res.Activity_Count)a), b);
					}
					((global::rennotia.GS2C_Activity_Info_Res.Activity_Count)a).maxCount = ((int)(b.ReadInt32()));
				}
			}
			else
			{
				if (((global::rennotia.GS2C_Activity_Info_Res.Activity_Count)a) == null)
				{
					a = new global::rennotia.GS2C_Activity_Info_Res.Activity_Count();
					global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.GS2C_Activity_Info_Res.Activity_Count)a), b);
				}
				((global::rennotia.GS2C_Activity_Info_Res.Activity_Count)a).leftCount = ((int)(b.ReadInt32()));
			}
		}
		if (((global::rennotia.GS2C_Activity_Info_Res.Activity_Count)a) == null)
		{
			a = new global::rennotia.GS2C_Activity_Info_Res.Activity_Count();
			global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.GS2C_Activity_Info_Res.Activity_Count)a), b);
		}
		return ((global::rennotia.GS2C_Activity_Info_Res.Activity_Count)a);
	}
	/// <summary>
	/// Writes goodRegId as string field 1, canReceive as bool field 2, and cardStartTime and
	/// cardEndTime as int64 fields 3 and 4. Each one is written only when it differs from its
	/// default. For example, canReceive true with everything else empty encodes as 0x10 0x01.
	/// </summary>
	private static void WriteActivity_Pay_Month(global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month a, global::ProtoBuf.ProtoWriter b)
	{
		if (((object)(((global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)a).GetType())) != ((object)typeof(global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month), ((global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)a).GetType());
		}
		if (((string)((global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)a).goodRegId) != null && ((string)((global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)a).goodRegId) != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(((string)((global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)a).goodRegId), b);
		}
		// A bool travels as a varint of 1. false is never written, so a reader leaves canReceive
		// unchanged when the value is false.
		if (((global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)a).canReceive != false)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteBoolean(((global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)a).canReceive, b);
		}
		// The 64-bit times use WriteInt64 with varint wire type. A negative value takes ten bytes
		// on the wire, while small positive values take fewer.
		if (((global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)a).cardStartTime != ((long)(0)))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64(((global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)a).cardStartTime, b);
		}
		if (((global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)a).cardEndTime != ((long)(0)))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64(((global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)a).cardEndTime, b);
		}
	}
	/// <summary>
	/// Reads an Activity_Pay_Month, mapping field 1 to goodRegId, 2 to canReceive, 3 to
	/// cardStartTime and 4 to cardEndTime. Because field 1 is tested first, its handling sits in
	/// the outermost else branch at the bottom.
	/// </summary>
	private static global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month ReadActivity_Pay_Month(global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month a, global::ProtoBuf.ProtoReader b)
	{
		int field;
		while ((field = b.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (field != 4)
						{
							if (((global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)a) == null)
							{
								a = new global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month();
								global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)a), b);
							}
							b.SkipField();
						}
						else
						{
							if (((global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)a) == null)
							{
								a = new global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month();
								global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)a), b);
							}
							((global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)a).cardEndTime = ((long)(b.ReadInt64()));
						}
					}
					else
					{
						if (((global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)a) == null)
						{
							a = new global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month();
							global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)a), b);
						}
						((global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)a).cardStartTime = ((long)(b.ReadInt64()));
					}
				}
				else
				{
					if (((global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)a) == null)
					{
						a = new global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month();
						global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)a), b);
					}
					((global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)a).canReceive = ((bool)(b.ReadBoolean()));
				}
			}
			else
			{
				if (((global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)a) == null)
				{
					a = new global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month();
					global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)a), b);
				}
				global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month patchTo = ((global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)a);
				// goodRegId is replaced only by a non-null string read from the stream.
				string value = b.ReadString();
				if (value != null)
				{
					patchTo.goodRegId = value;
				}
			}
		}
		if (((global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)a) == null)
		{
			a = new global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month();
			global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)a), b);
		}
		return ((global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)a);
	}
	/// <summary>
	/// Writes errorCode as field 1 every time. activityId and activityType follow when non-zero,
	/// then every id in noRoleGirlIds as field 4. The nested activityCount and payMonth are written
	/// as fields 5 and 6 when they are not null.
	/// </summary>
	private static void WriteGS2C_Activity_Info_Res(global::rennotia.GS2C_Activity_Info_Res a, global::ProtoBuf.ProtoWriter b)
	{
		if (((object)(((global::rennotia.GS2C_Activity_Info_Res)a).GetType())) != ((object)typeof(global::rennotia.GS2C_Activity_Info_Res)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Activity_Info_Res), ((global::rennotia.GS2C_Activity_Info_Res)a).GetType());
		}
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(((global::rennotia.GS2C_Activity_Info_Res)a).errorCode, b);
		if (((global::rennotia.GS2C_Activity_Info_Res)a).activityId != ((int)(0)))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(((global::rennotia.GS2C_Activity_Info_Res)a).activityId, b);
		}
		if (((global::rennotia.GS2C_Activity_Info_Res)a).activityType != ((int)(0)))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(((global::rennotia.GS2C_Activity_Info_Res)a).activityType, b);
		}
		if (((global::rennotia.GS2C_Activity_Info_Res)a).noRoleGirlIds != null)
		{
			// The ids are written unpacked, with a separate field-4 header per value. For example,
			// [7, 9] encodes as 0x20 0x07 0x20 0x09, where 0x20 is (4 << 3) with varint wire type.
			for (global::System.Collections.Generic.List<long>.Enumerator enumerator = ((global::rennotia.GS2C_Activity_Info_Res)a).noRoleGirlIds.GetEnumerator(); enumerator.MoveNext(); )
			{
				long item = ((global::System.Collections.Generic.List<long>.Enumerator)enumerator).Current;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt64(((long)(item)), b);
			}
		}
		if (((global::rennotia.GS2C_Activity_Info_Res)a).activityCount != null)
		{
			// A nested message is written as a length-delimited field. Its content comes from
			// WriteActivity_Count, and its length prefix is handled by the sub-item token.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(((global::rennotia.GS2C_Activity_Info_Res)a).activityCount, b);
			WriteActivity_Count(((global::rennotia.GS2C_Activity_Info_Res)a).activityCount, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
		}
		if (((global::rennotia.GS2C_Activity_Info_Res)a).payMonth != null)
		{
			// Same sub-item pattern for payMonth. Note that a non-null payMonth whose fields are
			// all defaults still emits field 6 with length 0.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(((global::rennotia.GS2C_Activity_Info_Res)a).payMonth, b);
			WriteActivity_Pay_Month(((global::rennotia.GS2C_Activity_Info_Res)a).payMonth, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
		}
	}
	/// <summary>
	/// Reads a GS2C_Activity_Info_Res. Scalars go to errorCode, activityId and activityType. Field
	/// 4 ids are accepted in either packed or unpacked form, and fields 5 and 6 are merged into the
	/// existing nested objects.
	/// </summary>
	private static global::rennotia.GS2C_Activity_Info_Res ReadGS2C_Activity_Info_Res(global::rennotia.GS2C_Activity_Info_Res a, global::ProtoBuf.ProtoReader b)
	{
		int field;
		while ((field = b.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (field != 4)
						{
							if (field != 5)
							{
								if (field != 6)
								{
									if (((global::rennotia.GS2C_Activity_Info_Res)a) == null)
									{
										a = new global::rennotia.GS2C_Activity_Info_Res();
										global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.GS2C_Activity_Info_Res)a), b);
									}
									b.SkipField();
								}
								else
								{
									if (((global::rennotia.GS2C_Activity_Info_Res)a) == null)
									{
										a = new global::rennotia.GS2C_Activity_Info_Res();
										global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.GS2C_Activity_Info_Res)a), b);
									}
									// The current payMonth is passed in, so the nested fields
									// merge into it. ReadActivity_Pay_Month creates a new object
									// when payMonth was null.
									global::rennotia.GS2C_Activity_Info_Res patchTo = ((global::rennotia.GS2C_Activity_Info_Res)a);
									global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
									global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month value = ReadActivity_Pay_Month(patchTo.payMonth, b);
									global::ProtoBuf.ProtoReader.EndSubItem(token, b);
									// Assigning the returned object is what stores a newly created
									// payMonth on the parent when none existed before.
									if (value != null)
									{
										patchTo.payMonth = value;
									}
								}
							}
							else
							{
								if (((global::rennotia.GS2C_Activity_Info_Res)a) == null)
								{
									a = new global::rennotia.GS2C_Activity_Info_Res();
									global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.GS2C_Activity_Info_Res)a), b);
								}
								global::rennotia.GS2C_Activity_Info_Res patchTo = ((global::rennotia.GS2C_Activity_Info_Res)a);
								global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
								// Same merge pattern as payMonth. The existing activityCount
								// receives the nested fields, or a new one is created and stored.
								global::rennotia.GS2C_Activity_Info_Res.Activity_Count value = ReadActivity_Count(patchTo.activityCount, b);
								global::ProtoBuf.ProtoReader.EndSubItem(token, b);
								if (value != null)
								{
									patchTo.activityCount = value;
								}
							}
						}
						else
						{
							if (((global::rennotia.GS2C_Activity_Info_Res)a) == null)
							{
								a = new global::rennotia.GS2C_Activity_Info_Res();
								global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.GS2C_Activity_Info_Res)a), b);
							}
							// Ids are appended to the list already held in noRoleGirlIds, so
							// repeated occurrences of field 4 accumulate.
							global::System.Collections.Generic.List<long> patchTo = ((global::rennotia.GS2C_Activity_Info_Res)a).noRoleGirlIds ?? new global::System.Collections.Generic.List<long>();
							// The wire type shows which encoding the sender used. String means
							// packed, with one length-delimited block of varints. Any other wire
							// type means each id came with its own header.
							if (b.WireType != global::ProtoBuf.WireType.String)
							{
								// Unpacked form: read one int64, then continue while the next
								// header is field 4 again.
								int field2 = b.FieldNumber;
								do
								{
									patchTo.Add(((long)(b.ReadInt64())));
								}
								while (b.TryReadFieldHeader(((int)(field2))));
							}
							else
							{
								// Packed form: the block is opened as a sub-item, and HasSubValue
								// reports whether bytes remain in it. For example, packed [7, 9]
								// arrives as 0x22 0x02 0x07 0x09, and the loop runs twice.
								global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
								while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b))
								{
									patchTo.Add(((long)(b.ReadInt64())));
								}
								global::ProtoBuf.ProtoReader.EndSubItem(token, b);
							}
						}
					}
					else
					{
						if (((global::rennotia.GS2C_Activity_Info_Res)a) == null)
						{
							a = new global::rennotia.GS2C_Activity_Info_Res();
							global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.GS2C_Activity_Info_Res)a), b);
						}
						((global::rennotia.GS2C_Activity_Info_Res)a).activityType = ((int)(b.ReadInt32()));
					}
				}
				else
				{
					if (((global::rennotia.GS2C_Activity_Info_Res)a) == null)
					{
						a = new global::rennotia.GS2C_Activity_Info_Res();
						global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.GS2C_Activity_Info_Res)a), b);
					}
					((global::rennotia.GS2C_Activity_Info_Res)a).activityId = ((int)(b.ReadInt32()));
				}
			}
			else
			{
				if (((global::rennotia.GS2C_Activity_Info_Res)a) == null)
				{
					a = new global::rennotia.GS2C_Activity_Info_Res();
					global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.GS2C_Activity_Info_Res)a), b);
				}
				((global::rennotia.GS2C_Activity_Info_Res)a).errorCode = ((int)(b.ReadInt32()));
			}
		}
		// Ensures a non-null result when the input held no fields.
		if (((global::rennotia.GS2C_Activity_Info_Res)a) == null)
		{
			a = new global::rennotia.GS2C_Activity_Info_Res();
			global::ProtoBuf.ProtoReader.NoteObject(((global::rennotia.GS2C_Activity_Info_Res)a), b);
		}
		return ((global::rennotia.GS2C_Activity_Info_Res)a);
	}
	/// <summary>
	/// Writes all six fields of a BI_Activity, and each one only when it is non-zero. There is no
	/// field that is always written, so an all-zero object produces no bytes.
	/// </summary>
	private static void WriteBI_Activity(global::rennotia.BI_Activity a, global::ProtoBuf.ProtoWriter b)
	{
		if (((object)(((global::rennotia.BI_Activity)a).GetType())) != ((object)typeof(global::rennotia.BI_Activity)))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.BI_Activity), ((global::rennotia.BI_Activity)a).GetType());
		}
		if (((global::rennotia.BI_Activity)a).activityId != ((int)(0)))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(((global::rennotia.BI_Activity)a).activityId, b);
		}
		if (((global::rennotia.BI_Activity)a).activityType != ((int)(0)))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(((global::rennotia.BI_Activity)a).activityType, b);
		}
		if (((global::rennotia.BI_Activity)a).activeStatus != ((int)(0)))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(((global::rennotia.BI_Activity)a).activeStatus, b);
		}
		// nextActiveTime is the only 64-bit field here and is written with WriteInt64. The others
		// use WriteInt32.
		if (((global::rennotia.BI_Activity)a).nextActiveTime != ((long)(0)))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64(((global::rennotia.BI_Activity)a).nextActiveTime, b);
		}
		if (((global::rennotia.BI_Activity)a).limitRoleLv != ((int)(0)))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(((global::rennotia.BI_Activity)a).limitRoleLv, b);
		}
		// activitySlotId is field 6. A value of 0 is not sent, so a reader keeps its own current
		// value.
		if (((global::rennotia.BI_Activity)a).activitySlotId != ((int)(0)))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(((global::rennotia.BI_Activity)a).activitySlotId, b);
		}
	}
}
