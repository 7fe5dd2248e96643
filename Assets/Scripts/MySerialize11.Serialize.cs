/*
 * Hand-written protocol-buffer encoding and decoding for a set of game message types, built on the
 * protobuf-net reader and writer. Each Write method first checks that the object's runtime type is
 * exactly the expected type, then writes every field as a numbered varint. Each Read method loops
 * over field headers until the reader reports none left, fills the known fields and skips the
 * rest. GetKeyImpl turns a Type into its index in knownTypes, and Serialize switches on that same
 * index to pick the writer, so the order of knownTypes must match the case labels. Read methods
 * create the target object when the caller passes null and register it with NoteObject before
 * filling it.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable CS1591, CS0612
public sealed partial class MySerialize11 : TypeModel
{
	/// <summary>
	/// Decodes a Role_WarShip_Property into obj, or into a new instance when obj is null. Field
	/// numbers map as follows: 1 maxSeaAttack, 2 minSeaAttack, 3 maxSubmarineAttack, 4
	/// minSubmarineAttack, 5 warShipDefense, 6 skillAddition, 7 maxLife, 8 range, 41 hitRate, 42
	/// critRate, 43 dodgeRate and 44 fillSpeed. Numbers 9 to 40 have no field here. For example, a
	/// header for field 42 followed by varint 15 sets critRate to 15.
	/// </summary>
	private static global::rennotia.Role_WarShip.Role_WarShip_Property ReadRole_WarShip_Property(global::rennotia.Role_WarShip.Role_WarShip_Property obj, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 or less at the end of the message, which ends the loop. Fields
		// can arrive in any order. If the same number appears twice, the later value overwrites
		// the earlier one.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// The nested inequality chain acts as a switch on the field number. Each matching
			// branch assigns one field and then continues to the next header.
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
											if (num != 41)
											{
												if (num != 42)
												{
													if (num != 43)
													{
														if (num != 44)
														{
															// Field numbers not matched above, including 9 to
															// 40, fall through to this branch. SkipField
															// consumes the value so the reader stays aligned on
															// the next header. Without it, the value's bytes
															// would be read as a header.
															if (obj == null)
															{
																obj = new global::rennotia.Role_WarShip.Role_WarShip_Property();
																// The fresh instance is recorded with the reader
																// before any field is written into it. The same
																// create-and-note step is repeated in every branch,
																// so obj exists whichever field comes first.
																ProtoReader.NoteObject(obj, source);
															}
															source.SkipField();
															continue;
														}
														else
														{
															if (obj == null)
															{
																obj = new global::rennotia.Role_WarShip.Role_WarShip_Property();
																ProtoReader.NoteObject(obj, source);
															}
															// fillSpeed uses field 44, the highest number this
															// reader accepts.
															obj.fillSpeed = source.ReadInt32();
															continue;
														}
													}
													else
													{
														if (obj == null)
														{
															obj = new global::rennotia.Role_WarShip.Role_WarShip_Property();
															ProtoReader.NoteObject(obj, source);
														}
														obj.dodgeRate = source.ReadInt32();
														continue;
													}
												}
												else
												{
													if (obj == null)
													{
														obj = new global::rennotia.Role_WarShip.Role_WarShip_Property();
														ProtoReader.NoteObject(obj, source);
													}
													obj.critRate = source.ReadInt32();
													continue;
												}
											}
											else
											{
												if (obj == null)
												{
													obj = new global::rennotia.Role_WarShip.Role_WarShip_Property();
													ProtoReader.NoteObject(obj, source);
												}
												// hitRate starts the second numbered block at 41,
												// after the gap that follows range at 8.
												obj.hitRate = source.ReadInt32();
												continue;
											}
										}
										else
										{
											if (obj == null)
											{
												obj = new global::rennotia.Role_WarShip.Role_WarShip_Property();
												ProtoReader.NoteObject(obj, source);
											}
											obj.range = source.ReadInt32();
											continue;
										}
									}
									else
									{
										if (obj == null)
										{
											obj = new global::rennotia.Role_WarShip.Role_WarShip_Property();
											ProtoReader.NoteObject(obj, source);
										}
										obj.maxLife = source.ReadInt32();
										continue;
									}
								}
								else
								{
									if (obj == null)
									{
										obj = new global::rennotia.Role_WarShip.Role_WarShip_Property();
										ProtoReader.NoteObject(obj, source);
									}
									obj.skillAddition = source.ReadInt32();
									continue;
								}
							}
							else
							{
								if (obj == null)
								{
									obj = new global::rennotia.Role_WarShip.Role_WarShip_Property();
									ProtoReader.NoteObject(obj, source);
								}
								obj.warShipDefense = source.ReadInt32();
								continue;
							}
						}
						else
						{
							if (obj == null)
							{
								obj = new global::rennotia.Role_WarShip.Role_WarShip_Property();
								ProtoReader.NoteObject(obj, source);
							}
							obj.minSubmarineAttack = source.ReadInt32();
							continue;
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new global::rennotia.Role_WarShip.Role_WarShip_Property();
							ProtoReader.NoteObject(obj, source);
						}
						obj.maxSubmarineAttack = source.ReadInt32();
						continue;
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new global::rennotia.Role_WarShip.Role_WarShip_Property();
						ProtoReader.NoteObject(obj, source);
					}
					obj.minSeaAttack = source.ReadInt32();
					continue;
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new global::rennotia.Role_WarShip.Role_WarShip_Property();
					ProtoReader.NoteObject(obj, source);
				}
				obj.maxSeaAttack = source.ReadInt32();
				continue;
			}
		}
		// This point is reached for an empty message, where the loop body never runs. Creating obj
		// here means the caller never gets null back, even when it passed null in and no fields
		// were present.
		if (obj == null)
		{
			obj = new global::rennotia.Role_WarShip.Role_WarShip_Property();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Encodes a Player_Item_Base as three varint fields: 1 itemId, 2 amount and 3 strengthenLevel.
	/// ReadPlayer_Item_Base decodes the same numbers. All three fields are written unconditionally,
	/// so zero values still take space on the wire.
	/// </summary>
	private static void WritePlayer_Item_Base(global::rennotia.Player_Item.Player_Item_Base obj, ProtoWriter dest)
	{
		// The type must match exactly. A subclass instance is rejected through
		// ThrowUnexpectedSubtype instead of being written as the base type, which would lose its
		// extra fields.
		if (!(obj.GetType() == typeof(global::rennotia.Player_Item.Player_Item_Base)))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Item.Player_Item_Base), obj.GetType());
		}
		int num = obj.itemId;
		// The field header is written before the value, and each header says Variant encoding. For
		// example, itemId 5 goes out as the header for field 1 and then the single byte for 5.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int num2 = obj.amount;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num2, dest);
		int num3 = obj.strengthenLevel;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num3, dest);
	}
	/// <summary>
	/// Decodes a Player_Item_Base using the numbers WritePlayer_Item_Base emits: 1 itemId, 2 amount
	/// and 3 strengthenLevel. Any other number is skipped. A round trip therefore restores all
	/// three values, and a field missing from the input keeps its value from the passed-in obj or
	/// the new instance's default.
	/// </summary>
	private static global::rennotia.Player_Item.Player_Item_Base ReadPlayer_Item_Base(global::rennotia.Player_Item.Player_Item_Base obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						// Unknown field numbers land here. Their bytes are skipped so decoding can
						// go on with the next header.
						if (obj == null)
						{
							obj = new global::rennotia.Player_Item.Player_Item_Base();
							ProtoReader.NoteObject(obj, source);
						}
						source.SkipField();
						continue;
					}
					else
					{
						if (obj == null)
						{
							obj = new global::rennotia.Player_Item.Player_Item_Base();
							ProtoReader.NoteObject(obj, source);
						}
						obj.strengthenLevel = source.ReadInt32();
						continue;
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new global::rennotia.Player_Item.Player_Item_Base();
						ProtoReader.NoteObject(obj, source);
					}
					obj.amount = source.ReadInt32();
					continue;
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new global::rennotia.Player_Item.Player_Item_Base();
					ProtoReader.NoteObject(obj, source);
				}
				obj.itemId = source.ReadInt32();
				continue;
			}
		}
		// This covers an empty input, where the loop exits at once and still yields a fresh
		// instance instead of null.
		if (obj == null)
		{
			obj = new global::rennotia.Player_Item.Player_Item_Base();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Encodes a Dream_Info as field 1 ItemId and field 2 ItemNum, both varints, written in that
	/// order. As with the other writers, a subclass instance is rejected by the exact type check.
	/// </summary>
	private static void WriteDream_Info(global::rennotia.Dream_Info obj, ProtoWriter dest)
	{
		if (!(obj.GetType() == typeof(global::rennotia.Dream_Info)))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Dream_Info), obj.GetType());
		}
		int itemId = obj.ItemId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(itemId, dest);
		int itemNum = obj.ItemNum;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(itemNum, dest);
	}
	/// <summary>
	/// Mirror of WriteDream_Info: field 1 goes to ItemId and field 2 to ItemNum, and every other
	/// number is skipped. With null obj and an empty message, a default Dream_Info is returned.
	/// </summary>
	private static global::rennotia.Dream_Info ReadDream_Info(global::rennotia.Dream_Info obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					// Fields other than 1 and 2 are consumed without being stored.
					if (obj == null)
					{
						obj = new global::rennotia.Dream_Info();
						ProtoReader.NoteObject(obj, source);
					}
					source.SkipField();
					continue;
				}
				else
				{
					if (obj == null)
					{
						obj = new global::rennotia.Dream_Info();
						ProtoReader.NoteObject(obj, source);
					}
					obj.ItemNum = source.ReadInt32();
					continue;
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new global::rennotia.Dream_Info();
					ProtoReader.NoteObject(obj, source);
				}
				obj.ItemId = source.ReadInt32();
				continue;
			}
		}
		// The loop made no object when no fields arrived, so one is created here so that the
		// result is never null.
		if (obj == null)
		{
			obj = new global::rennotia.Dream_Info();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Returns the position of type in knownTypes. Array.IndexOf compares elements exactly, so a
	/// subclass does not match its base type's entry. An unlisted type yields -1. The result is the
	/// key that Serialize switches on.
	/// </summary>
	protected override int GetKeyImpl(Type type)
	{
		return Array.IndexOf<Type>(this.knownTypes, type);
	}
	/// <summary>
	/// Chooses the writer by key, the knownTypes index produced by GetKeyImpl, and casts value to
	/// that writer's parameter type. If value's actual type does not fit the cast for its key, the
	/// cast throws InvalidCastException before anything is written.
	/// </summary>
	protected override void Serialize(int key, object value, ProtoWriter dest)
	{
		switch (key)
		{
		// Keys start at 0, matching the first knownTypes slot. Adding a type means giving it the
		// next key here and placing it at that position in knownTypes.
		case 0:
			WriteItem_Store_Buy_Item_Req((global::rennotia.Item_Store_Buy_Item_Req)value, dest);
			break;
		case 1:
			WriteItem_Store_Buy_Item_Res((global::rennotia.Item_Store_Buy_Item_Res)value, dest);
			break;
		case 2:
			WriteItem_Store_Get_All_Req((global::rennotia.Item_Store_Get_All_Req)value, dest);
			break;
		case 3:
			WriteItem_Store_Get_All_Res((global::rennotia.Item_Store_Get_All_Res)value, dest);
			break;
		case 4:
			WriteLoad_Game_Req((global::rennotia.Load_Game_Req)value, dest);
			break;
		case 5:
			WriteLoad_Game_Res((global::rennotia.Load_Game_Res)value, dest);
			break;
		case 6:
			WriteLS2C_Account_Bind_Res((global::rennotia.LS2C_Account_Bind_Res)value, dest);
			break;
		case 7:
			WriteLS2C_Account_Code_Res((global::rennotia.LS2C_Account_Code_Res)value, dest);
			break;
		case 8:
			WriteLS2C_Account_Register_Bind_Res((global::rennotia.LS2C_Account_Register_Bind_Res)value, dest);
			break;
		case 9:
			WriteLS2C_Account_Register_Res((global::rennotia.LS2C_Account_Register_Res)value, dest);
			break;
		case 10:
			WriteLS2C_Account_Unbind_Res((global::rennotia.LS2C_Account_Unbind_Res)value, dest);
			break;
		case 11:
			WriteLS2C_Channel_And_Version_Res((global::rennotia.LS2C_Channel_And_Version_Res)value, dest);
			break;
		case 12:
			WriteLS2C_Channel_Verify_91_Res((global::rennotia.LS2C_Channel_Verify_91_Res)value, dest);
			break;
		case 13:
			WriteLS2C_Channel_Verify_DL_Res((global::rennotia.LS2C_Channel_Verify_DL_Res)value, dest);
			break;
		case 14:
			WriteLS2C_Channel_Verify_HuaWei_Res((global::rennotia.LS2C_Channel_Verify_HuaWei_Res)value, dest);
			break;
		case 15:
			WriteLS2C_Channel_Verify_JuanYi_Res((global::rennotia.LS2C_Channel_Verify_JuanYi_Res)value, dest);
			break;
		case 16:
			WriteLS2C_Channel_Verify_LY_Res((global::rennotia.LS2C_Channel_Verify_LY_Res)value, dest);
			break;
		case 17:
			WriteLS2C_Channel_Verify_M4399_Res((global::rennotia.LS2C_Channel_Verify_M4399_Res)value, dest);
			break;
		case 18:
			WriteLS2C_Channel_Verify_MeiZu_Res((global::rennotia.LS2C_Channel_Verify_MeiZu_Res)value, dest);
			break;
		case 19:
			WriteLS2C_Channel_Verify_Oppo_Res((global::rennotia.LS2C_Channel_Verify_Oppo_Res)value, dest);
			break;
		case 20:
			WriteLS2C_Channel_Verify_Qihoo_Res((global::rennotia.LS2C_Channel_Verify_Qihoo_Res)value, dest);
			break;
		case 21:
			WriteLS2C_Channel_Verify_UC_Res((global::rennotia.LS2C_Channel_Verify_UC_Res)value, dest);
			break;
		case 22:
			WriteLS2C_Channel_Verify_XiaoMi_Res((global::rennotia.LS2C_Channel_Verify_XiaoMi_Res)value, dest);
			break;
		case 23:
			WriteLS2C_Channel_Verify_YYB_Res((global::rennotia.LS2C_Channel_Verify_YYB_Res)value, dest);
			break;
		case 24:
			WriteLS2C_Check_Server_Can_Enter_Res((global::rennotia.LS2C_Check_Server_Can_Enter_Res)value, dest);
			break;
		case 25:
			WriteLS2C_Confirm_Server_Res((global::rennotia.LS2C_Confirm_Server_Res)value, dest);
			break;
		case 26:
			WriteLS2C_Create_Account_Res((global::rennotia.LS2C_Create_Account_Res)value, dest);
			break;
		case 27:
			WriteLS2C_CY_Check_Token_Res((global::rennotia.LS2C_CY_Check_Token_Res)value, dest);
			break;
		case 28:
			WriteLS2C_Facebook_Account_Bind_Res((global::rennotia.LS2C_Facebook_Account_Bind_Res)value, dest);
			break;
		case 29:
			// Key 29 is a type nested inside LS2C_Login_BBS_Res, and key 30 is the container
			// itself. Nested message types get their own keys next to the type that contains them.
			WriteLoginBBS((global::rennotia.LS2C_Login_BBS_Res.LoginBBS)value, dest);
			break;
		case 30:
			WriteLS2C_Login_BBS_Res((global::rennotia.LS2C_Login_BBS_Res)value, dest);
			break;
		case 31:
			WriteLS2C_Login_Challenge_Res((global::rennotia.LS2C_Login_Challenge_Res)value, dest);
			break;
		case 32:
			// Keys 32, 34 and 36 all call WriteLoginGameServer, each with a different nested type.
			// Overload resolution on the cast type picks the matching writer, so each container's
			// nested class is encoded by its own method.
			WriteLoginGameServer((global::rennotia.LS2C_Login_Get_Server_Res.LoginGameServer)value, dest);
			break;
		case 33:
			WriteLS2C_Login_Get_Server_Res((global::rennotia.LS2C_Login_Get_Server_Res)value, dest);
			break;
		case 34:
			WriteLoginGameServer((global::rennotia.LS2C_Login_Proof_New_Res.LoginGameServer)value, dest);
			break;
		case 35:
			WriteLS2C_Login_Proof_New_Res((global::rennotia.LS2C_Login_Proof_New_Res)value, dest);
			break;
		case 36:
			WriteLoginGameServer((global::rennotia.LS2C_Login_Proof_Res.LoginGameServer)value, dest);
			break;
		case 37:
			WriteLS2C_Login_Proof_Res((global::rennotia.LS2C_Login_Proof_Res)value, dest);
			break;
		case 38:
			WriteLogin_Res((global::rennotia.Login_Res)value, dest);
			break;
		case 39:
			WriteLS2C_System_Notice_Res((global::rennotia.LS2C_System_Notice_Res)value, dest);
			break;
		case 40:
			WriteMagazine_Info((global::rennotia.Magazine_Info)value, dest);
			break;
		case 41:
			WriteOpen_ItemPackage_Req((global::rennotia.Open_ItemPackage_Req)value, dest);
			break;
		case 42:
			// The writer name uses the nested type name rewardInfo exactly as it is spelled, with
			// a lowercase first letter.
			WriterewardInfo((global::rennotia.Open_ItemPackage_Res.rewardInfo)value, dest);
			break;
		case 43:
			WriteOpen_ItemPackage_Res((global::rennotia.Open_ItemPackage_Res)value, dest);
			break;
		case 44:
			WritePack_Add_Pack_Req((global::rennotia.Pack_Add_Pack_Req)value, dest);
			break;
		case 45:
			WritePack_Add_Pack_Res((global::rennotia.Pack_Add_Pack_Res)value, dest);
			break;
		case 46:
			WritePack_Arrange_Pack_Req((global::rennotia.Pack_Arrange_Pack_Req)value, dest);
			break;
		case 47:
			WritePack_Arrange_Pack_Res((global::rennotia.Pack_Arrange_Pack_Res)value, dest);
			break;
		case 48:
			WritePack_From_Temp_To_Other_Req((global::rennotia.Pack_From_Temp_To_Other_Req)value, dest);
			break;
		case 49:
			WritePack_From_Temp_To_Other_Res((global::rennotia.Pack_From_Temp_To_Other_Res)value, dest);
			break;
		case 50:
			WritePack_Get_All_Pack_Req((global::rennotia.Pack_Get_All_Pack_Req)value, dest);
			break;
		case 51:
			WritePack_Get_All_Pack_Res((global::rennotia.Pack_Get_All_Pack_Res)value, dest);
			break;
		case 52:
			WritePack_Give_Item_Req((global::rennotia.Pack_Give_Item_Req)value, dest);
			break;
		case 53:
			WritePack_Give_Item_Res((global::rennotia.Pack_Give_Item_Res)value, dest);
			break;
		case 54:
			WritePack_Sell_Item_Req((global::rennotia.Pack_Sell_Item_Req)value, dest);
			break;
		case 55:
			WritePack_Sell_Item_Res((global::rennotia.Pack_Sell_Item_Res)value, dest);
			break;
		case 56:
			WritePack_Use_Item_Req((global::rennotia.Pack_Use_Item_Req)value, dest);
			break;
		case 57:
			WritePack_Use_Item_Res((global::rennotia.Pack_Use_Item_Res)value, dest);
			break;
		case 58:
			WritePack_Warship_Change_Equipment_Req((global::rennotia.Pack_Warship_Change_Equipment_Req)value, dest);
			break;
		case 59:
			WritePack_Warship_Change_Equipment_Res((global::rennotia.Pack_Warship_Change_Equipment_Res)value, dest);
			break;
		case 60:
			WritePack_Warship_Get_Clothes_Req((global::rennotia.Pack_Warship_Get_Clothes_Req)value, dest);
			break;
		case 61:
			WritePack_Warship_Get_Clothes_Res((global::rennotia.Pack_Warship_Get_Clothes_Res)value, dest);
			break;
		case 62:
			WritePlayer_Study_Attr((global::rennotia.Player_Short_Info_Res.Player_Study_Attr)value, dest);
			break;
		case 63:
			WritePlayer_Short_Info_Res((global::rennotia.Player_Short_Info_Res)value, dest);
			break;
		case 64:
			WriteTipsCg((global::rennotia.Player_Tips_Cg_Res.TipsCg)value, dest);
			break;
		case 65:
			WritePlayer_Tips_Cg_Res((global::rennotia.Player_Tips_Cg_Res)value, dest);
			break;
		case 66:
			WritePackage_Info((global::rennotia.Preferential_Package_Res.Package_Info)value, dest);
			break;
		case 67:
			WritePreferential_Package_Res((global::rennotia.Preferential_Package_Res)value, dest);
			break;
		case 68:
			WriteRank_Girl_Cloths_Req((global::rennotia.Rank_Girl_Cloths_Req)value, dest);
			break;
		case 69:
			WriteRank_Girl_Cloths_Res((global::rennotia.Rank_Girl_Cloths_Res)value, dest);
			break;
		case 70:
			WriteSend_Item_Pack((global::rennotia.Send_Item_Pack)value, dest);
			break;
		case 71:
			WriteSend_Player_Role((global::rennotia.Send_Player_Role)value, dest);
			break;
		case 72:
			WriteSend_Role_Girl((global::rennotia.Send_Role_Girl)value, dest);
			break;
		case 73:
			WriteWarShip_Info_Res((global::rennotia.WarShip_Info_Res)value, dest);
			break;
		case 74:
			WriteWatch_Video_State_Req((global::rennotia.Watch_Video_State_Req)value, dest);
			break;
		case 75:
			WriteWatch_Video_State_Res((global::rennotia.Watch_Video_State_Res)value, dest);
			break;
		case 76:
			WriteItem_Pack((global::rennotia.Item_Pack)value, dest);
			break;
		case 77:
			WriteRole_Formation((global::rennotia.Role_Formation)value, dest);
			break;
		case 78:
			WriteRole_Girl((global::rennotia.Role_Girl)value, dest);
			break;
		case 79:
			WritePlayer_Role((global::rennotia.Player_Role)value, dest);
			break;
		case 80:
			WriteRole_WarShip((global::rennotia.Role_WarShip)value, dest);
			break;
		case 81:
			WritePlayer_Item((global::rennotia.Player_Item)value, dest);
			break;
		case 82:
			WriteRole_Formation_Location((global::rennotia.Role_Formation_Location)value, dest);
			break;
		case 83:
			WriteRole_Formation_Point((global::rennotia.Role_Formation_Point)value, dest);
			break;
		case 84:
			WriteRole_Girl_Base((global::rennotia.Role_Girl.Role_Girl_Base)value, dest);
			break;
		case 85:
			WriteRole_Girl_Property((global::rennotia.Role_Girl.Role_Girl_Property)value, dest);
			break;
		case 86:
			WriteRole_Girl_Dating((global::rennotia.Role_Girl.Role_Girl_Dating)value, dest);
			break;
		case 87:
			WriteRole_Girl_Flower((global::rennotia.Role_Girl.Role_Girl_Flower)value, dest);
			break;
		case 88:
			WriteRole_Girl_Suit((global::rennotia.Role_Girl.Role_Girl_Suit)value, dest);
			break;
		case 89:
			WriteRole_Girl_Dream((global::rennotia.Role_Girl.Role_Girl_Dream)value, dest);
			break;
		case 90:
			WritePowerLoveInfo((global::rennotia.Role_Girl.PowerLoveInfo)value, dest);
			break;
		case 91:
			WritePlayer_Role_Base((global::rennotia.Player_Role.Player_Role_Base)value, dest);
			break;
		case 92:
			WritePlayer_Role_Wealth((global::rennotia.Player_Role.Player_Role_Wealth)value, dest);
			break;
		case 93:
			WritePlayer_Role_Degree((global::rennotia.Player_Role.Player_Role_Degree)value, dest);
			break;
		case 94:
			WritePlayer_Role_Vip((global::rennotia.Player_Role.Player_Role_Vip)value, dest);
			break;
		case 95:
			WritePlayer_Role_Rank((global::rennotia.Player_Role.Player_Role_Rank)value, dest);
			break;
		case 96:
			WritePlayer_Role_Girl((global::rennotia.Player_Role.Player_Role_Girl)value, dest);
			break;
		case 97:
			WritePlayer_Role_Company((global::rennotia.Player_Role.Player_Role_Company)value, dest);
			break;
		case 98:
			WriteRole_WarShip_Base((global::rennotia.Role_WarShip.Role_WarShip_Base)value, dest);
			break;
		case 99:
			// Key 99 writes Role_WarShip_Property, the counterpart of ReadRole_WarShip_Property
			// above.
			WriteRole_WarShip_Property((global::rennotia.Role_WarShip.Role_WarShip_Property)value, dest);
			break;
		case 100:
			// Key 100 and key 101 use the two writers defined earlier in this class,
			// WritePlayer_Item_Base and WriteDream_Info.
			WritePlayer_Item_Base((global::rennotia.Player_Item.Player_Item_Base)value, dest);
			break;
		case 101:
			WriteDream_Info((global::rennotia.Dream_Info)value, dest);
			break;
		// A key of -1 from GetKeyImpl, or any key above 101, reaches here and nothing is written.
		// No exception is raised.
		default:
			break;
		}
	}
}
#pragma warning restore CS1591, CS0612
