/*
 * Encodes and decodes client-to-server request messages in the protocol buffers wire format, with
 * one Write and one Read method per message type inside a protobuf-net TypeModel. Each Write
 * method first rejects any object whose runtime type is not exactly the message type. It then
 * emits fields in ascending field number, most of them only when they differ from zero, false,
 * null or empty. Each Read method loops over field headers until the reader reports 0, stores each
 * known field number into its member and skips the rest. The object passes through CreateNoted on
 * every field and once more before it is returned. NewBattleBaseData travels as a length-prefixed
 * sub-message of C2GS_BattleNew_Req, and BattleBaseData uses the same 38-field layout.
 */
using System.Collections.Generic;
using ProtoBuf;

public sealed partial class MySerialize1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// The activity list request has no fields, so its encoded body is zero bytes long; the writer
    /// does nothing beyond the type check.
    /// </summary>
    private static void WriteC2GS_Activity_List_Req(rennotia.C2GS_Activity_List_Req a, ProtoWriter b)
    {
        // This compares exact runtime types rather than assignability. An instance of a class
        // derived from this message reaches ThrowUnexpectedSubtype, which throws, because the
        // derived type's extra members have no place in this encoding.
        if (a.GetType() != typeof(rennotia.C2GS_Activity_List_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Activity_List_Req), a.GetType());
    }
    /// <summary>
    /// The caller must use the returned reference rather than the argument it passed in, because a
    /// is replaced by whatever CreateNoted returns, both inside the loop and at the end.
    /// </summary>
    private static rennotia.C2GS_Activity_List_Req ReadC2GS_Activity_List_Req(rennotia.C2GS_Activity_List_Req a, ProtoReader b)
    {
        int num;
        // ReadFieldHeader yields the next field number. It yields 0 at the end of the message or
        // of the current sub-item, which ends the loop; protobuf field numbers start at 1, so 0
        // never collides with a real field.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            // CreateNoted runs before each field is handled, so a message carrying three fields
            // calls it three times inside the loop and once more after it.
            a = CreateNoted(a, b);
            // Every incoming field is skipped according to its wire type. A sender that adds
            // fields to this request therefore does not break the reader, but those values are
            // discarded.
            b.SkipField();
        }
        // This final call covers a message with no fields at all. In that case the loop body never
        // runs, and this is the only point where a passes through CreateNoted.
        return CreateNoted(a, b);
    }

    /// <summary>
    /// A zero field is left off the wire, and the reader cannot tell it apart from a field that was
    /// never set. For example, activityId 5 with roleGirlId 0 encodes as the two bytes 0x08 0x05:
    /// header (1 &lt;&lt; 3) | 0, then varint 5, with no field 2.
    /// </summary>
    private static void WriteC2GS_Activity_SPA_Req(rennotia.C2GS_Activity_SPA_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_Activity_SPA_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Activity_SPA_Req), a.GetType());
        // activityId is a signed 32-bit value sent as a varint. A negative id is still written,
        // but under protobuf's int32 rule it is sign-extended to 64 bits and takes ten bytes.
        if (a.activityId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.activityId, b); }
        // roleGirlId is 64-bit, and its header for field 2 with the Variant wire type is the
        // single byte (2 << 3) | 0 = 0x10.
        if (a.roleGirlId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt64(a.roleGirlId, b); }
    }
    /// <summary>
    /// Headers are dispatched by number, so field order on the wire need not match the switch. When
    /// a number occurs twice, the later value overwrites the earlier one.
    /// </summary>
    private static rennotia.C2GS_Activity_SPA_Req ReadC2GS_Activity_SPA_Req(rennotia.C2GS_Activity_SPA_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.activityId = b.ReadInt32(); break;
                case 2: a.roleGirlId = b.ReadInt64(); break;
                // Unknown numbers, such as a field 3 added on the sending side, are skipped
                // without error, and the known fields around them are still read.
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// This request uses the same two fields, numbers and wire types as C2GS_Activity_SPA_Req.
    /// Equal values therefore give identical bytes, and only the type the caller serializes with
    /// tells the two requests apart.
    /// </summary>
    private static void WriteC2GS_Activity_Start_SPA_Req(rennotia.C2GS_Activity_Start_SPA_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_Activity_Start_SPA_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Activity_Start_SPA_Req), a.GetType());
        if (a.activityId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.activityId, b); }
        if (a.roleGirlId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt64(a.roleGirlId, b); }
    }
    /// <summary>
    /// A field absent from the stream keeps whatever value a already holds. A reused instance
    /// therefore keeps its old roleGirlId when the new bytes carry none.
    /// </summary>
    private static rennotia.C2GS_Activity_Start_SPA_Req ReadC2GS_Activity_Start_SPA_Req(rennotia.C2GS_Activity_Start_SPA_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.activityId = b.ReadInt32(); break;
                case 2: a.roleGirlId = b.ReadInt64(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Name and id are written independently, so either one, both or neither may appear in the
    /// encoded request.
    /// </summary>
    private static void WriteC2GS_Add_Friend_Req(rennotia.C2GS_Add_Friend_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_Add_Friend_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Add_Friend_Req), a.GetType());
        // Unlike icon and name in the battle stat blocks, roleName is checked only for null. An
        // empty string is still sent as field 1 with length 0, giving the bytes 0x0A 0x00, while
        // null sends nothing.
        if (a.roleName != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, b); ProtoWriter.WriteString(a.roleName, b); }
        if (a.roleId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt64(a.roleId, b); }
    }
    /// <summary>
    /// If field 1 arrives twice, the second string replaces the first, following the last-value
    /// rule of the switch.
    /// </summary>
    private static rennotia.C2GS_Add_Friend_Req ReadC2GS_Add_Friend_Req(rennotia.C2GS_Add_Friend_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                // ReadString decodes the length-prefixed bytes as UTF-8, and a zero-length field
                // gives an empty string. When a started with a null roleName, a null after reading
                // therefore means field 1 was absent.
                case 1: a.roleName = b.ReadString(); break;
                case 2: a.roleId = b.ReadInt64(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// This is a fieldless request like the activity list. A member added to this message has to be
    /// added to both the writer and the reader's switch, with the same number and wire type, or it
    /// will be lost on one side.
    /// </summary>
    private static void WriteC2GS_Apartment_Interact_Info_Req(rennotia.C2GS_Apartment_Interact_Info_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_Apartment_Interact_Info_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Apartment_Interact_Info_Req), a.GetType());
    }
    /// <summary>
    /// num is only compared with 0 here. The number itself is not needed, because every field,
    /// whatever its number, is skipped.
    /// </summary>
    private static rennotia.C2GS_Apartment_Interact_Info_Req ReadC2GS_Apartment_Interact_Info_Req(rennotia.C2GS_Apartment_Interact_Info_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            b.SkipField();
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// This request also has an empty encoding. Two fieldless requests produce identical bytes, so
    /// which message type the receiver decodes them as decides the meaning.
    /// </summary>
    private static void WriteC2GS_Apartment_Rest_Req(rennotia.C2GS_Apartment_Rest_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_Apartment_Rest_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Apartment_Rest_Req), a.GetType());
    }
    /// <summary>
    /// An empty input stream leaves the loop at once, and the method still returns an object
    /// through the final CreateNoted call.
    /// </summary>
    private static rennotia.C2GS_Apartment_Rest_Req ReadC2GS_Apartment_Rest_Req(rennotia.C2GS_Apartment_Rest_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            b.SkipField();
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// This is a fieldless request; serializing any instance of the exact type always gives zero
    /// bytes.
    /// </summary>
    private static void WriteC2GS_Apartment_Rest_Start_Req(rennotia.C2GS_Apartment_Rest_Start_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_Apartment_Rest_Start_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Apartment_Rest_Start_Req), a.GetType());
    }
    private static rennotia.C2GS_Apartment_Rest_Start_Req ReadC2GS_Apartment_Rest_Start_Req(rennotia.C2GS_Apartment_Rest_Start_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            b.SkipField();
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// This is a fieldless request. Only the type check here can fail, and it fails only for a
    /// derived instance.
    /// </summary>
    private static void WriteC2GS_Apartment_Rest_Stop_Req(rennotia.C2GS_Apartment_Rest_Stop_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_Apartment_Rest_Stop_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Apartment_Rest_Stop_Req), a.GetType());
    }
    /// <summary>
    /// SkipField consumes a varint, a fixed-size value or a length-prefixed block according to the
    /// wire type in the header just read. This keeps the reader aligned on the next header.
    /// </summary>
    private static rennotia.C2GS_Apartment_Rest_Stop_Req ReadC2GS_Apartment_Rest_Stop_Req(rennotia.C2GS_Apartment_Rest_Stop_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            b.SkipField();
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// This is a fieldless request; its zero-byte encoding is the same as the other empty requests
    /// in this file.
    /// </summary>
    private static void WriteC2GS_Arena_Add_Battle_Num_Req(rennotia.C2GS_Arena_Add_Battle_Num_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_Arena_Add_Battle_Num_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Add_Battle_Num_Req), a.GetType());
    }
    private static rennotia.C2GS_Arena_Add_Battle_Num_Req ReadC2GS_Arena_Add_Battle_Num_Req(rennotia.C2GS_Arena_Add_Battle_Num_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            b.SkipField();
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// This is a fieldless request; there is no member to write, so the method ends after the
    /// exact-type check.
    /// </summary>
    private static void WriteC2GS_Arena_Attacked_Log_Req(rennotia.C2GS_Arena_Attacked_Log_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_Arena_Attacked_Log_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Attacked_Log_Req), a.GetType());
    }
    private static rennotia.C2GS_Arena_Attacked_Log_Req ReadC2GS_Arena_Attacked_Log_Req(rennotia.C2GS_Arena_Attacked_Log_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            b.SkipField();
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// logType 0 is never sent, so a receiver sees "no field 1" both for logType 0 and for an unset
    /// logType. logType 3 encodes as 0x08 0x03.
    /// </summary>
    private static void WriteC2GS_Arena_Battle_Log_Req(rennotia.C2GS_Arena_Battle_Log_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_Arena_Battle_Log_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Battle_Log_Req), a.GetType());
        if (a.logType != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.logType, b); }
    }
    /// <summary>
    /// Fields other than 1 are skipped, so logType is the only member this reader can change on a.
    /// </summary>
    private static rennotia.C2GS_Arena_Battle_Log_Req ReadC2GS_Arena_Battle_Log_Req(rennotia.C2GS_Arena_Battle_Log_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.logType = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Both fields are varints. In this message roleId is a 32-bit field, while C2GS_Add_Friend_Req
    /// and C2GS_Arena_Magic_Battle_Req write roleId with WriteInt64; for a small positive id the
    /// varint bytes are the same either way.
    /// </summary>
    private static void WriteC2GS_Arena_Battle_Playback_Req(rennotia.C2GS_Arena_Battle_Playback_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_Arena_Battle_Playback_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Battle_Playback_Req), a.GetType());
        // battleTime is written as a 64-bit varint at 7 bits per byte. A value below 2^35
        // therefore fits in five bytes, and one below 2^49 fits in seven.
        if (a.battleTime != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt64(a.battleTime, b); }
        if (a.roleId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.roleId, b); }
    }
    private static rennotia.C2GS_Arena_Battle_Playback_Req ReadC2GS_Arena_Battle_Playback_Req(rennotia.C2GS_Arena_Battle_Playback_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.battleTime = b.ReadInt64(); break;
                // ReadInt32 here matches the WriteInt32 in the writer, so both sides of this
                // message agree on roleId's width.
                case 2: a.roleId = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// This writer emits no fields, and its reader below skips every field. BattleBaseData, nested
    /// in this request type, is encoded by its own pair of methods further down.
    /// </summary>
    private static void WriteC2GS_Arena_Battle_Req(rennotia.C2GS_Arena_Battle_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_Arena_Battle_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Battle_Req), a.GetType());
    }
    private static rennotia.C2GS_Arena_Battle_Req ReadC2GS_Arena_Battle_Req(rennotia.C2GS_Arena_Battle_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            b.SkipField();
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// This is a fieldless request with a zero-byte body, like the other empty arena requests.
    /// </summary>
    private static void WriteC2GS_Arena_Buy_Battle_Num_Req(rennotia.C2GS_Arena_Buy_Battle_Num_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_Arena_Buy_Battle_Num_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Buy_Battle_Num_Req), a.GetType());
    }
    private static rennotia.C2GS_Arena_Buy_Battle_Num_Req ReadC2GS_Arena_Buy_Battle_Num_Req(rennotia.C2GS_Arena_Buy_Battle_Num_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            b.SkipField();
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// This is a fieldless request; the only observable effect of writing it is the exception for a
    /// derived instance.
    /// </summary>
    private static void WriteC2GS_Arena_Info_Req(rennotia.C2GS_Arena_Info_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_Arena_Info_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Info_Req), a.GetType());
    }
    private static rennotia.C2GS_Arena_Info_Req ReadC2GS_Arena_Info_Req(rennotia.C2GS_Arena_Info_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            b.SkipField();
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// ranking is a 32-bit varint and roleId a 64-bit one. A zero in either is omitted, so ranking
    /// 0 reaches the reader as absent.
    /// </summary>
    private static void WriteC2GS_Arena_Magic_Battle_Req(rennotia.C2GS_Arena_Magic_Battle_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_Arena_Magic_Battle_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Magic_Battle_Req), a.GetType());
        // For example, ranking 12 with roleId 0 encodes as 0x08 0x0C, and field 2 does not appear.
        if (a.ranking != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.ranking, b); }
        if (a.roleId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt64(a.roleId, b); }
    }
    private static rennotia.C2GS_Arena_Magic_Battle_Req ReadC2GS_Arena_Magic_Battle_Req(rennotia.C2GS_Arena_Magic_Battle_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.ranking = b.ReadInt32(); break;
                case 2: a.roleId = b.ReadInt64(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// This is a fieldless request; an input carrying any field still decodes, with that field
    /// dropped.
    /// </summary>
    private static void WriteC2GS_Arena_Magic_Hundred_Req(rennotia.C2GS_Arena_Magic_Hundred_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_Arena_Magic_Hundred_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Magic_Hundred_Req), a.GetType());
    }
    private static rennotia.C2GS_Arena_Magic_Hundred_Req ReadC2GS_Arena_Magic_Hundred_Req(rennotia.C2GS_Arena_Magic_Hundred_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            b.SkipField();
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// This is a fieldless request; the pair below reads nothing into a and returns it after
    /// CreateNoted.
    /// </summary>
    private static void WriteC2GS_Arena_Magic_Info_Req(rennotia.C2GS_Arena_Magic_Info_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_Arena_Magic_Info_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Magic_Info_Req), a.GetType());
    }
    private static rennotia.C2GS_Arena_Magic_Info_Req ReadC2GS_Arena_Magic_Info_Req(rennotia.C2GS_Arena_Magic_Info_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            b.SkipField();
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// rewardType is the only field, and it is written only when it is non-zero.
    /// </summary>
    private static void WriteC2GS_Arena_Ranking_Reward_Req(rennotia.C2GS_Arena_Ranking_Reward_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_Arena_Ranking_Reward_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Ranking_Reward_Req), a.GetType());
        if (a.rewardType != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.rewardType, b); }
    }
    /// <summary>
    /// Because the writer never sends 0, a reused instance that already holds a non-zero rewardType
    /// keeps it when the incoming message has no field 1.
    /// </summary>
    private static rennotia.C2GS_Arena_Ranking_Reward_Req ReadC2GS_Arena_Ranking_Reward_Req(rennotia.C2GS_Arena_Ranking_Reward_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.rewardType = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// This is a fieldless request; its encoding and decoding are identical to the other empty
    /// requests here.
    /// </summary>
    private static void WriteC2GS_Arena_Ranking_Top_Req(rennotia.C2GS_Arena_Ranking_Top_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_Arena_Ranking_Top_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Ranking_Top_Req), a.GetType());
    }
    private static rennotia.C2GS_Arena_Ranking_Top_Req ReadC2GS_Arena_Ranking_Top_Req(rennotia.C2GS_Arena_Ranking_Top_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            b.SkipField();
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// This is a fieldless request; there is nothing to keep in step between this writer and its
    /// reader.
    /// </summary>
    private static void WriteC2GS_Arena_Reduce_CD_Req(rennotia.C2GS_Arena_Reduce_CD_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_Arena_Reduce_CD_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Reduce_CD_Req), a.GetType());
    }
    private static rennotia.C2GS_Arena_Reduce_CD_Req ReadC2GS_Arena_Reduce_CD_Req(rennotia.C2GS_Arena_Reduce_CD_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            b.SkipField();
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// This is a fieldless request; the body is empty, and any extra incoming fields are skipped.
    /// </summary>
    private static void WriteC2GS_Arena_Reward_Receive_Check_Req(rennotia.C2GS_Arena_Reward_Receive_Check_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_Arena_Reward_Receive_Check_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Reward_Receive_Check_Req), a.GetType());
    }
    private static rennotia.C2GS_Arena_Reward_Receive_Check_Req ReadC2GS_Arena_Reward_Receive_Check_Req(rennotia.C2GS_Arena_Reward_Receive_Check_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            b.SkipField();
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// All three fields are optional on the wire. For example, buildingId 2, mapType 0 and isNext
    /// true encode as 0x08 0x02 0x18 0x01, with 0x18 being (3 &lt;&lt; 3) | 0.
    /// </summary>
    private static void WriteC2GS_BattleLevelMap_Req(rennotia.C2GS_BattleLevelMap_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_BattleLevelMap_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_BattleLevelMap_Req), a.GetType());
        if (a.buildingId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.buildingId, b); }
        if (a.mapType != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.mapType, b); }
        // false is never written, so a receiver sees no field 3 in that case. A reader starting
        // from an instance whose isNext is true keeps true.
        if (a.isNext) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteBoolean(a.isNext, b); }
    }
    private static rennotia.C2GS_BattleLevelMap_Req ReadC2GS_BattleLevelMap_Req(rennotia.C2GS_BattleLevelMap_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.buildingId = b.ReadInt32(); break;
                case 2: a.mapType = b.ReadInt32(); break;
                // ReadBoolean reads a varint and treats any non-zero value as true.
                case 3: a.isNext = b.ReadBoolean(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// The 38 fields run from 1 to 38 in member order. They cover six combat stats, six resistances
    /// and six element values, HP and MP with their maximums, six magic ids with their levels, then
    /// level, icon, name and id.
    /// </summary>
    private static void WriteNewBattleBaseData(rennotia.C2GS_BattleNew_Req.NewBattleBaseData a, ProtoWriter b)
    {
        // The exact-type check also guards this nested type, so a derived stat block throws even
        // when it is written as part of an outer request.
        if (a.GetType() != typeof(rennotia.C2GS_BattleNew_Req.NewBattleBaseData)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_BattleNew_Req.NewBattleBaseData), a.GetType());
        if (a.attack != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.attack, b); }
        if (a.defense != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.defense, b); }
        if (a.speed != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(a.speed, b); }
        if (a.crit != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt32(a.crit, b); }
        if (a.critProbability != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, b); ProtoWriter.WriteInt32(a.critProbability, b); }
        if (a.dodge != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, b); ProtoWriter.WriteInt32(a.dodge, b); }
        // The six resistances take fields 7 to 12 in the order land, water, fire, wind, light,
        // dark. The element values repeat that order in fields 13 to 18.
        if (a.landResistance != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, b); ProtoWriter.WriteInt32(a.landResistance, b); }
        if (a.waterResistance != 0) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, b); ProtoWriter.WriteInt32(a.waterResistance, b); }
        if (a.fireResistance != 0) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, b); ProtoWriter.WriteInt32(a.fireResistance, b); }
        if (a.windResistance != 0) { ProtoWriter.WriteFieldHeader(10, WireType.Variant, b); ProtoWriter.WriteInt32(a.windResistance, b); }
        if (a.lightResistance != 0) { ProtoWriter.WriteFieldHeader(11, WireType.Variant, b); ProtoWriter.WriteInt32(a.lightResistance, b); }
        if (a.darkResistance != 0) { ProtoWriter.WriteFieldHeader(12, WireType.Variant, b); ProtoWriter.WriteInt32(a.darkResistance, b); }
        if (a.land != 0) { ProtoWriter.WriteFieldHeader(13, WireType.Variant, b); ProtoWriter.WriteInt32(a.land, b); }
        if (a.water != 0) { ProtoWriter.WriteFieldHeader(14, WireType.Variant, b); ProtoWriter.WriteInt32(a.water, b); }
        // Field numbers from 16 up need a two-byte header. Field 16 with the Variant wire type is
        // (16 << 3) | 0 = 128, encoded as 0x80 0x01.
        if (a.fire != 0) { ProtoWriter.WriteFieldHeader(15, WireType.Variant, b); ProtoWriter.WriteInt32(a.fire, b); }
        if (a.wind != 0) { ProtoWriter.WriteFieldHeader(16, WireType.Variant, b); ProtoWriter.WriteInt32(a.wind, b); }
        if (a.light != 0) { ProtoWriter.WriteFieldHeader(17, WireType.Variant, b); ProtoWriter.WriteInt32(a.light, b); }
        if (a.dark != 0) { ProtoWriter.WriteFieldHeader(18, WireType.Variant, b); ProtoWriter.WriteInt32(a.dark, b); }
        // HP and MP are written independently of maxHP and maxMP, and each of the four is omitted
        // when it is zero. A unit at 0 HP therefore sends no field 19.
        if (a.HP != 0) { ProtoWriter.WriteFieldHeader(19, WireType.Variant, b); ProtoWriter.WriteInt32(a.HP, b); }
        if (a.MP != 0) { ProtoWriter.WriteFieldHeader(20, WireType.Variant, b); ProtoWriter.WriteInt32(a.MP, b); }
        if (a.maxHP != 0) { ProtoWriter.WriteFieldHeader(21, WireType.Variant, b); ProtoWriter.WriteInt32(a.maxHP, b); }
        if (a.maxMP != 0) { ProtoWriter.WriteFieldHeader(22, WireType.Variant, b); ProtoWriter.WriteInt32(a.maxMP, b); }
        // magic1 to magic6 take fields 23 to 28, and their levels take 29 to 34 in the same order,
        // so magicN's level is field N + 28. For example, magic3 is field 25 and magic3level is
        // field 31.
        if (a.magic1 != 0) { ProtoWriter.WriteFieldHeader(23, WireType.Variant, b); ProtoWriter.WriteInt32(a.magic1, b); }
        if (a.magic2 != 0) { ProtoWriter.WriteFieldHeader(24, WireType.Variant, b); ProtoWriter.WriteInt32(a.magic2, b); }
        if (a.magic3 != 0) { ProtoWriter.WriteFieldHeader(25, WireType.Variant, b); ProtoWriter.WriteInt32(a.magic3, b); }
        if (a.magic4 != 0) { ProtoWriter.WriteFieldHeader(26, WireType.Variant, b); ProtoWriter.WriteInt32(a.magic4, b); }
        if (a.magic5 != 0) { ProtoWriter.WriteFieldHeader(27, WireType.Variant, b); ProtoWriter.WriteInt32(a.magic5, b); }
        if (a.magic6 != 0) { ProtoWriter.WriteFieldHeader(28, WireType.Variant, b); ProtoWriter.WriteInt32(a.magic6, b); }
        if (a.magic1level != 0) { ProtoWriter.WriteFieldHeader(29, WireType.Variant, b); ProtoWriter.WriteInt32(a.magic1level, b); }
        if (a.magic2level != 0) { ProtoWriter.WriteFieldHeader(30, WireType.Variant, b); ProtoWriter.WriteInt32(a.magic2level, b); }
        if (a.magic3level != 0) { ProtoWriter.WriteFieldHeader(31, WireType.Variant, b); ProtoWriter.WriteInt32(a.magic3level, b); }
        if (a.magic4level != 0) { ProtoWriter.WriteFieldHeader(32, WireType.Variant, b); ProtoWriter.WriteInt32(a.magic4level, b); }
        if (a.magic5level != 0) { ProtoWriter.WriteFieldHeader(33, WireType.Variant, b); ProtoWriter.WriteInt32(a.magic5level, b); }
        if (a.magic6level != 0) { ProtoWriter.WriteFieldHeader(34, WireType.Variant, b); ProtoWriter.WriteInt32(a.magic6level, b); }
        // level is field 35, whose header (35 << 3) | 0 = 280 encodes as 0x98 0x02.
        if (a.level != 0) { ProtoWriter.WriteFieldHeader(35, WireType.Variant, b); ProtoWriter.WriteInt32(a.level, b); }
        // Both null and the empty string are left out, so the receiving side gets no field 36 in
        // either case. An icon of "ab" encodes as 0xA2 0x02 0x02 followed by the two UTF-8 bytes.
        if (a.icon != null && a.icon != "") { ProtoWriter.WriteFieldHeader(36, WireType.String, b); ProtoWriter.WriteString(a.icon, b); }
        if (a.name != null && a.name != "") { ProtoWriter.WriteFieldHeader(37, WireType.String, b); ProtoWriter.WriteString(a.name, b); }
        // id is the last field written. It is also omitted when zero, so a block whose members are
        // all zero, null or empty writes no bytes of its own.
        if (a.id != 0) { ProtoWriter.WriteFieldHeader(38, WireType.Variant, b); ProtoWriter.WriteInt32(a.id, b); }
    }
    /// <summary>
    /// Fields 1 to 38 map back to the same members as in the writer, with no range check on any
    /// value. Writing a block and reading it into a fresh instance reproduces every non-zero,
    /// non-empty member.
    /// </summary>
    private static rennotia.C2GS_BattleNew_Req.NewBattleBaseData ReadNewBattleBaseData(rennotia.C2GS_BattleNew_Req.NewBattleBaseData a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            // This runs before every field of the nested block too, so a block with 38 fields
            // present makes 39 CreateNoted calls, counting the one after the loop.
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.attack = b.ReadInt32(); break;
                case 2: a.defense = b.ReadInt32(); break;
                case 3: a.speed = b.ReadInt32(); break;
                case 4: a.crit = b.ReadInt32(); break;
                case 5: a.critProbability = b.ReadInt32(); break;
                case 6: a.dodge = b.ReadInt32(); break;
                case 7: a.landResistance = b.ReadInt32(); break;
                case 8: a.waterResistance = b.ReadInt32(); break;
                case 9: a.fireResistance = b.ReadInt32(); break;
                case 10: a.windResistance = b.ReadInt32(); break;
                case 11: a.lightResistance = b.ReadInt32(); break;
                case 12: a.darkResistance = b.ReadInt32(); break;
                case 13: a.land = b.ReadInt32(); break;
                case 14: a.water = b.ReadInt32(); break;
                case 15: a.fire = b.ReadInt32(); break;
                case 16: a.wind = b.ReadInt32(); break;
                case 17: a.light = b.ReadInt32(); break;
                case 18: a.dark = b.ReadInt32(); break;
                case 19: a.HP = b.ReadInt32(); break;
                case 20: a.MP = b.ReadInt32(); break;
                case 21: a.maxHP = b.ReadInt32(); break;
                case 22: a.maxMP = b.ReadInt32(); break;
                case 23: a.magic1 = b.ReadInt32(); break;
                case 24: a.magic2 = b.ReadInt32(); break;
                case 25: a.magic3 = b.ReadInt32(); break;
                case 26: a.magic4 = b.ReadInt32(); break;
                case 27: a.magic5 = b.ReadInt32(); break;
                case 28: a.magic6 = b.ReadInt32(); break;
                case 29: a.magic1level = b.ReadInt32(); break;
                case 30: a.magic2level = b.ReadInt32(); break;
                case 31: a.magic3level = b.ReadInt32(); break;
                case 32: a.magic4level = b.ReadInt32(); break;
                case 33: a.magic5level = b.ReadInt32(); break;
                case 34: a.magic6level = b.ReadInt32(); break;
                case 35: a.level = b.ReadInt32(); break;
                // An icon field of length 0 could only come from another sender, since this writer
                // never emits one. It reads as an empty string.
                case 36: a.icon = b.ReadString(); break;
                case 37: a.name = b.ReadString(); break;
                case 38: a.id = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// enemyID and battleType are written unconditionally. A zero in either still costs two bytes,
    /// for example 0x08 0x00 for enemyID 0, and the reader sees the field as present.
    /// </summary>
    private static void WriteC2GS_BattleNew_Req(rennotia.C2GS_BattleNew_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_BattleNew_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_BattleNew_Req), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.enemyID, b);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.battleType, b);
        // cellId and mapType follow the usual rule: a zero leaves out fields 3 and 4.
        if (a.cellId != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(a.cellId, b); }
        if (a.mapType != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt32(a.mapType, b); }
        // WireType.String marks a length-delimited field. StartSubItem returns a token that
        // EndSubItem needs in order to close the same nesting level and settle the nested length,
        // so the two calls must pair up in order. A null block is left out; a block whose members
        // are all zero is still sent as field 5 with length 0.
        if (a.selfBaseData != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(a.selfBaseData, b); WriteNewBattleBaseData(a.selfBaseData, b); ProtoWriter.EndSubItem(t, b); }
        // The enemy block repeats the same layout under field 6. Its 38 inner field numbers
        // restart at 1 inside the nested length, so they cannot clash with the outer fields 1 to
        // 6.
        if (a.enemyBaseData != null) { ProtoWriter.WriteFieldHeader(6, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(a.enemyBaseData, b); WriteNewBattleBaseData(a.enemyBaseData, b); ProtoWriter.EndSubItem(t, b); }
    }
    private static rennotia.C2GS_BattleNew_Req ReadC2GS_BattleNew_Req(rennotia.C2GS_BattleNew_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.enemyID = b.ReadInt32(); break;
                case 2: a.battleType = b.ReadInt32(); break;
                case 3: a.cellId = b.ReadInt32(); break;
                case 4: a.mapType = b.ReadInt32(); break;
                // StartSubItem confines reading to the nested length, so ReadNewBattleBaseData's
                // loop stops at 0 once that length is used up, and EndSubItem returns to the outer
                // message. The current selfBaseData is handed in as the nested reader's starting
                // object.
                case 5: { SubItemToken t = ProtoReader.StartSubItem(b); a.selfBaseData = ReadNewBattleBaseData(a.selfBaseData, b); ProtoReader.EndSubItem(t, b); } break;
                // Self and enemy blocks are told apart only by field number, 5 or 6, not by
                // anything inside the nested bytes.
                case 6: { SubItemToken t = ProtoReader.StartSubItem(b); a.enemyBaseData = ReadNewBattleBaseData(a.enemyBaseData, b); ProtoReader.EndSubItem(t, b); } break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// buildingId and mapId are always sent, while mapType is sent only when it is non-zero. For
    /// example, buildingId 1, mapId 4 and mapType 0 encode as 0x08 0x01 0x10 0x04.
    /// </summary>
    private static void WriteC2GS_Battle_Level_Success_Req(rennotia.C2GS_Battle_Level_Success_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_Battle_Level_Success_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Battle_Level_Success_Req), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.buildingId, b);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.mapId, b);
        if (a.mapType != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(a.mapType, b); }
    }
    /// <summary>
    /// The reader treats the three fields the same way: it sets whichever arrive and leaves the
    /// others at a's current values.
    /// </summary>
    private static rennotia.C2GS_Battle_Level_Success_Req ReadC2GS_Battle_Level_Success_Req(rennotia.C2GS_Battle_Level_Success_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.buildingId = b.ReadInt32(); break;
                case 2: a.mapId = b.ReadInt32(); break;
                case 3: a.mapType = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// battleLogID is always written, even when it is 0, so the body is never empty. Id 0 encodes
    /// as 0x08 0x00.
    /// </summary>
    private static void WriteC2GS_Battle_Log_PlayBack_Req(rennotia.C2GS_Battle_Log_PlayBack_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_Battle_Log_PlayBack_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Battle_Log_PlayBack_Req), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.battleLogID, b);
    }
    private static rennotia.C2GS_Battle_Log_PlayBack_Req ReadC2GS_Battle_Log_PlayBack_Req(rennotia.C2GS_Battle_Log_PlayBack_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.battleLogID = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// This is a fieldless request; viewing every log sends no id, unlike the single-log view and
    /// playback requests around it.
    /// </summary>
    private static void WriteC2GS_Battle_Log_View_All_Req(rennotia.C2GS_Battle_Log_View_All_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_Battle_Log_View_All_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Battle_Log_View_All_Req), a.GetType());
    }
    private static rennotia.C2GS_Battle_Log_View_All_Req ReadC2GS_Battle_Log_View_All_Req(rennotia.C2GS_Battle_Log_View_All_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            b.SkipField();
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// This request has the same single field, number and wire type as
    /// C2GS_Battle_Log_PlayBack_Req. The same battleLogID therefore gives the same bytes for both
    /// messages.
    /// </summary>
    private static void WriteC2GS_Battle_Log_View_Req(rennotia.C2GS_Battle_Log_View_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_Battle_Log_View_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Battle_Log_View_Req), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.battleLogID, b);
    }
    private static rennotia.C2GS_Battle_Log_View_Req ReadC2GS_Battle_Log_View_Req(rennotia.C2GS_Battle_Log_View_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                // As with playback, a repeated field 1 keeps only the last id read.
                case 1: a.battleLogID = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// This uses the same 38-field layout and the same rules as WriteNewBattleBaseData. Bytes
    /// written by one of the two block writers decode field for field with the other block reader.
    /// </summary>
    private static void WriteBattleBaseData(rennotia.C2GS_Battle_Req.BattleBaseData a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_Battle_Req.BattleBaseData)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Battle_Req.BattleBaseData), a.GetType());
        if (a.attack != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.attack, b); }
        if (a.defense != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.defense, b); }
        if (a.speed != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(a.speed, b); }
        if (a.crit != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt32(a.crit, b); }
        if (a.critProbability != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, b); ProtoWriter.WriteInt32(a.critProbability, b); }
        if (a.dodge != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, b); ProtoWriter.WriteInt32(a.dodge, b); }
        if (a.landResistance != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, b); ProtoWriter.WriteInt32(a.landResistance, b); }
        if (a.waterResistance != 0) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, b); ProtoWriter.WriteInt32(a.waterResistance, b); }
        if (a.fireResistance != 0) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, b); ProtoWriter.WriteInt32(a.fireResistance, b); }
        if (a.windResistance != 0) { ProtoWriter.WriteFieldHeader(10, WireType.Variant, b); ProtoWriter.WriteInt32(a.windResistance, b); }
        if (a.lightResistance != 0) { ProtoWriter.WriteFieldHeader(11, WireType.Variant, b); ProtoWriter.WriteInt32(a.lightResistance, b); }
        if (a.darkResistance != 0) { ProtoWriter.WriteFieldHeader(12, WireType.Variant, b); ProtoWriter.WriteInt32(a.darkResistance, b); }
        if (a.land != 0) { ProtoWriter.WriteFieldHeader(13, WireType.Variant, b); ProtoWriter.WriteInt32(a.land, b); }
        if (a.water != 0) { ProtoWriter.WriteFieldHeader(14, WireType.Variant, b); ProtoWriter.WriteInt32(a.water, b); }
        if (a.fire != 0) { ProtoWriter.WriteFieldHeader(15, WireType.Variant, b); ProtoWriter.WriteInt32(a.fire, b); }
        if (a.wind != 0) { ProtoWriter.WriteFieldHeader(16, WireType.Variant, b); ProtoWriter.WriteInt32(a.wind, b); }
        if (a.light != 0) { ProtoWriter.WriteFieldHeader(17, WireType.Variant, b); ProtoWriter.WriteInt32(a.light, b); }
        if (a.dark != 0) { ProtoWriter.WriteFieldHeader(18, WireType.Variant, b); ProtoWriter.WriteInt32(a.dark, b); }
        if (a.HP != 0) { ProtoWriter.WriteFieldHeader(19, WireType.Variant, b); ProtoWriter.WriteInt32(a.HP, b); }
        if (a.MP != 0) { ProtoWriter.WriteFieldHeader(20, WireType.Variant, b); ProtoWriter.WriteInt32(a.MP, b); }
        if (a.maxHP != 0) { ProtoWriter.WriteFieldHeader(21, WireType.Variant, b); ProtoWriter.WriteInt32(a.maxHP, b); }
        if (a.maxMP != 0) { ProtoWriter.WriteFieldHeader(22, WireType.Variant, b); ProtoWriter.WriteInt32(a.maxMP, b); }
        if (a.magic1 != 0) { ProtoWriter.WriteFieldHeader(23, WireType.Variant, b); ProtoWriter.WriteInt32(a.magic1, b); }
        if (a.magic2 != 0) { ProtoWriter.WriteFieldHeader(24, WireType.Variant, b); ProtoWriter.WriteInt32(a.magic2, b); }
        if (a.magic3 != 0) { ProtoWriter.WriteFieldHeader(25, WireType.Variant, b); ProtoWriter.WriteInt32(a.magic3, b); }
        if (a.magic4 != 0) { ProtoWriter.WriteFieldHeader(26, WireType.Variant, b); ProtoWriter.WriteInt32(a.magic4, b); }
        if (a.magic5 != 0) { ProtoWriter.WriteFieldHeader(27, WireType.Variant, b); ProtoWriter.WriteInt32(a.magic5, b); }
        if (a.magic6 != 0) { ProtoWriter.WriteFieldHeader(28, WireType.Variant, b); ProtoWriter.WriteInt32(a.magic6, b); }
        if (a.magic1level != 0) { ProtoWriter.WriteFieldHeader(29, WireType.Variant, b); ProtoWriter.WriteInt32(a.magic1level, b); }
        if (a.magic2level != 0) { ProtoWriter.WriteFieldHeader(30, WireType.Variant, b); ProtoWriter.WriteInt32(a.magic2level, b); }
        if (a.magic3level != 0) { ProtoWriter.WriteFieldHeader(31, WireType.Variant, b); ProtoWriter.WriteInt32(a.magic3level, b); }
        if (a.magic4level != 0) { ProtoWriter.WriteFieldHeader(32, WireType.Variant, b); ProtoWriter.WriteInt32(a.magic4level, b); }
        if (a.magic5level != 0) { ProtoWriter.WriteFieldHeader(33, WireType.Variant, b); ProtoWriter.WriteInt32(a.magic5level, b); }
        if (a.magic6level != 0) { ProtoWriter.WriteFieldHeader(34, WireType.Variant, b); ProtoWriter.WriteInt32(a.magic6level, b); }
        if (a.level != 0) { ProtoWriter.WriteFieldHeader(35, WireType.Variant, b); ProtoWriter.WriteInt32(a.level, b); }
        // As with NewBattleBaseData, an empty icon or name is treated like null and left off the
        // wire.
        if (a.icon != null && a.icon != "") { ProtoWriter.WriteFieldHeader(36, WireType.String, b); ProtoWriter.WriteString(a.icon, b); }
        if (a.name != null && a.name != "") { ProtoWriter.WriteFieldHeader(37, WireType.String, b); ProtoWriter.WriteString(a.name, b); }
        if (a.id != 0) { ProtoWriter.WriteFieldHeader(38, WireType.Variant, b); ProtoWriter.WriteInt32(a.id, b); }
    }
    /// <summary>
    /// This is the reading half of the BattleBaseData layout. Field numbers here must stay in step
    /// with WriteBattleBaseData, since a change on one side alone would put values into the wrong
    /// members.
    /// </summary>
    private static rennotia.C2GS_Battle_Req.BattleBaseData ReadBattleBaseData(rennotia.C2GS_Battle_Req.BattleBaseData a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.attack = b.ReadInt32(); break;
                case 2: a.defense = b.ReadInt32(); break;
                case 3: a.speed = b.ReadInt32(); break;
                case 4: a.crit = b.ReadInt32(); break;
                case 5: a.critProbability = b.ReadInt32(); break;
                case 6: a.dodge = b.ReadInt32(); break;
                case 7: a.landResistance = b.ReadInt32(); break;
                case 8: a.waterResistance = b.ReadInt32(); break;
                case 9: a.fireResistance = b.ReadInt32(); break;
                case 10: a.windResistance = b.ReadInt32(); break;
                case 11: a.lightResistance = b.ReadInt32(); break;
                case 12: a.darkResistance = b.ReadInt32(); break;
                case 13: a.land = b.ReadInt32(); break;
                case 14: a.water = b.ReadInt32(); break;
                case 15: a.fire = b.ReadInt32(); break;
                case 16: a.wind = b.ReadInt32(); break;
                case 17: a.light = b.ReadInt32(); break;
                case 18: a.dark = b.ReadInt32(); break;
                case 19: a.HP = b.ReadInt32(); break;
                case 20: a.MP = b.ReadInt32(); break;
                case 21: a.maxHP = b.ReadInt32(); break;
                case 22: a.maxMP = b.ReadInt32(); break;
                case 23: a.magic1 = b.ReadInt32(); break;
                case 24: a.magic2 = b.ReadInt32(); break;
                case 25: a.magic3 = b.ReadInt32(); break;
                case 26: a.magic4 = b.ReadInt32(); break;
                case 27: a.magic5 = b.ReadInt32(); break;
                case 28: a.magic6 = b.ReadInt32(); break;
                case 29: a.magic1level = b.ReadInt32(); break;
                case 30: a.magic2level = b.ReadInt32(); break;
                case 31: a.magic3level = b.ReadInt32(); break;
                case 32: a.magic4level = b.ReadInt32(); break;
                case 33: a.magic5level = b.ReadInt32(); break;
                case 34: a.magic6level = b.ReadInt32(); break;
                case 35: a.level = b.ReadInt32(); break;
                case 36: a.icon = b.ReadString(); break;
                case 37: a.name = b.ReadString(); break;
                case 38: a.id = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// C2GS_Battle_Req writes no fields here; a BattleBaseData instance is not reached from this
    /// writer.
    /// </summary>
    private static void WriteC2GS_Battle_Req(rennotia.C2GS_Battle_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_Battle_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Battle_Req), a.GetType());
    }
    /// <summary>
    /// Any field present in the input, including a length-delimited stat block, is skipped whole by
    /// SkipField.
    /// </summary>
    private static rennotia.C2GS_Battle_Req ReadC2GS_Battle_Req(rennotia.C2GS_Battle_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            b.SkipField();
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// All three fields are written unconditionally, with no zero test. For example, enemyID 7,
    /// cellId 0 and mapType 1 encode as 0x08 0x07 0x10 0x00 0x18 0x01, so a zero cellId is still
    /// sent as present.
    /// </summary>
    private static void WriteC2GS_Battle_Result_Req(rennotia.C2GS_Battle_Result_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_Battle_Result_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Battle_Result_Req), a.GetType());
        // Field numbers run 1, 2, 3 in writing order, matching the ascending order used by every
        // writer in this file.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.enemyID, b);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.cellId, b);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(a.mapType, b);
    }
}
