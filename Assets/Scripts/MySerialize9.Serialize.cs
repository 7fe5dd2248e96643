/*
 * Part of a protobuf-net TypeModel that encodes and decodes message objects by hand, with one
 * Write/Read pair per type; two pairs are here, for a chat message and a department record.
 * Serialization starts at Serialize, which takes an integer key, casts the value to the type for
 * that key and calls that type's Write method. GetKeyImpl produces that key from the type's
 * position in the knownTypes list, so the order of that list and the switch cases must stay in
 * step. Each Write method emits a field header (field number plus wire type) followed by the
 * value. Each Read method loops over incoming field headers, creates the target object on first
 * need, registers it with NoteObject and assigns fields by number.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using rennotia;
public sealed partial class MySerialize9 : TypeModel
{
    /// <summary>
    /// Writes a chat message as protobuf fields 1 to 5, leaving out every field that holds its
    /// default value: a null or empty message, or a zero number. A message whose fields are all
    /// default therefore writes no bytes, and reading it back leaves each member at whatever value
    /// the object starts with.
    /// </summary>
    private static void WriteBI_Chat_Message(BI_Chat_Detail.BI_Chat_Message obj, ProtoWriter writer)
    {
        // The type must match exactly. An instance of a derived class makes ThrowUnexpectedSubtype
        // throw, instead of being written with only these five base fields.
        if (((object)((object)obj).GetType() != (object)typeof(BI_Chat_Detail.BI_Chat_Message)))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(BI_Chat_Detail.BI_Chat_Message), ((object)obj).GetType());
        }
        string key1 = obj.message;
        // Null and the empty string both skip field 1. Only a string with at least one character
        // is written, using the length-delimited String wire type.
        if (key1 == null) {}
        else if (!(key1 == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(key1, writer);
        }
        else {}
        // sendTime is written as field 2 with the Variant wire type. In protobuf varint encoding a
        // negative value takes ten bytes and a small positive value takes one.
        long value1 = obj.sendTime;
        if (value1 != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(value1, writer);
        }
        else {}
        // Worked example: a flashId of 0 writes nothing. A flashId of 5 writes the header byte (3
        // << 3) | 0 = 24, then the single varint byte 5.
        int value2 = obj.flashId;
        if (value2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value2, writer);
        }
        else {}
        // talkId becomes field 4, skipped when zero, like the other numeric fields.
        long value3 = obj.talkId;
        if (value3 != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(value3, writer);
        }
        else {}
        // chatId becomes field 5, with header byte (5 << 3) | 0 = 40 when it is non-zero.
        long value4 = obj.chatId;
        if (value4 != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(value4, writer);
        }
        else {}
    }

    /// <summary>
    /// Fills obj from the reader, or builds a new instance when obj is null, and returns it. Fields
    /// that appear in the stream overwrite the matching members, and fields that are absent keep
    /// their current values. The field numbers and Int32/Int64/String reads here must match what
    /// WriteBI_Chat_Message emits.
    /// </summary>
    private static BI_Chat_Detail.BI_Chat_Message ReadBI_Chat_Message(BI_Chat_Detail.BI_Chat_Message obj, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns the next field number, and a value of zero or less ends the
        // message. That ends the loop for a nested message as well as at the end of the stream.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // The nested ifs act as a switch on the field number: 1 is message, 2 sendTime, 3
            // flashId, 4 talkId, 5 chatId, and any other number reaches the innermost branch.
            if ((num != 1))
            {
                if ((num != 2))
                {
                    if ((num != 3))
                    {
                        if ((num != 4))
                        {
                            if ((num != 5))
                            {
                                // An unknown field still causes the object to be created and
                                // noted, so the instance that is returned is the one the reader
                                // registered.
                                if (((object)obj == null))
                                {
                                    BI_Chat_Detail.BI_Chat_Message result6;
                                    // NoteObject registers the new instance with the reader right
                                    // after it is built and before any field is assigned to it.
                                    // The same pattern repeats in every branch.
                                    ProtoBuf.ProtoReader.NoteObject((object)(result6 = new BI_Chat_Detail.BI_Chat_Message()), reader);
                                    obj = result6;
                                }
                                // SkipField consumes the unknown field's payload, so the next
                                // ReadFieldHeader starts at a real header instead of in the middle
                                // of data.
                                reader.SkipField();
                            }
                            else
                            {
                                {
                                    if (((object)obj == null))
                                    {
                                        BI_Chat_Detail.BI_Chat_Message result5;
                                        ProtoBuf.ProtoReader.NoteObject((object)(result5 = new BI_Chat_Detail.BI_Chat_Message()), reader);
                                        obj = result5;
                                    }
                                    // Reads field 5 with ReadInt64, matching the WriteInt64 used
                                    // for chatId in the writer.
                                    obj.chatId = reader.ReadInt64();
                                }
                            }
                        }
                        else
                        {
                            {
                                if (((object)obj == null))
                                {
                                    BI_Chat_Detail.BI_Chat_Message result4;
                                    ProtoBuf.ProtoReader.NoteObject((object)(result4 = new BI_Chat_Detail.BI_Chat_Message()), reader);
                                    obj = result4;
                                }
                                // Reads field 4 with ReadInt64, matching the writer's encoding of
                                // talkId.
                                obj.talkId = reader.ReadInt64();
                            }
                        }
                    }
                    else
                    {
                        {
                            if (((object)obj == null))
                            {
                                BI_Chat_Detail.BI_Chat_Message result3;
                                ProtoBuf.ProtoReader.NoteObject((object)(result3 = new BI_Chat_Detail.BI_Chat_Message()), reader);
                                obj = result3;
                            }
                            // flashId is read as a 32-bit value, matching WriteInt32 on the write
                            // side.
                            obj.flashId = reader.ReadInt32();
                        }
                    }
                }
                else
                {
                    {
                        if (((object)obj == null))
                        {
                            BI_Chat_Detail.BI_Chat_Message result2;
                            ProtoBuf.ProtoReader.NoteObject((object)(result2 = new BI_Chat_Detail.BI_Chat_Message()), reader);
                            obj = result2;
                        }
                        // sendTime is read back with ReadInt64, the mirror of field 2 in the
                        // writer.
                        obj.sendTime = reader.ReadInt64();
                    }
                }
            }
            else
            {
                {
                    if (((object)obj == null))
                    {
                        BI_Chat_Detail.BI_Chat_Message result1;
                        ProtoBuf.ProtoReader.NoteObject((object)(result1 = new BI_Chat_Detail.BI_Chat_Message()), reader);
                        obj = result1;
                    }
                    // Reads the string into a local first, so the null check can decide whether to
                    // assign it.
                    var obj1 = obj;
                    string value1 = reader.ReadString();
                    // If ReadString yields null, the member keeps its previous value rather than
                    // being set to null.
                    if ((value1 != null))
                    {
                        obj1.message = value1;
                    }
                    else {}
                }
            }
        }
        // A message with no fields, or a loop that never runs, still returns a new, noted
        // instance. A caller that passes null therefore never gets null back.
        if (((object)obj == null))
        {
            BI_Chat_Detail.BI_Chat_Message result0;
            ProtoBuf.ProtoReader.NoteObject((object)(result0 = new BI_Chat_Detail.BI_Chat_Message()), reader);
            obj = result0;
        }
        return obj;
    }

    /// <summary>
    /// Writes a department record as fields 1 and 2. Unlike the chat message, both fields are
    /// always written, even when zero. For example, an id of 0 and a grade of 0 produce four bytes:
    /// header 8, value 0, header 16, value 0.
    /// </summary>
    private static void WriteDepartment_Info(Department_Info obj, ProtoWriter writer)
    {
        // Rejects derived types the same way WriteBI_Chat_Message does, by comparing the runtime
        // type exactly.
        if (((object)((object)obj).GetType() != (object)typeof(Department_Info)))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Department_Info), ((object)obj).GetType());
        }
        int key0 = obj.departmentId;
        // Field 1 is written unconditionally with the Variant wire type; (1 << 3) | 0 gives header
        // byte 8.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(key0, writer);
        int value39 = obj.departmentGrade;
        // Field 2, departmentGrade, uses header (2 << 3) | 0 = 16 and is also written when it is
        // zero.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value39, writer);
    }

    /// <summary>
    /// Reads departmentId from field 1 and departmentGrade from field 2 into obj, creating and
    /// noting a new instance when obj is null. It keeps the same loop-until-zero and lazy-creation
    /// pattern as ReadBI_Chat_Message.
    /// </summary>
    private static Department_Info ReadDepartment_Info(Department_Info obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Field 1 goes to departmentId and field 2 to departmentGrade. Every other number
            // falls through to the skip branch.
            if ((num != 1))
            {
                if ((num != 2))
                {
                    if (((object)obj == null))
                    {
                        Department_Info result3;
                        ProtoBuf.ProtoReader.NoteObject((object)(result3 = new Department_Info()), reader);
                        obj = result3;
                    }
                    // Skips an unrecognised field's payload so that decoding stays aligned on the
                    // following header.
                    reader.SkipField();
                }
                else
                {
                    {
                        if (((object)obj == null))
                        {
                            Department_Info result2;
                            ProtoBuf.ProtoReader.NoteObject((object)(result2 = new Department_Info()), reader);
                            obj = result2;
                        }
                        // ReadInt32 mirrors the WriteInt32 used for departmentGrade. A value that
                        // was written as zero comes back as zero.
                        obj.departmentGrade = reader.ReadInt32();
                    }
                }
            }
            else
            {
                {
                    if (((object)obj == null))
                    {
                        Department_Info result1;
                        ProtoBuf.ProtoReader.NoteObject((object)(result1 = new Department_Info()), reader);
                        obj = result1;
                    }
                    // departmentId is read as Int32, matching the writer's field 1.
                    obj.departmentId = reader.ReadInt32();
                }
            }
        }
        // Covers an empty message, so the result is a registered instance and never null.
        if (((object)obj == null))
        {
            Department_Info result0;
            ProtoBuf.ProtoReader.NoteObject((object)(result0 = new Department_Info()), reader);
            obj = result0;
        }
        return obj;
    }

    /// <summary>
    /// Returns the type's position in knownTypes, which is the key that Serialize switches on.
    /// IList.IndexOf returns -1 for a type that is not in the list, and no case in Serialize
    /// handles -1.
    /// </summary>
    protected override int GetKeyImpl(Type key)
    {
        return ((IList)this.knownTypes).IndexOf((object)key);
    }

    /// <summary>
    /// Dispatches on the key from GetKeyImpl to the Write method for that type. A key with no
    /// matching case, including -1, hits the default branch and returns without writing anything.
    /// Each cast throws InvalidCastException if value is not the type that belongs to its key.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        switch (key) {
        default:
            return;
        case 0:
            WriteGS2C_Model_Round_Enter_Res((GS2C_Model_Round_Enter_Res)value, dest);
            return;
        case 1:
            WritecanInviteGirl((GS2C_Model_Round_Invite_List_Res.canInviteGirl)value, dest);
            return;
        case 2:
            WriteGS2C_Model_Round_Invite_List_Res((GS2C_Model_Round_Invite_List_Res)value, dest);
            return;
        case 3:
            WriteGS2C_Model_Round_List_Res((GS2C_Model_Round_List_Res)value, dest);
            return;
        case 4:
            WriteGS2C_Model_Round_Share_Res((GS2C_Model_Round_Share_Res)value, dest);
            return;
        case 5:
            WriteGS2C_Modify_Company_Info_Res((GS2C_Modify_Company_Info_Res)value, dest);
            return;
        case 6:
            WriteGS2C_Modify_Staff_Identity_Res((GS2C_Modify_Staff_Identity_Res)value, dest);
            return;
        case 7:
            WriteGS2C_Multiple_Login_Res((GS2C_Multiple_Login_Res)value, dest);
            return;
        case 8:
            WriteGS2C_MyCard_AuthCode_Verification_Res((GS2C_MyCard_AuthCode_Verification_Res)value, dest);
            return;
        case 9:
            // Nested types are dispatched like top-level ones. BI_Friend_Un is cast as a member of
            // GS2C_Nearby_Friend_List_Res, and its parent type has the next key, 10.
            WriteBI_Friend_Un((GS2C_Nearby_Friend_List_Res.BI_Friend_Un)value, dest);
            return;
        case 10:
            WriteGS2C_Nearby_Friend_List_Res((GS2C_Nearby_Friend_List_Res)value, dest);
            return;
        case 11:
            WriteGS2C_New_GirlDating_Res((GS2C_New_GirlDating_Res)value, dest);
            return;
        case 12:
            WriteC2GS_Notify_Add_Inform_Res((C2GS_Notify_Add_Inform_Res)value, dest);
            return;
        case 13:
            WriteGS2C_Notify_Add_Res((GS2C_Notify_Add_Res)value, dest);
            return;
        case 14:
            WriteGS2C_Notify_Del_Res((GS2C_Notify_Del_Res)value, dest);
            return;
        case 15:
            WriteGS2C_Notify_Del_Role_Res((GS2C_Notify_Del_Role_Res)value, dest);
            return;
        case 16:
            WriteGS2C_Notify_Get_Cache_Res((GS2C_Notify_Get_Cache_Res)value, dest);
            return;
        case 17:
            WriteGS2C_Notify_Get_Cache_Target_Res((GS2C_Notify_Get_Cache_Target_Res)value, dest);
            return;
        case 18:
            WriteGS2C_Notify_Read_Res((GS2C_Notify_Read_Res)value, dest);
            return;
        case 19:
            WriteGS2C_Notify_Send_Res((GS2C_Notify_Send_Res)value, dest);
            return;
        case 20:
            WriteGS2C_Notify_System_Send_Res((GS2C_Notify_System_Send_Res)value, dest);
            return;
        case 21:
            WriteGS2C_Package_Login_Check_Res((GS2C_Package_Login_Check_Res)value, dest);
            return;
        case 22:
            WriteGS2C_Particular_Concern_Box_Res((GS2C_Particular_Concern_Box_Res)value, dest);
            return;
        case 23:
            WriteFollowInfo((GS2C_Particular_Concern_Info_Res.FollowInfo)value, dest);
            return;
        case 24:
            WriteGS2C_Particular_Concern_Info_Res((GS2C_Particular_Concern_Info_Res)value, dest);
            return;
        case 25:
            WriteGS2C_Particular_Concern_Res((GS2C_Particular_Concern_Res)value, dest);
            return;
        case 26:
            WriteGS2C_Particular_Concern_Show_Res((GS2C_Particular_Concern_Show_Res)value, dest);
            return;
        case 27:
            WriteGS2C_Pay_Add_Order_Res((GS2C_Pay_Add_Order_Res)value, dest);
            return;
        case 28:
            WriteGS2C_Pay_Get_Appstore_Receipt_Status_Res((GS2C_Pay_Get_Appstore_Receipt_Status_Res)value, dest);
            return;
        case 29:
            WriteCard_Month_Reward_Info((GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info)value, dest);
            return;
        case 30:
            WriteGS2C_Pay_Card_Month_Res((GS2C_Pay_Card_Month_Res)value, dest);
            return;
        case 31:
            WriteGS2C_Pay_Confirm_Notify_Res((GS2C_Pay_Confirm_Notify_Res)value, dest);
            return;
        case 32:
            WriteGS2C_Pay_Get_Dordano_Status_Res((GS2C_Pay_Get_Dordano_Status_Res)value, dest);
            return;
        case 33:
            WritePayGoodInfo((GS2C_Pay_Get_Goods_Res.PayGoodInfo)value, dest);
            return;
        case 34:
            WriteGS2C_Pay_Get_Goods_Res((GS2C_Pay_Get_Goods_Res)value, dest);
            return;
        case 35:
            WriteGS2C_Pay_Get_Order_Res((GS2C_Pay_Get_Order_Res)value, dest);
            return;
        case 36:
            WriteGS2C_Pay_Get_Status_Res((GS2C_Pay_Get_Status_Res)value, dest);
            return;
        case 37:
            WriteGS2C_Pay_GooglePlay_Res((GS2C_Pay_GooglePlay_Res)value, dest);
            return;
        case 38:
            WritePay_Identy((GS2C_Pay_Identy_List_Res.Pay_Identy)value, dest);
            return;
        case 39:
            WriteGS2C_Pay_Identy_List_Res((GS2C_Pay_Identy_List_Res)value, dest);
            return;
        case 40:
            WriteGS2C_Pay_Notify_Status_Res((GS2C_Pay_Notify_Status_Res)value, dest);
            return;
        case 41:
            WriteGS2C_Pay_Order_Log_Res((GS2C_Pay_Order_Log_Res)value, dest);
            return;
        case 42:
            WriteGS2C_Pay_Send_Status_Notify_Res((GS2C_Pay_Send_Status_Notify_Res)value, dest);
            return;
        case 43:
            WriteGS2C_Pk_Result_Res((GS2C_Pk_Result_Res)value, dest);
            return;
        case 44:
            WriteGS2C_Player_Beginners_Res((GS2C_Player_Beginners_Res)value, dest);
            return;
        case 45:
            WriteGS2C_Player_Beginner_Finish_Res((GS2C_Player_Beginner_Finish_Res)value, dest);
            return;
        case 46:
            WritePlayerCheckResult((PlayerCheckResult)value, dest);
            return;
        case 47:
            WriteGS2C_Player_Company_Info_Res((GS2C_Player_Company_Info_Res)value, dest);
            return;
        case 48:
            WriteDaliyTask((GS2C_Player_Daily_Info_Res.DaliyTask)value, dest);
            return;
        case 49:
            WriteGS2C_Player_Daily_Info_Res((GS2C_Player_Daily_Info_Res)value, dest);
            return;
        case 50:
            WriteGS2C_Player_Feed_Back_Res((GS2C_Player_Feed_Back_Res)value, dest);
            return;
        case 51:
            WriteJob_Exp((GS2C_Player_Job_Exp_Res.Job_Exp)value, dest);
            return;
        case 52:
            WriteGS2C_Player_Job_Exp_Res((GS2C_Player_Job_Exp_Res)value, dest);
            return;
        case 53:
            WriteRecord((GS2C_Player_Reminder_List_Res.Record)value, dest);
            return;
        case 54:
            WriteGS2C_Player_Reminder_List_Res((GS2C_Player_Reminder_List_Res)value, dest);
            return;
        case 55:
            WriteGS2C_Potting_Push_Res((GS2C_Potting_Push_Res)value, dest);
            return;
        case 56:
            WriteGS2C_Power_Love_Receive_Res((GS2C_Power_Love_Receive_Res)value, dest);
            return;
        case 57:
            WriteGS2C_Push_Info_Res((GS2C_Push_Info_Res)value, dest);
            return;
        case 58:
            WriteRoleCurrentLife((GS2C_Quit_Copy_Res.RoleCurrentLife)value, dest);
            return;
        case 59:
            WriteGS2C_Quit_Copy_Res((GS2C_Quit_Copy_Res)value, dest);
            return;
        case 60:
            // WriteNPCFall, WriteBaseInfo, WriteItemInfo and WriteCopyFall each take several
            // different nested types. The cast in each case picks the overload, so keys 60, 65 and
            // 73 reach different methods under the same name.
            WriteNPCFall((GS2C_Raid_Accelerate_Res.CopyFall.NPCFall)value, dest);
            return;
        case 61:
            WriteBaseInfo((GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo)value, dest);
            return;
        case 62:
            WriteItemInfo((GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo)value, dest);
            return;
        case 63:
            WriteCopyFall((GS2C_Raid_Accelerate_Res.CopyFall)value, dest);
            return;
        case 64:
            WriteGS2C_Raid_Accelerate_Res((GS2C_Raid_Accelerate_Res)value, dest);
            return;
        case 65:
            // Same method name as key 60, but the cast to the GS2C_Raid_GetRaid_Res nested type
            // selects a different overload.
            WriteNPCFall((GS2C_Raid_GetRaid_Res.CopyFall.NPCFall)value, dest);
            return;
        case 66:
            WriteBaseInfo((GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo)value, dest);
            return;
        case 67:
            WriteItemInfo((GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo)value, dest);
            return;
        case 68:
            WriteCopyFall((GS2C_Raid_GetRaid_Res.CopyFall)value, dest);
            return;
        case 69:
            WriteGS2C_Raid_GetRaid_Res((GS2C_Raid_GetRaid_Res)value, dest);
            return;
        case 70:
            WriteGS2C_Raid_GetStatus_Res((GS2C_Raid_GetStatus_Res)value, dest);
            return;
        case 71:
            WriteGS2C_Raid_IsShow_Res((GS2C_Raid_IsShow_Res)value, dest);
            return;
        case 72:
            WriteGS2C_Raid_Start_Res((GS2C_Raid_Start_Res)value, dest);
            return;
        case 73:
            // Third NPCFall variant, chosen by the cast to the GS2C_Raid_Stop_Res nested type.
            WriteNPCFall((GS2C_Raid_Stop_Res.CopyFall.NPCFall)value, dest);
            return;
        case 74:
            WriteBaseInfo((GS2C_Raid_Stop_Res.CopyFall.BaseInfo)value, dest);
            return;
        case 75:
            WriteItemInfo((GS2C_Raid_Stop_Res.CopyFall.ItemInfo)value, dest);
            return;
        case 76:
            WriteCopyFall((GS2C_Raid_Stop_Res.CopyFall)value, dest);
            return;
        case 77:
            WriteGS2C_Raid_Stop_Res((GS2C_Raid_Stop_Res)value, dest);
            return;
        case 78:
            WriteGeneralPackUseItemRes((GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes)value, dest);
            return;
        case 79:
            WriteRoleWarShip((GS2C_Random_Copy_Chest_Res.RoleWarShip)value, dest);
            return;
        case 80:
            WriteGS2C_Random_Copy_Chest_Res((GS2C_Random_Copy_Chest_Res)value, dest);
            return;
        case 81:
            WriteGS2C_Rank_Info_Res((GS2C_Rank_Info_Res)value, dest);
            return;
        case 82:
            WriteRank_Detail((Rank_Detail)value, dest);
            return;
        case 83:
            WriteGS2C_Rank_List_Res((GS2C_Rank_List_Res)value, dest);
            return;
        case 84:
            WriteGS2C_Rank_Package_Send_Res((GS2C_Rank_Package_Send_Res)value, dest);
            return;
        case 85:
            WriteGS2C_Rank_Promotion_Res((GS2C_Rank_Promotion_Res)value, dest);
            return;
        case 86:
            WriteGS2C_Rank_Worship_Res((GS2C_Rank_Worship_Res)value, dest);
            return;
        case 87:
            WriteGS2C_Rank_Worship_Reward_Res((GS2C_Rank_Worship_Reward_Res)value, dest);
            return;
        case 88:
            WriteGS2C_Read_Email_Res((GS2C_Read_Email_Res)value, dest);
            return;
        case 89:
            WriteGS2C_Read_Push_Res((GS2C_Read_Push_Res)value, dest);
            return;
        case 90:
            WriteGS2C_Receive_Daily_Reward_Res((GS2C_Receive_Daily_Reward_Res)value, dest);
            return;
        case 91:
            WriteGS2C_Receive_Ingot_Package_Res((GS2C_Receive_Ingot_Package_Res)value, dest);
            return;
        case 92:
            WriteGS2C_Receive_Liveness_Reward_Res((GS2C_Receive_Liveness_Reward_Res)value, dest);
            return;
        case 93:
            WriteGS2C_Receive_Login_Package_Res((GS2C_Receive_Login_Package_Res)value, dest);
            return;
        case 94:
            WriteGS2C_Receive_Rank_Package_Res((GS2C_Receive_Rank_Package_Res)value, dest);
            return;
        case 95:
            WriteGS2C_Recharge_Add_Res((GS2C_Recharge_Add_Res)value, dest);
            return;
        case 96:
            WriteBI_Chat_Detail((BI_Chat_Detail)value, dest);
            return;
        case 97:
            WriteBI_Chat_Player((BI_Chat_Player)value, dest);
            return;
        case 98:
            WriteBI_Pay_HandselResources_Mes((BI_Pay_HandselResources_Mes)value, dest);
            return;
        case 99:
            WriteCompany_Info((Company_Info)value, dest);
            return;
        case 100:
            WritePlayer_Company_Info((Player_Company_Info)value, dest);
            return;
        case 101:
            // Key 101 casts to a nested type of GS2C_Random_Copy_Chest_Res, even though that
            // type's other nested types sit at keys 78 and 79.
            WriteFallGroupTreasureType((GS2C_Random_Copy_Chest_Res.FallGroupTreasureType)value, dest);
            return;
        case 102:
            // Key 102 leads to WriteBI_Chat_Message above, so it must match the position of
            // BI_Chat_Detail.BI_Chat_Message in knownTypes.
            WriteBI_Chat_Message((BI_Chat_Detail.BI_Chat_Message)value, dest);
            return;
        case 103:
            // Key 103 is the highest case and leads to WriteDepartment_Info above. Any knownTypes
            // entry at a higher index reaches the default branch.
            WriteDepartment_Info((Department_Info)value, dest);
            return;
        }
    }
} // Type model
