public sealed partial class MySerialize11 : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Serializes a Player_Role_Vip as three varint fields. The instance must be non-null, because
	/// GetType is called on it before anything is written.
	/// </summary>
	private static void WritePlayer_Role_Vip(rennotia.Player_Role.Player_Role_Vip instance, ProtoBuf.ProtoWriter dest) {
		// This is an exact-type comparison. An instance of any subclass is rejected through
		// ThrowUnexpectedSubtype rather than being written with only the base fields.
		if (instance.GetType() != typeof(rennotia.Player_Role.Player_Role_Vip))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Vip), instance.GetType());
		}
		// The three ints are written without any default check, so a value of 0 still costs a
		// header byte plus one payload byte. A negative int32 written as a varint takes ten
		// payload bytes. The field numbers 1, 2 and 3 must stay in step with the cases in
		// ReadPlayer_Role_Vip.
		int num = instance.vipDegree;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		int num2 = instance.rechargeIngot;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		int num3 = instance.nextLevelRequireIngot;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
	}

	/// <summary>
	/// Reads fields into the passed instance, or into a lazily created one when instance is null,
	/// until ReadFieldHeader returns 0 at the end of the message or sub-item. The nested ifs act as
	/// a switch on the field number, so field order in the stream does not matter. A repeated
	/// scalar field overwrites the earlier one: two field-1 entries carrying 3 and then 5 leave
	/// vipDegree at 5.
	/// </summary>
	private static rennotia.Player_Role.Player_Role_Vip ReadPlayer_Role_Vip(rennotia.Player_Role.Player_Role_Vip instance, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						// For an unknown field number, the instance is still created before the
						// field is skipped. This means a message containing only unknown fields
						// still yields an object.
						if (instance == null)
						{
							rennotia.Player_Role.Player_Role_Vip tmp = new rennotia.Player_Role.Player_Role_Vip();
							// NoteObject registers the new object with the reader right after
							// construction and before any field is assigned. Each creation branch
							// repeats this pair, so a new branch should keep the same order.
							ProtoBuf.ProtoReader.NoteObject(tmp, source);
							instance = tmp;
						}
						// SkipField consumes the payload according to its wire type, so the next
						// ReadFieldHeader starts at the following header rather than in the middle
						// of skipped data.
						source.SkipField();
						continue;
					}
					if (instance == null)
					{
						rennotia.Player_Role.Player_Role_Vip tmp2 = new rennotia.Player_Role.Player_Role_Vip();
						ProtoBuf.ProtoReader.NoteObject(tmp2, source);
						instance = tmp2;
					}
					instance.nextLevelRequireIngot = source.ReadInt32();
					continue;
				}
				if (instance == null)
				{
					rennotia.Player_Role.Player_Role_Vip tmp3 = new rennotia.Player_Role.Player_Role_Vip();
					ProtoBuf.ProtoReader.NoteObject(tmp3, source);
					instance = tmp3;
				}
				instance.rechargeIngot = source.ReadInt32();
				continue;
			}
			if (instance == null)
			{
				rennotia.Player_Role.Player_Role_Vip tmp4 = new rennotia.Player_Role.Player_Role_Vip();
				ProtoBuf.ProtoReader.NoteObject(tmp4, source);
				instance = tmp4;
			}
			instance.vipDegree = source.ReadInt32();
		}
		// This covers an empty message where no header was read. Because of it, the method never
		// returns null: it returns either the caller's instance or a fresh one.
		if (instance == null)
		{
			rennotia.Player_Role.Player_Role_Vip tmp5 = new rennotia.Player_Role.Player_Role_Vip();
			ProtoBuf.ProtoReader.NoteObject(tmp5, source);
			instance = tmp5;
		}
		return instance;
	}

	/// <summary>
	/// Serializes a rank as three always-written varints followed by two int lists. Both lists are
	/// written unpacked, meaning every element gets its own field header.
	/// </summary>
	private static void WritePlayer_Role_Rank(rennotia.Player_Role.Player_Role_Rank instance, ProtoBuf.ProtoWriter dest) {
		if (instance.GetType() != typeof(rennotia.Player_Role.Player_Role_Rank))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Rank), instance.GetType());
		}
		int num = instance.roleRank;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		int num2 = instance.roleFeat;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		int num3 = instance.nextLevelFeat;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
		// A null list writes nothing, and an empty list also writes nothing, so the reader cannot
		// tell them apart. For example, skills [7, 9] becomes header 4, value 7, header 4, value
		// 9.
		System.Collections.Generic.List<int> skills = instance.skills;
		if (skills != null)
		{
			// The enumerator is disposed in a finally block. Changing the list while it is being
			// written makes List<T>'s MoveNext throw InvalidOperationException partway through the
			// output.
			System.Collections.Generic.List<int>.Enumerator enumerator = skills.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					int current = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
					ProtoBuf.ProtoWriter.WriteInt32(current, dest);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		// Field 5 is emitted after all field-4 entries, so the two lists never interleave on the
		// wire.
		System.Collections.Generic.List<int> nextSkills = instance.nextSkills;
		if (nextSkills != null)
		{
			System.Collections.Generic.List<int>.Enumerator enumerator2 = nextSkills.GetEnumerator();
			try
			{
				while (enumerator2.MoveNext())
				{
					int current2 = enumerator2.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
					ProtoBuf.ProtoWriter.WriteInt32(current2, dest);
				}
			}
			finally
			{
				enumerator2.Dispose();
			}
		}
	}

	/// <summary>
	/// Reads a rank using the same lazy-creation and merge pattern as the Vip reader. Fields 4 and
	/// 5 are lists that accept both the unpacked form written by WritePlayer_Role_Rank and the
	/// packed length-prefixed form.
	/// </summary>
	private static rennotia.Player_Role.Player_Role_Rank ReadPlayer_Role_Rank(rennotia.Player_Role.Player_Role_Rank instance, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (instance == null)
								{
									rennotia.Player_Role.Player_Role_Rank tmp = new rennotia.Player_Role.Player_Role_Rank();
									ProtoBuf.ProtoReader.NoteObject(tmp, source);
									instance = tmp;
								}
								source.SkipField();
								continue;
							}
							if (instance == null)
							{
								rennotia.Player_Role.Player_Role_Rank tmp2 = new rennotia.Player_Role.Player_Role_Rank();
								ProtoBuf.ProtoReader.NoteObject(tmp2, source);
								instance = tmp2;
							}
							// Values are appended to the list fetched from the instance. Elements
							// already present, whether from a pre-filled instance or an earlier
							// run of field 5, are kept and new ones follow them.
							System.Collections.Generic.List<int> nextSkills = instance.nextSkills;
							if (nextSkills == null)
							{
								nextSkills = new System.Collections.Generic.List<int>();
							}
							// A wire type other than String means a single unpacked element whose
							// header has already been consumed.
							if (source.WireType != ProtoBuf.WireType.String)
							{
								// The do-while first reads the element whose header was just
								// consumed. It then keeps going while TryReadFieldHeader finds the
								// same field number next, leaving any other header for the outer
								// loop. For example, a stream of 5, 5, 4 adds two values here, and
								// the field 4 is handled on the next outer pass.
								int key2 = source.FieldNumber;
								do
								{
									nextSkills.Add(source.ReadInt32());
								}
								while (source.TryReadFieldHeader(key2));
							}
							else
							{
								// The packed form is length-prefixed: StartSubItem reads the
								// length, and HasSubValue stays true while bytes remain in that
								// block. EndSubItem must receive this same token so the reader
								// returns to the outer message's limit.
								ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
								while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
								{
									nextSkills.Add(source.ReadInt32());
								}
								ProtoBuf.ProtoReader.EndSubItem(token2, source);
							}
							continue;
						}
						if (instance == null)
						{
							rennotia.Player_Role.Player_Role_Rank tmp3 = new rennotia.Player_Role.Player_Role_Rank();
							ProtoBuf.ProtoReader.NoteObject(tmp3, source);
							instance = tmp3;
						}
						// This works the same way as the field-5 branch, but for skills: values
						// are appended in stream order to the list taken from the instance.
						System.Collections.Generic.List<int> skills = instance.skills;
						if (skills == null)
						{
							skills = new System.Collections.Generic.List<int>();
						}
						if (source.WireType != ProtoBuf.WireType.String)
						{
							// The key is captured before the loop so that only a run of further
							// field-4 headers continues it. For example, 4, 4, 5 yields two skills
							// and leaves header 5 unread.
							int key = source.FieldNumber;
							do
							{
								skills.Add(source.ReadInt32());
							}
							while (source.TryReadFieldHeader(key));
						}
						else
						{
							// A packed block of three varints such as 1, 2, 3 adds three elements
							// before EndSubItem closes the block.
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
							{
								skills.Add(source.ReadInt32());
							}
							ProtoBuf.ProtoReader.EndSubItem(token, source);
						}
						continue;
					}
					if (instance == null)
					{
						rennotia.Player_Role.Player_Role_Rank tmp4 = new rennotia.Player_Role.Player_Role_Rank();
						ProtoBuf.ProtoReader.NoteObject(tmp4, source);
						instance = tmp4;
					}
					instance.nextLevelFeat = source.ReadInt32();
					continue;
				}
				if (instance == null)
				{
					rennotia.Player_Role.Player_Role_Rank tmp5 = new rennotia.Player_Role.Player_Role_Rank();
					ProtoBuf.ProtoReader.NoteObject(tmp5, source);
					instance = tmp5;
				}
				instance.roleFeat = source.ReadInt32();
				continue;
			}
			if (instance == null)
			{
				rennotia.Player_Role.Player_Role_Rank tmp6 = new rennotia.Player_Role.Player_Role_Rank();
				ProtoBuf.ProtoReader.NoteObject(tmp6, source);
				instance = tmp6;
			}
			instance.roleRank = source.ReadInt32();
		}
		if (instance == null)
		{
			rennotia.Player_Role.Player_Role_Rank tmp7 = new rennotia.Player_Role.Player_Role_Rank();
			ProtoBuf.ProtoReader.NoteObject(tmp7, source);
			instance = tmp7;
		}
		return instance;
	}

	/// <summary>
	/// Serializes a Girl record as fifteen varint fields numbered 1 to 15, written unconditionally,
	/// followed by School_Name as string field 16.
	/// </summary>
	private static void WritePlayer_Role_Girl(rennotia.Player_Role.Player_Role_Girl instance, ProtoBuf.ProtoWriter dest) {
		if (instance.GetType() != typeof(rennotia.Player_Role.Player_Role_Girl))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Girl), instance.GetType());
		}
		// Each int is written even when zero. The numbers 1 to 15 match the order of the cases in
		// ReadPlayer_Role_Girl.
		int num = instance.Faculty_ID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		int num2 = instance.Study_Literature;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		int num3 = instance.Study_Math;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
		int num4 = instance.Study_Language;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
		int num5 = instance.Study_Technology;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
		int num6 = instance.Study_Sports;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
		int num7 = instance.Study_Art;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
		int num8 = instance.Girl_Charm;
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num8, dest);
		int num9 = instance.Girl_Connection;
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num9, dest);
		int num10 = instance.Girl_Min_Fortune;
		ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num10, dest);
		int num11 = instance.Girl_Now_Fortune;
		ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num11, dest);
		int num12 = instance.Girl_Dating;
		ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num12, dest);
		int num13 = instance.Girl_Consequence;
		ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num13, dest);
		int num14 = instance.Family;
		ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num14, dest);
		int num15 = instance.Term_ID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num15, dest);
		// The early return on null skips nothing else only because School_Name is written last.
		// Any field added after it would be silently dropped whenever the name is null.
		string text = instance.School_Name;
		if (text == null)
		{
			return;
		}
		// An empty name is also omitted, so the reader sees no field 16 for both null and "".
		// Field 16 needs a two-byte header, because 16 shifted left by three is 128, which no
		// longer fits in one varint byte.
		if (text != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(text, dest);
		}
	}

	/// <summary>
	/// Reads a Girl record by mapping field numbers 1 to 16 onto the sixteen members. It uses the
	/// same lazy creation, NoteObject registration, skipping of unknown fields and last-value-wins
	/// behaviour as the other readers.
	/// </summary>
	private static rennotia.Player_Role.Player_Role_Girl ReadPlayer_Role_Girl(rennotia.Player_Role.Player_Role_Girl instance, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									// From field 6 onward the branches use if/else instead of an
									// early continue. They all end at the continue after the
									// Study_Sports branch, so each handled field still returns to
									// the header loop.
									if (num != 7)
									{
										if (num != 8)
										{
											if (num != 9)
											{
												if (num != 10)
												{
													if (num != 11)
													{
														if (num != 12)
														{
															if (num != 13)
															{
																if (num != 14)
																{
																	if (num != 15)
																	{
																		if (num != 16)
																		{
																			// This branch handles a number outside 1 to 16: it
																			// ensures an instance exists, then skips the field.
																			if (instance == null)
																			{
																				rennotia.Player_Role.Player_Role_Girl tmp = new rennotia.Player_Role.Player_Role_Girl();
																				ProtoBuf.ProtoReader.NoteObject(tmp, source);
																				instance = tmp;
																			}
																			source.SkipField();
																			continue;
																		}
																		if (instance == null)
																		{
																			rennotia.Player_Role.Player_Role_Girl tmp2 = new rennotia.Player_Role.Player_Role_Girl();
																			ProtoBuf.ProtoReader.NoteObject(tmp2, source);
																			instance = tmp2;
																		}
																		// The value is read before the null check. A null
																		// result from ReadString leaves any existing
																		// School_Name on the instance unchanged instead of
																		// clearing it.
																		rennotia.Player_Role.Player_Role_Girl tmp3 = instance;
																		string value = source.ReadString();
																		if (value != null)
																		{
																			tmp3.School_Name = value;
																		}
																	}
																	else
																	{
																		if (instance == null)
																		{
																			rennotia.Player_Role.Player_Role_Girl tmp4 = new rennotia.Player_Role.Player_Role_Girl();
																			ProtoBuf.ProtoReader.NoteObject(tmp4, source);
																			instance = tmp4;
																		}
																		instance.Term_ID = source.ReadInt32();
																	}
																}
																else
																{
																	if (instance == null)
																	{
																		rennotia.Player_Role.Player_Role_Girl tmp5 = new rennotia.Player_Role.Player_Role_Girl();
																		ProtoBuf.ProtoReader.NoteObject(tmp5, source);
																		instance = tmp5;
																	}
																	instance.Family = source.ReadInt32();
																}
															}
															else
															{
																if (instance == null)
																{
																	rennotia.Player_Role.Player_Role_Girl tmp6 = new rennotia.Player_Role.Player_Role_Girl();
																	ProtoBuf.ProtoReader.NoteObject(tmp6, source);
																	instance = tmp6;
																}
																instance.Girl_Consequence = source.ReadInt32();
															}
														}
														else
														{
															if (instance == null)
															{
																rennotia.Player_Role.Player_Role_Girl tmp7 = new rennotia.Player_Role.Player_Role_Girl();
																ProtoBuf.ProtoReader.NoteObject(tmp7, source);
																instance = tmp7;
															}
															instance.Girl_Dating = source.ReadInt32();
														}
													}
													else
													{
														if (instance == null)
														{
															rennotia.Player_Role.Player_Role_Girl tmp8 = new rennotia.Player_Role.Player_Role_Girl();
															ProtoBuf.ProtoReader.NoteObject(tmp8, source);
															instance = tmp8;
														}
														instance.Girl_Now_Fortune = source.ReadInt32();
													}
												}
												else
												{
													if (instance == null)
													{
														rennotia.Player_Role.Player_Role_Girl tmp9 = new rennotia.Player_Role.Player_Role_Girl();
														ProtoBuf.ProtoReader.NoteObject(tmp9, source);
														instance = tmp9;
													}
													instance.Girl_Min_Fortune = source.ReadInt32();
												}
											}
											else
											{
												if (instance == null)
												{
													rennotia.Player_Role.Player_Role_Girl tmp10 = new rennotia.Player_Role.Player_Role_Girl();
													ProtoBuf.ProtoReader.NoteObject(tmp10, source);
													instance = tmp10;
												}
												instance.Girl_Connection = source.ReadInt32();
											}
										}
										else
										{
											if (instance == null)
											{
												rennotia.Player_Role.Player_Role_Girl tmp11 = new rennotia.Player_Role.Player_Role_Girl();
												ProtoBuf.ProtoReader.NoteObject(tmp11, source);
												instance = tmp11;
											}
											instance.Girl_Charm = source.ReadInt32();
										}
									}
									else
									{
										if (instance == null)
										{
											rennotia.Player_Role.Player_Role_Girl tmp12 = new rennotia.Player_Role.Player_Role_Girl();
											ProtoBuf.ProtoReader.NoteObject(tmp12, source);
											instance = tmp12;
										}
										instance.Study_Art = source.ReadInt32();
									}
								}
								else
								{
									if (instance == null)
									{
										rennotia.Player_Role.Player_Role_Girl tmp13 = new rennotia.Player_Role.Player_Role_Girl();
										ProtoBuf.ProtoReader.NoteObject(tmp13, source);
										instance = tmp13;
									}
									instance.Study_Sports = source.ReadInt32();
								}
								continue;
							}
							if (instance == null)
							{
								rennotia.Player_Role.Player_Role_Girl tmp14 = new rennotia.Player_Role.Player_Role_Girl();
								ProtoBuf.ProtoReader.NoteObject(tmp14, source);
								instance = tmp14;
							}
							instance.Study_Technology = source.ReadInt32();
							continue;
						}
						if (instance == null)
						{
							rennotia.Player_Role.Player_Role_Girl tmp15 = new rennotia.Player_Role.Player_Role_Girl();
							ProtoBuf.ProtoReader.NoteObject(tmp15, source);
							instance = tmp15;
						}
						instance.Study_Language = source.ReadInt32();
						continue;
					}
					if (instance == null)
					{
						rennotia.Player_Role.Player_Role_Girl tmp16 = new rennotia.Player_Role.Player_Role_Girl();
						ProtoBuf.ProtoReader.NoteObject(tmp16, source);
						instance = tmp16;
					}
					instance.Study_Math = source.ReadInt32();
					continue;
				}
				if (instance == null)
				{
					rennotia.Player_Role.Player_Role_Girl tmp17 = new rennotia.Player_Role.Player_Role_Girl();
					ProtoBuf.ProtoReader.NoteObject(tmp17, source);
					instance = tmp17;
				}
				instance.Study_Literature = source.ReadInt32();
				continue;
			}
			if (instance == null)
			{
				rennotia.Player_Role.Player_Role_Girl tmp18 = new rennotia.Player_Role.Player_Role_Girl();
				ProtoBuf.ProtoReader.NoteObject(tmp18, source);
				instance = tmp18;
			}
			instance.Faculty_ID = source.ReadInt32();
		}
		if (instance == null)
		{
			rennotia.Player_Role.Player_Role_Girl tmp19 = new rennotia.Player_Role.Player_Role_Girl();
			ProtoBuf.ProtoReader.NoteObject(tmp19, source);
			instance = tmp19;
		}
		return instance;
	}

	/// <summary>
	/// Serializes a company record. The name is written as field 1 whenever it is non-null, the id
	/// is always written as an int64 varint in field 2, and staff rank is written in field 3 only
	/// when non-zero.
	/// </summary>
	private static void WritePlayer_Role_Company(rennotia.Player_Role.Player_Role_Company instance, ProtoBuf.ProtoWriter dest) {
		if (instance.GetType() != typeof(rennotia.Player_Role.Player_Role_Company))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Company), instance.GetType());
		}
		string text = instance.companyName;
		// Unlike School_Name in WritePlayer_Role_Girl, an empty companyName is still written here
		// as header 1 followed by a zero length.
		if (text != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(text, dest);
		}
		// The id is 64-bit on both sides, and ReadPlayer_Role_Company reads it back with
		// ReadInt64.
		long num = instance.companyId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(num, dest);
		int num2 = instance.companyStaffRank;
		// When the rank is 0, no field 3 is emitted, so the reader leaves companyStaffRank as the
		// instance already had it. Merging a message whose rank is 0 into an instance holding 4
		// therefore keeps the 4.
		if (num2 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		}
	}

	/// <summary>
	/// Reads a company record into the passed or lazily created instance. Field 2 is decoded with
	/// ReadInt64 to match the writer's WriteInt64.
	/// </summary>
	private static rennotia.Player_Role.Player_Role_Company ReadPlayer_Role_Company(rennotia.Player_Role.Player_Role_Company instance, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (instance == null)
						{
							rennotia.Player_Role.Player_Role_Company tmp = new rennotia.Player_Role.Player_Role_Company();
							ProtoBuf.ProtoReader.NoteObject(tmp, source);
							instance = tmp;
						}
						source.SkipField();
						continue;
					}
					if (instance == null)
					{
						rennotia.Player_Role.Player_Role_Company tmp2 = new rennotia.Player_Role.Player_Role_Company();
						ProtoBuf.ProtoReader.NoteObject(tmp2, source);
						instance = tmp2;
					}
					instance.companyStaffRank = source.ReadInt32();
					continue;
				}
				if (instance == null)
				{
					rennotia.Player_Role.Player_Role_Company tmp3 = new rennotia.Player_Role.Player_Role_Company();
					ProtoBuf.ProtoReader.NoteObject(tmp3, source);
					instance = tmp3;
				}
				instance.companyId = source.ReadInt64();
				continue;
			}
			if (instance == null)
			{
				rennotia.Player_Role.Player_Role_Company tmp4 = new rennotia.Player_Role.Player_Role_Company();
				ProtoBuf.ProtoReader.NoteObject(tmp4, source);
				instance = tmp4;
			}
			// A null string from the reader is ignored, so an existing companyName survives.
			rennotia.Player_Role.Player_Role_Company tmp5 = instance;
			string value = source.ReadString();
			if (value != null)
			{
				tmp5.companyName = value;
			}
		}
		if (instance == null)
		{
			rennotia.Player_Role.Player_Role_Company tmp6 = new rennotia.Player_Role.Player_Role_Company();
			ProtoBuf.ProtoReader.NoteObject(tmp6, source);
			instance = tmp6;
		}
		return instance;
	}

	/// <summary>
	/// Serializes a war-ship record: the name as string field 1 when non-null, six always-written
	/// ints in fields 2 to 6, warShipNextExp in field 7 only when non-zero, and isDating as field
	/// 8.
	/// </summary>
	private static void WriteRole_WarShip_Base(rennotia.Role_WarShip.Role_WarShip_Base instance, ProtoBuf.ProtoWriter dest) {
		if (instance.GetType() != typeof(rennotia.Role_WarShip.Role_WarShip_Base))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_WarShip.Role_WarShip_Base), instance.GetType());
		}
		string text = instance.warShipName;
		if (text != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(text, dest);
		}
		int num = instance.warShipId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		int num2 = instance.warShipTypeId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		int num3 = instance.warShipTon;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
		int num4 = instance.warShipRank;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
		int num5 = instance.warShipExp;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
		int num6 = instance.warShipNextExp;
		// A zero next-exp value is omitted, so on reading, a merged-into instance keeps its
		// previous warShipNextExp.
		if (num6 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
		}
		// isDating is an int on the wire and is written even when 0.
		int num7 = instance.isDating;
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
	}

	/// <summary>
	/// Reads a war-ship record using the same merge and lazy-creation pattern as the other readers.
	/// Field 1 is the string name and fields 2 to 8 are int32 varints.
	/// </summary>
	private static rennotia.Role_WarShip.Role_WarShip_Base ReadRole_WarShip_Base(rennotia.Role_WarShip.Role_WarShip_Base instance, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									if (num != 7)
									{
										if (num != 8)
										{
											if (instance == null)
											{
												rennotia.Role_WarShip.Role_WarShip_Base tmp = new rennotia.Role_WarShip.Role_WarShip_Base();
												ProtoBuf.ProtoReader.NoteObject(tmp, source);
												instance = tmp;
											}
											source.SkipField();
											continue;
										}
										if (instance == null)
										{
											rennotia.Role_WarShip.Role_WarShip_Base tmp2 = new rennotia.Role_WarShip.Role_WarShip_Base();
											ProtoBuf.ProtoReader.NoteObject(tmp2, source);
											instance = tmp2;
										}
										// Fields 7 and 8 are handled in an if/else that ends at
										// the shared continue below.
										instance.isDating = source.ReadInt32();
									}
									else
									{
										if (instance == null)
										{
											rennotia.Role_WarShip.Role_WarShip_Base tmp3 = new rennotia.Role_WarShip.Role_WarShip_Base();
											ProtoBuf.ProtoReader.NoteObject(tmp3, source);
											instance = tmp3;
										}
										instance.warShipNextExp = source.ReadInt32();
									}
									continue;
								}
								if (instance == null)
								{
									rennotia.Role_WarShip.Role_WarShip_Base tmp4 = new rennotia.Role_WarShip.Role_WarShip_Base();
									ProtoBuf.ProtoReader.NoteObject(tmp4, source);
									instance = tmp4;
								}
								instance.warShipExp = source.ReadInt32();
								continue;
							}
							if (instance == null)
							{
								rennotia.Role_WarShip.Role_WarShip_Base tmp5 = new rennotia.Role_WarShip.Role_WarShip_Base();
								ProtoBuf.ProtoReader.NoteObject(tmp5, source);
								instance = tmp5;
							}
							instance.warShipRank = source.ReadInt32();
							continue;
						}
						if (instance == null)
						{
							rennotia.Role_WarShip.Role_WarShip_Base tmp6 = new rennotia.Role_WarShip.Role_WarShip_Base();
							ProtoBuf.ProtoReader.NoteObject(tmp6, source);
							instance = tmp6;
						}
						instance.warShipTon = source.ReadInt32();
						continue;
					}
					if (instance == null)
					{
						rennotia.Role_WarShip.Role_WarShip_Base tmp7 = new rennotia.Role_WarShip.Role_WarShip_Base();
						ProtoBuf.ProtoReader.NoteObject(tmp7, source);
						instance = tmp7;
					}
					instance.warShipTypeId = source.ReadInt32();
					continue;
				}
				if (instance == null)
				{
					rennotia.Role_WarShip.Role_WarShip_Base tmp8 = new rennotia.Role_WarShip.Role_WarShip_Base();
					ProtoBuf.ProtoReader.NoteObject(tmp8, source);
					instance = tmp8;
				}
				instance.warShipId = source.ReadInt32();
				continue;
			}
			if (instance == null)
			{
				rennotia.Role_WarShip.Role_WarShip_Base tmp9 = new rennotia.Role_WarShip.Role_WarShip_Base();
				ProtoBuf.ProtoReader.NoteObject(tmp9, source);
				instance = tmp9;
			}
			// The instance is copied to a local before ReadString, and a null string result leaves
			// warShipName unchanged.
			rennotia.Role_WarShip.Role_WarShip_Base tmp10 = instance;
			string value = source.ReadString();
			if (value != null)
			{
				tmp10.warShipName = value;
			}
		}
		// A war-ship message with no fields, or with only unknown ones, still produces an
		// instance, and this method never returns null.
		if (instance == null)
		{
			rennotia.Role_WarShip.Role_WarShip_Base tmp11 = new rennotia.Role_WarShip.Role_WarShip_Base();
			ProtoBuf.ProtoReader.NoteObject(tmp11, source);
			instance = tmp11;
		}
		return instance;
	}

	/// <summary>
	/// Serializes twelve combat attributes, each omitted when its value is -1. Zero is written
	/// normally: hitRate -1 produces nothing, while hitRate 0 produces header 41 followed by a
	/// single 0 byte.
	/// </summary>
	private static void WriteRole_WarShip_Property(rennotia.Role_WarShip.Role_WarShip_Property instance, ProtoBuf.ProtoWriter dest) {
		if (instance.GetType() != typeof(rennotia.Role_WarShip.Role_WarShip_Property))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_WarShip.Role_WarShip_Property), instance.GetType());
		}
		int num = instance.maxSeaAttack;
		// Using -1 as the skip value means every other value, negatives included, is written. A
		// value such as -2 costs ten varint payload bytes.
		if (num != -1)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		int num2 = instance.minSeaAttack;
		if (num2 != -1)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		}
		int num3 = instance.maxSubmarineAttack;
		if (num3 != -1)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
		}
		int num4 = instance.minSubmarineAttack;
		if (num4 != -1)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
		}
		int num5 = instance.warShipDefense;
		if (num5 != -1)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
		}
		int num6 = instance.skillAddition;
		if (num6 != -1)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
		}
		int num7 = instance.maxLife;
		if (num7 != -1)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
		}
		int num8 = instance.range;
		if (num8 != -1)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num8, dest);
		}
		// Field numbers jump from 8 to 41, and 9 to 40 are not used by this writer. Each header
		// from 41 to 44 takes two bytes, because 41 shifted left by three is 328, which exceeds
		// 127.
		int num9 = instance.hitRate;
		if (num9 != -1)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(41, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num9, dest);
		}
		int num10 = instance.critRate;
		if (num10 != -1)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(42, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num10, dest);
		}
		int num11 = instance.dodgeRate;
		if (num11 != -1)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(43, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num11, dest);
		}
		int num12 = instance.fillSpeed;
		if (num12 != -1)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(44, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num12, dest);
		}
	}
}
