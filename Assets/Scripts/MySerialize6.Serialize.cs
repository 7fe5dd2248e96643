/*
 * Reads and writes a few message types in the protocol buffer wire format for protobuf-net, and
 * routes each registered type to its writer. Each Read method takes field headers until the reader
 * reports the end of the current message. It creates the target object the first time it needs
 * one, registers it with the reader, and returns it even when no fields arrived. Each Write method
 * rejects derived types and then writes every field as a varint, zeros included. GetKeyImpl turns
 * a Type into its position in knownTypes, and Serialize uses that position to choose the Write
 * method, so the order of knownTypes and the case numbers must agree. Player_Item holds a
 * Player_Item_Base as a length-delimited sub-message, which is read between StartSubItem and
 * EndSubItem.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using System.Linq.Expressions;
public sealed partial class MySerialize6 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Builds a Player_Item from the reader's current message, or merges into one. When value is
    /// non-null it is updated in place: only fields present on the wire overwrite its members, and
    /// absent fields keep what the caller's object already held. Field 1 is a 64-bit varint and
    /// field 2 is a nested Player_Item_Base; any other field number is skipped.
    /// </summary>
    private static rennotia.Player_Item ReadPlayer_Item(rennotia.Player_Item value, ProtoBuf.ProtoReader reader) {
        int field;
        // ReadFieldHeader gives the next field number and returns 0 at the end of the message or
        // sub-item, which ends the loop. If a field repeats, a later field 1 overwrites the
        // earlier one, while a second field 2 merges into the base object that the first one
        // filled.
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
            case 1:
                // Every branch creates the instance on first use, so a caller that passes null
                // gets a new object whichever field arrives first.
                if ((object)value == null) {
                    rennotia.Player_Item created;
                    // NoteObject registers the new instance with the reader before any of its
                    // fields are filled in.
                    ProtoBuf.ProtoReader.NoteObject((object)(created = new rennotia.Player_Item()), reader);
                    value = created;
                }
                // Player_Item_ID is read as a 64-bit varint, unlike the 32-bit fields elsewhere in
                // this file, so values beyond the int range are kept whole.
                value.Player_Item_ID = reader.ReadInt64();
                break;
            case 2:
                if ((object)value == null) {
                    rennotia.Player_Item created;
                    ProtoBuf.ProtoReader.NoteObject((object)(created = new rennotia.Player_Item()), reader);
                    value = created;
                }
                // The owner and its current base are captured so that the nested fields merge into
                // the existing Player_Item_Base rather than replacing it. When the owner has no
                // base yet, ReadPlayer_Item_Base receives null and creates one.
                rennotia.Player_Item owner = value;
                rennotia.Player_Item.Player_Item_Base existingBase = value.playerItemBase;
                ProtoBuf.SubItemToken token;
                // StartSubItem reads the length prefix of the nested message and bounds the reader
                // to it. As a result, the ReadFieldHeader loop inside ReadPlayer_Item_Base stops
                // at the end of the nested bytes instead of running on into Player_Item's
                // remaining fields. EndSubItem must receive the same token afterwards to return to
                // the outer message.
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                var readBase = ReadPlayer_Item_Base(existingBase, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                // ReadPlayer_Item_Base, as shown, always returns an instance, so this assignment
                // takes place whenever field 2 is present.
                if ((object)readBase != null) {
                    owner.playerItemBase = readBase; }
                break;
            // Unknown field numbers are skipped according to their wire type, so a message
            // carrying extra fields still reads. The object is created first even here, so a
            // message made only of unknown fields still yields a non-null result.
            default:
                if ((object)value == null) {
                    rennotia.Player_Item created;
                    ProtoBuf.ProtoReader.NoteObject((object)(created = new rennotia.Player_Item()), reader);
                    value = created;
                }
                reader.SkipField();
                break;
            }
        }
        // Reached with a null value only when no field arrived at all, for example a zero-length
        // payload. A default Player_Item is created here, so the method never returns null.
        if ((object)value == null) {
            rennotia.Player_Item created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new rennotia.Player_Item()), reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Writes a Dream_Info as two varint fields. The value must be non-null, because GetType is
    /// called on it before anything is written.
    /// </summary>
    private static void WriteDream_Info(rennotia.Dream_Info value, ProtoBuf.ProtoWriter writer) {
        // Only the exact Dream_Info type is accepted. A derived instance makes
        // ThrowUnexpectedSubtype throw instead of being written as a plain Dream_Info.
        if ((object)value.GetType() != typeof(rennotia.Dream_Info)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Dream_Info), value.GetType());
        }
        int itemId = value.ItemId;
        // The header byte for a varint field is (field << 3) | 0, so field 1 gives 0x08. An ItemId
        // of 300 then follows as 0xAC 0x02, and an ItemId of 0 is still written as the single byte
        // 0x00.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // WriteInt32 sign-extends negative values, so a negative ItemId takes ten bytes on the
        // wire.
        ProtoBuf.ProtoWriter.WriteInt32(itemId, writer);
        int itemNum = value.ItemNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(itemNum, writer);
    }
    /// <summary>
    /// Mirrors WriteDream_Info: field 1 fills ItemId and field 2 fills ItemNum, each as a 32-bit
    /// varint. Object creation, merging into an existing value and skipping unknown fields follow
    /// the same rules as in ReadPlayer_Item.
    /// </summary>
    private static rennotia.Dream_Info ReadDream_Info(rennotia.Dream_Info value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
            case 1:
                if ((object)value == null) {
                    rennotia.Dream_Info created;
                    ProtoBuf.ProtoReader.NoteObject((object)(created = new rennotia.Dream_Info()), reader);
                    value = created;
                }
                value.ItemId = reader.ReadInt32();
                break;
            case 2:
                if ((object)value == null) {
                    rennotia.Dream_Info created;
                    ProtoBuf.ProtoReader.NoteObject((object)(created = new rennotia.Dream_Info()), reader);
                    value = created;
                }
                value.ItemNum = reader.ReadInt32();
                break;
            default:
                if ((object)value == null) {
                    rennotia.Dream_Info created;
                    ProtoBuf.ProtoReader.NoteObject((object)(created = new rennotia.Dream_Info()), reader);
                    value = created;
                }
                reader.SkipField();
                break;
            }
        }
        // Guarantees a non-null result for an empty message. A Dream_Info written with both fields
        // 0 (bytes 08 00 10 00) and an empty payload both read back as ItemId 0 and ItemNum 0.
        if ((object)value == null) {
            rennotia.Dream_Info created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new rennotia.Dream_Info()), reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Writes the three Player_Item_Base fields in field-number order, each as a varint: 1 itemId,
    /// 2 amount, 3 strengthenLevel. This is the layout ReadPlayer_Item_Base expects for the nested
    /// message body.
    /// </summary>
    private static void WritePlayer_Item_Base(rennotia.Player_Item.Player_Item_Base value, ProtoBuf.ProtoWriter writer) {
        // Same exact-type rule as in WriteDream_Info: a subclass of Player_Item_Base throws rather
        // than being written.
        if ((object)value.GetType() != typeof(rennotia.Player_Item.Player_Item_Base)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Item.Player_Item_Base), value.GetType());
        }
        int itemId = value.itemId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(itemId, writer);
        int amount = value.amount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(amount, writer);
        // Field 3 has the header byte 0x18, so a strengthenLevel of 5 is written as 18 05.
        int strengthenLevel = value.strengthenLevel;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(strengthenLevel, writer);
    }
    /// <summary>
    /// Reads the nested base record. When ReadPlayer_Item calls it, the reader is already bounded
    /// to the sub-item, so the loop ends at the sub-message boundary. Here value is the owner's
    /// existing base, or null if the owner had none.
    /// </summary>
    private static rennotia.Player_Item.Player_Item_Base ReadPlayer_Item_Base(rennotia.Player_Item.Player_Item_Base value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
            case 1:
                if ((object)value == null) {
                    rennotia.Player_Item.Player_Item_Base created;
                    ProtoBuf.ProtoReader.NoteObject((object)(created = new rennotia.Player_Item.Player_Item_Base()), reader);
                    value = created;
                }
                // These field numbers must match those in WritePlayer_Item_Base. Swapping two of
                // them would assign the values to the wrong members without any error.
                value.itemId = reader.ReadInt32();
                break;
            case 2:
                if ((object)value == null) {
                    rennotia.Player_Item.Player_Item_Base created;
                    ProtoBuf.ProtoReader.NoteObject((object)(created = new rennotia.Player_Item.Player_Item_Base()), reader);
                    value = created;
                }
                value.amount = reader.ReadInt32();
                break;
            case 3:
                if ((object)value == null) {
                    rennotia.Player_Item.Player_Item_Base created;
                    ProtoBuf.ProtoReader.NoteObject((object)(created = new rennotia.Player_Item.Player_Item_Base()), reader);
                    value = created;
                }
                value.strengthenLevel = reader.ReadInt32();
                break;
            default:
                if ((object)value == null) {
                    rennotia.Player_Item.Player_Item_Base created;
                    ProtoBuf.ProtoReader.NoteObject((object)(created = new rennotia.Player_Item.Player_Item_Base()), reader);
                    value = created;
                }
                reader.SkipField();
                break;
            }
        }
        // An empty nested message still yields a default base here, with itemId, amount and
        // strengthenLevel all 0.
        if ((object)value == null) {
            rennotia.Player_Item.Player_Item_Base created;
            ProtoBuf.ProtoReader.NoteObject((object)(created = new rennotia.Player_Item.Player_Item_Base()), reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Maps a type to its key by its position in knownTypes; a type that is not in the list gets -1
    /// from IList.IndexOf. These positions must line up with the case numbers in Serialize, so
    /// inserting or reordering an entry in knownTypes shifts every key after it.
    /// </summary>
    protected override int GetKeyImpl(Type type) { return ((IList)this.knownTypes).IndexOf(type);
    }
    /// <summary>
    /// Uses the key from GetKeyImpl to choose the writer for that type, after casting value to the
    /// type that key stands for. If the runtime type doesn't match the cast, the cast throws
    /// InvalidCastException.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter writer) { switch (key) {
        // Any key without a case, including -1 from GetKeyImpl, returns here without writing
        // anything. Listing default first does not change this, because C# matches the cases by
        // value.
        default:
            return;
        // Keys run from 0 to 127 with no gaps, 128 in all. For example, a type at index 125 in
        // knownTypes reaches WritePlayer_Item further down.
        case 0:
            WriteCreate_Player_Res((rennotia.Create_Player_Res)value, writer);
            break;
        case 1:
            WriteElite_Copy_Refresh_Req((rennotia.Elite_Copy_Refresh_Req)value, writer);
            break;
        case 2:
            WriteElite_Copy_Refresh_Res((rennotia.Elite_Copy_Refresh_Res)value, writer);
            break;
        case 3:
            WriteEnter_Game_Req((rennotia.Enter_Game_Req)value, writer);
            break;
        case 4:
            WriteEnter_Game_Res((rennotia.Enter_Game_Res)value, writer);
            break;
        case 5:
            WriteEnter_Port_Req((rennotia.Enter_Port_Req)value, writer);
            break;
        case 6:
            WriteEnter_Port_Res((rennotia.Enter_Port_Res)value, writer);
            break;
        case 7:
            WriteEquipment_Clear_Cooling_Req((rennotia.Equipment_Clear_Cooling_Req)value, writer);
            break;
        case 8:
            WriteEquipment_Clear_Cooling_Res((rennotia.Equipment_Clear_Cooling_Res)value, writer);
            break;
        case 9:
            WriteEquipment_Get_Cooling_Req((rennotia.Equipment_Get_Cooling_Req)value, writer);
            break;
        case 10:
            WriteEquipment_Get_Cooling_Res((rennotia.Equipment_Get_Cooling_Res)value, writer);
            break;
        case 11:
            WriteEquipment_Reinforc_Calculate_Req((rennotia.Equipment_Reinforc_Calculate_Req)value, writer);
            break;
        case 12:
            WriteEquipment_Reinforce_Calculate_Res((rennotia.Equipment_Reinforce_Calculate_Res)value, writer);
            break;
        case 13:
            WriteEquipment_Reinforce_Req((rennotia.Equipment_Reinforce_Req)value, writer);
            break;
        case 14:
            WriteEquipment_Reinforce_Res((rennotia.Equipment_Reinforce_Res)value, writer);
            break;
        case 15:
            WriteExplore_Auto_Req((rennotia.Explore_Auto_Req)value, writer);
            break;
        case 16:
            WriteExplore_Auto_Res((rennotia.Explore_Auto_Res)value, writer);
            break;
        case 17:
            WriteExplore_Manual_Req((rennotia.Explore_Manual_Req)value, writer);
            break;
        case 18:
            WriteExplore_Manual_Res((rennotia.Explore_Manual_Res)value, writer);
            break;
        case 19:
            WriteExplore_Refresh_Cost_Req((rennotia.Explore_Refresh_Cost_Req)value, writer);
            break;
        case 20:
            WriteExplore_Refresh_Cost_Res((rennotia.Explore_Refresh_Cost_Res)value, writer);
            break;
        case 21:
            WriteExplore_Refresh_Req((rennotia.Explore_Refresh_Req)value, writer);
            break;
        case 22:
            WriteExplore_Refresh_Res((rennotia.Explore_Refresh_Res)value, writer);
            break;
        case 23:
            WriteExplore_Skip_Cost_Req((rennotia.Explore_Skip_Cost_Req)value, writer);
            break;
        case 24:
            WriteExplore_Skip_Cost_Res((rennotia.Explore_Skip_Cost_Res)value, writer);
            break;
        case 25:
            WriteExplore_Skip_Req((rennotia.Explore_Skip_Req)value, writer);
            break;
        case 26:
            WriteExplore_Skip_Res((rennotia.Explore_Skip_Res)value, writer);
            break;
        case 27:
            WriteExplore_Start_Req((rennotia.Explore_Start_Req)value, writer);
            break;
        case 28:
            WriteExplore_Start_Res((rennotia.Explore_Start_Res)value, writer);
            break;
        case 29:
            WriteGift_Have_New_Res((rennotia.Gift_Have_New_Res)value, writer);
            break;
        case 30:
            WriteGift_Is_Has_Req((rennotia.Gift_Is_Has_Req)value, writer);
            break;
        case 31:
            // Nested types such as Gift_Catalog have keys of their own, so this switch can also
            // write them when one is passed in directly.
            WriteGift_Catalog((rennotia.Gift_Is_Has_Res.Gift_Catalog)value, writer);
            break;
        case 32:
            WriteGift_Is_Has_Res((rennotia.Gift_Is_Has_Res)value, writer);
            break;
        case 33:
            WriteGift_Receive_Req((rennotia.Gift_Receive_Req)value, writer);
            break;
        case 34:
            WriteGift_Receive_Res((rennotia.Gift_Receive_Res)value, writer);
            break;
        case 35:
            WriteGirl_Info_Req((rennotia.Girl_Info_Req)value, writer);
            break;
        case 36:
            WriteGirl_Info_Res((rennotia.Girl_Info_Res)value, writer);
            break;
        case 37:
            WriteGS2C_Accept_Apply_Res((rennotia.GS2C_Accept_Apply_Res)value, writer);
            break;
        case 38:
            WriteActivity_Count((rennotia.GS2C_Activity_Info_Res.Activity_Count)value, writer);
            break;
        case 39:
            WriteActivity_Pay_Month((rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)value, writer);
            break;
        case 40:
            WriteGS2C_Activity_Info_Res((rennotia.GS2C_Activity_Info_Res)value, writer);
            break;
        case 41:
            WriteBI_Activity((rennotia.BI_Activity)value, writer);
            break;
        case 42:
            WriteGS2C_Activity_List_Res((rennotia.GS2C_Activity_List_Res)value, writer);
            break;
        case 43:
            WriteGS2C_Activity_SPA_Res((rennotia.GS2C_Activity_SPA_Res)value, writer);
            break;
        case 44:
            WriteGS2C_Activity_Start_SPA_Res((rennotia.GS2C_Activity_Start_SPA_Res)value, writer);
            break;
        case 45:
            WriteGS2C_Add_Friend_Res((rennotia.GS2C_Add_Friend_Res)value, writer);
            break;
        case 46:
            WriteGS2C_Add_Role_Oil_Res((rennotia.GS2C_Add_Role_Oil_Res)value, writer);
            break;
        case 47:
            WriteGS2C_Add_Role_Strength_Res((rennotia.GS2C_Add_Role_Strength_Res)value, writer);
            break;
        case 48:
            WriteGirlId_And_TaskLst((rennotia.GS2C_All_Girl_Task_Res.GirlId_And_TaskLst)value, writer);
            break;
        case 49:
            WriteGS2C_All_Girl_Task_Res((rennotia.GS2C_All_Girl_Task_Res)value, writer);
            break;
        case 50:
            WriteCountMessage((rennotia.GS2C_AlwaysCount_Res.CountMessage)value, writer);
            break;
        case 51:
            WriteGS2C_AlwaysCount_Res((rennotia.GS2C_AlwaysCount_Res)value, writer);
            break;
        case 52:
            WriteInteract_Info((rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info)value, writer);
            break;
        case 53:
            WriteGS2C_Apartment_Interact_Info_Res((rennotia.GS2C_Apartment_Interact_Info_Res)value, writer);
            break;
        case 54:
            WriteGS2C_Apartment_Rest_Res((rennotia.GS2C_Apartment_Rest_Res)value, writer);
            break;
        case 55:
            WriteGS2C_Apartment_Rest_Start_Res((rennotia.GS2C_Apartment_Rest_Start_Res)value, writer);
            break;
        case 56:
            WriteGS2C_Apartment_Rest_Stop_Res((rennotia.GS2C_Apartment_Rest_Stop_Res)value, writer);
            break;
        case 57:
            WriteGS2C_Arena_Add_Battle_Num_Res((rennotia.GS2C_Arena_Add_Battle_Num_Res)value, writer);
            break;
        case 58:
            WriteArena_Attacked_Log((rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log)value, writer);
            break;
        case 59:
            WriteGS2C_Arena_Attacked_Log_Res((rennotia.GS2C_Arena_Attacked_Log_Res)value, writer);
            break;
        case 60:
            WriteBattle_Log((rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log)value, writer);
            break;
        case 61:
            WriteGS2C_Arena_Battle_Log_Res((rennotia.GS2C_Arena_Battle_Log_Res)value, writer);
            break;
        case 62:
            WriteGS2C_Arena_Battle_Playback_Res((rennotia.GS2C_Arena_Battle_Playback_Res)value, writer);
            break;
        case 63:
            WriteBattle_Round((rennotia.GS2C_Arena_Battle_Res.Battle_Round)value, writer);
            break;
        case 64:
            WriteGS2C_Arena_Battle_Res((rennotia.GS2C_Arena_Battle_Res)value, writer);
            break;
        case 65:
            WriteGS2C_Arena_Buy_Battle_Num_Res((rennotia.GS2C_Arena_Buy_Battle_Num_Res)value, writer);
            break;
        case 66:
            WriteArena_Role_Ranking((rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking)value, writer);
            break;
        case 67:
            WriteArena_Reward((rennotia.GS2C_Arena_Info_Res.Arena_Reward)value, writer);
            break;
        case 68:
            WriteGS2C_Arena_Info_Res((rennotia.GS2C_Arena_Info_Res)value, writer);
            break;
        case 69:
            WriteGS2C_Arena_Magic_Battle_Res((rennotia.GS2C_Arena_Magic_Battle_Res)value, writer);
            break;
        case 70:
            WriteArena_Magic_Role_HundredRanking((rennotia.GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking)value, writer);
            break;
        case 71:
            WriteGS2C_Arena_Magic_Hundred_Res((rennotia.GS2C_Arena_Magic_Hundred_Res)value, writer);
            break;
        case 72:
            WriteArena_Magic_Role_Ranking((rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking)value, writer);
            break;
        case 73:
            WriteArena_Magic_Reward((rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward)value, writer);
            break;
        case 74:
            WriteGS2C_Arena_Magic_Info_Res((rennotia.GS2C_Arena_Magic_Info_Res)value, writer);
            break;
        case 75:
            WriteGS2C_Arena_Ranking_Reward_Res((rennotia.GS2C_Arena_Ranking_Reward_Res)value, writer);
            break;
        case 76:
            WriteArena_Ranking_Top((rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top)value, writer);
            break;
        case 77:
            WriteGS2C_Arena_Ranking_Top_Res((rennotia.GS2C_Arena_Ranking_Top_Res)value, writer);
            break;
        case 78:
            WriteGS2C_Arena_Reduce_CD_Res((rennotia.GS2C_Arena_Reduce_CD_Res)value, writer);
            break;
        case 79:
            WriteGS2C_Arena_Reward_Receive_Check_Res((rennotia.GS2C_Arena_Reward_Receive_Check_Res)value, writer);
            break;
        case 80:
            WriteBattleCellInfo((rennotia.BattleCellInfo)value, writer);
            break;
        case 81:
            WriteGS2C_BattleLevelMap_Res((rennotia.GS2C_BattleLevelMap_Res)value, writer);
            break;
        case 82:
            WriteGS2C_BattleNew_Res((rennotia.GS2C_BattleNew_Res)value, writer);
            break;
        case 83:
            WriteBattleStepInfo((rennotia.BattleStepInfo)value, writer);
            break;
        case 84:
            WritePassiveSkillInfo((rennotia.PassiveSkillInfo)value, writer);
            break;
        case 85:
            WriteMagic_SlotNew((rennotia.BattleBaseInfo.Magic_SlotNew)value, writer);
            break;
        case 86:
            WriteBattleBaseInfo((rennotia.BattleBaseInfo)value, writer);
            break;
        case 87:
            WriteGS2C_Battle_Level_Success_Res((rennotia.GS2C_Battle_Level_Success_Res)value, writer);
            break;
        case 88:
            WriteGS2C_Battle_Log_PlayBack_Res((rennotia.GS2C_Battle_Log_PlayBack_Res)value, writer);
            break;
        case 89:
            WriteGS2C_Battle_Log_View_All_Res((rennotia.GS2C_Battle_Log_View_All_Res)value, writer);
            break;
        case 90:
            WriteGS2C_Battle_Log_View_Res((rennotia.GS2C_Battle_Log_View_Res)value, writer);
            break;
        case 91:
            WriteRoleState((rennotia.BattleStep.RoleState)value, writer);
            break;
        case 92:
            WriteBattleStep((rennotia.BattleStep)value, writer);
            break;
        case 93:
            WriteNPCFall((rennotia.NPCFall)value, writer);
            break;
        case 94:
            WriteResourceReward((rennotia.ResourceReward)value, writer);
            break;
        case 95:
            WriteGS2C_Battle_Res((rennotia.GS2C_Battle_Res)value, writer);
            break;
        case 96:
            WriteBufferInfo((rennotia.BufferInfo)value, writer);
            break;
        case 97:
            WriteMagic_Slot((rennotia.Info.Magic_Slot)value, writer);
            break;
        case 98:
            WriteInfo((rennotia.Info)value, writer);
            break;
        case 99:
            WritePlayer_Role((rennotia.Player_Role)value, writer);
            break;
        case 100:
            WriteSea_Port((rennotia.Sea_Port)value, writer);
            break;
        case 101:
            WriteExplore_Fall((rennotia.Explore_Fall)value, writer);
            break;
        case 102:
            WriteRole_Girl((rennotia.Role_Girl)value, writer);
            break;
        case 103:
            WritePlayer_Role_Base((rennotia.Player_Role.Player_Role_Base)value, writer);
            break;
        case 104:
            WritePlayer_Role_Wealth((rennotia.Player_Role.Player_Role_Wealth)value, writer);
            break;
        case 105:
            WritePlayer_Role_Degree((rennotia.Player_Role.Player_Role_Degree)value, writer);
            break;
        case 106:
            WritePlayer_Role_Vip((rennotia.Player_Role.Player_Role_Vip)value, writer);
            break;
        case 107:
            WritePlayer_Role_Rank((rennotia.Player_Role.Player_Role_Rank)value, writer);
            break;
        case 108:
            WritePlayer_Role_Girl((rennotia.Player_Role.Player_Role_Girl)value, writer);
            break;
        case 109:
            WriteItem_Pack((rennotia.Item_Pack)value, writer);
            break;
        case 110:
            WritePlayer_Role_Company((rennotia.Player_Role.Player_Role_Company)value, writer);
            break;
        case 111:
            WriteSea_Port_Base((rennotia.Sea_Port.Sea_Port_Base)value, writer);
            break;
        case 112:
            WriteSea_Port_Flourish((rennotia.Sea_Port.Sea_Port_Flourish)value, writer);
            break;
        case 113:
            WriteSea_Port_Flourish_Money((rennotia.Sea_Port.Sea_Port_Flourish_Money)value, writer);
            break;
        case 114:
            WriteSea_Port_Change_Build((rennotia.Sea_Port.Sea_Port_Change_Build)value, writer);
            break;
        case 115:
            WriteSea_Port_Winner((rennotia.Sea_Port.Sea_Port_Winner)value, writer);
            break;
        case 116:
            WriteRole_Flourish_Money((rennotia.Sea_Port.Role_Flourish_Money)value, writer);
            break;
        case 117:
            WriteItemList((rennotia.Explore_Fall.ItemList)value, writer);
            break;
        case 118:
            WriteRole_Girl_Base((rennotia.Role_Girl.Role_Girl_Base)value, writer);
            break;
        case 119:
            WriteRole_Girl_Property((rennotia.Role_Girl.Role_Girl_Property)value, writer);
            break;
        case 120:
            WriteRole_Girl_Dating((rennotia.Role_Girl.Role_Girl_Dating)value, writer);
            break;
        case 121:
            WriteRole_Girl_Flower((rennotia.Role_Girl.Role_Girl_Flower)value, writer);
            break;
        case 122:
            WriteRole_Girl_Suit((rennotia.Role_Girl.Role_Girl_Suit)value, writer);
            break;
        case 123:
            WriteRole_Girl_Dream((rennotia.Role_Girl.Role_Girl_Dream)value, writer);
            break;
        case 124:
            WritePowerLoveInfo((rennotia.Role_Girl.PowerLoveInfo)value, writer);
            break;
        case 125:
            WritePlayer_Item((rennotia.Player_Item)value, writer);
            break;
        case 126:
            // Key 126 selects WriteDream_Info above, which writes ItemId and ItemNum as fields 1
            // and 2.
            WriteDream_Info((rennotia.Dream_Info)value, writer);
            break;
        case 127:
            // Player_Item_Base has its own key, 127, separate from Player_Item at 125. It can
            // therefore be serialized on its own as well as nested inside a Player_Item.
            WritePlayer_Item_Base((rennotia.Player_Item.Player_Item_Base)value, writer);
            break;
    } }
}
