/*
 * Serializes and deserializes equipment-reinforcement and explore messages with protobuf-net, as
 * private static members of the MySerialize6 type model. Each Write method first rejects
 * subclasses. It then emits field headers and values in ascending field-number order, leaving a
 * field out when it holds that field's skip value, which is -1, 0, false or null depending on the
 * field. Each Read method loops over field headers until the reader reports the end of the
 * message, assigns the numbers it recognises and skips the rest, creating the target object on
 * first need. Nested Explore_Fall messages are wrapped in a StartSubItem, WriteExplore_Fall or
 * ReadExplore_Fall, EndSubItem sequence, and that order must be kept.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class MySerialize6 : TypeModel
{
    /// <summary>
    /// Fills an existing Equipment_Reinforce_Calculate_Res, or a new one when value is null, from
    /// the current message and returns it. Fields 1 to 4 map to errorCode, roleWarShipId, newLevel
    /// and needMoney, read as int32, int64, int32 and int64.
    /// </summary>
    private static rennotia.Equipment_Reinforce_Calculate_Res ReadEquipment_Reinforce_Calculate_Res(rennotia.Equipment_Reinforce_Calculate_Res value, ProtoReader source)
    {
        int num;
        // ReadFieldHeader yields 0 at the end of the message or enclosing sub-item, which ends the
        // loop. Fields may arrive in any order, and a scalar number seen twice overwrites the
        // earlier value, so the last one wins.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            
            
            switch (num)
            {
                case 1:
                    // Every case repeats this guard so that whichever field arrives first creates
                    // the instance and registers it with the reader before any member is assigned.
                    if (value == null) {value = new rennotia.Equipment_Reinforce_Calculate_Res(); ProtoReader.NoteObject(value, source);}
                    value.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if (value == null) {value = new rennotia.Equipment_Reinforce_Calculate_Res(); ProtoReader.NoteObject(value, source);}
                    value.roleWarShipId = source.ReadInt64();
                    break;
                case 3:
                    if (value == null) {value = new rennotia.Equipment_Reinforce_Calculate_Res(); ProtoReader.NoteObject(value, source);}
                    value.newLevel = source.ReadInt32();
                    break;
                case 4:
                    if (value == null) {value = new rennotia.Equipment_Reinforce_Calculate_Res(); ProtoReader.NoteObject(value, source);}
                    value.needMoney = source.ReadInt64();
                    break;
                default:
                    // Unknown field numbers are skipped rather than rejected, so a message
                    // carrying extra fields still parses; the skip still forces creation of the
                    // instance.
                    if (value == null) {value = new rennotia.Equipment_Reinforce_Calculate_Res(); ProtoReader.NoteObject(value, source);}
                    source.SkipField();
                    break;
            }
        }
        // For empty input the loop never runs, so this guard is the only place the object is
        // created. A caller passing null therefore never gets null back.
        if (value == null) {value = new rennotia.Equipment_Reinforce_Calculate_Res(); ProtoReader.NoteObject(value, source);}
        return value;
    }
    /// <summary>
    /// Encodes an Equipment_Reinforce_Req as up to four varint fields. Field 1 is omitted at -1,
    /// fields 2 and 3 are always emitted, and field 4 is emitted only when true.
    /// </summary>
    private static void WriteEquipment_Reinforce_Req(rennotia.Equipment_Reinforce_Req value, ProtoWriter dest)
    {
        // Only the exact type is accepted, because this method knows only the fields declared on
        // Equipment_Reinforce_Req; a subclass makes the call throw before anything is written.
        if(value.GetType() != typeof(rennotia.Equipment_Reinforce_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Equipment_Reinforce_Req), value.GetType());
        //  optional  int64  roleWarShipId = 1 [default = -1];
        long num1 = value.roleWarShipId;
        // A roleWarShipId of -1 produces no bytes at all, so the reader sees the field as absent
        // and keeps whatever the receiving object already holds. As a worked number, a negative
        // int64 varint would otherwise take ten bytes.
        if (num1 != -1L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64(num1, dest);
        }
        //  optional  int32  packType = 2 [default = 0];
        int num2 = value.packType;
        // packType is written even when it is 0, so field 2 is always on the wire. Its header is
        // the single byte (2 << 3) | 0 = 16.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        //  optional  int32  serialNumber = 3 [default = 0];
        int num3 = value.serialNumber;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
        //  optional  bool  isComposite = 4;
        bool num4 = value.isComposite;
        // false is never written; a reader that finds no field 4 leaves isComposite at the
        // receiving object's own value.
        if (num4)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(num4, dest);
        }
    }
    /// <summary>
    /// Mirror of WriteEquipment_Reinforce_Req, mapping fields 1 to 4 back to roleWarShipId,
    /// packType, serialNumber and isComposite.
    /// </summary>
    private static rennotia.Equipment_Reinforce_Req ReadEquipment_Reinforce_Req(rennotia.Equipment_Reinforce_Req value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            
            
            switch (num)
            {
                case 1:
                    if (value == null) {value = new rennotia.Equipment_Reinforce_Req(); ProtoReader.NoteObject(value, source);}
                    value.roleWarShipId = source.ReadInt64();
                    break;
                case 2:
                    if (value == null) {value = new rennotia.Equipment_Reinforce_Req(); ProtoReader.NoteObject(value, source);}
                    value.packType = source.ReadInt32();
                    break;
                case 3:
                    if (value == null) {value = new rennotia.Equipment_Reinforce_Req(); ProtoReader.NoteObject(value, source);}
                    value.serialNumber = source.ReadInt32();
                    break;
                case 4:
                    if (value == null) {value = new rennotia.Equipment_Reinforce_Req(); ProtoReader.NoteObject(value, source);}
                    // ReadBoolean turns any non-zero varint into true, so a stored 1 reads back as
                    // true.
                    value.isComposite = source.ReadBoolean();
                    break;
                default:
                    if (value == null) {value = new rennotia.Equipment_Reinforce_Req(); ProtoReader.NoteObject(value, source);}
                    source.SkipField();
                    break;
            }
        }
        if (value == null) {value = new rennotia.Equipment_Reinforce_Req(); ProtoReader.NoteObject(value, source);}
        return value;
    }
    /// <summary>
    /// Encodes an Equipment_Reinforce_Res. errorCode is always present, while roleWarShipId is
    /// dropped at -1, coolingEndTime at 0 and isBang when false.
    /// </summary>
    private static void WriteEquipment_Reinforce_Res(rennotia.Equipment_Reinforce_Res value, ProtoWriter dest)
    {
        if(value.GetType() != typeof(rennotia.Equipment_Reinforce_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Equipment_Reinforce_Res), value.GetType());
        //  optional  int32  errorCode = 1 [default = 0];
        int num1 = value.errorCode;
        // Writing errorCode unconditionally means a success value of 0 still appears on the wire,
        // as the two bytes 8 and 0.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
        //  optional  int64  roleWarShipId = 2 [default = -1];
        long num2 = value.roleWarShipId;
        if (num2 != -1L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt64(num2, dest);
        }
        //  optional  int64  coolingEndTime = 3 [default = 0];
        long num3 = value.coolingEndTime;
        // Unlike roleWarShipId, coolingEndTime uses 0 rather than -1 as its skip value, so a
        // negative time is still written.
        if (num3 != 0L)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt64(num3, dest);
        }
        //  optional  bool  isBang = 4;
        bool num4 = value.isBang;
        if (num4)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(num4, dest);
        }
    }
    /// <summary>
    /// Reads fields 1 to 4 into errorCode, roleWarShipId, coolingEndTime and isBang, matching the
    /// writer's numbering and wire types.
    /// </summary>
    private static rennotia.Equipment_Reinforce_Res ReadEquipment_Reinforce_Res(rennotia.Equipment_Reinforce_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            
            
            switch (num)
            {
                case 1:
                    if (value == null) {value = new rennotia.Equipment_Reinforce_Res(); ProtoReader.NoteObject(value, source);}
                    value.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if (value == null) {value = new rennotia.Equipment_Reinforce_Res(); ProtoReader.NoteObject(value, source);}
                    value.roleWarShipId = source.ReadInt64();
                    break;
                case 3:
                    if (value == null) {value = new rennotia.Equipment_Reinforce_Res(); ProtoReader.NoteObject(value, source);}
                    value.coolingEndTime = source.ReadInt64();
                    break;
                case 4:
                    if (value == null) {value = new rennotia.Equipment_Reinforce_Res(); ProtoReader.NoteObject(value, source);}
                    value.isBang = source.ReadBoolean();
                    break;
                default:
                    if (value == null) {value = new rennotia.Equipment_Reinforce_Res(); ProtoReader.NoteObject(value, source);}
                    source.SkipField();
                    break;
            }
        }
        if (value == null) {value = new rennotia.Equipment_Reinforce_Res(); ProtoReader.NoteObject(value, source);}
        return value;
    }
    /// <summary>
    /// Encodes an Explore_Auto_Req as two int32 fields that are written even when zero. With
    /// startExploreId 3 and endExploreId 5, the output is the four bytes 8, 3, 16, 5.
    /// </summary>
    private static void WriteExplore_Auto_Req(rennotia.Explore_Auto_Req value, ProtoWriter dest)
    {
        if(value.GetType() != typeof(rennotia.Explore_Auto_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Auto_Req), value.GetType());
        //  optional int32 startexploreId = 1 [default = 0];
        int num1 = value.startExploreId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
        //  optional int32 endexploreId = 2 [default = 0];
        int num2 = value.endExploreId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
    }
    /// <summary>
    /// Reads field 1 into startExploreId and field 2 into endExploreId; any other number is
    /// skipped.
    /// </summary>
    private static rennotia.Explore_Auto_Req ReadExplore_Auto_Req(rennotia.Explore_Auto_Req value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            
            
            switch (num)
            {
                case 1:
                    if (value == null) {value = new rennotia.Explore_Auto_Req(); ProtoReader.NoteObject(value, source);}
                    value.startExploreId = source.ReadInt32();
                    break;
                case 2:
                    if (value == null) {value = new rennotia.Explore_Auto_Req(); ProtoReader.NoteObject(value, source);}
                    value.endExploreId = source.ReadInt32();
                    break;
                default:
                    if (value == null) {value = new rennotia.Explore_Auto_Req(); ProtoReader.NoteObject(value, source);}
                    source.SkipField();
                    break;
            }
        }
        if (value == null) {value = new rennotia.Explore_Auto_Req(); ProtoReader.NoteObject(value, source);}
        return value;
    }
    /// <summary>
    /// Encodes an Explore_Auto_Res: errorCode always, the two explore ids only when non-zero, then
    /// one length-delimited entry per element of exploreFall.
    /// </summary>
    private static void WriteExplore_Auto_Res(rennotia.Explore_Auto_Res value, ProtoWriter dest)
    {
        if(value.GetType() != typeof(rennotia.Explore_Auto_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Auto_Res), value.GetType());
        //  optional int32 errorCode = 1 [default = 0];
        #region optional int32 errorCode = 1 [default = 0]
        {
            int fieldValue = value.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue, dest);
        }
        #endregion
        //  optional int32 currentexploreId = 2 [default = 0];
        #region optional int32 currentexploreId = 2 [default = 0]
        {
            int fieldValue = value.currentExploreId;
            // A zero id is not written, so on reading it is indistinguishable from an absent
            // field.
            if(fieldValue != 0)
            {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue, dest);
            }
        }
        #endregion
        //  optional int32 farthestexploreId = 3 [default = 0];
        #region optional int32 farthestexploreId = 3 [default = 0]
        {
            int fieldValue = value.farthestExploreId;
            if(fieldValue != 0)
            {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue, dest);
            }
        }
        #endregion
        //  repeated  .rennotia.Explore_Fall  exploreFall = 4;
        #region repeated .rennotia.Explore_Fall exploreFall = 4
        if(value.exploreFall!=null)
        {
            // A null list writes nothing. Each element gets its own field 4 header with wire type
            // 2, the byte (4 << 3) | 2 = 34, so three elements give three separate entries.
            foreach(var subValue in value.exploreFall)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                // StartSubItem reserves the length prefix for the nested message and EndSubItem
                // fills it in. WriteExplore_Fall must run between them, and every start needs its
                // matching end.
                SubItemToken tok = ProtoWriter.StartSubItem(subValue, dest);
                WriteExplore_Fall(subValue, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
        }
        #endregion
    }
    /// <summary>
    /// Reads errorCode, currentExploreId and farthestExploreId as int32 fields and reads field 4 as
    /// a run of nested Explore_Fall messages.
    /// </summary>
    private static rennotia.Explore_Auto_Res ReadExplore_Auto_Res(rennotia.Explore_Auto_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            
            
            switch (num)
            {
                case 1:
                    if (value == null) {value = new rennotia.Explore_Auto_Res(); ProtoReader.NoteObject(value, source);}
                    value.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if (value == null) {value = new rennotia.Explore_Auto_Res(); ProtoReader.NoteObject(value, source);}
                    value.currentExploreId = source.ReadInt32();
                    break;
                case 3:
                    if (value == null) {value = new rennotia.Explore_Auto_Res(); ProtoReader.NoteObject(value, source);}
                    value.farthestExploreId = source.ReadInt32();
                    break;
                case 4:
                if (value == null) {value = new rennotia.Explore_Auto_Res(); ProtoReader.NoteObject(value, source);}
                {
                    // The list taken from the object, or a new one when it is null, collects the
                    // elements read in this pass.
                    var tmp = value.exploreFall;
                    if(tmp == null) tmp = new global::System.Collections.Generic.List<rennotia.Explore_Fall>();
                    // The first field 4 header has already been consumed by the outer loop.
                    // TryReadFieldHeader(4) consumes the next header only when it is also 4 and
                    // otherwise leaves it for the outer loop, so a run of consecutive elements is
                    // read in one pass of this case.
                    do
                    {
                        var tok = ProtoReader.StartSubItem(source);
                        // null is passed so each element is read into a new Explore_Fall instead
                        // of being merged into an earlier one.
                        global::rennotia.Explore_Fall tmpItem = ReadExplore_Fall(null, source);
                        ProtoReader.EndSubItem(tok, source);
                        tmp.Add(tmpItem);
                    } while (source.TryReadFieldHeader(4));
                }
                    break;
                default:
                    if (value == null) {value = new rennotia.Explore_Auto_Res(); ProtoReader.NoteObject(value, source);}
                    source.SkipField();
                    break;
            }
        }
        if (value == null) {value = new rennotia.Explore_Auto_Res(); ProtoReader.NoteObject(value, source);}
        return value;
    }
    /// <summary>
    /// Explore_Manual_Req has no fields, so after the subtype check nothing is written and the
    /// encoded message has zero length.
    /// </summary>
    private static void WriteExplore_Manual_Req(rennotia.Explore_Manual_Req value, ProtoWriter dest)
    {
        if(value.GetType() != typeof(rennotia.Explore_Manual_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Manual_Req), value.GetType());
    }
    /// <summary>
    /// Every field header that arrives is skipped, so any content yields an empty
    /// Explore_Manual_Req, created on the first header or by the final guard.
    /// </summary>
    private static rennotia.Explore_Manual_Req ReadExplore_Manual_Req(rennotia.Explore_Manual_Req value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null) {value = new rennotia.Explore_Manual_Req(); ProtoReader.NoteObject(value, source);}
            source.SkipField();
        }
        if (value == null) {value = new rennotia.Explore_Manual_Req(); ProtoReader.NoteObject(value, source);}
        return value;
    }
    /// <summary>
    /// Encodes an Explore_Manual_Res. errorCode is always written, the two flags only when true,
    /// the two ids only when non-zero, and the nested exploreFall only when present.
    /// </summary>
    private static void WriteExplore_Manual_Res(rennotia.Explore_Manual_Res value, ProtoWriter dest)
    {
        if(value.GetType() != typeof(rennotia.Explore_Manual_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Manual_Res), value.GetType());
        //  optional int32 errorCode = 1 [default = 0];
        int num1 = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
        //  optional bool isBattle = 2 [default = false];
        bool num2 = value.isBattle;
        // isBattle and isBattleWin are written independently, so a win flag can be sent without
        // the battle flag.
        if (num2)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(num2, dest);
        }
        //  optional bool isBattleWin = 3 [default = false];
        bool num3 = value.isBattleWin;
        if (num3)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(num3, dest);
        }
        //  optional int32 currentexploreId = 4;
        #region optional int32 currentexploreId = 4
        {
            int fieldValue = value.currentExploreId;
            if(fieldValue != 0)
            {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue, dest);
            }
        }
        #endregion
        //  optional int32 farthestexploreId = 5;
        #region optional int32 farthestexploreId = 5
        {
            int fieldValue = value.farthestExploreId;
            if(fieldValue != 0)
            {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue, dest);
            }
        }
        #endregion
        //  optional .rennotia.Explore_Fall exploreFall = 6;
        #region optional .rennotia.Explore_Fall exploreFall = 6
        if(value.exploreFall != null)
        {
            // The single optional exploreFall uses field 6 with the length-delimited header byte
            // (6 << 3) | 2 = 50. A null value writes no header.
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(value.exploreFall, dest);
            WriteExplore_Fall(value.exploreFall, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        #endregion
    }
    /// <summary>
    /// Reads fields 1 to 5 as scalars and field 6 as a nested Explore_Fall.
    /// </summary>
    private static rennotia.Explore_Manual_Res ReadExplore_Manual_Res(rennotia.Explore_Manual_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            
            
            switch (num)
            {
                case 1:
                    if (value == null) {value = new rennotia.Explore_Manual_Res(); ProtoReader.NoteObject(value, source);}
                    value.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if (value == null) {value = new rennotia.Explore_Manual_Res(); ProtoReader.NoteObject(value, source);}
                    value.isBattle = source.ReadBoolean();
                    break;
                case 3:
                    if (value == null) {value = new rennotia.Explore_Manual_Res(); ProtoReader.NoteObject(value, source);}
                    value.isBattleWin = source.ReadBoolean();
                    break;
                case 4:
                    if (value == null) {value = new rennotia.Explore_Manual_Res(); ProtoReader.NoteObject(value, source);}
                    value.currentExploreId = source.ReadInt32();
                    break;
                case 5:
                    if (value == null) {value = new rennotia.Explore_Manual_Res(); ProtoReader.NoteObject(value, source);}
                    value.farthestExploreId = source.ReadInt32();
                    break;
                case 6:
                if (value == null) {value = new rennotia.Explore_Manual_Res(); ProtoReader.NoteObject(value, source);}
                {
                    rennotia.Explore_Manual_Res obj = value;
                    // The current exploreFall is passed to ReadExplore_Fall, so a later field 6
                    // entry is read into the same instance instead of a fresh one when one is
                    // already set.
                    rennotia.Explore_Fall tmp = value.exploreFall;
                    var tok = ProtoReader.StartSubItem(source);
                    global::rennotia.Explore_Fall subValue = ReadExplore_Fall(tmp, source);
                    ProtoReader.EndSubItem(tok, source);
                    // exploreFall is replaced only by a non-null result, which keeps the existing
                    // object when the read returns null.
                    if(subValue != null)
                        obj.exploreFall = subValue;
                }
                break;
                    
                default:
                    if (value == null) {value = new rennotia.Explore_Manual_Res(); ProtoReader.NoteObject(value, source);}
                    source.SkipField();
                    break;
            }
        }
        if (value == null) {value = new rennotia.Explore_Manual_Res(); ProtoReader.NoteObject(value, source);}
        return value;
    }
    /// <summary>
    /// Encodes an Explore_Refresh_Cost_Req. Unlike the other boolean fields here, isConsumeIngot is
    /// written even when false, so a request always carries field 1 as the bytes 8 and 0 or 8 and
    /// 1.
    /// </summary>
    private static void WriteExplore_Refresh_Cost_Req(rennotia.Explore_Refresh_Cost_Req value, ProtoWriter dest)
    {
        if(value.GetType() != typeof(rennotia.Explore_Refresh_Cost_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Refresh_Cost_Req), value.GetType());
        //  optional bool isConsumeIngot = 1 [default = false];
        bool num1 = value.isConsumeIngot;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(num1, dest);
    }
    /// <summary>
    /// Reads field 1 into isConsumeIngot and skips everything else.
    /// </summary>
    private static rennotia.Explore_Refresh_Cost_Req ReadExplore_Refresh_Cost_Req(rennotia.Explore_Refresh_Cost_Req value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            
            
            switch (num)
            {
                case 1:
                    if (value == null) {value = new rennotia.Explore_Refresh_Cost_Req(); ProtoReader.NoteObject(value, source);}
                    value.isConsumeIngot = source.ReadBoolean();
                    break;
                default:
                    if (value == null) {value = new rennotia.Explore_Refresh_Cost_Req(); ProtoReader.NoteObject(value, source);}
                    source.SkipField();
                    break;
            }
        }
        if (value == null) {value = new rennotia.Explore_Refresh_Cost_Req(); ProtoReader.NoteObject(value, source);}
        return value;
    }
    /// <summary>
    /// Encodes an Explore_Refresh_Cost_Res: errorCode always, then refreshNum and skipCost only
    /// when non-zero.
    /// </summary>
    private static void WriteExplore_Refresh_Cost_Res(rennotia.Explore_Refresh_Cost_Res value, ProtoWriter dest)
    {
        if(value.GetType() != typeof(rennotia.Explore_Refresh_Cost_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Refresh_Cost_Res), value.GetType());
        //  optional int32 errorCode = 1 [default = 0];
        #region optional int32 errorCode = 1 [default = 0]
        {
            int fieldValue = value.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue, dest);
        }
        #endregion
        //  optional int32 refreshNum = 2 [default = 0];
        #region optional int32 refreshNum = 2 [default = 0]
        {
            int fieldValue = value.refreshNum;
            if(fieldValue != 0)
            {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue, dest);
            }
        }
        #endregion
        //  optional int32 skipCost = 3 [default = 0];
        #region optional int32 skipCost = 3 [default = 0]
        {
            int fieldValue = value.skipCost;
            if(fieldValue != 0)
            {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue, dest);
            }
        }
        #endregion
    }
    /// <summary>
    /// Reads errorCode, refreshNum and skipCost from fields 1 to 3 as int32 values.
    /// </summary>
    private static rennotia.Explore_Refresh_Cost_Res ReadExplore_Refresh_Cost_Res(rennotia.Explore_Refresh_Cost_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            
            
            switch (num)
            {
                case 1:
                    if (value == null) {value = new rennotia.Explore_Refresh_Cost_Res(); ProtoReader.NoteObject(value, source);}
                    value.errorCode = source.ReadInt32();
                    break;
                case 2:
                    if (value == null) {value = new rennotia.Explore_Refresh_Cost_Res(); ProtoReader.NoteObject(value, source);}
                    value.refreshNum = source.ReadInt32();
                    break;
                case 3:
                    if (value == null) {value = new rennotia.Explore_Refresh_Cost_Res(); ProtoReader.NoteObject(value, source);}
                    value.skipCost = source.ReadInt32();
                    break;
                default:
                    if (value == null) {value = new rennotia.Explore_Refresh_Cost_Res(); ProtoReader.NoteObject(value, source);}
                    source.SkipField();
                    break;
            }
        }
        if (value == null) {value = new rennotia.Explore_Refresh_Cost_Res(); ProtoReader.NoteObject(value, source);}
        return value;
    }
    /// <summary>
    /// Explore_Refresh_Req carries no fields; only the subtype check runs and the message body is
    /// empty.
    /// </summary>
    private static void WriteExplore_Refresh_Req(rennotia.Explore_Refresh_Req value, ProtoWriter dest)
    {
        if(value.GetType() != typeof(rennotia.Explore_Refresh_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Refresh_Req), value.GetType());
    }
    /// <summary>
    /// Skips every field present and returns a new or supplied Explore_Refresh_Req, never null.
    /// </summary>
    private static rennotia.Explore_Refresh_Req ReadExplore_Refresh_Req(rennotia.Explore_Refresh_Req value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null) {value = new rennotia.Explore_Refresh_Req(); ProtoReader.NoteObject(value, source);}
            source.SkipField();
        }
        if (value == null) {value = new rennotia.Explore_Refresh_Req(); ProtoReader.NoteObject(value, source);}
        return value;
    }
    /// <summary>
    /// Encodes an Explore_Refresh_Res with up to seven fields. errorCode is always written, the
    /// five int32 fields that follow only when non-zero, and exploreFall only when non-null.
    /// </summary>
    private static void WriteExplore_Refresh_Res(rennotia.Explore_Refresh_Res value, ProtoWriter dest)
    {
        if(value.GetType() != typeof(rennotia.Explore_Refresh_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Refresh_Res), value.GetType());
        //  optional int32 errorCode = 1 [default = 0];
        #region optional int32 errorCode = 1 [default = 0]
        {
            int fieldValue = value.errorCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue, dest);
        }
        #endregion
        //  optional int32 currentexploreId = 2;
        #region optional int32 currentexploreId = 2
        {
            int fieldValue = value.currentExploreId;
            if(fieldValue != 0)
            {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue, dest);
            }
        }
        #endregion
        //  optional int32 farthestexploreId = 3;
        #region optional int32 farthestexploreId = 3
        {
            int fieldValue = value.farthestExploreId;
            if(fieldValue != 0)
            {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue, dest);
            }
        }
        #endregion
        //  optional int32 buyCommand = 4 [default = 0];
        #region optional int32 buyCommand = 4 [default = 0]
        {
            // buyCommand and buyInspire follow the same zero-skip rule as the ids, so a count of 0
            // is sent as an absent field.
            int fieldValue = value.buyCommand;
            if(fieldValue != 0)
            {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue, dest);
            }
        }
        #endregion
        //  optional int32 buyInspire = 5 [default = 0];
        #region optional int32 buyInspire = 5 [default = 0]
        {
            int fieldValue = value.buyInspire;
            if(fieldValue != 0)
            {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue, dest);
            }
        }
        #endregion
        //  optional int32 refreshNum = 6;
        #region optional int32 refreshNum = 6
        {
            int fieldValue = value.refreshNum;
            if(fieldValue != 0)
            {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue, dest);
            }
        }
        #endregion
        //  optional .rennotia.Explore_Fall exploreFall = 7;
        #region optional .rennotia.Explore_Fall exploreFall = 7
        if(value.exploreFall != null)
        {
            // Field 7 is the nested exploreFall, with header byte (7 << 3) | 2 = 58, and is
            // followed by a length prefix that EndSubItem completes.
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            SubItemToken tok = ProtoWriter.StartSubItem(value.exploreFall, dest);
            WriteExplore_Fall(value.exploreFall, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        #endregion
    }
}
