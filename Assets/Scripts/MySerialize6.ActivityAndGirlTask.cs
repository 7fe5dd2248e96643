/*
 * Converts activity, friend, role-stat, girl-task and count messages to and from the protobuf wire
 * format, as part of the `MySerialize6` type model. Each message type has a Write method and a
 * Read method. A writer walks the object's fields in field-number order and emits a header and
 * value for each one. Nested or repeated messages are written as length-delimited sub-items
 * through another writer. A reader loops over incoming field headers and dispatches on the field
 * number. It creates the target object on first use when none is passed in. Nested lists are read
 * by calling the matching element reader between `StartSubItem` and `EndSubItem`.
 */
using System;using System.IO;using System.Collections.Generic;
using ProtoBuf;using ProtoBuf.Meta;using rennotia;
public sealed partial class MySerialize6 : ProtoBuf.Meta.TypeModel { 
/// <summary>
/// Fills `obj`, or a new `BI_Activity` when `obj` is null, from the current message or sub-item.
/// Fields 1–6 map to the six properties. Fields that never appear leave the property as it was.
/// </summary>
private static BI_Activity ReadBI_Activity(BI_Activity obj,ProtoReader reader)
{
rennotia.BI_Activity local;
// `ReadFieldHeader` returns 0 at the end of the message or of the enclosing sub-item, which is
// what ends this loop.
while(reader.ReadFieldHeader()>0)switch(reader.FieldNumber){
case 1:
{
// The object is created lazily on the first field seen and registered with `NoteObject` so the
// reader can track it. When a caller passed an existing object, that object is updated in place
// instead.
if(obj==null)ProtoReader.NoteObject(local=new rennotia.BI_Activity(),reader);
else local=obj;obj=local;
local.activityId=reader.ReadInt32();break;
}
case 2:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.BI_Activity(),reader);
else local=obj;obj=local;
local.activityType=reader.ReadInt32();break;
}
case 3:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.BI_Activity(),reader);
else local=obj;obj=local;
local.activeStatus=reader.ReadInt32();break;
}
case 4:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.BI_Activity(),reader);
else local=obj;obj=local;
// `nextActiveTime` is the one 64-bit field here; reading it with `ReadInt32` would fail on values
// beyond the 32-bit range.
local.nextActiveTime=reader.ReadInt64();break;
}
case 5:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.BI_Activity(),reader);
else local=obj;obj=local;
local.limitRoleLv=reader.ReadInt32();break;
}
case 6:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.BI_Activity(),reader);
else local=obj;obj=local;
local.activitySlotId=reader.ReadInt32();break;
}
default:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.BI_Activity(),reader);
else local=obj;obj=local;
// Unknown field numbers are consumed and discarded, so adding fields on the sending side does not
// break this reader. The object is still created, so a message holding only unknown fields yields
// a non-null result.
reader.SkipField();break;
}}
// An empty message has no headers, so the loop never runs. The object is created here, which means
// the method never returns null.
if(obj==null)ProtoReader.NoteObject(obj=new rennotia.BI_Activity(),reader);
return obj;}
/// <summary>
/// Writes `errorCode` as field 1 and each element of `activitys` as a length-delimited field 2
/// holding a nested `BI_Activity`.
/// </summary>
private static void WriteGS2C_Activity_List_Res(GS2C_Activity_List_Res obj,ProtoWriter writer)
{
// Only the exact type is accepted; a derived type throws rather than being written with just the
// base-class fields.
if(obj.GetType()!=typeof(GS2C_Activity_List_Res))TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Activity_List_Res),obj.GetType());
{
Int32 val=obj.errorCode;
// `errorCode` is written even when zero, unlike the zero-skipped fields in other writers. For
// example, its header byte is (1<<3)|0 = 8.
ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);ProtoWriter.WriteInt32(val,writer);}
// A null list writes nothing, and so does an empty one. The reader cannot tell the two apart.
if(obj.activitys!=null)
{
List<BI_Activity> vals=obj.activitys;
foreach(BI_Activity val0 in vals)
{
// Each element gets its own field-2 header (tag (2<<3)|2 = 18), so the list is a run of repeated
// entries rather than one packed block.
ProtoWriter.WriteFieldHeader(2,WireType.String,writer);
// `StartSubItem` and `EndSubItem` bracket the element so its length prefix covers exactly what
// `WriteBI_Activity` emits.
SubItemToken token=ProtoWriter.StartSubItem(val0,writer);
WriteBI_Activity(val0,writer);ProtoWriter.EndSubItem(token,writer);}
}
}
/// <summary>
/// Reads `errorCode` and the repeated `BI_Activity` entries of field 2.
/// </summary>
private static GS2C_Activity_List_Res ReadGS2C_Activity_List_Res(GS2C_Activity_List_Res obj,ProtoReader reader)
{
rennotia.GS2C_Activity_List_Res local;
while(reader.ReadFieldHeader()>0)switch(reader.FieldNumber){
case 1:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_Activity_List_Res(),reader);
else local=obj;obj=local;
local.errorCode=reader.ReadInt32();break;
}
case 2:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_Activity_List_Res(),reader);
else local=obj;obj=local;
List<BI_Activity> vals=local.activitys;
if(vals==null)vals=new List<BI_Activity>();
Int32 num=reader.FieldNumber;
// The do-while reads one sub-item for the header already consumed. It then keeps going while the
// next header is also field 2, so a run of consecutive entries is read in one pass. Each element
// is read into a fresh object because `ReadBI_Activity` gets null.
do{ List<BI_Activity> list3=vals;SubItemToken token=ProtoReader.StartSubItem(reader);BI_Activity val=ReadBI_Activity(null,reader);ProtoReader.EndSubItem(token,reader);list3.Add(val);}while(reader.TryReadFieldHeader(num));break;
}
default:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_Activity_List_Res(),reader);
else local=obj;obj=local;
reader.SkipField();break;
}}
if(obj==null)ProtoReader.NoteObject(obj=new rennotia.GS2C_Activity_List_Res(),reader);
return obj;}
/// <summary>
/// Writes the result fields of an SPA activity reply. Fields 2, 3, 4, 10 and 11 are left out
/// entirely when their value is zero.
/// </summary>
private static void WriteGS2C_Activity_SPA_Res(GS2C_Activity_SPA_Res obj,ProtoWriter writer)
{
if(obj.GetType()!=typeof(GS2C_Activity_SPA_Res))TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Activity_SPA_Res),obj.GetType());
{
Int32 val=obj.errorCode;
ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);ProtoWriter.WriteInt32(val,writer);}
{
Int32 val0=obj.activityId;
// A zero `activityId` is not written. On reading, the absent field leaves the target's
// `activityId` unchanged.
if(val0!=(Int32)0)
{
ProtoWriter.WriteFieldHeader(2,WireType.Variant,writer);
ProtoWriter.WriteInt32(val0,writer);
}
}
{
Int32 val1=obj.leftCount;
if(val1!=(Int32)0)
{
ProtoWriter.WriteFieldHeader(3,WireType.Variant,writer);
ProtoWriter.WriteInt32(val1,writer);
}
}
{
Int64 val2=obj.noRoleGirlId;
if(val2!=(Int64)0)
{
// `noRoleGirlId` is 64-bit and uses `WriteInt64` with the same varint wire type as the 32-bit
// fields.
ProtoWriter.WriteFieldHeader(4,WireType.Variant,writer);
ProtoWriter.WriteInt64(val2,writer);
}
}
{
Int32 val3=obj.totalMaxCount;
if(val3!=(Int32)0)
{
// Field numbers jump from 4 to 10. For example, this header is (10<<3)|0 = 80 and field 11's is
// 88. The reader must use the same numbers.
ProtoWriter.WriteFieldHeader(10,WireType.Variant,writer);
ProtoWriter.WriteInt32(val3,writer);
}
}
{
Int32 val4=obj.totalUseCount;
if(val4!=(Int32)0)
{
ProtoWriter.WriteFieldHeader(11,WireType.Variant,writer);
ProtoWriter.WriteInt32(val4,writer);
}
}
}
/// <summary>
/// Mirrors `WriteGS2C_Activity_SPA_Res`, with cases for fields 1–4, 10 and 11; any other number is
/// skipped.
/// </summary>
private static GS2C_Activity_SPA_Res ReadGS2C_Activity_SPA_Res(GS2C_Activity_SPA_Res obj,ProtoReader reader)
{
rennotia.GS2C_Activity_SPA_Res local;
while(reader.ReadFieldHeader()>0)switch(reader.FieldNumber){
case 1:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_Activity_SPA_Res(),reader);
else local=obj;obj=local;
local.errorCode=reader.ReadInt32();break;
}
case 2:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_Activity_SPA_Res(),reader);
else local=obj;obj=local;
local.activityId=reader.ReadInt32();break;
}
case 3:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_Activity_SPA_Res(),reader);
else local=obj;obj=local;
local.leftCount=reader.ReadInt32();break;
}
case 4:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_Activity_SPA_Res(),reader);
else local=obj;obj=local;
local.noRoleGirlId=reader.ReadInt64();break;
}
case 10:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_Activity_SPA_Res(),reader);
else local=obj;obj=local;
local.totalMaxCount=reader.ReadInt32();break;
}
case 11:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_Activity_SPA_Res(),reader);
else local=obj;obj=local;
local.totalUseCount=reader.ReadInt32();break;
}
default:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_Activity_SPA_Res(),reader);
else local=obj;obj=local;
reader.SkipField();break;
}}
if(obj==null)ProtoReader.NoteObject(obj=new rennotia.GS2C_Activity_SPA_Res(),reader);
return obj;}
/// <summary>
/// Writes a start-SPA reply. `activityId` is skipped when zero, while `buyPoseIndex` and
/// `buyEnterIngot` are always written.
/// </summary>
private static void WriteGS2C_Activity_Start_SPA_Res(GS2C_Activity_Start_SPA_Res obj,ProtoWriter writer)
{
if(obj.GetType()!=typeof(GS2C_Activity_Start_SPA_Res))TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Activity_Start_SPA_Res),obj.GetType());
{
Int32 val=obj.errorCode;
ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);ProtoWriter.WriteInt32(val,writer);}
{
Int32 val0=obj.activityId;
if(val0!=(Int32)0)
{
ProtoWriter.WriteFieldHeader(2,WireType.Variant,writer);
ProtoWriter.WriteInt32(val0,writer);
}
}
{
Int32 val1=obj.buyPoseIndex;
// Written even when zero, so a reply always carries an explicit `buyPoseIndex`.
ProtoWriter.WriteFieldHeader(3,WireType.Variant,writer);ProtoWriter.WriteInt32(val1,writer);
}
{
Int32 val2=obj.buyEnterIngot;
ProtoWriter.WriteFieldHeader(4,WireType.Variant,writer);ProtoWriter.WriteInt32(val2,writer);}
}
/// <summary>
/// Reads the four start-SPA fields, 1 to 4, with the same lazy creation and skip rules as the other
/// readers.
/// </summary>
private static GS2C_Activity_Start_SPA_Res ReadGS2C_Activity_Start_SPA_Res(GS2C_Activity_Start_SPA_Res obj,ProtoReader reader)
{
rennotia.GS2C_Activity_Start_SPA_Res local;
while(reader.ReadFieldHeader()>0)switch(reader.FieldNumber){
case 1:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_Activity_Start_SPA_Res(),reader);
else local=obj;obj=local;
local.errorCode=reader.ReadInt32();break;
}
case 2:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_Activity_Start_SPA_Res(),reader);
else local=obj;obj=local;
local.activityId=reader.ReadInt32();break;
}
case 3:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_Activity_Start_SPA_Res(),reader);
else local=obj;obj=local;
local.buyPoseIndex=reader.ReadInt32();break;
}
case 4:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_Activity_Start_SPA_Res(),reader);
else local=obj;obj=local;
local.buyEnterIngot=reader.ReadInt32();break;
}
default:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_Activity_Start_SPA_Res(),reader);
else local=obj;obj=local;
reader.SkipField();break;
}}
if(obj==null)ProtoReader.NoteObject(obj=new rennotia.GS2C_Activity_Start_SPA_Res(),reader);
return obj;}
/// <summary>
/// A reply with a single always-written field, `errorCode`.
/// </summary>
private static void WriteGS2C_Add_Friend_Res(GS2C_Add_Friend_Res obj,ProtoWriter writer)
{
if(obj.GetType()!=typeof(GS2C_Add_Friend_Res))TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Add_Friend_Res),obj.GetType());
{
Int32 val=obj.errorCode;
ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);ProtoWriter.WriteInt32(val,writer);}
}
/// <summary>
/// Returns a new empty reply when the input has no fields, or `obj` updated with `errorCode` when
/// field 1 is present.
/// </summary>
private static GS2C_Add_Friend_Res ReadGS2C_Add_Friend_Res(GS2C_Add_Friend_Res obj,ProtoReader reader)
{
rennotia.GS2C_Add_Friend_Res local;
while(reader.ReadFieldHeader()>0)switch(reader.FieldNumber){
case 1:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_Add_Friend_Res(),reader);
else local=obj;obj=local;
local.errorCode=reader.ReadInt32();break;
}
default:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_Add_Friend_Res(),reader);
else local=obj;obj=local;
reader.SkipField();break;
}}
if(obj==null)ProtoReader.NoteObject(obj=new rennotia.GS2C_Add_Friend_Res(),reader);
return obj;}
/// <summary>
/// Writes `errorCode` and `AddRoleOil` as fields 1 and 2, both unconditionally.
/// </summary>
private static void WriteGS2C_Add_Role_Oil_Res(GS2C_Add_Role_Oil_Res obj,ProtoWriter writer)
{
if(obj.GetType()!=typeof(GS2C_Add_Role_Oil_Res))TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Add_Role_Oil_Res),obj.GetType());
{
Int32 val=obj.errorCode;
ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);ProtoWriter.WriteInt32(val,writer);}
{
Int32 val0=obj.AddRoleOil;
ProtoWriter.WriteFieldHeader(2,WireType.Variant,writer);ProtoWriter.WriteInt32(val0,writer);}
}
/// <summary>
/// Reads fields 1 and 2 into `errorCode` and `AddRoleOil`.
/// </summary>
private static GS2C_Add_Role_Oil_Res ReadGS2C_Add_Role_Oil_Res(GS2C_Add_Role_Oil_Res obj,ProtoReader reader)
{
rennotia.GS2C_Add_Role_Oil_Res local;
while(reader.ReadFieldHeader()>0)switch(reader.FieldNumber){
case 1:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_Add_Role_Oil_Res(),reader);
else local=obj;obj=local;
local.errorCode=reader.ReadInt32();break;
}
case 2:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_Add_Role_Oil_Res(),reader);
else local=obj;obj=local;
local.AddRoleOil=reader.ReadInt32();break;
}
default:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_Add_Role_Oil_Res(),reader);
else local=obj;obj=local;
reader.SkipField();break;
}}
if(obj==null)ProtoReader.NoteObject(obj=new rennotia.GS2C_Add_Role_Oil_Res(),reader);
return obj;}
/// <summary>
/// Same layout as the oil reply, with `addRoleStrength` as field 2.
/// </summary>
private static void WriteGS2C_Add_Role_Strength_Res(GS2C_Add_Role_Strength_Res obj,ProtoWriter writer)
{
if(obj.GetType()!=typeof(GS2C_Add_Role_Strength_Res))TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Add_Role_Strength_Res),obj.GetType());
{
Int32 val=obj.errorCode;
ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);ProtoWriter.WriteInt32(val,writer);}
{
Int32 val0=obj.addRoleStrength;
ProtoWriter.WriteFieldHeader(2,WireType.Variant,writer);ProtoWriter.WriteInt32(val0,writer);}
}
/// <summary>
/// Reads fields 1 and 2 into `errorCode` and `addRoleStrength`.
/// </summary>
private static GS2C_Add_Role_Strength_Res ReadGS2C_Add_Role_Strength_Res(GS2C_Add_Role_Strength_Res obj,ProtoReader reader)
{
rennotia.GS2C_Add_Role_Strength_Res local;
while(reader.ReadFieldHeader()>0)switch(reader.FieldNumber){
case 1:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_Add_Role_Strength_Res(),reader);
else local=obj;obj=local;
local.errorCode=reader.ReadInt32();break;
}
case 2:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_Add_Role_Strength_Res(),reader);
else local=obj;obj=local;
local.addRoleStrength=reader.ReadInt32();break;
}
default:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_Add_Role_Strength_Res(),reader);
else local=obj;obj=local;
reader.SkipField();break;
}}
if(obj==null)ProtoReader.NoteObject(obj=new rennotia.GS2C_Add_Role_Strength_Res(),reader);
return obj;}
/// <summary>
/// Writes one girl's entry: `girlId` as field 1 and every task id as its own field-2 varint.
/// </summary>
private static void WriteGirlId_And_TaskLst(GS2C_All_Girl_Task_Res.GirlId_And_TaskLst obj,ProtoWriter writer)
{
if(obj.GetType()!=typeof(GS2C_All_Girl_Task_Res.GirlId_And_TaskLst))TypeModel.ThrowUnexpectedSubtype(
typeof(GS2C_All_Girl_Task_Res.GirlId_And_TaskLst),obj.GetType());
{
Int32 val=obj.girlId;
ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);ProtoWriter.WriteInt32(val,writer);}
if(obj.taskIdLst!=null)
{
List<Int32> vals=obj.taskIdLst;
// Task ids are written unpacked, one header per value. For example, the list [5,7] becomes tag 16,
// 5, tag 16, 7.
foreach(Int32 val0 in vals)
{
ProtoWriter.WriteFieldHeader(2,WireType.Variant,writer);
ProtoWriter.WriteInt32(val0,writer);
}
}
}
/// <summary>
/// Reads one girl's entry, accepting task ids in either the unpacked or the packed encoding.
/// </summary>
private static GS2C_All_Girl_Task_Res.GirlId_And_TaskLst ReadGirlId_And_TaskLst(GS2C_All_Girl_Task_Res.GirlId_And_TaskLst obj,ProtoReader reader)
{
rennotia.GS2C_All_Girl_Task_Res.GirlId_And_TaskLst local;
while(reader.ReadFieldHeader()>0)switch(reader.FieldNumber){
case 1:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_All_Girl_Task_Res.GirlId_And_TaskLst(),reader);
else local=obj;obj=local;
local.girlId=reader.ReadInt32();break;
}
case 2:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_All_Girl_Task_Res.GirlId_And_TaskLst(),reader);
else local=obj;obj=local;
List<Int32> vals=local.taskIdLst;
if(vals==null)vals=new List<Int32>();
{
// A varint wire type means unpacked values, read in a do-while over consecutive field-2 headers. A
// String wire type means a packed block: a length-prefixed run of varints read until `HasSubValue`
// reports the sub-item is used up.
if(reader.WireType!=WireType.String)
{Int32 num=reader.FieldNumber;do vals.Add(reader.ReadInt32());while(reader.TryReadFieldHeader(num));}
else
{SubItemToken token=ProtoReader.StartSubItem(reader);while(ProtoReader.HasSubValue(WireType.Variant,reader))
{vals.Add(reader.ReadInt32());}ProtoReader.EndSubItem(token,reader);}
}break;
}
default:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_All_Girl_Task_Res.GirlId_And_TaskLst(),reader);
else local=obj;obj=local;
reader.SkipField();break;
}}
if(obj==null)ProtoReader.NoteObject(
obj=new rennotia.GS2C_All_Girl_Task_Res.GirlId_And_TaskLst(),reader);
return obj;}
/// <summary>
/// Writes `errorCode` and then one nested `GirlId_And_TaskLst` sub-item per list element as field
/// 2.
/// </summary>
private static void WriteGS2C_All_Girl_Task_Res(GS2C_All_Girl_Task_Res obj,ProtoWriter writer)
{
if(obj.GetType()!=typeof(GS2C_All_Girl_Task_Res))TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_All_Girl_Task_Res),obj.GetType());
{
Int32 val=obj.errorCode;
ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);ProtoWriter.WriteInt32(val,writer);}
// A null list writes no field-2 entries at all.
if(obj.girlId_And_TaskLst!=null)
{
List<GS2C_All_Girl_Task_Res.GirlId_And_TaskLst> vals=obj.girlId_And_TaskLst;
foreach(GS2C_All_Girl_Task_Res.GirlId_And_TaskLst val0 in vals)
{
ProtoWriter.WriteFieldHeader(2,WireType.String,writer);
SubItemToken token=ProtoWriter.StartSubItem(val0,writer);
WriteGirlId_And_TaskLst(val0,writer);ProtoWriter.EndSubItem(token,writer);}
}
}
/// <summary>
/// Reads the all-girl-task reply. Field 2 entries are read as nested `GirlId_And_TaskLst` messages.
/// </summary>
private static GS2C_All_Girl_Task_Res ReadGS2C_All_Girl_Task_Res(GS2C_All_Girl_Task_Res obj,ProtoReader reader)
{
rennotia.GS2C_All_Girl_Task_Res local;
while(reader.ReadFieldHeader()>0)switch(reader.FieldNumber){
case 1:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_All_Girl_Task_Res(),reader);
else local=obj;obj=local;
local.errorCode=reader.ReadInt32();break;
}
case 2:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_All_Girl_Task_Res(),reader);
else local=obj;obj=local;
List<GS2C_All_Girl_Task_Res.GirlId_And_TaskLst> vals=local.girlId_And_TaskLst;
if(vals==null)vals=new List<GS2C_All_Girl_Task_Res.GirlId_And_TaskLst>();
Int32 num=reader.FieldNumber;
// Each repeated entry is read into a new object between sub-item markers, and the loop continues
// only while the next header is also field 2.
do{ List<GS2C_All_Girl_Task_Res.GirlId_And_TaskLst> list3=vals;SubItemToken token=ProtoReader.StartSubItem(reader);GS2C_All_Girl_Task_Res.GirlId_And_TaskLst val=
ReadGirlId_And_TaskLst(null,reader);ProtoReader.EndSubItem(token,reader);list3.Add(val);}
while(reader.TryReadFieldHeader(num));break;
}
default:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_All_Girl_Task_Res(),reader);
else local=obj;obj=local;
reader.SkipField();break;
}}
if(obj==null)ProtoReader.NoteObject(obj=new rennotia.GS2C_All_Girl_Task_Res(),reader);
return obj;}
/// <summary>
/// Writes a count pair: `Id` as field 1 and `value` as field 2, both always present.
/// </summary>
private static void WriteCountMessage(GS2C_AlwaysCount_Res.CountMessage obj,ProtoWriter writer)
{
if(obj.GetType()!=typeof(GS2C_AlwaysCount_Res.CountMessage))TypeModel.ThrowUnexpectedSubtype(
typeof(GS2C_AlwaysCount_Res.CountMessage),obj.GetType());
{
Int32 val=obj.Id;
ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);ProtoWriter.WriteInt32(val,writer);}
{
Int32 val0=obj.value;
ProtoWriter.WriteFieldHeader(2,WireType.Variant,writer);ProtoWriter.WriteInt32(val0,writer);}
}
/// <summary>
/// Reads a count pair; field numbers other than 1 and 2 are skipped.
/// </summary>
private static GS2C_AlwaysCount_Res.CountMessage ReadCountMessage(GS2C_AlwaysCount_Res.CountMessage obj,ProtoReader reader)
{
rennotia.GS2C_AlwaysCount_Res.CountMessage local;
while(reader.ReadFieldHeader()>0)switch(reader.FieldNumber){
case 1:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_AlwaysCount_Res.CountMessage(),reader);
else local=obj;obj=local;
local.Id=reader.ReadInt32();break;
}
case 2:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_AlwaysCount_Res.CountMessage(),reader);
else local=obj;obj=local;
local.value=reader.ReadInt32();break;
}
default:
{
if(obj==null)ProtoReader.NoteObject(local=new rennotia.GS2C_AlwaysCount_Res.CountMessage(),reader);
else local=obj;obj=local;
reader.SkipField();break;
}}
if(obj==null)ProtoReader.NoteObject(
obj=new rennotia.GS2C_AlwaysCount_Res.CountMessage(),reader);
return obj;}
/// <summary>
/// Writes `errorCode` and then each `CountMessage` in `counts` as a nested field-2 sub-item, using
/// `WriteCountMessage`.
/// </summary>
private static void WriteGS2C_AlwaysCount_Res(GS2C_AlwaysCount_Res obj,ProtoWriter writer)
{
if(obj.GetType()!=typeof(GS2C_AlwaysCount_Res))TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_AlwaysCount_Res),obj.GetType());
{
Int32 val=obj.errorCode;
ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);ProtoWriter.WriteInt32(val,writer);}
// When `counts` is null only `errorCode` is emitted.
if(obj.counts!=null)
{
List<GS2C_AlwaysCount_Res.CountMessage> vals=obj.counts;
foreach(GS2C_AlwaysCount_Res.CountMessage val0 in vals)
{
ProtoWriter.WriteFieldHeader(2,WireType.String,writer);
SubItemToken token=ProtoWriter.StartSubItem(val0,writer);
WriteCountMessage(val0,writer);ProtoWriter.EndSubItem(token,writer);}
}
}
}
