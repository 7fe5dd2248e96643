#pragma warning disable CS1591, CS0612, CS3021

using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class MySerialize7 : TypeModel
{
/// <summary>
/// Decodes the enter reply: 1 errorCode, 2 contestNumber, 3 remainTime, 4 isJoin, 5 isAgain, and
/// anything else is skipped. A non-null value has the incoming fields merged into it, and fields
/// absent from the wire keep their current values.
/// </summary>
private static rennotia.GS2C_Beauty_First_Enter_Res ReadGS2C_Beauty_First_Enter_Res(rennotia.GS2C_Beauty_First_Enter_Res value, ProtoReader source)
{
         int num;
         // ReadFieldHeader returns 0 at the end of the stream or of the current sub-item, which
         // ends the loop. Fields may arrive in any order, and a scalar field that appears twice
         // keeps its last value.
         while((num = source.ReadFieldHeader()) > 0)
         {
                   if(num!=(int)(1))
                   {
                            if(num!=(int)(2))
                            {
                                     if(num!=(int)(3))
                                     {
                                               if(num!=(int)(4))
                                               {
                                                        if(num!=(int)(5))
                                                        {
                                                                   // Unknown field numbers are skipped, not rejected,
                                                                   // so fields the server adds later do not break
                                                                   // decoding. The object is still created first, so a
                                                                   // message holding only unknown fields yields an
                                                                   // instance.
                                                                   if(value==null)
                                                                   {
                                                                            global::rennotia.GS2C_Beauty_First_Enter_Res __newValue = new global::rennotia.GS2C_Beauty_First_Enter_Res();
                                                                              // NoteObject registers the new instance with the
                                                                              // reader before any field is set, which
                                                                              // protobuf-net's reference tracking relies on.
                                                                              ProtoReader.NoteObject(__newValue, source);
                                                                              value = __newValue;
                                                                   }
                                                                   ;
                                                                   source.SkipField();
                                                        }
                                                        else
                                                        {
                                                                   if(value==null)
                                                                   {
                                                                            global::rennotia.GS2C_Beauty_First_Enter_Res __newValue = new global::rennotia.GS2C_Beauty_First_Enter_Res();
                                                                              ProtoReader.NoteObject(__newValue, source);
                                                                              value = __newValue;
                                                                   }
                                                                   value.isAgain = source.ReadBoolean();
                                                        }
                                               }
                                               else
                                               {
                                                        if(value==null)
                                                        {
                                                                   global::rennotia.GS2C_Beauty_First_Enter_Res __newValue = new global::rennotia.GS2C_Beauty_First_Enter_Res();
                                                                     ProtoReader.NoteObject(__newValue, source);
                                                                     value = __newValue;
                                                        }
                                                        value.isJoin = source.ReadBoolean();
                                               }
                                     }
                                     else
                                     {
                                               if(value==null)
                                               {
                                                        global::rennotia.GS2C_Beauty_First_Enter_Res __newValue = new global::rennotia.GS2C_Beauty_First_Enter_Res();
                                                          ProtoReader.NoteObject(__newValue, source);
                                                          value = __newValue;
                                               }
                                               value.remainTime = source.ReadInt64();
                                     }
                            }
                            else
                            {
                                     if(value==null)
                                     {
                                               global::rennotia.GS2C_Beauty_First_Enter_Res __newValue = new global::rennotia.GS2C_Beauty_First_Enter_Res();
                                                 ProtoReader.NoteObject(__newValue, source);
                                                 value = __newValue;
                                     }
                                     value.contestNumber = source.ReadInt32();
                            }
                   }
                   else
                   {
                            if(value==null)
                            {
                                     global::rennotia.GS2C_Beauty_First_Enter_Res __newValue = new global::rennotia.GS2C_Beauty_First_Enter_Res();
                                       ProtoReader.NoteObject(__newValue, source);
                                       value = __newValue;
                            }
                            value.errorCode = source.ReadInt32();
                   }
         }
         // A message with no fields, including a zero-length one, still returns a default-filled
         // object rather than null when no value was passed in.
         if(value==null)
         {
                   global::rennotia.GS2C_Beauty_First_Enter_Res __newValue = new global::rennotia.GS2C_Beauty_First_Enter_Res();
                     ProtoReader.NoteObject(__newValue, source);
                     value = __newValue;
         }
         return value;
}

/// <summary>
/// Writes fields in ascending number order: errorCode always, roleGirlId only when non-zero, then
/// one entry per item.
/// </summary>
private static void WriteGS2C_Beauty_First_Final_Image_Res(global::rennotia.GS2C_Beauty_First_Final_Image_Res obj, ProtoWriter dest)
        {
          // Only the exact type is accepted. A subclass could carry members this writer never
          // emits, so protobuf-net throws instead of dropping them.
          if(obj.GetType()!=typeof(global::rennotia.GS2C_Beauty_First_Final_Image_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Beauty_First_Final_Image_Res), obj.GetType());
          {
            int num = (int)obj.errorCode;
            // errorCode goes out even when 0, so the reader always sees it. A negative int32
            // varint is sign-extended to ten bytes: errorCode -1 costs a one-byte header plus ten
            // bytes.
            ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.Variant,dest);
            ProtoWriter.WriteInt32(num,dest);
          }
          {
            long num = (long)obj.roleGirlId;
            // Zero is left off the wire and the reader then keeps its default, so 0 and absent
            // decode the same. Example: roleGirlId 300 encodes as 0x10 0xAC 0x02, while 0 encodes
            // as nothing.
            if(num!=(long)(0))
            {
                      ProtoWriter.WriteFieldHeader(2,global::ProtoBuf.WireType.Variant,dest);
                      ProtoWriter.WriteInt64(num,dest);
            }
            else
            {
                      ;
            }
          }
          // A null list writes nothing, and so does an empty one, so the reader cannot tell the
          // two apart.
          if(obj.itemList==null){}
          else
          {
                   global::System.Collections.Generic.List<int> list = obj.itemList;
                   System.Collections.Generic.List<int>.Enumerator enumerator;
                   using(enumerator = list.GetEnumerator())
                   {
                            while(enumerator.MoveNext())
                            {
                                     int num = enumerator.Current;
                                     // Items go out unpacked, each with its own header byte 0x18.
                                     // A list of n values from 0 to 127 costs 2n bytes.
                                     ProtoWriter.WriteFieldHeader(3,global::ProtoBuf.WireType.Variant,dest);
                                     ProtoWriter.WriteInt32(num,dest);
                            }
                   }
          }
        }

/// <summary>
/// Decodes the final-image reply: 1 errorCode, 2 roleGirlId, 3 repeated item ints in packed or
/// unpacked form. Other fields are skipped.
/// </summary>
private static rennotia.GS2C_Beauty_First_Final_Image_Res ReadGS2C_Beauty_First_Final_Image_Res(rennotia.GS2C_Beauty_First_Final_Image_Res value, ProtoReader source)
{
         int num;
         while((num = source.ReadFieldHeader()) > 0)
         {
                   if(num!=(int)(1))
                   {
                            if(num!=(int)(2))
                            {
                                     if(num!=(int)(3))
                                     {
                                               if(value==null)
                                               {
                                                        global::rennotia.GS2C_Beauty_First_Final_Image_Res __newValue = new global::rennotia.GS2C_Beauty_First_Final_Image_Res();
                                                          ProtoReader.NoteObject(__newValue, source);
                                                          value = __newValue;
                                               }
                                               ;
                                               source.SkipField();
                                     }
                                     else
                                     {
                                               if(value==null)
                                               {
                                                        global::rennotia.GS2C_Beauty_First_Final_Image_Res __newValue = new global::rennotia.GS2C_Beauty_First_Final_Image_Res();
                                                          ProtoReader.NoteObject(__newValue, source);
                                                          value = __newValue;
                                               }
                                               global::System.Collections.Generic.List<int> list1 = value.itemList;
                                               if(list1 == null)
                                               {
                                                        list1 = new global::System.Collections.Generic.List<int>();
                                               }
                                               // The sender may pack the repeated ints into one
                                               // length-delimited block or give each its own
                                               // header, and both forms are accepted. Example:
                                               // items 1, 2, 3 packed arrive as header 0x1A, length
                                               // 3, then the bytes 01 02 03, while unpacked they
                                               // arrive as 18 01 18 02 18 03.
                                               if(source.WireType != WireType.String)
                                               {
                                                        int nr=source.FieldNumber;
                                                        // Back-to-back unpacked entries for the same field
                                                        // are drained here. TryReadFieldHeader consumes the
                                                        // next header only when its number matches nr, so a
                                                        // different field is left for the outer loop.
                                                        do list1.Add(source.ReadInt32());
                                                        while(source.TryReadFieldHeader(nr));
                                               }
                                               else
                                               {
                                                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                                                        // Inside a packed block there are no headers, so
                                                        // varints are read until the block's declared length
                                                        // is used up.
                                                        while(ProtoReader.HasSubValue(WireType.Variant, source))
                                                        {
                                                                  list1.Add(source.ReadInt32());
                                                        }
                                                        // EndSubItem returns the reader to the enclosing
                                                        // message's limit, so reading resumes after the
                                                        // packed block.
                                                        ProtoReader.EndSubItem(token2,source);
                                               }
                                     }
                            }
                            else
                            {
                                     if(value==null)
                                     {
                                               global::rennotia.GS2C_Beauty_First_Final_Image_Res __newValue = new global::rennotia.GS2C_Beauty_First_Final_Image_Res();
                                                 ProtoReader.NoteObject(__newValue, source);
                                                 value = __newValue;
                                     }
                                     value.roleGirlId = source.ReadInt64();
                            }
                   }
                   else
                   {
                            if(value==null)
                            {
                                     global::rennotia.GS2C_Beauty_First_Final_Image_Res __newValue = new global::rennotia.GS2C_Beauty_First_Final_Image_Res();
                                       ProtoReader.NoteObject(__newValue, source);
                                       value = __newValue;
                            }
                            value.errorCode = source.ReadInt32();
                   }
         }
         if(value==null)
         {
                   global::rennotia.GS2C_Beauty_First_Final_Image_Res __newValue = new global::rennotia.GS2C_Beauty_First_Final_Image_Res();
                     ProtoReader.NoteObject(__newValue, source);
                     value = __newValue;
         }
         return value;
}

/// <summary>
/// Writes one record body only. The caller writes the field header and length prefix. round,
/// themeId and score are always written, even when 0.
/// </summary>
private static void WritePassRecord(global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord obj, ProtoWriter dest)
        {
          if(obj.GetType()!=typeof(global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord), obj.GetType());
          {
            int num = (int)obj.round;
            ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.Variant,dest);
            ProtoWriter.WriteInt32(num,dest);
          }
          {
            int num = (int)obj.themeId;
            ProtoWriter.WriteFieldHeader(2,global::ProtoBuf.WireType.Variant,dest);
            ProtoWriter.WriteInt32(num,dest);
          }
          {
            string str = (string)obj.themeName;
            // A null themeName is omitted, but an empty string is still written with length 0.
            if(str==null){}
            else
            {
                      ProtoWriter.WriteFieldHeader(3,global::ProtoBuf.WireType.String,dest);
                      ProtoWriter.WriteString(str,dest);
            }
          }
          {
            int num = (int)obj.score;
            ProtoWriter.WriteFieldHeader(4,global::ProtoBuf.WireType.Variant,dest);
            ProtoWriter.WriteInt32(num,dest);
          }
        }

/// <summary>
/// Reads one record until its enclosing sub-item ends: 1 round, 2 themeId, 3 themeName, 4 score.
/// </summary>
private static rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord ReadPassRecord(rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord value, ProtoReader source)
{
         int num;
         while((num = source.ReadFieldHeader()) > 0)
         {
                   if(num!=(int)(1))
                   {
                            if(num!=(int)(2))
                            {
                                     if(num!=(int)(3))
                                     {
                                               if(num!=(int)(4))
                                               {
                                                        if(value==null)
                                                        {
                                                                   global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord __newValue = new global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord();
                                                                     ProtoReader.NoteObject(__newValue, source);
                                                                     value = __newValue;
                                                        }
                                                        ;
                                                        source.SkipField();
                                               }
                                               else
                                               {
                                                        if(value==null)
                                                        {
                                                                   global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord __newValue = new global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord();
                                                                     ProtoReader.NoteObject(__newValue, source);
                                                                     value = __newValue;
                                                        }
                                                        value.score = source.ReadInt32();
                                               }
                                     }
                                     else
                                     {
                                               if(value==null)
                                               {
                                                        global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord __newValue = new global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord();
                                                          ProtoReader.NoteObject(__newValue, source);
                                                          value = __newValue;
                                               }
                                               global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord obj1 = value;
                                               string str = source.ReadString();
                                               // Only a non-null string overwrites themeName.
                                               if(str!=null)
                                               obj1.themeName = str;else
                                               {
                                                        ;
                                               }
                                     }
                            }
                            else
                            {
                                     if(value==null)
                                     {
                                               global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord __newValue = new global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord();
                                                 ProtoReader.NoteObject(__newValue, source);
                                                 value = __newValue;
                                     }
                                     value.themeId = source.ReadInt32();
                            }
                   }
                   else
                   {
                            if(value==null)
                            {
                                     global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord __newValue = new global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord();
                                       ProtoReader.NoteObject(__newValue, source);
                                       value = __newValue;
                            }
                            value.round = source.ReadInt32();
                   }
         }
         if(value==null)
         {
                   global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord __newValue = new global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord();
                     ProtoReader.NoteObject(__newValue, source);
                     value = __newValue;
         }
         return value;
}

/// <summary>
/// Writes errorCode, then one length-delimited entry per record, in list order.
/// </summary>
private static void WriteGS2C_Beauty_First_Stage_Pass_Record_Res(global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res obj, ProtoWriter dest)
        {
          if(obj.GetType()!=typeof(global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res), obj.GetType());
          {
            int num = (int)obj.errorCode;
            ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.Variant,dest);
            ProtoWriter.WriteInt32(num,dest);
          }
          // A null record list writes nothing, the same as an empty one.
          if(obj.record==null){}
          else
          {
                   global::System.Collections.Generic.List<global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord> list = obj.record;
                   global::System.Collections.Generic.List<global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord>.Enumerator enumerator;
                   using(enumerator = list.GetEnumerator())
                   {
                            while(enumerator.MoveNext())
                            {
                                     global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord passRecord = enumerator.Current;
                                     // Records use the length-delimited wire type, so the field 2
                                     // header byte is 0x12. StartSubItem reserves the length
                                     // prefix and EndSubItem fills it in once the body is written,
                                     // so the body size need not be known in advance.
                                     ProtoWriter.WriteFieldHeader(2,global::ProtoBuf.WireType.String,dest);
                                     SubItemToken token = ProtoWriter.StartSubItem(passRecord,dest);
                                     WritePassRecord(passRecord,dest);
                                     ProtoWriter.EndSubItem(token,dest);
                            }
                   }
          }
        }

/// <summary>
/// Decodes the pass-record reply: 1 errorCode and repeated 2 records. Each record is decoded as its
/// own sub-message.
/// </summary>
private static rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res ReadGS2C_Beauty_First_Stage_Pass_Record_Res(rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res value, ProtoReader source)
{
         int num;
         // Same loop shape as the other readers: end of input or of the sub-item returns 0 and
         // stops it.
         while((num = source.ReadFieldHeader()) > 0)
         {
                   if(num!=(int)(1))
                   {
                            if(num!=(int)(2))
                            {
                                     if(value==null)
                                     {
                                               global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res __newValue = new global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res();
                                                 ProtoReader.NoteObject(__newValue, source);
                                                 value = __newValue;
                                     }
                                     ;
                                     source.SkipField();
                            }
                            else
                            {
                                     if(value==null)
                                     {
                                               global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res __newValue = new global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res();
                                                 ProtoReader.NoteObject(__newValue, source);
                                                 value = __newValue;
                                     }
                                     global::System.Collections.Generic.List<global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord> list1 = value.record;
                                     if(list1 == null)
                                     {
                                               list1 = new global::System.Collections.Generic.List<global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord>();
                                     }
                                     // The field number is kept so that consecutive records are
                                     // read in this inner loop rather than one per pass of the
                                     // outer loop.
                                     int nr=source.FieldNumber;
                                     do{global::System.Collections.Generic.List<global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord> obj1 = list1;
                                     // Each record is length-prefixed. StartSubItem limits reading
                                     // to that length, so ReadFieldHeader inside ReadPassRecord
                                     // returns 0 at the record's end instead of running on into
                                     // the parent's fields.
                                     SubItemToken token = ProtoReader.StartSubItem(source);
                                     // A null start value makes every record a new object, so two
                                     // records never merge into one instance.
                                     global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord passRecord = ReadPassRecord(null,source);
                                     ProtoReader.EndSubItem(token,source);
                                     obj1.Add(passRecord);
}                                        while(source.TryReadFieldHeader(nr));
                            }
                   }
                   else
                   {
                            if(value==null)
                            {
                                     global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res __newValue = new global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res();
                                       ProtoReader.NoteObject(__newValue, source);
                                       value = __newValue;
                            }
                            value.errorCode = source.ReadInt32();
                   }
         }
         if(value==null)
         {
                   global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res __newValue = new global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res();
                     ProtoReader.NoteObject(__newValue, source);
                     value = __newValue;
         }
         return value;
}

/// <summary>
/// The ready reply carries only errorCode, which is always written.
/// </summary>
private static void WriteGS2C_Beauty_First_Stage_Ready_Res(global::rennotia.GS2C_Beauty_First_Stage_Ready_Res obj, ProtoWriter dest)
        {
          if(obj.GetType()!=typeof(global::rennotia.GS2C_Beauty_First_Stage_Ready_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Beauty_First_Stage_Ready_Res), obj.GetType());
          {
            int num = (int)obj.errorCode;
            ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.Variant,dest);
            ProtoWriter.WriteInt32(num,dest);
          }
        }

/// <summary>
/// Only field 1 is read and every other field is skipped, so an empty message yields errorCode at
/// its default.
/// </summary>
private static rennotia.GS2C_Beauty_First_Stage_Ready_Res ReadGS2C_Beauty_First_Stage_Ready_Res(rennotia.GS2C_Beauty_First_Stage_Ready_Res value, ProtoReader source)
{
         int num;
         while((num = source.ReadFieldHeader()) > 0)
         {
                   if(num!=(int)(1))
                   {
                            if(value==null)
                            {
                                     global::rennotia.GS2C_Beauty_First_Stage_Ready_Res __newValue = new global::rennotia.GS2C_Beauty_First_Stage_Ready_Res();
                                       ProtoReader.NoteObject(__newValue, source);
                                       value = __newValue;
                            }
                            ;
                            source.SkipField();
                   }
                   else
                   {
                            if(value==null)
                            {
                                     global::rennotia.GS2C_Beauty_First_Stage_Ready_Res __newValue = new global::rennotia.GS2C_Beauty_First_Stage_Ready_Res();
                                       ProtoReader.NoteObject(__newValue, source);
                                       value = __newValue;
                            }
                            value.errorCode = source.ReadInt32();
                   }
         }
         if(value==null)
         {
                   global::rennotia.GS2C_Beauty_First_Stage_Ready_Res __newValue = new global::rennotia.GS2C_Beauty_First_Stage_Ready_Res();
                     ProtoReader.NoteObject(__newValue, source);
                     value = __newValue;
         }
         return value;
}

/// <summary>
/// Writes the stage reply. Fields 1 to 5 are always written, including false flags and a zero
/// remainTime. joinInfo is written only when non-null, and rewardMoney only when non-zero.
/// </summary>
private static void WriteGS2C_Beauty_First_Stage_Res(global::rennotia.GS2C_Beauty_First_Stage_Res obj, ProtoWriter dest)
        {
          if(obj.GetType()!=typeof(global::rennotia.GS2C_Beauty_First_Stage_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Beauty_First_Stage_Res), obj.GetType());
          {
            int num = (int)obj.errorCode;
            ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.Variant,dest);
            ProtoWriter.WriteInt32(num,dest);
          }
          {
            int value = (int)obj.contestNumber;
            ProtoWriter.WriteFieldHeader(2,global::ProtoBuf.WireType.Variant,dest);
            ProtoWriter.WriteInt32(value,dest);
          }
          {
            long num = (long)obj.remainTime;
            ProtoWriter.WriteFieldHeader(3,global::ProtoBuf.WireType.Variant,dest);
            ProtoWriter.WriteInt64(num,dest);
          }
          {
            // The flags are written even when false, so each costs two bytes and the reader always
            // sets them.
            bool flag = (bool)obj.isJoin;
            ProtoWriter.WriteFieldHeader(4,global::ProtoBuf.WireType.Variant,dest);
            ProtoWriter.WriteBoolean(flag,dest);
          }
          {
            bool flag = (bool)obj.isAgain;
            ProtoWriter.WriteFieldHeader(5,global::ProtoBuf.WireType.Variant,dest);
            ProtoWriter.WriteBoolean(flag,dest);
          }
          {
            global::rennotia.Beauty_First_JoinInfo joinInfo = obj.joinInfo;
            // A null joinInfo is omitted, and the reader then leaves its own joinInfo unchanged.
            if(joinInfo == null)
            {
                      ;
            }
            else
            {
                      ProtoWriter.WriteFieldHeader(6,global::ProtoBuf.WireType.String,dest);
                      // joinInfo is nested as a length-delimited sub-message under field 6, header
                      // byte 0x32.
                      SubItemToken token = ProtoWriter.StartSubItem(joinInfo,dest);
                      WriteBeauty_First_JoinInfo(joinInfo,dest);
                      ProtoWriter.EndSubItem(token,dest);
            }
          }
          {
            int num = (int)obj.rewardMoney;
            // A zero rewardMoney is omitted, so the reader keeps its default for it.
            if(num!=(int)(0))
            {
                      ProtoWriter.WriteFieldHeader(7,global::ProtoBuf.WireType.Variant,dest);
                      ProtoWriter.WriteInt32(num,dest);
            }
            else
            {
                      ;
            }
          }
        }

/// <summary>
/// Decodes the stage reply: fields 1 to 5 as in the enter reply, 6 joinInfo as a sub-message, 7
/// rewardMoney. Anything else is skipped.
/// </summary>
private static rennotia.GS2C_Beauty_First_Stage_Res ReadGS2C_Beauty_First_Stage_Res(rennotia.GS2C_Beauty_First_Stage_Res value, ProtoReader source)
{
         int num;
         while((num = source.ReadFieldHeader()) > 0)
         {
                   if(num!=(int)(1))
                   {
                            if(num!=(int)(2))
                            {
                                     if(num!=(int)(3))
                                     {
                                               if(num!=(int)(4))
                                               {
                                                        if(num!=(int)(5))
                                                        {
                                                                   if(num!=(int)(6))
                                                                   {
                                                                            if(num!=(int)(7))
                                                                            {
                                                                                     if(value==null)
                                                                                     {
                                                                                               global::rennotia.GS2C_Beauty_First_Stage_Res __newValue = new global::rennotia.GS2C_Beauty_First_Stage_Res();
                                                                                                 ProtoReader.NoteObject(__newValue, source);
                                                                                                 value = __newValue;
                                                                                     }
                                                                                     ;
                                                                                     source.SkipField();
                                                                            }
                                                                            else
                                                                            {
                                                                                     if(value==null)
                                                                                     {
                                                                                               global::rennotia.GS2C_Beauty_First_Stage_Res __newValue = new global::rennotia.GS2C_Beauty_First_Stage_Res();
                                                                                                 ProtoReader.NoteObject(__newValue, source);
                                                                                                 value = __newValue;
                                                                                     }
                                                                                     value.rewardMoney = source.ReadInt32();
                                                                            }
                                                                   }
                                                                   else
                                                                   {
                                                                            if(value==null)
                                                                            {
                                                                                     global::rennotia.GS2C_Beauty_First_Stage_Res __newValue = new global::rennotia.GS2C_Beauty_First_Stage_Res();
                                                                                       ProtoReader.NoteObject(__newValue, source);
                                                                                       value = __newValue;
                                                                            }

                                                                            // The existing joinInfo is passed in, so a second
                                                                            // field 6 in the same message merges into the object
                                                                            // already read instead of replacing it.
                                                                            global::rennotia.Beauty_First_JoinInfo joinInfo = value.joinInfo;

                                                                            SubItemToken token = ProtoReader.StartSubItem(source);

                                                                            joinInfo = ReadBeauty_First_JoinInfo(joinInfo, source);

                                                                            ProtoReader.EndSubItem(token,source);

                                                                            // The result is stored only when non-null; otherwise
                                                                            // the previous joinInfo stays as it was.
                                                                            if (joinInfo!=null)
                                                                            value.joinInfo = joinInfo;
                                                                            else
                                                                            {
                                                                                 ;
                                                                            }
                                                                   }
                                                        }
                                                        else
                                                        {
                                                                   if(value==null)
                                                                   {
                                                                            global::rennotia.GS2C_Beauty_First_Stage_Res __newValue = new global::rennotia.GS2C_Beauty_First_Stage_Res();
                                                                              ProtoReader.NoteObject(__newValue, source);
                                                                              value = __newValue;
                                                                   }
                                                                   value.isAgain = source.ReadBoolean();
                                                        }
                                               }
                                               else
                                               {
                                                        if(value==null)
                                                        {
                                                                   global::rennotia.GS2C_Beauty_First_Stage_Res __newValue = new global::rennotia.GS2C_Beauty_First_Stage_Res();
                                                                     ProtoReader.NoteObject(__newValue, source);
                                                                     value = __newValue;
                                                        }
                                                        value.isJoin = source.ReadBoolean();
                                               }
                                     }
                                     else
                                     {
                                               if(value==null)
                                               {
                                                        global::rennotia.GS2C_Beauty_First_Stage_Res __newValue = new global::rennotia.GS2C_Beauty_First_Stage_Res();
                                                          ProtoReader.NoteObject(__newValue, source);
                                                          value = __newValue;
                                               }
                                               value.remainTime = source.ReadInt64();
                                     }
                            }
                            else
                            {
                                     if(value==null)
                                     {
                                               global::rennotia.GS2C_Beauty_First_Stage_Res __newValue = new global::rennotia.GS2C_Beauty_First_Stage_Res();
                                                 ProtoReader.NoteObject(__newValue, source);
                                                 value = __newValue;
                                     }
                                     value.contestNumber = source.ReadInt32();
                            }
                   }
                   else
                   {
                            if(value==null)
                            {
                                     global::rennotia.GS2C_Beauty_First_Stage_Res __newValue = new global::rennotia.GS2C_Beauty_First_Stage_Res();
                                       ProtoReader.NoteObject(__newValue, source);
                                       value = __newValue;
                            }
                            value.errorCode = source.ReadInt32();
                   }
         }
         if(value==null)
         {
                   global::rennotia.GS2C_Beauty_First_Stage_Res __newValue = new global::rennotia.GS2C_Beauty_First_Stage_Res();
                     ProtoReader.NoteObject(__newValue, source);
                     value = __newValue;
         }
         return value;
}

/// <summary>
/// The reward reply carries only errorCode, which is always written.
/// </summary>
private static void WriteGS2C_Beauty_Fourth_Receive_Reward_Res(global::rennotia.GS2C_Beauty_Fourth_Receive_Reward_Res obj, ProtoWriter dest)
        {
          if(obj.GetType()!=typeof(global::rennotia.GS2C_Beauty_Fourth_Receive_Reward_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Beauty_Fourth_Receive_Reward_Res), obj.GetType());
          {
            int num = (int)obj.errorCode;
            ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.Variant,dest);
            ProtoWriter.WriteInt32(num,dest);
          }
        }

/// <summary>
/// Only field 1 is read and every other field is skipped.
/// </summary>
private static rennotia.GS2C_Beauty_Fourth_Receive_Reward_Res ReadGS2C_Beauty_Fourth_Receive_Reward_Res(rennotia.GS2C_Beauty_Fourth_Receive_Reward_Res value, ProtoReader source)
{
         int num;
         while((num = source.ReadFieldHeader()) > 0)
         {
                   if(num!=(int)(1))
                   {
                            if(value==null)
                            {
                                     global::rennotia.GS2C_Beauty_Fourth_Receive_Reward_Res __newValue = new global::rennotia.GS2C_Beauty_Fourth_Receive_Reward_Res();
                                       ProtoReader.NoteObject(__newValue, source);
                                       value = __newValue;
                            }
                            ;
                            source.SkipField();
                   }
                   else
                   {
                            if(value==null)
                            {
                                     global::rennotia.GS2C_Beauty_Fourth_Receive_Reward_Res __newValue = new global::rennotia.GS2C_Beauty_Fourth_Receive_Reward_Res();
                                       ProtoReader.NoteObject(__newValue, source);
                                       value = __newValue;
                            }
                            value.errorCode = source.ReadInt32();
                   }
         }
         if(value==null)
         {
                   global::rennotia.GS2C_Beauty_Fourth_Receive_Reward_Res __newValue = new global::rennotia.GS2C_Beauty_Fourth_Receive_Reward_Res();
                     ProtoReader.NoteObject(__newValue, source);
                     value = __newValue;
         }
         return value;
}

/// <summary>
/// Writes the fourth-stage reply. errorCode and contestNumber are always written. rank, girlName,
/// girlId, score, rewardIngot and rewardMoney are written only when non-zero or non-empty, then the
/// contestants follow.
/// </summary>
private static void WriteGS2C_Beauty_Fouth_Stage_Res(global::rennotia.GS2C_Beauty_Fouth_Stage_Res obj, ProtoWriter dest)
        {
          if(obj.GetType()!=typeof(global::rennotia.GS2C_Beauty_Fouth_Stage_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Beauty_Fouth_Stage_Res), obj.GetType());
          {
            int num = (int)obj.errorCode;
            ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.Variant,dest);
            ProtoWriter.WriteInt32(num,dest);
          }
          {
            int value = (int)obj.contestNumber;
            ProtoWriter.WriteFieldHeader(2,global::ProtoBuf.WireType.Variant,dest);
            ProtoWriter.WriteInt32(value,dest);
          }
          {
            int num = (int)obj.rank;
            // A zero rank is omitted, so on the reader's side 0 and absent are the same.
            if(num!=(int)(0))
            {
                      ProtoWriter.WriteFieldHeader(3,global::ProtoBuf.WireType.Variant,dest);
                      ProtoWriter.WriteInt32(num,dest);
            }
            else
            {
                      ;
            }
          }
          {
            string str = (string)obj.girlName;
            // Both null and empty girlName are omitted, so the reader cannot tell them apart. This
            // differs from themeName in pass records, where an empty string is still sent.
            if(str==null){}
            else if(!(str == ""))
            {
                      ProtoWriter.WriteFieldHeader(4,global::ProtoBuf.WireType.String,dest);
                      ProtoWriter.WriteString(str,dest);
            }
            else
            {
                      ;
            }
          }
          {
            int num = (int)obj.girlId;
            if(num!=(int)(0))
            {
                      ProtoWriter.WriteFieldHeader(5,global::ProtoBuf.WireType.Variant,dest);
                      ProtoWriter.WriteInt32(num,dest);
            }
            else
            {
                      ;
            }
          }
          {
            int num = (int)obj.score;
            if(num!=(int)(0))
            {
                      ProtoWriter.WriteFieldHeader(6,global::ProtoBuf.WireType.Variant,dest);
                      ProtoWriter.WriteInt32(num,dest);
            }
            else
            {
                      ;
            }
          }
          {
            int num = (int)obj.rewardIngot;
            if(num!=(int)(0))
            {
                      ProtoWriter.WriteFieldHeader(7,global::ProtoBuf.WireType.Variant,dest);
                      ProtoWriter.WriteInt32(num,dest);
            }
            else
            {
                      ;
            }
          }
          {
            int num = (int)obj.rewardMoney;
            if(num!=(int)(0))
            {
                      ProtoWriter.WriteFieldHeader(8,global::ProtoBuf.WireType.Variant,dest);
                      ProtoWriter.WriteInt32(num,dest);
            }
            else
            {
                      ;
            }
          }
          // A null contestants list writes nothing, the same as an empty one.
          if(obj.contestants==null){}
          else
          {
                   global::System.Collections.Generic.List<global::rennotia.Beauty_Contestant> list = obj.contestants;
                   System.Collections.Generic.List<global::rennotia.Beauty_Contestant>.Enumerator enumerator;
                   using(enumerator = list.GetEnumerator())
                   {
                            while(enumerator.MoveNext())
                            {
                                     global::rennotia.Beauty_Contestant beauty_Contestant = enumerator.Current;
                                     // Each contestant is a separate length-delimited sub-message
                                     // under field 9, header byte 0x4A. Sub-messages cannot be
                                     // packed, so the header repeats for every element.
                                     ProtoWriter.WriteFieldHeader(9,global::ProtoBuf.WireType.String,dest);
                                     SubItemToken token = ProtoWriter.StartSubItem(beauty_Contestant,dest);
                                     WriteBeauty_Contestant(beauty_Contestant,dest);
                                     ProtoWriter.EndSubItem(token,dest);
                            }
                   }
          }
        }

}
#pragma warning restore CS1591, CS0612, CS3021
