/*
 * Converts two message types to and from protobuf wire data and routes integer type keys to
 * per-type writer methods for the TypeModel base class. Serialize receives a key, switches on it,
 * casts the value to the matching type and calls that type's static Write method, which emits
 * field headers and values in ascending field-number order. The Read methods loop over field
 * headers, create the target instance lazily at the first header, assign the fields they know and
 * skip the rest. Keys come from GetKeyImpl as positions in knownTypes, so the switch cases and the
 * order of that list must agree.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;


public sealed partial class MySerialize10 : ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Emits a Magazine_Info as fields 1 to 14 in ascending order. Fields 1, 3, 10, 11, 13 and 14
    /// are always written, even when zero. Field 7 is written only when it is nonzero. The strings
    /// in fields 2, 4 and 5 are written when they are non-null, and those in 6, 8, 9 and 12 only
    /// when they are non-null and non-empty. obj must be non-null, because calling GetType on a
    /// null reference throws.
    /// </summary>
    private static void WriteMagazine_Info(rennotia.Magazine_Info obj, ProtoBuf.ProtoWriter writer) {
        // Only the exact type is accepted, so a derived instance is rejected rather than written
        // with just the base fields listed below.
        if (obj.GetType()!=typeof(rennotia.Magazine_Info)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Magazine_Info), obj.GetType());
        }

        int themeId = obj.themeId;
        // A header packs field number and wire type as (number << 3) | type. For field 1 as
        // Variant that is the single byte 0x08, so a themeId of 5 becomes 0x08 0x05. A negative
        // int32 is sign-extended and takes a 10-byte varint.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(themeId, writer);
        string roleName = obj.roleName;

        // A null roleName writes no field, and the reader then leaves roleName at whatever its
        // target already holds. An empty string is still written, as header 0x12 followed by
        // length 0.
        if (roleName!=null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(roleName, writer);
        }


        int girlId = obj.girlId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(girlId, writer);
        string girlName = obj.girlName;

        if (girlName!=null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(girlName, writer);
        }

        string girlCloths = obj.girlCloths;

        if (girlCloths!=null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(girlCloths, writer);
        }

        string partnerGirlname = obj.partnerGirlname;

        // Unlike fields 2, 4 and 5, an empty string is treated like null here and omitted. After a
        // round trip, partnerGirlname therefore holds whatever the new or merged target object had
        // rather than "".
        if (partnerGirlname!=null&&partnerGirlname!="") {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(partnerGirlname, writer);
        }

        int partnerGirlid = obj.partnerGirlid;

        // Zero is omitted, so the reader cannot tell an explicit 0 from an absent field and leaves
        // the target's existing value in place.
        if (partnerGirlid!=0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(partnerGirlid, writer);
        }

        string partnerGirlcloths = obj.partnerGirlcloths;

        // The same empty-means-absent rule applies as for field 6, and fields 6, 8 and 9 are each
        // omitted independently, so a reader cannot assume they arrive together.
        if (partnerGirlcloths!=null&&partnerGirlcloths!="") {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(partnerGirlcloths, writer);
        }

        string partnerName = obj.partnerName;

        if (partnerName!=null&&partnerName!="") {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(partnerName, writer);
        }


        int posId = obj.posId;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteInt32(posId, writer);
        float posTime = obj.posTime;
        // Fixed32 stores the float as 4 little-endian bytes instead of a varint. The header for
        // field 11 is (11 << 3) | 5 = 0x5D, and the field is written even for 0f.
        ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(posTime, writer);
        string companyName = obj.companyName;

        // companyName follows the rule of fields 6, 8 and 9, so both null and "" produce no field
        // 12.
        if (companyName!=null&&companyName!="") {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            ProtoWriter.WriteString(companyName, writer);
        }


        long createTime = obj.createTime;
        // Both longs use Variant encoding. A value of 300 takes two bytes, 0xAC 0x02, after the
        // header 0x68 for field 13, and any negative value takes ten.
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
        ProtoWriter.WriteInt64(createTime, writer);
        long roleId = obj.roleId;
        // roleId ends the message as field 14, whose header byte is (14 << 3) | 0 = 0x70.
        ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
        ProtoWriter.WriteInt64(roleId, writer);
    }

    /// <summary>
    /// Fills obj from the reader, or builds a new Magazine_Info when obj is null. Fields may arrive
    /// in any order, and a repeated field number overwrites the earlier value, so the last
    /// occurrence wins. Fields absent from the stream keep the values obj already had, which lets a
    /// non-null obj be merged into rather than replaced.
    /// </summary>
    private static rennotia.Magazine_Info ReadMagazine_Info(rennotia.Magazine_Info obj, ProtoBuf.ProtoReader reader) {
        int field;

        // ReadFieldHeader gives the next field number and returns 0 when the message has no more
        // fields, which ends the loop.
        while ((field = reader.ReadFieldHeader())>0) {
            if (field==1) {
                // Creation waits until the first header so that a non-null obj passed in is
                // updated in place. NoteObject records the new instance with the reader before any
                // value is stored in it. Every field branch below repeats this step.
                if (obj==null) {
                    rennotia.Magazine_Info created = new rennotia.Magazine_Info();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.themeId = reader.ReadInt32();
                continue;
            }

            if (field==2) {
                if (obj==null) {
                    rennotia.Magazine_Info created = new rennotia.Magazine_Info();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                rennotia.Magazine_Info target = obj;
                // If ReadString gives null, the check keeps the existing roleName. An empty string
                // read from the wire does replace it.
                string value = reader.ReadString();

                if (value!=null) {
                    target.roleName = value;
                }

                continue;
            }

            if (field==3) {
                if (obj==null) {
                    rennotia.Magazine_Info created = new rennotia.Magazine_Info();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.girlId = reader.ReadInt32();
                continue;
            }

            if (field==4) {
                if (obj==null) {
                    rennotia.Magazine_Info created = new rennotia.Magazine_Info();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                rennotia.Magazine_Info target = obj;
                string value = reader.ReadString();

                if (value!=null) {
                    target.girlName = value;
                }

                continue;
            }

            if (field==5) {
                if (obj==null) {
                    rennotia.Magazine_Info created = new rennotia.Magazine_Info();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                rennotia.Magazine_Info target = obj;
                string value = reader.ReadString();

                if (value!=null) {
                    target.girlCloths = value;
                }

                continue;
            }

            if (field==6) {
                if (obj==null) {
                    rennotia.Magazine_Info created = new rennotia.Magazine_Info();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                rennotia.Magazine_Info target = obj;
                string value = reader.ReadString();

                if (value!=null) {
                    target.partnerGirlname = value;
                }

                continue;
            }

            if (field==7) {
                if (obj==null) {
                    rennotia.Magazine_Info created = new rennotia.Magazine_Info();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.partnerGirlid = reader.ReadInt32();
                continue;
            }

            if (field==8) {
                if (obj==null) {
                    rennotia.Magazine_Info created = new rennotia.Magazine_Info();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                rennotia.Magazine_Info target = obj;
                string value = reader.ReadString();

                if (value!=null) {
                    target.partnerGirlcloths = value;
                }

                continue;
            }

            if (field==9) {
                if (obj==null) {
                    rennotia.Magazine_Info created = new rennotia.Magazine_Info();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                rennotia.Magazine_Info target = obj;
                string value = reader.ReadString();

                if (value!=null) {
                    target.partnerName = value;
                }

                continue;
            }

            if (field==10) {
                if (obj==null) {
                    rennotia.Magazine_Info created = new rennotia.Magazine_Info();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.posId = reader.ReadInt32();
                continue;
            }

            if (field==11) {
                if (obj==null) {
                    rennotia.Magazine_Info created = new rennotia.Magazine_Info();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                // Field 11 is written by WriteSingle with wire type Fixed32, and ReadSingle reads
                // it back as a float here, so the two sides must change together.
                obj.posTime = reader.ReadSingle();
                continue;
            }

            if (field==12) {
                if (obj==null) {
                    rennotia.Magazine_Info created = new rennotia.Magazine_Info();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                rennotia.Magazine_Info target = obj;
                string value = reader.ReadString();

                if (value!=null) {
                    target.companyName = value;
                }

                continue;
            }

            if (field==13) {
                if (obj==null) {
                    rennotia.Magazine_Info created = new rennotia.Magazine_Info();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                // createTime and roleId are read with ReadInt64 to match the WriteInt64 calls that
                // wrote them as varints.
                obj.createTime = reader.ReadInt64();
                continue;
            }

            if (field==14) {
                if (obj==null) {
                    rennotia.Magazine_Info created = new rennotia.Magazine_Info();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.roleId = reader.ReadInt64();
                continue;
            }

            // An unknown field number still forces creation, so a message that carries only
            // unrecognised fields yields an empty object rather than null.
            if (obj==null) {
                rennotia.Magazine_Info created = new rennotia.Magazine_Info();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }

            // SkipField consumes the unknown field's payload according to its wire type, which
            // keeps the reader aligned on the next header. Without it, the payload bytes would be
            // read as a header.
            reader.SkipField();
        }

        // An empty message never enters the loop body, so this block makes sure a null obj still
        // leads to a returned instance. A non-null obj is returned unchanged.
        if (obj==null) {
            rennotia.Magazine_Info created = new rennotia.Magazine_Info();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }

        return obj;
    }

    /// <summary>
    /// Writes departmentId as field 1 and departmentGrade as field 2, both as varints and both even
    /// when zero. For departmentId 3 and departmentGrade 2 the output is 0x08 0x03 0x10 0x02.
    /// </summary>
    private static void WriteDepartment_Info(rennotia.Department_Info obj, ProtoBuf.ProtoWriter writer) {
        // The same exact-type rule as in WriteMagazine_Info applies: a derived instance throws
        // instead of being written.
        if (obj.GetType()!=typeof(rennotia.Department_Info)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Department_Info), obj.GetType());
        }

        int departmentId = obj.departmentId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(departmentId, writer);
        int departmentGrade = obj.departmentGrade;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(departmentGrade, writer);
    }

    /// <summary>
    /// Follows the pattern of ReadMagazine_Info for the two Department_Info fields. It creates the
    /// instance lazily at the first header, lets the last value win for a repeated field number,
    /// skips unknown numbers, and returns a new instance for an empty message when obj is null.
    /// </summary>
    private static rennotia.Department_Info ReadDepartment_Info(rennotia.Department_Info obj, ProtoBuf.ProtoReader reader) {
        int field;

        while ((field = reader.ReadFieldHeader())>0) {
            if (field==1) {
                if (obj==null) {
                    rennotia.Department_Info created = new rennotia.Department_Info();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.departmentId = reader.ReadInt32();
                continue;
            }

            if (field==2) {
                if (obj==null) {
                    rennotia.Department_Info created = new rennotia.Department_Info();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                obj.departmentGrade = reader.ReadInt32();
                continue;
            }

            if (obj==null) {
                rennotia.Department_Info created = new rennotia.Department_Info();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }

            reader.SkipField();
        }

        if (obj==null) {
            rennotia.Department_Info created = new rennotia.Department_Info();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }

        return obj;
    }

    /// <summary>
    /// Maps a type to its serialization key, which is its position in knownTypes. IList.IndexOf
    /// returns -1 for a type not in the list. The returned index is the key that Serialize later
    /// switches on.
    /// </summary>
    protected override int GetKeyImpl(System.Type type) {
        return ((System.Collections.IList)knownTypes).IndexOf(type);
    }

    /// <summary>
    /// Casts value to the type that belongs to key and forwards it to that type's writer. A key
    /// without a case matches nothing in the switch and writes nothing. A value whose runtime type
    /// does not fit the cast throws InvalidCastException. The cases run from 0 to 101 in the order
    /// of knownTypes, so inserting a type into that list shifts every later key, and these cases
    /// must move with it.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter writer) {
        switch (key) {
            case (0):
                WriteGS2C_Recharge_Update_State_Res((rennotia.GS2C_Recharge_Update_State_Res)value, writer);
                break;

            case (1):
                WriteGS2C_Reconnection_Res((rennotia.GS2C_Reconnection_Res)value, writer);
                break;

            case (2):
                WriteGS2C_Refresh_Girl_Dream_Res((rennotia.GS2C_Refresh_Girl_Dream_Res)value, writer);
                break;

            case (3):
                WriteGS2C_Role_Level_Up_Res((rennotia.GS2C_Role_Level_Up_Res)value, writer);
                break;

            case (4):
                WriteGS2C_Room_Buy_Res((rennotia.GS2C_Room_Buy_Res)value, writer);
                break;

            case (5):
                // Nested message types have keys of their own, separate from their enclosing
                // response type. Role_Room is key 5, its outer GS2C_Room_Info_Res is key 6, and
                // each is written by its own method.
                WriteRole_Room((rennotia.GS2C_Room_Info_Res.Role_Room)value, writer);
                break;

            case (6):
                WriteGS2C_Room_Info_Res((rennotia.GS2C_Room_Info_Res)value, writer);
                break;

            case (7):
                WriteGS2C_Room_Interactive_Res((rennotia.GS2C_Room_Interactive_Res)value, writer);
                break;
            case (8):
                WriteGS2C_Room_InviteOrChangeGirl_Res((rennotia.GS2C_Room_InviteOrChangeGirl_Res)value, writer);
                break;
            case (9):
                WriteGS2C_Room_Level_Up_Res((rennotia.GS2C_Room_Level_Up_Res)value, writer);
                break;
            case (10):
                WriteGS2C_Room_ReEnergy_Res((rennotia.GS2C_Room_ReEnergy_Res)value, writer);
                break;
            case (11):
                WriteGS2C_Room_ReLove_Res((rennotia.GS2C_Room_ReLove_Res)value, writer);
                break;
            case (12):
                WriteGS2C_Room_SaveRoomId_Res((rennotia.GS2C_Room_SaveRoomId_Res)value, writer);
                break;
            case (13):
                Writeseed((rennotia.GS2C_Room_Seed_Get_Res.seed)value, writer);
                break;
            case (14):
                WriteGS2C_Room_Seed_Get_Res((rennotia.GS2C_Room_Seed_Get_Res)value, writer);
                break;
            case (15):
                WriteGS2C_Save_Magic_Slot_Res((rennotia.GS2C_Save_Magic_Slot_Res)value, writer);
                break;
            case (16):
                WriteGS2C_Search_Company_Res((rennotia.GS2C_Search_Company_Res)value, writer);
                break;
            case (17):
                WriteWarShip_Basic_Info((rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info)value, writer);
                break;
            case (18):
                WriteGS2C_Send_Degree_Up_Res((rennotia.GS2C_Send_Degree_Up_Res)value, writer);
                break;
            case (19):
                WriteGS2C_Send_Email_Res((rennotia.GS2C_Send_Email_Res)value, writer);
                break;
            case (20):
                WriteGS2C_Shop_Buy_Res((rennotia.GS2C_Shop_Buy_Res)value, writer);
                break;
            case (21):
                WriteGS2C_Shop_Get_Goods_Res((rennotia.GS2C_Shop_Get_Goods_Res)value, writer);
                break;
            case (22):
                WriteGS2C_Shop_Push_Goods_Res((rennotia.GS2C_Shop_Push_Goods_Res)value, writer);
                break;
            case (23):
                WriteGS2C_Shop_Refresh_Res((rennotia.GS2C_Shop_Refresh_Res)value, writer);
                break;
            case (24):
                WriteGS2C_Skill_Change_Res((rennotia.GS2C_Skill_Change_Res)value, writer);
                break;
            case (25):
                WriteSkill((rennotia.GS2C_Skill_Mes_Res.Skill)value, writer);
                break;
            case (26):
                WriteGS2C_Skill_Mes_Res((rennotia.GS2C_Skill_Mes_Res)value, writer);
                break;
            case (27):
                WriteGS2C_Statistics_Client_Res((rennotia.GS2C_Statistics_Client_Res)value, writer);
                break;
            case (28):
                WriteBuddy((rennotia.GS2C_Subject_Get_Buddy_Res.Buddy)value, writer);
                break;
            case (29):
                WriteGS2C_Subject_Get_Buddy_Res((rennotia.GS2C_Subject_Get_Buddy_Res)value, writer);
                break;
            case (30):
                WriteSubject((rennotia.GS2C_Subject_Get_Res.Subject)value, writer);
                break;
            case (31):
                WriteGS2C_Subject_Get_Res((rennotia.GS2C_Subject_Get_Res)value, writer);
                break;
            case (32):
                WriteGS2C_Subject_Properties_Res((rennotia.GS2C_Subject_Properties_Res)value, writer);
                break;
            case (33):
                WriteGS2C_Subject_RewardExtra_Res((rennotia.GS2C_Subject_RewardExtra_Res)value, writer);
                break;
            case (34):
                WriteGS2C_Subject_Study_Flash_Res((rennotia.GS2C_Subject_Study_Flash_Res)value, writer);
                break;
            case (35):
                WriteGS2C_Subject_Study_Res((rennotia.GS2C_Subject_Study_Res)value, writer);
                break;
            case (36):
                WriteNotice_Detail((rennotia.Notice_Detail)value, writer);
                break;
            case (37):
                WriteGS2C_System_Notice_Res((rennotia.GS2C_System_Notice_Res)value, writer);
                break;

            case (38):
                WriteGS2C_TaskDaily_Accelerate_Res((rennotia.GS2C_TaskDaily_Accelerate_Res)value, writer);
                break;
            case (39):
                WriteGS2C_TaskDaily_CanComplete_Res((rennotia.GS2C_TaskDaily_CanComplete_Res)value, writer);
                break;
            case (40):
                WriteItemInfo((rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo)value, writer);
                break;
            case (41):
                WriteSkillInfo((rennotia.GS2C_TaskDaily_Complete_Res.SkillInfo)value, writer);
                break;
            case (42):
                WriteGS2C_TaskDaily_Complete_Res((rennotia.GS2C_TaskDaily_Complete_Res)value, writer);
                break;
            case (43):
                WriteGS2C_TaskDaily_Flush_CanComplete_Res((rennotia.GS2C_TaskDaily_Flush_CanComplete_Res)value, writer);
                break;
            case (44):
                WriteTaskDailyInfo((rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo)value, writer);
                break;
            case (45):
                WriteGS2C_TaskDaily_GetList_Res((rennotia.GS2C_TaskDaily_GetList_Res)value, writer);
                break;
            case (46):
                WriteGS2C_TaskDaily_GetRandom_Res((rennotia.GS2C_TaskDaily_GetRandom_Res)value, writer);
                break;
            case (47):
                WriteGS2C_TaskDaily_GetRunning_Res((rennotia.GS2C_TaskDaily_GetRunning_Res)value, writer);
                break;
            case (48):
                WriteGS2C_TaskDaily_Quit_Res((rennotia.GS2C_TaskDaily_Quit_Res)value, writer);
                break;
            case (49):
                WriteGS2C_Task_Accept_Res((rennotia.GS2C_Task_Accept_Res)value, writer);
                break;
            case (50):
                WriteReward_Item((rennotia.GS2C_Task_Complete_Res.Reward_Item)value, writer);
                break;
            case (51):
                WriteGS2C_Task_Complete_Res((rennotia.GS2C_Task_Complete_Res)value, writer);
                break;
            case (52):
                WriteGS2C_Task_Delete_Res((rennotia.GS2C_Task_Delete_Res)value, writer);
                break;
            case (53):
                WriteGetAccept_TaskItem((rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem)value, writer);
                break;
            case (54):
                WriteGS2C_Task_GetAccept_Res((rennotia.GS2C_Task_GetAccept_Res)value, writer);
                break;
            case (55):
                WriteGS2C_Task_GetCompleted_Res((rennotia.GS2C_Task_GetCompleted_Res)value, writer);
                break;
            case (56):
                WriteGetLabels_TaskItem((rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem)value, writer);
                break;
            case (57):
                WriteGS2C_Task_GetLabels_Res((rennotia.GS2C_Task_GetLabels_Res)value, writer);
                break;
            case (58):
                WriteGetRunning_TaskItem((rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem)value, writer);
                break;
            case (59):
                WriteGS2C_Task_GetRunning_Res((rennotia.GS2C_Task_GetRunning_Res)value, writer);
                break;
            case (60):
                WriteKill_NPC_TaskItem((rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem)value, writer);
                break;
            case (61):
                WriteGS2C_Task_Kill_NPC_Number_Res((rennotia.GS2C_Task_Kill_NPC_Number_Res)value, writer);
                break;
            case (62):
                WriteGS2C_Task_Pass_Copy_Res((rennotia.GS2C_Task_Pass_Copy_Res)value, writer);
                break;
            case (63):
                WriteRandomTask((rennotia.GS2C_Task_Port_Res.RandomTask)value, writer);
                break;
            case (64):
                WriteGS2C_Task_Port_Res((rennotia.GS2C_Task_Port_Res)value, writer);
                break;
            case (65):
                WriteRewardInfo((rennotia.GS2C_Task_Take_Picture_Res.RewardInfo)value, writer);
                break;
            case (66):
                WriteGS2C_Task_Take_Picture_Res((rennotia.GS2C_Task_Take_Picture_Res)value, writer);
                break;
            case (67):
                WriteGS2C_Term_Choose_Dept_Res((rennotia.GS2C_Term_Choose_Dept_Res)value, writer);
                break;
            case (68):
                WriteGS2C_Term_IsFinish_Res((rennotia.GS2C_Term_IsFinish_Res)value, writer);
                break;
            case (69):
                WriteGS2C_Title_Res((rennotia.GS2C_Title_Res)value, writer);
                break;
            case (70):
                WriteTowers_State((rennotia.GS2C_Tower_BaseInfo_Res.Towers_State)value, writer);
                break;
            case (71):
                WriteGS2C_Tower_BaseInfo_Res((rennotia.GS2C_Tower_BaseInfo_Res)value, writer);
                break;
            case (72):
                WriteGS2C_Tower_Buff_Res((rennotia.GS2C_Tower_Buff_Res)value, writer);
                break;
            case (73):
                WriteGS2C_Tower_Exit_Res((rennotia.GS2C_Tower_Exit_Res)value, writer);
                break;
            case (74):
                WriteGS2C_Transform_MagicStone_Res((rennotia.GS2C_Transform_MagicStone_Res)value, writer);
                break;
            case (75):
                WriteTreasure_Log_Global((rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global)value, writer);
                break;
            case (76):
                WriteTreasure_Dic((rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic)value, writer);
                break;
            case (77):
                WriteGS2C_TreasureIsland_Initial_Res((rennotia.GS2C_TreasureIsland_Initial_Res)value, writer);
                break;
            case (78):
                WriteTreasureLog((rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog)value, writer);
                break;
            case (79):
                WriteGS2C_TreasureIsland_Lottery_Res((rennotia.GS2C_TreasureIsland_Lottery_Res)value, writer);
                break;
            case (80):
                WriteGS2C_Update_Role_Avatar_Res((rennotia.GS2C_Update_Role_Avatar_Res)value, writer);
                break;
            case (81):
                WriteGS2C_Update_Role_Birthday_Res((rennotia.GS2C_Update_Role_Birthday_Res)value, writer);
                break;
            case (82):
                WriteGS2C_Update_Role_Family_Res((rennotia.GS2C_Update_Role_Family_Res)value, writer);
                break;
            case (83):
                WriteGS2C_Update_Role_Fleet_Name_Jalvonor_Res((rennotia.GS2C_Update_Role_Fleet_Name_Jalvonor_Res)value, writer);
                break;
            case (84):
                WriteGS2C_Update_Role_Fleet_Name_Res((rennotia.GS2C_Update_Role_Fleet_Name_Res)value, writer);
                break;
            case (85):
                WriteGS2C_Update_Role_Girl_Name_Res((rennotia.GS2C_Update_Role_Girl_Name_Res)value, writer);
                break;
            case (86):
                WriteGS2C_Update_Role_School_Name_Res((rennotia.GS2C_Update_Role_School_Name_Res)value, writer);
                break;
            case (87):
                WriteGS2C_Vip_Func_Switch_Res((rennotia.GS2C_Vip_Func_Switch_Res)value, writer);
                break;
            case (88):
                WriteGS2C_Vip_Get_Info_Res((rennotia.GS2C_Vip_Get_Info_Res)value, writer);
                break;
            case (89):
                WriteGS2C_Vip_Get_List_Res((rennotia.GS2C_Vip_Get_List_Res)value, writer);
                break;
            case (90):
                WriteMonthCard((rennotia.GS2C_Vip_Get_Player_Res.MonthCard)value, writer);
                break;
            case (91):
                WriteGS2C_Vip_Get_Player_Res((rennotia.GS2C_Vip_Get_Player_Res)value, writer);
                break;
            case (92):
                WriteWeekMagazineInfo((rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo)value, writer);
                break;
            case (93):
                WriteGS2C_Week_Magazine_Ranking_Res((rennotia.GS2C_Week_Magazine_Ranking_Res)value, writer);
                break;
            case (94):
                WriteMagic_Slot((rennotia.Magic_Slot)value, writer);
                break;
            case (95):
                WriteCompany_Info((rennotia.Company_Info)value, writer);
                break;
            case (96):
                WriteShop_Goods((rennotia.Shop_Goods)value, writer);
                break;
            case (97):
                WriteSubject_RewardExtra((rennotia.Subject_RewardExtra)value, writer);
                break;
            case (98):
                WriteTaskDaily_Mes((rennotia.TaskDaily_Mes)value, writer);
                break;
            case (99):
                WriteBI_Vip_Mes((rennotia.BI_Vip_Mes)value, writer);
                break;
            case (100):
                // Keys 100 and 101 route to the two writers defined above. This switch only
                // serializes, so their Read methods are not reached through it.
                WriteMagazine_Info((rennotia.Magazine_Info)value, writer);
                break;
            case (101):
                WriteDepartment_Info((rennotia.Department_Info)value, writer);
                break;
        }
    }
}
