/*
 * Reads and writes the protobuf wire form of login-server response messages and the entries nested
 * inside them, as part of a TypeModel. Each Read method loops over field headers and dispatches on
 * the field number. It creates the target object lazily and registers it with the reader through
 * NoteObject, and skips fields it does not know. Each Write method first rejects any subclass,
 * then emits fields in ascending number order. List members are written as length-prefixed
 * sub-items through the matching entry writer, and read back through the matching entry reader,
 * with StartSubItem/EndSubItem bracketing each entry on both sides. The two LoginGameServer nested
 * types share method names through overloads but use different field layouts.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using rennotia;

public sealed partial class MySerialize11 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Merges into the given instance when one is passed, otherwise builds a new one: field 1 is an
	/// int, fields 2 to 4 are strings, and a null string read leaves the existing member value
	/// untouched.
	/// </summary>
	private static LS2C_CY_Check_Token_Res ReadLS2C_CY_Check_Token_Res(LS2C_CY_Check_Token_Res value, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader yields 0 at the end of the message or sub-item, which ends the loop.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				// Creating the object inside each case means it is built only once, on the first
				// field seen, and NoteObject records it with the reader before any member is
				// assigned.
				if (value == null) ProtoReader.NoteObject(value = new LS2C_CY_Check_Token_Res(), source);
				value.errorCode = source.ReadInt32();
				break;
			case 2:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_CY_Check_Token_Res(), source);
				{ string tmp = source.ReadString(); if (tmp != null) value.cyUserID = tmp; }
				break;
			case 3:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_CY_Check_Token_Res(), source);
				{ string tmp = source.ReadString(); if (tmp != null) value.token = tmp; }
				break;
			case 4:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_CY_Check_Token_Res(), source);
				{ string tmp = source.ReadString(); if (tmp != null) value.oid = tmp; }
				break;
			default:
				// Unknown field numbers still force creation; SkipField consumes the payload by
				// its wire type so the next header read stays aligned.
				if (value == null) ProtoReader.NoteObject(value = new LS2C_CY_Check_Token_Res(), source);
				source.SkipField();
				break;
			}
		}
		// A message with no fields at all still returns a default instance, never null.
		if (value == null) ProtoReader.NoteObject(value = new LS2C_CY_Check_Token_Res(), source);
		return value;
	}

	/// <summary>
	/// Writes only errorCode as field 1; it is written even when zero, so the reader always sees
	/// the field.
	/// </summary>
	private static void WriteLS2C_Facebook_Account_Bind_Res(LS2C_Facebook_Account_Bind_Res value, ProtoBuf.ProtoWriter source)
	{
		// Only the exact type is accepted; a subclass would carry members this layout cannot
		// express, so it throws instead.
		if (value.GetType() != typeof(LS2C_Facebook_Account_Bind_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(LS2C_Facebook_Account_Bind_Res), value.GetType());
		}
		int val1 = value.errorCode;
		// Int32 goes out as a varint, so small non-negative codes take one byte while a negative
		// value takes ten bytes under the protobuf standard.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
		ProtoWriter.WriteInt32(val1, source);
	}

	/// <summary>
	/// Reads field 1 into errorCode and skips everything else; an empty payload yields a new
	/// default instance.
	/// </summary>
	private static LS2C_Facebook_Account_Bind_Res ReadLS2C_Facebook_Account_Bind_Res(LS2C_Facebook_Account_Bind_Res value, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_Facebook_Account_Bind_Res(), source);
				value.errorCode = source.ReadInt32();
				break;
			default:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_Facebook_Account_Bind_Res(), source);
				source.SkipField();
				break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new LS2C_Facebook_Account_Bind_Res(), source);
		return value;
	}

	/// <summary>
	/// Strings are emitted only when non-null, while the two ints are always emitted.
	/// </summary>
	private static void WriteLoginBBS(LS2C_Login_BBS_Res.LoginBBS value, ProtoBuf.ProtoWriter source)
	{
		if (value.GetType() != typeof(LS2C_Login_BBS_Res.LoginBBS))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(LS2C_Login_BBS_Res.LoginBBS), value.GetType());
		}
		{
			// With a null title, field 1 is absent, and the reader then leaves title at whatever
			// the constructor set.
			string tmp = value.title;
			if (tmp != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, source);
				ProtoWriter.WriteString(tmp, source);
			}
		}
		{
			string tmp = value.content;
			if (tmp != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, source);
				ProtoWriter.WriteString(tmp, source);
			}
		}
		// type and mark are written unconditionally, including zero values.
		int val3 = value.type;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, source);
		ProtoWriter.WriteInt32(val3, source);
		int val4 = value.mark;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, source);
		ProtoWriter.WriteInt32(val4, source);
	}

	/// <summary>
	/// The list reader calls this with null, so every entry it returns is a fresh instance.
	/// </summary>
	private static LS2C_Login_BBS_Res.LoginBBS ReadLoginBBS(LS2C_Login_BBS_Res.LoginBBS value, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_BBS_Res.LoginBBS(), source);
				{ string tmp = source.ReadString(); if (tmp != null) value.title = tmp; }
				break;
			case 2:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_BBS_Res.LoginBBS(), source);
				{ string tmp = source.ReadString(); if (tmp != null) value.content = tmp; }
				break;
			case 3:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_BBS_Res.LoginBBS(), source);
				value.type = source.ReadInt32();
				break;
			case 4:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_BBS_Res.LoginBBS(), source);
				value.mark = source.ReadInt32();
				break;
			default:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_BBS_Res.LoginBBS(), source);
				source.SkipField();
				break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_BBS_Res.LoginBBS(), source);
		return value;
	}

	/// <summary>
	/// Field 1 is the error code; every bbsList element becomes its own field 2 record. A null list
	/// and an empty list both write nothing, so the reader cannot tell them apart.
	/// </summary>
	private static void WriteLS2C_Login_BBS_Res(LS2C_Login_BBS_Res value, ProtoBuf.ProtoWriter source)
	{
		if (value.GetType() != typeof(LS2C_Login_BBS_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(LS2C_Login_BBS_Res), value.GetType());
		}
		int val1 = value.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
		ProtoWriter.WriteInt32(val1, source);
		{
			List<LS2C_Login_BBS_Res.LoginBBS> tmp = value.bbsList;
			if (tmp != null)
			{
				List<LS2C_Login_BBS_Res.LoginBBS> list = tmp;
				foreach (LS2C_Login_BBS_Res.LoginBBS val3 in list)
				{
					// WireType.String marks a length-prefixed payload; StartSubItem and EndSubItem
					// must stay paired around the nested write so the entry's length is recorded.
					// For example, a list of two entries produces two separate field 2 records.
					ProtoWriter.WriteFieldHeader(2, WireType.String, source);
					SubItemToken token = ProtoWriter.StartSubItem(val3, source);
					WriteLoginBBS(val3, source);
					ProtoWriter.EndSubItem(token, source);
				}
			}
		}
	}

	/// <summary>
	/// Field 1 sets errorCode, field 2 collects LoginBBS entries, and unknown fields are skipped.
	/// </summary>
	private static LS2C_Login_BBS_Res ReadLS2C_Login_BBS_Res(LS2C_Login_BBS_Res value, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_BBS_Res(), source);
				value.errorCode = source.ReadInt32();
				break;
			case 2:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_BBS_Res(), source);
				{
					// When merging into an instance that already has a list, new entries are added
					// after the existing ones.
					List<LS2C_Login_BBS_Res.LoginBBS> list = value.bbsList;
					if (list == null) list = new System.Collections.Generic.List<rennotia.LS2C_Login_BBS_Res.LoginBBS>();
					// The current field number is kept so TryReadFieldHeader can consume further
					// records of the same field without returning to the outer loop.
					int fieldNumber2 = source.FieldNumber;
					// The outer loop has already read the first header, so the body runs once
					// before testing. TryReadFieldHeader advances only when the next header
					// matches, leaving any other field for the outer switch. For example, headers
					// 2, 2, 1 read two entries here, and then field 1 is handled by the outer
					// loop.
					do
					{
						List<LS2C_Login_BBS_Res.LoginBBS> target = list;
						SubItemToken token = ProtoReader.StartSubItem(source);
						LS2C_Login_BBS_Res.LoginBBS tmp = ReadLoginBBS(null, source);
						// EndSubItem returns the reader to the parent message's bounds; skipping
						// it would leave the reader limited to the entry's length.
						ProtoReader.EndSubItem(token, source);
						target.Add(tmp);
					}
					while (source.TryReadFieldHeader(fieldNumber2));
				}
				break;
			default:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_BBS_Res(), source);
				source.SkipField();
				break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_BBS_Res(), source);
		return value;
	}

	/// <summary>
	/// Writes fields 1, 3 and 4, and field number 2 is not used; the byte arrays are written only
	/// when non-null, while errorCode is always written.
	/// </summary>
	private static void WriteLS2C_Login_Challenge_Res(LS2C_Login_Challenge_Res value, ProtoBuf.ProtoWriter source)
	{
		if (value.GetType() != typeof(LS2C_Login_Challenge_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(LS2C_Login_Challenge_Res), value.GetType());
		}
		int val1 = value.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
		ProtoWriter.WriteInt32(val1, source);
		{
			// A null salt omits field 3, and WriteBytes sends the array length followed by its
			// bytes.
			byte[] tmp = value.salt;
			if (tmp != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, source);
				byte[] val3 = tmp;
				ProtoWriter.WriteBytes(val3, source);
			}
		}
		{
			// Field 4 follows the same null rule as salt.
			byte[] tmp = value.b;
			if (tmp != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, source);
				byte[] val5 = tmp;
				ProtoWriter.WriteBytes(val5, source);
			}
		}
	}

	/// <summary>
	/// Any field 2 arriving here falls into the default case and is skipped, like every other
	/// unlisted number.
	/// </summary>
	private static LS2C_Login_Challenge_Res ReadLS2C_Login_Challenge_Res(LS2C_Login_Challenge_Res value, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_Challenge_Res(), source);
				value.errorCode = source.ReadInt32();
				break;
			case 3:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_Challenge_Res(), source);
				{ byte[] tmp = ProtoReader.AppendBytes(value.salt, source); if (tmp != null) value.salt = tmp; }
				break;
			case 4:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_Challenge_Res(), source);
				{ byte[] tmp = ProtoReader.AppendBytes(value.b, source); if (tmp != null) value.b = tmp; }
				break;
			default:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_Challenge_Res(), source);
				source.SkipField();
				break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_Challenge_Res(), source);
		return value;
	}

	/// <summary>
	/// Five fields: id, port and recommendState are always written, and name and ip only when
	/// non-null.
	/// </summary>
	private static void WriteLoginGameServer(LS2C_Login_Get_Server_Res.LoginGameServer value, ProtoBuf.ProtoWriter source)
	{
		if (value.GetType() != typeof(LS2C_Login_Get_Server_Res.LoginGameServer))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(LS2C_Login_Get_Server_Res.LoginGameServer), value.GetType());
		}
		int val1 = value.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
		ProtoWriter.WriteInt32(val1, source);
		{
			string tmp = value.name;
			if (tmp != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, source);
				ProtoWriter.WriteString(tmp, source);
			}
		}
		{
			string tmp = value.ip;
			if (tmp != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, source);
				ProtoWriter.WriteString(tmp, source);
			}
		}
		int val4 = value.port;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, source);
		ProtoWriter.WriteInt32(val4, source);
		int val5 = value.recommendState;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, source);
		ProtoWriter.WriteInt32(val5, source);
	}

	/// <summary>
	/// Field numbers here must match the writer above; recommendState is field 5 in this type.
	/// </summary>
	private static LS2C_Login_Get_Server_Res.LoginGameServer ReadLoginGameServer(LS2C_Login_Get_Server_Res.LoginGameServer value, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_Get_Server_Res.LoginGameServer(), source);
				value.id = source.ReadInt32();
				break;
			case 2:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_Get_Server_Res.LoginGameServer(), source);
				{ string tmp = source.ReadString(); if (tmp != null) value.name = tmp; }
				break;
			case 3:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_Get_Server_Res.LoginGameServer(), source);
				{ string tmp = source.ReadString(); if (tmp != null) value.ip = tmp; }
				break;
			case 4:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_Get_Server_Res.LoginGameServer(), source);
				value.port = source.ReadInt32();
				break;
			case 5:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_Get_Server_Res.LoginGameServer(), source);
				value.recommendState = source.ReadInt32();
				break;
			default:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_Get_Server_Res.LoginGameServer(), source);
				source.SkipField();
				break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_Get_Server_Res.LoginGameServer(), source);
		return value;
	}

	/// <summary>
	/// Field 1 is the error code and each allGameList element becomes a separate field 2 sub-item;
	/// a null list writes no field 2 at all.
	/// </summary>
	private static void WriteLS2C_Login_Get_Server_Res(LS2C_Login_Get_Server_Res value, ProtoBuf.ProtoWriter source)
	{
		if (value.GetType() != typeof(LS2C_Login_Get_Server_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(LS2C_Login_Get_Server_Res), value.GetType());
		}
		int val1 = value.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
		ProtoWriter.WriteInt32(val1, source);
		{
			List<LS2C_Login_Get_Server_Res.LoginGameServer> tmp = value.allGameList;
			if (tmp != null)
			{
				List<LS2C_Login_Get_Server_Res.LoginGameServer> list = tmp;
				foreach (LS2C_Login_Get_Server_Res.LoginGameServer val3 in list)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, source);
					SubItemToken token = ProtoWriter.StartSubItem(val3, source);
					// The static type of val3 selects the LS2C_Login_Get_Server_Res overload of
					// WriteLoginGameServer.
					WriteLoginGameServer(val3, source);
					ProtoWriter.EndSubItem(token, source);
				}
			}
		}
	}

	/// <summary>
	/// Same shape as the BBS response reader: errorCode on field 1, repeated server entries on
	/// field 2.
	/// </summary>
	private static LS2C_Login_Get_Server_Res ReadLS2C_Login_Get_Server_Res(LS2C_Login_Get_Server_Res value, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_Get_Server_Res(), source);
				value.errorCode = source.ReadInt32();
				break;
			case 2:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_Get_Server_Res(), source);
				{
					List<LS2C_Login_Get_Server_Res.LoginGameServer> list = value.allGameList;
					if (list == null) list = new System.Collections.Generic.List<rennotia.LS2C_Login_Get_Server_Res.LoginGameServer>();
					// Remembers field 2 so that consecutive server records are drained by the
					// do/while below.
					int fieldNumber2 = source.FieldNumber;
					do
					{
						List<LS2C_Login_Get_Server_Res.LoginGameServer> target = list;
						SubItemToken token = ProtoReader.StartSubItem(source);
						// The cast is required because two ReadLoginGameServer overloads exist,
						// and a bare null would be ambiguous between them.
						LS2C_Login_Get_Server_Res.LoginGameServer tmp = ReadLoginGameServer((LS2C_Login_Get_Server_Res.LoginGameServer)null, source);
						ProtoReader.EndSubItem(token, source);
						target.Add(tmp);
					}
					while (source.TryReadFieldHeader(fieldNumber2));
				}
				break;
			default:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_Get_Server_Res(), source);
				source.SkipField();
				break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_Get_Server_Res(), source);
		return value;
	}

	/// <summary>
	/// This layout differs from the other LoginGameServer writer. port is written only when
	/// nonzero, loginState takes field 5, and recommendState moves to field 6. Reading one layout
	/// with the other's reader would therefore put values into the wrong members.
	/// </summary>
	private static void WriteLoginGameServer(LS2C_Login_Proof_New_Res.LoginGameServer value, ProtoBuf.ProtoWriter source)
	{
		if (value.GetType() != typeof(LS2C_Login_Proof_New_Res.LoginGameServer))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(LS2C_Login_Proof_New_Res.LoginGameServer), value.GetType());
		}
		int val1 = value.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
		ProtoWriter.WriteInt32(val1, source);
		{
			string tmp = value.name;
			if (tmp != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, source);
				ProtoWriter.WriteString(tmp, source);
			}
		}
		{
			string tmp = value.ip;
			if (tmp != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, source);
				ProtoWriter.WriteString(tmp, source);
			}
		}
		{
			// A zero port omits field 4 entirely, and the reader then leaves port unassigned.
			int tmp = value.port;
			if (tmp != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, source);
				ProtoWriter.WriteInt32(tmp, source);
			}
		}
		int val4 = value.loginState;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, source);
		ProtoWriter.WriteInt32(val4, source);
		int val5 = value.recommendState;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, source);
		ProtoWriter.WriteInt32(val5, source);
	}

	/// <summary>
	/// Reads the six-field layout written by the matching overload; unlisted numbers are skipped.
	/// </summary>
	private static LS2C_Login_Proof_New_Res.LoginGameServer ReadLoginGameServer(LS2C_Login_Proof_New_Res.LoginGameServer value, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_Proof_New_Res.LoginGameServer(), source);
				value.id = source.ReadInt32();
				break;
			case 2:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_Proof_New_Res.LoginGameServer(), source);
				{ string tmp = source.ReadString(); if (tmp != null) value.name = tmp; }
				break;
			case 3:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_Proof_New_Res.LoginGameServer(), source);
				{ string tmp = source.ReadString(); if (tmp != null) value.ip = tmp; }
				break;
			case 4:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_Proof_New_Res.LoginGameServer(), source);
				value.port = source.ReadInt32();
				break;
			case 5:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_Proof_New_Res.LoginGameServer(), source);
				value.loginState = source.ReadInt32();
				break;
			case 6:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_Proof_New_Res.LoginGameServer(), source);
				value.recommendState = source.ReadInt32();
				break;
			default:
				if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_Proof_New_Res.LoginGameServer(), source);
				source.SkipField();
				break;
			}
		}
		if (value == null) ProtoReader.NoteObject(value = new LS2C_Login_Proof_New_Res.LoginGameServer(), source);
		return value;
	}

	/// <summary>
	/// Emits errorCode on field 1, m2 on field 2 when non-null, accountID on field 3 when nonzero,
	/// invitationCode on field 4 always, and each server entry as a field 5 sub-item.
	/// </summary>
	private static void WriteLS2C_Login_Proof_New_Res(LS2C_Login_Proof_New_Res value, ProtoBuf.ProtoWriter source)
	{
		if (value.GetType() != typeof(LS2C_Login_Proof_New_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(LS2C_Login_Proof_New_Res), value.GetType());
		}
		int val1 = value.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
		ProtoWriter.WriteInt32(val1, source);
		{
			byte[] tmp = value.m2;
			if (tmp != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, source);
				byte[] val3 = tmp;
				ProtoWriter.WriteBytes(val3, source);
			}
		}
		{
			// accountID is a long sent as Int64. A value of 0 is omitted, so a reader sees no
			// field 3 for it.
			long tmp = value.accountID;
			if (tmp != 0L)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, source);
				ProtoWriter.WriteInt64(tmp, source);
			}
		}
		int val4 = value.invitationCode;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, source);
		ProtoWriter.WriteInt32(val4, source);
		{
			List<LS2C_Login_Proof_New_Res.LoginGameServer> tmp = value.allGameList;
			if (tmp != null)
			{
				List<LS2C_Login_Proof_New_Res.LoginGameServer> list = tmp;
				foreach (LS2C_Login_Proof_New_Res.LoginGameServer val6 in list)
				{
					// Server entries use field 5 here, not 2; the static type of val6 selects the
					// LS2C_Login_Proof_New_Res overload of WriteLoginGameServer with its six-field
					// layout.
					ProtoWriter.WriteFieldHeader(5, WireType.String, source);
					SubItemToken token = ProtoWriter.StartSubItem(val6, source);
					WriteLoginGameServer(val6, source);
					ProtoWriter.EndSubItem(token, source);
				}
			}
		}
	}
}
