/*
 * Encodes and decodes a few game request messages in protocol buffer wire format through a
 * protobuf-net TypeModel subclass. GetKeyImpl turns a runtime Type into its index in knownTypes.
 * Serialize switches on that index to call the matching typed Write method. Each Read method pulls
 * field headers until the reader reports zero, creates the target object the first time it is
 * needed, registers it with the reader, and then assigns or skips by field number. The Write
 * methods reject subclasses and emit fields in ascending field number, leaving out default values.
 */
using rennotia;
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize1 : TypeModel
{
    /// <summary>
    /// Decodes field 1 as enemyID, field 2 as cellId and field 3 as mapType, each as a varint
    /// Int32. It merges into a when the caller passes one, and otherwise into a fresh instance. A
    /// field that appears twice ends with its last value, and a field missing from the stream
    /// leaves whatever a already held.
    /// </summary>
    private static C2GS_Battle_Result_Req ReadC2GS_Battle_Result_Req(C2GS_Battle_Result_Req a, ProtoReader b)
    {
        int num;
        // ReadFieldHeader yields the next field number, and zero once the message ends, which
        // stops the loop.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            // Field 1 is handled in the else branch below; this branch covers fields 2 and 3 and
            // every unrecognised number.
            if (num != 1)
            {
                if (num == 2)
                {
                    // The instance is created only when a field arrives, so a caller-supplied
                    // object is reused. NoteObject registers a new instance with the reader right
                    // after construction, before any member is assigned.
                    if (a == null)
                    {
                        a = new C2GS_Battle_Result_Req();
                        ProtoReader.NoteObject(a, b);
                    }
                    a.cellId = b.ReadInt32();
                    continue;
                }
                if (num == 3)
                {
                    if (a == null)
                    {
                        a = new C2GS_Battle_Result_Req();
                        ProtoReader.NoteObject(a, b);
                    }
                    a.mapType = b.ReadInt32();
                    continue;
                }
                // An unrecognised field still forces an instance to exist. SkipField then consumes
                // its payload, so the next ReadFieldHeader starts at the right byte instead of
                // misreading the skipped data as a header.
                if (a == null)
                {
                    a = new C2GS_Battle_Result_Req();
                    ProtoReader.NoteObject(a, b);
                }
                b.SkipField();
            }
            else
            {
                if (a == null)
                {
                    a = new C2GS_Battle_Result_Req();
                    ProtoReader.NoteObject(a, b);
                }
                // ReadInt32 decodes the varint payload as a signed 32-bit value.
                a.enemyID = b.ReadInt32();
            }
        }
        // An empty message with a null a still returns a new object with every member at its
        // default, so the result is never null.
        if (a == null)
        {
            a = new C2GS_Battle_Result_Req();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }
    /// <summary>
    /// Encodes a sweep request as six varint fields. buildingId is written unconditionally, so a
    /// building id of 0 still produces a header and value for field 1. Fields 2 to 6 are emitted
    /// only when non-zero or true. For example, sweepTime 0 with isSpentMoney false adds no bytes
    /// for fields 2 and 5.
    /// </summary>
    private static void WriteC2GS_Battle_Sweep_Req(C2GS_Battle_Sweep_Req a, ProtoWriter b)
    {
        // a must be non-null because GetType is called on it. An object whose runtime type derives
        // from C2GS_Battle_Sweep_Req throws here instead of being written as the base type.
        if (a.GetType() != typeof(C2GS_Battle_Sweep_Req))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(C2GS_Battle_Sweep_Req), a.GetType());
        }
        int buildingId = a.buildingId;
        // WireType.Variant marks a varint payload, and the header must be written immediately
        // before its value.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(buildingId, b);
        // Zero is the wire default, so it is omitted. A reader filling a fresh instance still ends
        // with 0, but a reader merging into an existing object keeps that object's old value.
        int sweepTime = a.sweepTime;
        if (sweepTime != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(sweepTime, b);
        }
        int sweepType = a.sweepType;
        if (sweepType != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(sweepType, b);
        }
        int towerId = a.towerId;
        if (towerId != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(towerId, b);
        }
        bool isSpentMoney = a.isSpentMoney;
        // Booleans follow the same rule: false is never written, and true goes out as field 5 with
        // a varint payload.
        if (isSpentMoney)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteBoolean(isSpentMoney, b);
        }
        bool isSpentDiamond = a.isSpentDiamond;
        if (isSpentDiamond)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteBoolean(isSpentDiamond, b);
        }
    }
    /// <summary>
    /// Decodes the sweep request using the same field numbers as WriteC2GS_Battle_Sweep_Req. Fields
    /// 1 to 4 are read as Int32 and fields 5 and 6 as Boolean. Changing a number on one side but
    /// not the other would put values into the wrong member.
    /// </summary>
    private static C2GS_Battle_Sweep_Req ReadC2GS_Battle_Sweep_Req(C2GS_Battle_Sweep_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            // Every branch runs the same create-and-note step before assigning, so whichever field
            // arrives first triggers construction.
            if (num == 1)
            {
                if (a == null)
                {
                    a = new C2GS_Battle_Sweep_Req();
                    ProtoReader.NoteObject(a, b);
                }
                a.buildingId = b.ReadInt32();
            }
            else if (num == 2)
            {
                if (a == null)
                {
                    a = new C2GS_Battle_Sweep_Req();
                    ProtoReader.NoteObject(a, b);
                }
                a.sweepTime = b.ReadInt32();
            }
            else if (num == 3)
            {
                if (a == null)
                {
                    a = new C2GS_Battle_Sweep_Req();
                    ProtoReader.NoteObject(a, b);
                }
                a.sweepType = b.ReadInt32();
            }
            else if (num == 4)
            {
                if (a == null)
                {
                    a = new C2GS_Battle_Sweep_Req();
                    ProtoReader.NoteObject(a, b);
                }
                a.towerId = b.ReadInt32();
            }
            else if (num == 5)
            {
                if (a == null)
                {
                    a = new C2GS_Battle_Sweep_Req();
                    ProtoReader.NoteObject(a, b);
                }
                // ReadBoolean reads the varint payload that the writer produced with WriteBoolean.
                a.isSpentMoney = b.ReadBoolean();
            }
            else if (num == 6)
            {
                if (a == null)
                {
                    a = new C2GS_Battle_Sweep_Req();
                    ProtoReader.NoteObject(a, b);
                }
                a.isSpentDiamond = b.ReadBoolean();
            }
            else
            {
                // Field numbers other than 1 to 6 are consumed with SkipField, so extra fields in
                // the stream do not stop the decoding of known ones.
                if (a == null)
                {
                    a = new C2GS_Battle_Sweep_Req();
                    ProtoReader.NoteObject(a, b);
                }
                b.SkipField();
            }
        }
        // With no headers and a null a, the result is a new instance with all six members at their
        // defaults.
        if (a == null)
        {
            a = new C2GS_Battle_Sweep_Req();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }
    /// <summary>
    /// The message has no fields, so after the subtype check nothing is written and the encoded
    /// body is empty.
    /// </summary>
    private static void WriteC2GS_Beauty_Ask_Tickets_Req(C2GS_Beauty_Ask_Tickets_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(C2GS_Beauty_Ask_Tickets_Req))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(C2GS_Beauty_Ask_Tickets_Req), a.GetType());
        }
    }

    /// <summary>
    /// With no known fields, every incoming field is skipped. The result always has only default
    /// state: either a unchanged or a new instance.
    /// </summary>
    private static C2GS_Beauty_Ask_Tickets_Req ReadC2GS_Beauty_Ask_Tickets_Req(C2GS_Beauty_Ask_Tickets_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (a == null)
            {
                a = new C2GS_Beauty_Ask_Tickets_Req();
                ProtoReader.NoteObject(a, b);
            }
            b.SkipField();
        }
        if (a == null)
        {
            a = new C2GS_Beauty_Ask_Tickets_Req();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }
    /// <summary>
    /// Returns the zero-based position of a in knownTypes, or -1 when the type is not listed. The
    /// cast selects the non-generic IList.IndexOf. Serialize's switch is keyed by this same index.
    /// </summary>
    protected override int GetKeyImpl(Type a)
    {
        return ((System.Collections.IList)knownTypes).IndexOf(a);
    }
    /// <summary>
    /// Dispatches on the key from GetKeyImpl to the typed writer for that type and casts b to the
    /// matching class. Each case number must equal the type's index in knownTypes. For example, if
    /// C2GS_Battle_Sweep_Req is at index 106, it reaches case 106 and WriteC2GS_Battle_Sweep_Req. A
    /// key with no case, such as -1 or 108, falls through the switch and writes nothing.
    /// </summary>
    protected override void Serialize(int a, object b, ProtoWriter c)
    {
        // Cases run in key order. Each nested type has its own key, placed just before its
        // enclosing type, as Player_Item_Base to Player_Item_Army_Soul at 24 to 27 come before
        // Player_Item at 28.
        switch (a)
        {
            // Key 0 corresponds to the first entry of knownTypes.
            case 0:
                WriteAdvertising_Awards_Req((Advertising_Awards_Req)b, c);
                break;
            case 1:
                WriteAdvertising_Awards_Res((Advertising_Awards_Res)b, c);
                break;
            case 2:
                // ReceivePowerLove is nested in AllReceive_Power_Love_Res, yet it is dispatched
                // separately under key 2, one below its container.
                WriteReceivePowerLove((AllReceive_Power_Love_Res.ReceivePowerLove)b, c);
                break;
            case 3:
                WriteAllReceive_Power_Love_Res((AllReceive_Power_Love_Res)b, c);
                break;
            case 4:
                WriteBeauty_Contestant((Beauty_Contestant)b, c);
                break;
            case 5:
                WriteBeauty_First_JoinInfo((Beauty_First_JoinInfo)b, c);
                break;
            case 6:
                WriteBeauty_First_JudgerInfo((Beauty_First_JudgerInfo)b, c);
                break;
            case 7:
                WriteBI_Chat_Message((BI_Chat_Detail.BI_Chat_Message)b, c);
                break;
            case 8:
                WriteBI_Chat_Detail((BI_Chat_Detail)b, c);
                break;
            case 9:
                WriteBI_Chat_Player((BI_Chat_Player)b, c);
                break;
            case 10:
                WriteCompany_Info((Company_Info)b, c);
                break;
            case 11:
                WriteDepartment_Info((Department_Info)b, c);
                break;
            case 12:
                WriteDream_Info((Dream_Info)b, c);
                break;
            case 13:
                WriteItemList((Explore_Fall.ItemList)b, c);
                break;
            case 14:
                WriteExplore_Fall((Explore_Fall)b, c);
                break;
            case 15:
                WriteFlower_Shop_Info((Flower_Shop_Info)b, c);
                break;
            case 16:
                WriteItem_Pack((Item_Pack)b, c);
                break;
            case 17:
                WriteJob_Industrys((Job_Industrys)b, c);
                break;
            case 18:
                WriteJob_Items((Job_Items)b, c);
                break;
            case 19:
                WriteLoveGuide_State((LoveGuide_State)b, c);
                break;
            case 20:
                WriteMagic_Attritube((Magic_Attritube)b, c);
                break;
            case 21:
                WriteMagic_Slot((Magic_Slot)b, c);
                break;
            case 22:
                WriteBI_Pay_HandselResources_Mes((BI_Pay_HandselResources_Mes)b, c);
                break;
            case 23:
                WritePlayer_Company_Info((Player_Company_Info)b, c);
                break;
            case 24:
                WritePlayer_Item_Base((Player_Item.Player_Item_Base)b, c);
                break;
            case 25:
                WritePlayer_Item_Property((Player_Item.Player_Item_Property)b, c);
                break;
            case 26:
                WritePlayer_Item_Doctrine((Player_Item.Player_Item_Doctrine)b, c);
                break;
            case 27:
                WritePlayer_Item_Army_Soul((Player_Item.Player_Item_Army_Soul)b, c);
                break;
            case 28:
                WritePlayer_Item((Player_Item)b, c);
                break;
            case 29:
                WritePlayer_Role_Girl((Player_Role.Player_Role_Girl)b, c);
                break;
            case 30:
                WritePlayer_Role_Base((Player_Role.Player_Role_Base)b, c);
                break;
            case 31:
                WritePlayer_Role_Wealth((Player_Role.Player_Role_Wealth)b, c);
                break;
            case 32:
                WritePlayer_Role_Company((Player_Role.Player_Role_Company)b, c);
                break;
            case 33:
                WritePlayer_Role_Degree((Player_Role.Player_Role_Degree)b, c);
                break;
            case 34:
                WritePlayer_Role_Vip((Player_Role.Player_Role_Vip)b, c);
                break;
            case 35:
                WritePlayer_Role_Rank((Player_Role.Player_Role_Rank)b, c);
                break;
            case 36:
                WritePlayer_Role((Player_Role)b, c);
                break;
            case 37:
                WriteRole_Buffer((Role_Buffer)b, c);
                break;
            case 38:
                WriteRole_Formation_Location((Role_Formation_Location)b, c);
                break;
            case 39:
                WriteRole_Formation((Role_Formation)b, c);
                break;
            case 40:
                WriteRole_Formation_Point((Role_Formation_Point)b, c);
                break;
            case 41:
                WriteRole_General_Base((Role_General.Role_General_Base)b, c);
                break;
            case 42:
                WriteRole_General_Degree((Role_General.Role_General_Degree)b, c);
                break;
            case 43:
                WriteRole_General_Property((Role_General.Role_General_Property)b, c);
                break;
            case 44:
                WriteRole_General_Skill((Role_General.Role_General_Skill)b, c);
                break;
            case 45:
                WriteRole_General_Culture((Role_General.Role_General_Culture)b, c);
                break;
            case 46:
                WriteRole_General_Pharmacy((Role_General.Role_General_Pharmacy)b, c);
                break;
            case 47:
                WriteRole_General((Role_General)b, c);
                break;
            case 48:
                WriteRole_Girl_Base((Role_Girl.Role_Girl_Base)b, c);
                break;
            case 49:
                WriteRole_Girl_Property((Role_Girl.Role_Girl_Property)b, c);
                break;
            case 50:
                WriteRole_Girl_Dating((Role_Girl.Role_Girl_Dating)b, c);
                break;
            case 51:
                WriteRole_Girl_Flower((Role_Girl.Role_Girl_Flower)b, c);
                break;
            case 52:
                WriteRole_Girl_Dream((Role_Girl.Role_Girl_Dream)b, c);
                break;
            case 53:
                WriteRole_Girl_Suit((Role_Girl.Role_Girl_Suit)b, c);
                break;
            case 54:
                WritePowerLoveInfo((Role_Girl.PowerLoveInfo)b, c);
                break;
            case 55:
                WriteRole_Girl((Role_Girl)b, c);
                break;
            case 56:
                WriteRole_WarShip_Base((Role_WarShip.Role_WarShip_Base)b, c);
                break;
            case 57:
                WriteRole_WarShip_Property((Role_WarShip.Role_WarShip_Property)b, c);
                break;
            case 58:
                WriteRole_WarShip((Role_WarShip)b, c);
                break;
            case 59:
                WriteSea_Port_Base((Sea_Port.Sea_Port_Base)b, c);
                break;
            case 60:
                WriteSea_Port_Flourish((Sea_Port.Sea_Port_Flourish)b, c);
                break;
            case 61:
                WriteSea_Port_Flourish_Money((Sea_Port.Sea_Port_Flourish_Money)b, c);
                break;
            case 62:
                WriteSea_Port_Change_Build((Sea_Port.Sea_Port_Change_Build)b, c);
                break;
            case 63:
                WriteSea_Port_Winner((Sea_Port.Sea_Port_Winner)b, c);
                break;
            case 64:
                WriteRole_Flourish_Money((Sea_Port.Role_Flourish_Money)b, c);
                break;
            case 65:
                WriteSea_Port((Sea_Port)b, c);
                break;
            case 66:
                WriteShip_Blueprint_Engineer((Ship_Blueprint_Engineer)b, c);
                break;
            case 67:
                WriteShop_Goods((Shop_Goods)b, c);
                break;
            case 68:
                WriteShop_Order_Info((Shop_Order_Info)b, c);
                break;
            case 69:
                WriteSubject_RewardExtra((Subject_RewardExtra)b, c);
                break;
            case 70:
                WriteTaskDaily_Mes((TaskDaily_Mes)b, c);
                break;
            case 71:
                WriteBI_Vip_Mes((BI_Vip_Mes)b, c);
                break;
            case 72:
                WriteC2GS_Accept_Apply_Req((C2GS_Accept_Apply_Req)b, c);
                break;
            case 73:
                WriteC2GS_Activity_Info_Req((C2GS_Activity_Info_Req)b, c);
                break;
            case 74:
                WriteC2GS_Activity_List_Req((C2GS_Activity_List_Req)b, c);
                break;
            case 75:
                WriteC2GS_Activity_SPA_Req((C2GS_Activity_SPA_Req)b, c);
                break;
            case 76:
                WriteC2GS_Activity_Start_SPA_Req((C2GS_Activity_Start_SPA_Req)b, c);
                break;
            case 77:
                WriteC2GS_Add_Friend_Req((C2GS_Add_Friend_Req)b, c);
                break;
            case 78:
                WriteC2GS_Apartment_Interact_Info_Req((C2GS_Apartment_Interact_Info_Req)b, c);
                break;
            case 79:
                WriteC2GS_Apartment_Rest_Req((C2GS_Apartment_Rest_Req)b, c);
                break;
            case 80:
                WriteC2GS_Apartment_Rest_Start_Req((C2GS_Apartment_Rest_Start_Req)b, c);
                break;
            case 81:
                WriteC2GS_Apartment_Rest_Stop_Req((C2GS_Apartment_Rest_Stop_Req)b, c);
                break;
            case 82:
                WriteC2GS_Arena_Add_Battle_Num_Req((C2GS_Arena_Add_Battle_Num_Req)b, c);
                break;
            case 83:
                WriteC2GS_Arena_Attacked_Log_Req((C2GS_Arena_Attacked_Log_Req)b, c);
                break;
            case 84:
                WriteC2GS_Arena_Battle_Log_Req((C2GS_Arena_Battle_Log_Req)b, c);
                break;
            case 85:
                WriteC2GS_Arena_Battle_Playback_Req((C2GS_Arena_Battle_Playback_Req)b, c);
                break;
            case 86:
                WriteC2GS_Arena_Battle_Req((C2GS_Arena_Battle_Req)b, c);
                break;
            case 87:
                WriteC2GS_Arena_Buy_Battle_Num_Req((C2GS_Arena_Buy_Battle_Num_Req)b, c);
                break;
            case 88:
                WriteC2GS_Arena_Info_Req((C2GS_Arena_Info_Req)b, c);
                break;
            case 89:
                WriteC2GS_Arena_Magic_Battle_Req((C2GS_Arena_Magic_Battle_Req)b, c);
                break;
            case 90:
                WriteC2GS_Arena_Magic_Hundred_Req((C2GS_Arena_Magic_Hundred_Req)b, c);
                break;
            case 91:
                WriteC2GS_Arena_Magic_Info_Req((C2GS_Arena_Magic_Info_Req)b, c);
                break;
            case 92:
                WriteC2GS_Arena_Ranking_Reward_Req((C2GS_Arena_Ranking_Reward_Req)b, c);
                break;
            case 93:
                WriteC2GS_Arena_Ranking_Top_Req((C2GS_Arena_Ranking_Top_Req)b, c);
                break;
            case 94:
                WriteC2GS_Arena_Reduce_CD_Req((C2GS_Arena_Reduce_CD_Req)b, c);
                break;
            case 95:
                WriteC2GS_Arena_Reward_Receive_Check_Req((C2GS_Arena_Reward_Receive_Check_Req)b, c);
                break;
            case 96:
                WriteC2GS_BattleLevelMap_Req((C2GS_BattleLevelMap_Req)b, c);
                break;
            case 97:
                // NewBattleBaseData, nested in C2GS_BattleNew_Req, gets key 97, and its container
                // follows at 98.
                WriteNewBattleBaseData((C2GS_BattleNew_Req.NewBattleBaseData)b, c);
                break;
            case 98:
                WriteC2GS_BattleNew_Req((C2GS_BattleNew_Req)b, c);
                break;
            case 99:
                WriteC2GS_Battle_Level_Success_Req((C2GS_Battle_Level_Success_Req)b, c);
                break;
            case 100:
                WriteC2GS_Battle_Log_PlayBack_Req((C2GS_Battle_Log_PlayBack_Req)b, c);
                break;
            case 101:
                WriteC2GS_Battle_Log_View_All_Req((C2GS_Battle_Log_View_All_Req)b, c);
                break;
            case 102:
                WriteC2GS_Battle_Log_View_Req((C2GS_Battle_Log_View_Req)b, c);
                break;
            case 103:
                // BattleBaseData, nested in C2GS_Battle_Req, gets key 103, and its container
                // follows at 104.
                WriteBattleBaseData((C2GS_Battle_Req.BattleBaseData)b, c);
                break;
            case 104:
                WriteC2GS_Battle_Req((C2GS_Battle_Req)b, c);
                break;
            case 105:
                WriteC2GS_Battle_Result_Req((C2GS_Battle_Result_Req)b, c);
                break;
            case 106:
                // Keys 106 and 107 reach the writers defined above, which enforce the exact-type
                // check before encoding.
                WriteC2GS_Battle_Sweep_Req((C2GS_Battle_Sweep_Req)b, c);
                break;
            case 107:
                WriteC2GS_Beauty_Ask_Tickets_Req((C2GS_Beauty_Ask_Tickets_Req)b, c);
                break;
        }
    }
}
