/*
 * Converts a set of login, server list, notice, magazine and item-package messages to and from
 * protocol buffer wire format using protobuf-net's ProtoReader and ProtoWriter, as one part of a
 * partial TypeModel. Each Write method first rejects any runtime type other than the exact
 * expected one, then emits numbered fields in ascending order, skipping some when null, empty or
 * zero. Nested messages and list entries are wrapped in StartSubItem/EndSubItem pairs around a
 * call to the nested type's Write method. Each Read method loops over field headers until the
 * reader returns zero, dispatches on the field number and skips unknown fields. The Read methods
 * share EnsureInstantiated, which creates the target lazily and registers it with the reader, so
 * even an empty message yields a non-null object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize11 : TypeModel {

	/// <summary>
	/// Creates the target only when the caller passed null, so a Read method given an existing
	/// object fills fields into it instead of replacing it. The new instance goes to
	/// ProtoReader.NoteObject before it is assigned, so the reader knows about it while the rest of
	/// the message is still being read.
	/// </summary>
	private static void EnsureInstantiated<T>(ref T value, ProtoReader source) where T : class, new() {
		if (value == null) {
			T created = new T();
			ProtoReader.NoteObject(created, source);
			value = created;
		}
	}

	/// <summary>
	/// Fills an LS2C_Login_Proof_New_Res from the current message or sub-item, reusing value when
	/// it is non-null. Fields may arrive in any order, and a later occurrence of a scalar field
	/// overwrites an earlier one.
	/// </summary>
	private static rennotia.LS2C_Login_Proof_New_Res ReadLS2C_Login_Proof_New_Res(rennotia.LS2C_Login_Proof_New_Res value, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					// Instantiation happens inside each case rather than before the loop, so the
					// object is created when its first field arrives.
					EnsureInstantiated(ref value, source);
					value.errorCode = source.ReadInt32(); break;
				case 2:
					{
						EnsureInstantiated(ref value, source);
						// AppendBytes receives the current array, so if field 2 appears more than
						// once the new bytes are joined onto what is already there; a null result
						// leaves m2 untouched.
						rennotia.LS2C_Login_Proof_New_Res o = value; byte[] v = ProtoReader.AppendBytes(value.m2, source); if (v != null) { o.m2 = v; }
						break;
					}
				case 3:
					EnsureInstantiated(ref value, source);
					value.accountID = source.ReadInt64(); break;
				case 4:
					EnsureInstantiated(ref value, source);
					value.invitationCode = source.ReadInt32(); break;
				case 5:
					EnsureInstantiated(ref value, source);
					System.Collections.Generic.List<rennotia.LS2C_Login_Proof_New_Res.LoginGameServer> s = value.allGameList;
					if (s == null) { s = new System.Collections.Generic.List<rennotia.LS2C_Login_Proof_New_Res.LoginGameServer>(); }
					// The field number is captured so the do-while keeps consuming entries only
					// while the very next header repeats it; for wire fields 5, 5, 5, 2 three
					// entries are read here and field 2 returns to the outer switch.
					int g = (int)source.FieldNumber;
					do {
						System.Collections.Generic.List<rennotia.LS2C_Login_Proof_New_Res.LoginGameServer> g2 = s;
						// Each entry is its own length-delimited sub-item: StartSubItem bounds the
						// reader so ReadLoginGameServer's loop stops at the entry's end, and
						// EndSubItem must pair with it before the next header is read. Passing
						// default makes every entry a fresh object.
						ProtoBuf.SubItemToken gt = ProtoReader.StartSubItem(source); rennotia.LS2C_Login_Proof_New_Res.LoginGameServer g3 = ReadLoginGameServer(default(rennotia.LS2C_Login_Proof_New_Res.LoginGameServer), source); ProtoReader.EndSubItem(gt, source);
						g2.Add(g3);
					} while (source.TryReadFieldHeader(g));
					break;
				// Unknown field numbers are skipped rather than rejected, so messages carrying
				// extra fields still decode.
				default:
					EnsureInstantiated(ref value, source);
					source.SkipField();
					break;
			}
		}
		// Guarantees a non-null result for a zero-length message, where the loop body never runs.
		EnsureInstantiated(ref value, source);
		return value;
	}

	/// <summary>
	/// Emits one server entry's body; the caller has already written the field header and opened
	/// the sub-item. A subclass instance makes ThrowUnexpectedSubtype throw before anything is
	/// written.
	/// </summary>
	private static void WriteLoginGameServer(rennotia.LS2C_Login_Proof_Res.LoginGameServer value, ProtoWriter dest) {
		if (((object)value).GetType() != typeof(rennotia.LS2C_Login_Proof_Res.LoginGameServer))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Login_Proof_Res.LoginGameServer), ((object)value).GetType());

		// id, loginState and recommendState are written even when zero, so they always appear on
		// the wire.
		int num = (int)value.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		string text = value.name;
		// Only null is skipped here; an empty string is still written as a zero-length field.
		if (text != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}

		string text2 = value.ip;
		if (text2 != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(text2, dest);
		}

		// port is left out when zero, and the reader then keeps whatever value the freshly created
		// object holds.
		int num2 = (int)value.port;
		if (num2 != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}

		int num3 = (int)value.loginState;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num3, dest);
		int num4 = (int)value.recommendState;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num4, dest);
	}

	/// <summary>
	/// Reads one server entry within the bounds set by the caller's StartSubItem; the loop ends
	/// when ReadFieldHeader returns zero at that boundary.
	/// </summary>
	private static rennotia.LS2C_Login_Proof_Res.LoginGameServer ReadLoginGameServer(rennotia.LS2C_Login_Proof_Res.LoginGameServer value, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					EnsureInstantiated(ref value, source);
					value.id = source.ReadInt32(); break;
				case 2:
					EnsureInstantiated(ref value, source);
					// A null from ReadString leaves the existing name in place.
					rennotia.LS2C_Login_Proof_Res.LoginGameServer g = value; string v = source.ReadString(); if (v != null) { g.name = v; }
					break;
				case 3:
					EnsureInstantiated(ref value, source);
					rennotia.LS2C_Login_Proof_Res.LoginGameServer g2 = value; string v2 = source.ReadString(); if (v2 != null) { g2.ip = v2; }
					break;
				case 4:
					EnsureInstantiated(ref value, source);
					value.port = source.ReadInt32(); break;
				case 5:
					EnsureInstantiated(ref value, source);
					value.loginState = source.ReadInt32(); break;
				case 6:
					EnsureInstantiated(ref value, source);
					value.recommendState = source.ReadInt32(); break;
				default:
					EnsureInstantiated(ref value, source);
					source.SkipField();
					break;
			}
		}
		EnsureInstantiated(ref value, source);
		return value;
	}

	/// <summary>
	/// Writes errorCode always, m2 only when non-null and accountID only when its int value is
	/// nonzero. A null allGameList returns early, which skips nothing else because the list is the
	/// last field.
	/// </summary>
	private static void WriteLS2C_Login_Proof_Res(rennotia.LS2C_Login_Proof_Res value, ProtoWriter dest) {
		if (((object)value).GetType() != typeof(rennotia.LS2C_Login_Proof_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Login_Proof_Res), ((object)value).GetType());

		int num = (int)value.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		byte[] bytes = value.m2;
		if (bytes != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteBytes(bytes, dest);
		}

		int num2 = (int)value.accountID;
		if (num2 != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}


		List<rennotia.LS2C_Login_Proof_Res.LoginGameServer> gameList = value.allGameList;
		if (gameList == null)
			return;
		List<rennotia.LS2C_Login_Proof_Res.LoginGameServer> list = gameList;
		// Each server becomes a separate field-4 entry with its own header and length prefix, so
		// an empty list writes no bytes and decodes the same as a null list.
		using (List<rennotia.LS2C_Login_Proof_Res.LoginGameServer>.Enumerator enumerator = list.GetEnumerator())
			while (enumerator.MoveNext()) {
				rennotia.LS2C_Login_Proof_Res.LoginGameServer current = enumerator.Current;
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				// StartSubItem reserves the length prefix that EndSubItem fills in once
				// WriteLoginGameServer has written the body; the two calls must stay balanced.
				ProtoBuf.SubItemToken subItemToken = ProtoWriter.StartSubItem(current, dest);
				WriteLoginGameServer(current, dest);
				ProtoWriter.EndSubItem(subItemToken, dest);
			}
	}

	/// <summary>
	/// Reads the layout produced by WriteLS2C_Login_Proof_Res, where the server list is field 4 and
	/// there is no invitationCode field.
	/// </summary>
	private static rennotia.LS2C_Login_Proof_Res ReadLS2C_Login_Proof_Res(rennotia.LS2C_Login_Proof_Res value, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					EnsureInstantiated(ref value, source);
					value.errorCode = source.ReadInt32(); break;
				case 2:
					{
						EnsureInstantiated(ref value, source);
						rennotia.LS2C_Login_Proof_Res o = value; byte[] v = ProtoReader.AppendBytes(value.m2, source); if (v != null) { o.m2 = v; }
						break;
					}
				case 3:
					EnsureInstantiated(ref value, source);
					value.accountID = source.ReadInt32(); break;
				case 4:
					EnsureInstantiated(ref value, source);
					System.Collections.Generic.List<rennotia.LS2C_Login_Proof_Res.LoginGameServer> s = value.allGameList;
					if (s == null) { s = new System.Collections.Generic.List<rennotia.LS2C_Login_Proof_Res.LoginGameServer>(); }
					// Same run-of-repeated-headers loop as in ReadLS2C_Login_Proof_New_Res, keyed
					// on field 4.
					int g = (int)source.FieldNumber;
					do {
						System.Collections.Generic.List<rennotia.LS2C_Login_Proof_Res.LoginGameServer> g2 = s;
						ProtoBuf.SubItemToken gt = ProtoReader.StartSubItem(source); rennotia.LS2C_Login_Proof_Res.LoginGameServer g3 = ReadLoginGameServer(default(rennotia.LS2C_Login_Proof_Res.LoginGameServer), source); ProtoReader.EndSubItem(gt, source);
						g2.Add(g3);
					} while (source.TryReadFieldHeader(g));
					break;
				default:
					EnsureInstantiated(ref value, source);
					source.SkipField();
					break;
			}
		}
		EnsureInstantiated(ref value, source);
		return value;
	}

	/// <summary>
	/// Writes errorCode always, userId and serverId only when nonzero, and sessionKey and version
	/// only when they are neither null nor empty. For errorCode 0, userId 0, sessionKey null,
	/// serverId 5 and version "1.0", the output holds fields 1, 4 and 5 only.
	/// </summary>
	private static void WriteLogin_Res(rennotia.Login_Res value, ProtoWriter dest) {
		if (((object)value).GetType() != typeof(rennotia.Login_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Login_Res), ((object)value).GetType());

		int num = (int)value.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		long num2 = value.userId;
		if (num2 != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt64(num2, dest);
		}

		string text = value.sessionKey;
		if (text != null && !(text == "")) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}

		int num3 = (int)value.serverId;
		if (num3 != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num3, dest);
		}

		string text2 = value.version;
		if (text2 != null && !(text2 == "")) {
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			ProtoWriter.WriteString(text2, dest);
		}
	}

	/// <summary>
	/// Fields the writer omitted keep the default of the new object, so a zero userId and an absent
	/// one read back the same.
	/// </summary>
	private static rennotia.Login_Res ReadLogin_Res(rennotia.Login_Res value, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					EnsureInstantiated(ref value, source);
					value.errorCode = source.ReadInt32(); break;
				case 2:
					EnsureInstantiated(ref value, source);
					value.userId = source.ReadInt64(); break;
				case 3:
					EnsureInstantiated(ref value, source);
					rennotia.Login_Res g = value; string v = source.ReadString(); if (v != null) { g.sessionKey = v; }
					break;
				case 4:
					EnsureInstantiated(ref value, source);
					value.serverId = source.ReadInt32(); break;
				case 5:
					EnsureInstantiated(ref value, source);
					rennotia.Login_Res g2 = value; string v2 = source.ReadString(); if (v2 != null) { g2.version = v2; }
					break;
				default:
					EnsureInstantiated(ref value, source);
					source.SkipField();
					break;
			}
		}
		EnsureInstantiated(ref value, source);
		return value;
	}

	/// <summary>
	/// errorCode is always written; sysNotice only when it holds text.
	/// </summary>
	private static void WriteLS2C_System_Notice_Res(rennotia.LS2C_System_Notice_Res value, ProtoWriter dest) {
		if (((object)value).GetType() != typeof(rennotia.LS2C_System_Notice_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_System_Notice_Res), ((object)value).GetType());

		int num = (int)value.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		string text = value.sysNotice;
		if (text != null && !(text == "")) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
	}

	/// <summary>
	/// A reply with no notice text leaves sysNotice at the default of the created object.
	/// </summary>
	private static rennotia.LS2C_System_Notice_Res ReadLS2C_System_Notice_Res(rennotia.LS2C_System_Notice_Res value, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					EnsureInstantiated(ref value, source);
					value.errorCode = source.ReadInt32(); break;
				case 2:
					EnsureInstantiated(ref value, source);
					rennotia.LS2C_System_Notice_Res g = value; string v = source.ReadString(); if (v != null) { g.sysNotice = v; }
					break;
				default:
					EnsureInstantiated(ref value, source);
					source.SkipField();
					break;
			}
		}
		EnsureInstantiated(ref value, source);
		return value;
	}

	/// <summary>
	/// Writes fourteen fields in order. themeId, girlId, posId, posTime, createTime and roleId are
	/// always emitted; roleName, girlName and girlCloths are skipped only when null; the partner
	/// strings and companyName are skipped when null or empty, and partnerGirlid when zero.
	/// </summary>
	private static void WriteMagazine_Info(rennotia.Magazine_Info value, ProtoWriter dest) {
		if (((object)value).GetType() != typeof(rennotia.Magazine_Info))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Magazine_Info), ((object)value).GetType());

		int num = (int)value.themeId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		string text = value.roleName;
		if (text != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}

		int num2 = (int)value.girlId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num2, dest);
		string text2 = value.girlName;
		if (text2 != null) {
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(text2, dest);
		}

		string text3 = value.girlCloths;
		if (text3 != null) {
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			ProtoWriter.WriteString(text3, dest);
		}

		string text4 = value.partnerGirlname;
		if (text4 != null && !(text4 == "")) {
			ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
			ProtoWriter.WriteString(text4, dest);
		}

		int num3 = (int)value.partnerGirlid;
		if (num3 != 0) {
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num3, dest);
		}

		string text5 = value.partnerGirlcloths;
		if (text5 != null && !(text5 == "")) {
			ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
			ProtoWriter.WriteString(text5, dest);
		}

		string text6 = value.partnerName;
		if (text6 != null && !(text6 == "")) {
			ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
			ProtoWriter.WriteString(text6, dest);
		}

		int num4 = (int)value.posId;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num4, dest);
		// posTime uses the fixed four-byte float encoding, matched by ReadSingle on the reading
		// side; the other numbers are varints.
		float num5 = (float)value.posTime;
		ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(num5, dest);
		string text7 = value.companyName;
		if (text7 != null && !(text7 == "")) {
			ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
			ProtoWriter.WriteString(text7, dest);
		}

		// createTime and roleId go out as 64-bit varints and are read back with ReadInt64.
		long num6 = (long)value.createTime;
		ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
		ProtoWriter.WriteInt64(num6, dest);
		long num7 = (long)value.roleId;
		ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
		ProtoWriter.WriteInt64(num7, dest);
	}

	/// <summary>
	/// Each case assigns one member; string members change only when ReadString returns non-null.
	/// </summary>
	private static rennotia.Magazine_Info ReadMagazine_Info(rennotia.Magazine_Info value, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					EnsureInstantiated(ref value, source);
					value.themeId = source.ReadInt32(); break;
				case 2:
					EnsureInstantiated(ref value, source);
					rennotia.Magazine_Info g = value; string v = source.ReadString(); if (v != null) { g.roleName = v; }
					break;
				case 3:
					EnsureInstantiated(ref value, source);
					value.girlId = source.ReadInt32(); break;
				case 4:
					EnsureInstantiated(ref value, source);
					rennotia.Magazine_Info g2 = value; string v2 = source.ReadString(); if (v2 != null) { g2.girlName = v2; }
					break;
				case 5:
					EnsureInstantiated(ref value, source);
					rennotia.Magazine_Info g3 = value; string v3 = source.ReadString(); if (v3 != null) { g3.girlCloths = v3; }
					break;
				case 6:
					EnsureInstantiated(ref value, source);
					rennotia.Magazine_Info g4 = value; string v4 = source.ReadString(); if (v4 != null) { g4.partnerGirlname = v4; }
					break;
				case 7:
					EnsureInstantiated(ref value, source);
					value.partnerGirlid = source.ReadInt32(); break;
				case 8:
					EnsureInstantiated(ref value, source);
					rennotia.Magazine_Info g5 = value; string v5 = source.ReadString(); if (v5 != null) { g5.partnerGirlcloths = v5; }
					break;
				case 9:
					EnsureInstantiated(ref value, source);
					rennotia.Magazine_Info g6 = value; string v6 = source.ReadString(); if (v6 != null) { g6.partnerName = v6; }
					break;
				case 10:
					EnsureInstantiated(ref value, source);
					value.posId = source.ReadInt32(); break;
				case 11:
					EnsureInstantiated(ref value, source);
					value.posTime = source.ReadSingle(); break;
				case 12:
					EnsureInstantiated(ref value, source);
					rennotia.Magazine_Info g7 = value; string v7 = source.ReadString(); if (v7 != null) { g7.companyName = v7; }
					break;
				case 13:
					EnsureInstantiated(ref value, source);
					value.createTime = source.ReadInt64(); break;
				case 14:
					EnsureInstantiated(ref value, source);
					value.roleId = source.ReadInt64(); break;
				default:
					EnsureInstantiated(ref value, source);
					source.SkipField();
					break;
			}
		}
		EnsureInstantiated(ref value, source);
		return value;
	}

	/// <summary>
	/// Writes the nested Item_Pack as field 1 wrapped in a sub-item; with a null itemPack the
	/// message body is empty.
	/// </summary>
	private static void WriteOpen_ItemPackage_Req(rennotia.Open_ItemPackage_Req value, ProtoWriter dest) {
		if (((object)value).GetType() != typeof(rennotia.Open_ItemPackage_Req))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Open_ItemPackage_Req), ((object)value).GetType());

		rennotia.Item_Pack itemPack = value.itemPack;
		if (itemPack == null)
			return;
		ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
		ProtoBuf.SubItemToken subItemToken = ProtoWriter.StartSubItem(itemPack, dest);
		WriteItem_Pack(itemPack, dest);
		ProtoWriter.EndSubItem(subItemToken, dest);
	}

	private static rennotia.Open_ItemPackage_Req ReadOpen_ItemPackage_Req(rennotia.Open_ItemPackage_Req value, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					EnsureInstantiated(ref value, source);
					rennotia.Open_ItemPackage_Req gt = value;
					// The existing itemPack, null on the first occurrence of field 1, is handed to
					// ReadItem_Pack, and the returned object is stored only when it is non-null.
					rennotia.Item_Pack itemPack = value.itemPack;
					ProtoBuf.SubItemToken gt2 = ProtoReader.StartSubItem(source);
					rennotia.Item_Pack item_Pack = ReadItem_Pack(itemPack, source);
					ProtoReader.EndSubItem(gt2, source);
					if (item_Pack != null) { gt.itemPack = item_Pack; }
					break;
				default:
					EnsureInstantiated(ref value, source);
					source.SkipField();
					break;
			}
		}
		// As in the other readers, an empty message still produces an instance.
		EnsureInstantiated(ref value, source);
		return value;
	}
}
