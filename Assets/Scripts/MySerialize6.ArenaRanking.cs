public sealed partial class MySerialize6 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes a magic-arena info response as protobuf fields 1 to 7 on the writer. Nested reward
	/// and ranking entries go through their own Write helpers inside sub-item brackets.
	/// ReadGS2C_Arena_Magic_Info_Res below uses the same field numbers to read it back.
	/// </summary>
	private static void WriteGS2C_Arena_Magic_Info_Res(global::rennotia.GS2C_Arena_Magic_Info_Res a, global::ProtoBuf.ProtoWriter b)
	{
		// The match must be exact, so a subclass instance throws here instead of being written
		// with only the base fields.
		if (a.GetType() != typeof(global::rennotia.GS2C_Arena_Magic_Info_Res))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Arena_Magic_Info_Res), a.GetType());
		}
		int errorCode = a.errorCode;
		// errorCode has no default check, so field 1 is written even when it is 0. Every other
		// scalar here is written only when it differs from its default.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, b);
		int roleRank = a.roleRank;
		// A zero roleRank puts no bytes on the wire. The reader then never touches roleRank, and
		// it keeps whatever value the target instance already holds.
		if (roleRank != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(roleRank, b);
		}
		global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward lastReward = a.lastReward;
		// A null reward is left out entirely. The reader then keeps any lastReward already on the
		// instance.
		if (lastReward != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
			// StartSubItem opens a length-delimited block for the nested reward. The returned
			// token must go back to EndSubItem after the nested fields are written, so brackets
			// have to close in the order they were opened.
			ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(lastReward, b);
			WriteArena_Magic_Reward(lastReward, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
		}
		long remainTime = a.remainTime;
		if (remainTime != default(long))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64(remainTime, b);
		}
		int challengeNum = a.challengeNum;
		if (challengeNum != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(challengeNum, b);
		}
		int buyNum = a.buyNum;
		if (buyNum != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(buyNum, b);
		}
		global::System.Collections.Generic.List<global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking> playerRanking = a.playerRanking;
		// A null list and an empty list both produce no field 7 at all, so the reader cannot tell
		// them apart.
		if (playerRanking != null)
		{
			global::System.Collections.Generic.List<global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking>.Enumerator enumerator = playerRanking.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking current = enumerator.Current;
					// Each ranking entry gets its own field 7 header and its own sub-item. The
					// list is written unpacked, one message per element, in list order.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, b);
					ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(current, b);
					WriteArena_Magic_Role_Ranking(current, b);
					global::ProtoBuf.ProtoWriter.EndSubItem(token2, b);
				}
			}
			finally
			{
				// Disposing in finally releases the enumerator even if a nested write throws
				// partway through the list.
				enumerator.Dispose();
			}
		}
	}

	/// <summary>
	/// Builds or fills the magic-arena info response by reading field headers until the current
	/// message or sub-item ends. When a is null, an instance is created the first time any field
	/// (known or unknown) arrives. If no field arrives, one is created after the loop, so the
	/// result is never null.
	/// </summary>
	private static global::rennotia.GS2C_Arena_Magic_Info_Res ReadGS2C_Arena_Magic_Info_Res(global::rennotia.GS2C_Arena_Magic_Info_Res a, global::ProtoBuf.ProtoReader b)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, which
		// ends the loop. Fields may arrive in any order.
		while ((field = b.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				// The instance is created lazily. NoteObject registers it with the reader before
				// any field is assigned, so a reference seen later in the stream can resolve to
				// this object.
				if (a == null)
				{
					global::rennotia.GS2C_Arena_Magic_Info_Res created = new global::rennotia.GS2C_Arena_Magic_Info_Res();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				// If field 1 appears more than once, each read overwrites the last, so the final
				// occurrence wins.
				a.errorCode = b.ReadInt32();
				break;
			}
			case 2:
			{
				if (a == null)
				{
					global::rennotia.GS2C_Arena_Magic_Info_Res created = new global::rennotia.GS2C_Arena_Magic_Info_Res();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				a.roleRank = b.ReadInt32();
				break;
			}
			case 3:
			{
				if (a == null)
				{
					global::rennotia.GS2C_Arena_Magic_Info_Res created = new global::rennotia.GS2C_Arena_Magic_Info_Res();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				global::rennotia.GS2C_Arena_Magic_Info_Res message = a;
				// The existing reward is passed into the nested reader, so a second field 3 merges
				// into the same reward object rather than replacing it.
				global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward existing = a.lastReward;
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
				global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward reward = ReadArena_Magic_Reward(existing, b);
				global::ProtoBuf.ProtoReader.EndSubItem(token, b);
				// The nested reader can return null, and in that case the current lastReward is
				// kept.
				if (reward != null)
				{
					message.lastReward = reward;
				}
				break;
			}
			case 4:
			{
				if (a == null)
				{
					global::rennotia.GS2C_Arena_Magic_Info_Res created = new global::rennotia.GS2C_Arena_Magic_Info_Res();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				a.remainTime = b.ReadInt64();
				break;
			}
			case 5:
			{
				if (a == null)
				{
					global::rennotia.GS2C_Arena_Magic_Info_Res created = new global::rennotia.GS2C_Arena_Magic_Info_Res();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				a.challengeNum = b.ReadInt32();
				break;
			}
			case 6:
			{
				if (a == null)
				{
					global::rennotia.GS2C_Arena_Magic_Info_Res created = new global::rennotia.GS2C_Arena_Magic_Info_Res();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				a.buyNum = b.ReadInt32();
				break;
			}
			case 7:
			{
				if (a == null)
				{
					global::rennotia.GS2C_Arena_Magic_Info_Res created = new global::rennotia.GS2C_Arena_Magic_Info_Res();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				// Entries are appended to whatever list the field already holds, so reading into a
				// populated instance adds to it rather than clearing it.
				global::System.Collections.Generic.List<global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking> list = a.playerRanking;
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking>();
				}
				// The field number is saved so TryReadFieldHeader can consume further headers with
				// that same number. For example, headers 7,7,7,3,7 read three entries in this
				// pass, then field 3 goes through its case, then case 7 runs again for the fourth
				// entry.
				int fieldNumber = b.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking> target = list;
					global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(b);
					// Null is passed so each entry is a new instance. Contiguous entries never
					// merge into one another.
					global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking item = ReadArena_Magic_Role_Ranking(null, b);
					global::ProtoBuf.ProtoReader.EndSubItem(token2, b);
					target.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
			{
				if (a == null)
				{
					global::rennotia.GS2C_Arena_Magic_Info_Res created = new global::rennotia.GS2C_Arena_Magic_Info_Res();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				// Unknown field numbers are skipped according to their wire type, so fields added
				// by a newer sender do not break this reader.
				b.SkipField();
				break;
			}
			}
		}
		// Empty input, or a sub-item with no fields, still yields a fresh registered instance
		// instead of null.
		if (a == null)
		{
			global::rennotia.GS2C_Arena_Magic_Info_Res created = new global::rennotia.GS2C_Arena_Magic_Info_Res();
			global::ProtoBuf.ProtoReader.NoteObject(created, b);
			a = created;
		}
		return a;
	}

	/// <summary>
	/// Writes the ranking-reward response, which carries only errorCode. Field 1 is always emitted,
	/// including when it is 0.
	/// </summary>
	private static void WriteGS2C_Arena_Ranking_Reward_Res(global::rennotia.GS2C_Arena_Ranking_Reward_Res a, global::ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Arena_Ranking_Reward_Res))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Arena_Ranking_Reward_Res), a.GetType());
		}
		int errorCode = a.errorCode;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, b);
	}

	/// <summary>
	/// Reads field 1 into errorCode and skips everything else. As with the other readers, it
	/// creates the instance on the first header or after the loop, so it never returns null.
	/// </summary>
	private static global::rennotia.GS2C_Arena_Ranking_Reward_Res ReadGS2C_Arena_Ranking_Reward_Res(global::rennotia.GS2C_Arena_Ranking_Reward_Res a, global::ProtoBuf.ProtoReader b)
	{
		int field;
		while ((field = b.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (a == null)
				{
					global::rennotia.GS2C_Arena_Ranking_Reward_Res created = new global::rennotia.GS2C_Arena_Ranking_Reward_Res();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				a.errorCode = b.ReadInt32();
				break;
			}
			default:
			{
				if (a == null)
				{
					global::rennotia.GS2C_Arena_Ranking_Reward_Res created = new global::rennotia.GS2C_Arena_Ranking_Reward_Res();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				b.SkipField();
				break;
			}
			}
		}
		if (a == null)
		{
			global::rennotia.GS2C_Arena_Ranking_Reward_Res created = new global::rennotia.GS2C_Arena_Ranking_Reward_Res();
			global::ProtoBuf.ProtoReader.NoteObject(created, b);
			a = created;
		}
		return a;
	}

	/// <summary>
	/// Writes one ranking entry as fields 1 to 5. WriteGS2C_Arena_Ranking_Top_Res calls it inside a
	/// sub-item for each element of its list.
	/// </summary>
	private static void WriteArena_Ranking_Top(global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top a, global::ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top), a.GetType());
		}
		long roleId = a.roleId;
		// roleId is written as a 64-bit varint, and only when it is nonzero. Unlike errorCode in
		// the response types, this entry has no field that is always emitted, so an all-default
		// entry writes an empty sub-item.
		if (roleId != default(long))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64(roleId, b);
		}
		int admiralDegree = a.admiralDegree;
		if (admiralDegree != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(admiralDegree, b);
		}
		string admiralName = a.admiralName;
		// Both null and the empty string leave field 3 out, so a reader cannot tell which of the
		// two the sender held.
		if (admiralName != null && admiralName != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(admiralName, b);
		}
		int arenaRanking = a.arenaRanking;
		if (arenaRanking != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(arenaRanking, b);
		}
		int deviceModel = a.deviceModel;
		if (deviceModel != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(deviceModel, b);
		}
	}

	/// <summary>
	/// Reads one ranking entry until the sub-item ends. Its caller passes null, so each call
	/// normally produces a new entry, registered with the reader as soon as its first field is
	/// seen.
	/// </summary>
	private static global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top ReadArena_Ranking_Top(global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top a, global::ProtoBuf.ProtoReader b)
	{
		int field;
		while ((field = b.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (a == null)
				{
					global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top created = new global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				a.roleId = b.ReadInt64();
				break;
			}
			case 2:
			{
				if (a == null)
				{
					global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top created = new global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				a.admiralDegree = b.ReadInt32();
				break;
			}
			case 3:
			{
				if (a == null)
				{
					global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top created = new global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top entry = a;
				// Field 3 is length-delimited text, read in full by ReadString.
				string text = b.ReadString();
				// A null read leaves the current admiralName unchanged instead of clearing it.
				if (text != null)
				{
					entry.admiralName = text;
				}
				break;
			}
			case 4:
			{
				if (a == null)
				{
					global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top created = new global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				a.arenaRanking = b.ReadInt32();
				break;
			}
			case 5:
			{
				if (a == null)
				{
					global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top created = new global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				a.deviceModel = b.ReadInt32();
				break;
			}
			default:
			{
				if (a == null)
				{
					global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top created = new global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				b.SkipField();
				break;
			}
			}
		}
		if (a == null)
		{
			global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top created = new global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top();
			global::ProtoBuf.ProtoReader.NoteObject(created, b);
			a = created;
		}
		return a;
	}

	/// <summary>
	/// Writes the ranking-top response. errorCode is always written as field 1, then each entry
	/// follows as its own field 2 sub-item.
	/// </summary>
	private static void WriteGS2C_Arena_Ranking_Top_Res(global::rennotia.GS2C_Arena_Ranking_Top_Res a, global::ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Arena_Ranking_Top_Res))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Arena_Ranking_Top_Res), a.GetType());
		}
		int errorCode = a.errorCode;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, b);
		global::System.Collections.Generic.List<global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top> arenaRankingTop = a.arenaRankingTop;
		if (arenaRankingTop != null)
		{
			global::System.Collections.Generic.List<global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top>.Enumerator enumerator = arenaRankingTop.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top current = enumerator.Current;
					// Each list element repeats header 2. A null element would reach
					// WriteArena_Ranking_Top, whose first step calls GetType on it.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
					ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, b);
					WriteArena_Ranking_Top(current, b);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
	}

	/// <summary>
	/// Reads the ranking-top response. Field 2 collects entries and any other number is skipped.
	/// The instance is created on the first header, or after the loop when none arrived.
	/// </summary>
	private static global::rennotia.GS2C_Arena_Ranking_Top_Res ReadGS2C_Arena_Ranking_Top_Res(global::rennotia.GS2C_Arena_Ranking_Top_Res a, global::ProtoBuf.ProtoReader b)
	{
		int field;
		while ((field = b.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (a == null)
				{
					global::rennotia.GS2C_Arena_Ranking_Top_Res created = new global::rennotia.GS2C_Arena_Ranking_Top_Res();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				a.errorCode = b.ReadInt32();
				break;
			}
			case 2:
			{
				if (a == null)
				{
					global::rennotia.GS2C_Arena_Ranking_Top_Res created = new global::rennotia.GS2C_Arena_Ranking_Top_Res();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				// New entries are appended after any entries the field already holds.
				global::System.Collections.Generic.List<global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top> list = a.arenaRankingTop;
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top>();
				}
				// Repeated field-2 headers that follow one another are drained here in one pass. A
				// field-2 header that comes after some other field re-enters this case.
				int fieldNumber = b.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top> target = list;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
					// Each entry's fields are read between StartSubItem and EndSubItem, so the
					// entry reader's loop stops at the entry's length boundary rather than at the
					// end of the outer message.
					global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top item = ReadArena_Ranking_Top(null, b);
					global::ProtoBuf.ProtoReader.EndSubItem(token, b);
					target.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
			{
				if (a == null)
				{
					global::rennotia.GS2C_Arena_Ranking_Top_Res created = new global::rennotia.GS2C_Arena_Ranking_Top_Res();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				b.SkipField();
				break;
			}
			}
		}
		if (a == null)
		{
			global::rennotia.GS2C_Arena_Ranking_Top_Res created = new global::rennotia.GS2C_Arena_Ranking_Top_Res();
			global::ProtoBuf.ProtoReader.NoteObject(created, b);
			a = created;
		}
		return a;
	}

	/// <summary>
	/// Writes the reduce-cooldown response: errorCode always, then costIngot as field 2 only when
	/// it is nonzero.
	/// </summary>
	private static void WriteGS2C_Arena_Reduce_CD_Res(global::rennotia.GS2C_Arena_Reduce_CD_Res a, global::ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Arena_Reduce_CD_Res))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Arena_Reduce_CD_Res), a.GetType());
		}
		int errorCode = a.errorCode;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, b);
		int costIngot = a.costIngot;
		if (costIngot != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(costIngot, b);
		}
	}

	/// <summary>
	/// Reads fields 1 and 2 into errorCode and costIngot. A missing field 2 leaves costIngot as the
	/// instance already had it.
	/// </summary>
	private static global::rennotia.GS2C_Arena_Reduce_CD_Res ReadGS2C_Arena_Reduce_CD_Res(global::rennotia.GS2C_Arena_Reduce_CD_Res a, global::ProtoBuf.ProtoReader b)
	{
		int field;
		while ((field = b.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (a == null)
				{
					global::rennotia.GS2C_Arena_Reduce_CD_Res created = new global::rennotia.GS2C_Arena_Reduce_CD_Res();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				a.errorCode = b.ReadInt32();
				break;
			}
			case 2:
			{
				if (a == null)
				{
					global::rennotia.GS2C_Arena_Reduce_CD_Res created = new global::rennotia.GS2C_Arena_Reduce_CD_Res();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				a.costIngot = b.ReadInt32();
				break;
			}
			default:
			{
				if (a == null)
				{
					global::rennotia.GS2C_Arena_Reduce_CD_Res created = new global::rennotia.GS2C_Arena_Reduce_CD_Res();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				b.SkipField();
				break;
			}
			}
		}
		if (a == null)
		{
			global::rennotia.GS2C_Arena_Reduce_CD_Res created = new global::rennotia.GS2C_Arena_Reduce_CD_Res();
			global::ProtoBuf.ProtoReader.NoteObject(created, b);
			a = created;
		}
		return a;
	}

	/// <summary>
	/// Writes the reward-check response: errorCode always, then isCanReceive and remainTime only
	/// when they are not defaults.
	/// </summary>
	private static void WriteGS2C_Arena_Reward_Receive_Check_Res(global::rennotia.GS2C_Arena_Reward_Receive_Check_Res a, global::ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Arena_Reward_Receive_Check_Res))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Arena_Reward_Receive_Check_Res), a.GetType());
		}
		int errorCode = a.errorCode;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, b);
		bool isCanReceive = a.isCanReceive;
		// A false flag is omitted, so only true ever appears on the wire. A reader that gets no
		// field 2 keeps the instance's current value.
		if (isCanReceive)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteBoolean(isCanReceive, b);
		}
		// remainTime is a long written with WriteInt64, matching ReadInt64 on the reading side.
		long remainTime = a.remainTime;
		if (remainTime != default(long))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64(remainTime, b);
		}
	}

	/// <summary>
	/// Reads the reward-check response using the same lazy-create pattern. Field 2 is decoded with
	/// ReadBoolean.
	/// </summary>
	private static global::rennotia.GS2C_Arena_Reward_Receive_Check_Res ReadGS2C_Arena_Reward_Receive_Check_Res(global::rennotia.GS2C_Arena_Reward_Receive_Check_Res a, global::ProtoBuf.ProtoReader b)
	{
		int field;
		while ((field = b.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (a == null)
				{
					global::rennotia.GS2C_Arena_Reward_Receive_Check_Res created = new global::rennotia.GS2C_Arena_Reward_Receive_Check_Res();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				a.errorCode = b.ReadInt32();
				break;
			}
			case 2:
			{
				if (a == null)
				{
					global::rennotia.GS2C_Arena_Reward_Receive_Check_Res created = new global::rennotia.GS2C_Arena_Reward_Receive_Check_Res();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				a.isCanReceive = b.ReadBoolean();
				break;
			}
			case 3:
			{
				if (a == null)
				{
					global::rennotia.GS2C_Arena_Reward_Receive_Check_Res created = new global::rennotia.GS2C_Arena_Reward_Receive_Check_Res();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				a.remainTime = b.ReadInt64();
				break;
			}
			default:
			{
				if (a == null)
				{
					global::rennotia.GS2C_Arena_Reward_Receive_Check_Res created = new global::rennotia.GS2C_Arena_Reward_Receive_Check_Res();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				b.SkipField();
				break;
			}
			}
		}
		if (a == null)
		{
			global::rennotia.GS2C_Arena_Reward_Receive_Check_Res created = new global::rennotia.GS2C_Arena_Reward_Receive_Check_Res();
			global::ProtoBuf.ProtoReader.NoteObject(created, b);
			a = created;
		}
		return a;
	}

	/// <summary>
	/// Writes one battle cell. cellNum is field 1 and is always emitted. The three flags are
	/// written only when true, and type and id only when nonzero.
	/// </summary>
	private static void WriteBattleCellInfo(global::rennotia.BattleCellInfo a, global::ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.BattleCellInfo))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.BattleCellInfo), a.GetType());
		}
		int cellNum = a.cellNum;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(cellNum, b);
		bool isFirstCell = a.isFirstCell;
		if (isFirstCell)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteBoolean(isFirstCell, b);
		}
		bool isLastCell = a.isLastCell;
		if (isLastCell)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteBoolean(isLastCell, b);
		}
		// nextPositions is written unpacked, with a separate field-4 header and varint per value.
		// A list of [2, 5, 9] produces three header/value pairs.
		global::System.Collections.Generic.List<int> nextPositions = a.nextPositions;
		if (nextPositions != null)
		{
			global::System.Collections.Generic.List<int>.Enumerator enumerator = nextPositions.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					int current = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
					global::ProtoBuf.ProtoWriter.WriteInt32(current, b);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		int type = a.type;
		if (type != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(type, b);
		}
		int id = a.id;
		if (id != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(id, b);
		}
		bool isPass = a.isPass;
		if (isPass)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteBoolean(isPass, b);
		}
	}

	/// <summary>
	/// Reads one battle cell. Field 4 accepts both the unpacked form this file writes and a packed
	/// block, and both add values to the nextPositions list.
	/// </summary>
	private static global::rennotia.BattleCellInfo ReadBattleCellInfo(global::rennotia.BattleCellInfo a, global::ProtoBuf.ProtoReader b)
	{
		int field;
		while ((field = b.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (a == null)
				{
					global::rennotia.BattleCellInfo created = new global::rennotia.BattleCellInfo();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				a.cellNum = b.ReadInt32();
				break;
			}
			case 2:
			{
				if (a == null)
				{
					global::rennotia.BattleCellInfo created = new global::rennotia.BattleCellInfo();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				a.isFirstCell = b.ReadBoolean();
				break;
			}
			case 3:
			{
				if (a == null)
				{
					global::rennotia.BattleCellInfo created = new global::rennotia.BattleCellInfo();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				a.isLastCell = b.ReadBoolean();
				break;
			}
			case 4:
			{
				if (a == null)
				{
					global::rennotia.BattleCellInfo created = new global::rennotia.BattleCellInfo();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				// Values are added to the list the field already holds, so earlier positions are
				// kept.
				global::System.Collections.Generic.List<int> list = a.nextPositions;
				if (list == null)
				{
					list = new global::System.Collections.Generic.List<int>();
				}
				// The wire type picks the encoding. Any wire type other than length-delimited is
				// treated as one varint per header, and further field-4 headers that follow are
				// consumed in the same pass.
				if (b.WireType != global::ProtoBuf.WireType.String)
				{
					int fieldNumber = b.FieldNumber;
					do
					{
						list.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// A length-delimited field 4 is a packed block. The sub-item bracket limits
					// reading to the block's declared length.
					ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
					// HasSubValue stays true while bytes remain inside the block. A block holding
					// 2, 5 and 9 adds three values and then ends the loop.
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b))
					{
						list.Add(b.ReadInt32());
					}
					// EndSubItem must pair with the StartSubItem token above, or later reads would
					// start from the wrong position.
					global::ProtoBuf.ProtoReader.EndSubItem(token, b);
				}
				break;
			}
			case 5:
			{
				if (a == null)
				{
					global::rennotia.BattleCellInfo created = new global::rennotia.BattleCellInfo();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				a.type = b.ReadInt32();
				break;
			}
			case 6:
			{
				if (a == null)
				{
					global::rennotia.BattleCellInfo created = new global::rennotia.BattleCellInfo();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				a.id = b.ReadInt32();
				break;
			}
			case 7:
			{
				if (a == null)
				{
					global::rennotia.BattleCellInfo created = new global::rennotia.BattleCellInfo();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				a.isPass = b.ReadBoolean();
				break;
			}
			default:
			{
				if (a == null)
				{
					global::rennotia.BattleCellInfo created = new global::rennotia.BattleCellInfo();
					global::ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				b.SkipField();
				break;
			}
			}
		}
		// A cell with no fields at all still comes back as a new registered instance rather than
		// null.
		if (a == null)
		{
			global::rennotia.BattleCellInfo created = new global::rennotia.BattleCellInfo();
			global::ProtoBuf.ProtoReader.NoteObject(created, b);
			a = created;
		}
		return a;
	}
}
