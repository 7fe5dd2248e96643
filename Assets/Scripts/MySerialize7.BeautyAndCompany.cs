/*
 * Converts five record types (Beauty_Contestant, Beauty_First_JoinInfo, Beauty_First_JudgerInfo,
 * Company_Info and Department_Info) to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader, as part of a TypeModel subclass. Each Write method first rejects
 * derived types, then emits field headers and values in ascending field-number order. Some fields
 * are skipped when null, empty or zero. Each Read method loops over incoming field headers, picks
 * the branch for each field number, and creates the target instance lazily on the first header it
 * sees. Company_Info nests Department_Info entries as length-delimited sub-items, so its Write and
 * Read methods call the Department_Info pair between StartSubItem and EndSubItem. GetKeyImpl maps
 * a Type to its position in knownTypes.
 */
using System;
using System.Collections.Generic;
using rennotia;
using ProtoBuf.Meta;
using ProtoBuf;

public sealed partial class MySerialize7 : TypeModel {

  /// <summary>
  /// Writes a contestant's eight fields. roleId, girlId and score are always written, even when
  /// zero. rank and companyName are left out when they hold their zero or empty value.
  /// </summary>
  private static void WriteBeauty_Contestant(global::rennotia.Beauty_Contestant obj, ProtoWriter dest) {
    // The type must match exactly. A derived instance goes to ThrowUnexpectedSubtype instead of
    // being written as the base type, so the subtype's extra state cannot be silently dropped.
    if ((object)obj.GetType() != (object)typeof(global::rennotia.Beauty_Contestant)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Beauty_Contestant), obj.GetType()); }
    long roleId = obj.roleId;
    // A varint header precedes each value. An roleId of 0 still costs a header plus one zero byte,
    // so the reader always receives field 1.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt64(roleId, dest);
    global::System.String roleName = obj.roleName;
    // Only null is skipped here, so an empty roleName is still sent as a zero-length string. This
    // differs from companyName below.
    if ((object)roleName != null) {
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoWriter.WriteString(roleName, dest);
    }
    int girlId = obj.girlId;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    ProtoWriter.WriteInt32(girlId, dest);
    global::System.String girlName = obj.girlName;
    if ((object)girlName != null) {
      ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
      ProtoWriter.WriteString(girlName, dest);
    }
    int score = obj.score;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
    ProtoWriter.WriteInt32(score, dest);
    int rank = obj.rank;
    // A rank of 0 writes nothing for field 6. The reader then never enters that branch and leaves
    // rank at whatever the new instance holds.
    if ((rank != global::System.Convert.ToInt32(0))) {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
      ProtoWriter.WriteInt32(rank, dest);
    }
    // Writes the list unpacked: every element gets its own field-7 header. For example, [3, 5]
    // produces header 7, 3, header 7, 5. A null list writes nothing.
    global::System.Collections.Generic.List<global::System.Int32> itemList = obj.itemList;
    if (itemList != null) {
      foreach (global::System.Int32 item in (global::System.Collections.Generic.List<global::System.Int32>)itemList) {
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(item, dest);
      }
    }
    global::System.String companyName = obj.companyName;
    if ((object)companyName != null) {
      // companyName is written only when it is neither null nor empty, so "" and null both leave
      // field 8 absent on the wire.
      if(!((companyName == global::System.Convert.ToString(""))))
      {ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
      ProtoWriter.WriteString(companyName, dest);
      }
    }
  }

  /// <summary>
  /// Reads a contestant until ReadFieldHeader returns 0, which marks the end of the message or the
  /// current sub-item. A non-null obj is filled in place. A null obj makes the method create an
  /// instance.
  /// </summary>
  private static global::rennotia.Beauty_Contestant ReadBeauty_Contestant(global::rennotia.Beauty_Contestant obj, ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      if(fieldNumber == 1) {
        // Every branch creates the instance on first use and registers it with the reader through
        // NoteObject. The first field therefore yields an object no matter which field number
        // arrives first.
        if((object)obj == null) {
          global::rennotia.Beauty_Contestant instance = new global::rennotia.Beauty_Contestant();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        // If field 1 appears more than once, each read overwrites the previous value, so the last
        // occurrence wins.
        obj.roleId = source.ReadInt64();
      } else if((fieldNumber == 2)) {
        if((object)obj == null) {
          global::rennotia.Beauty_Contestant instance = new global::rennotia.Beauty_Contestant();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        global::rennotia.Beauty_Contestant target = obj;
        global::System.String value = source.ReadString();
        // A null result from ReadString leaves the existing roleName untouched instead of clearing
        // it.
        if (value != null) {
          target.roleName = value;
        }
      } else if((fieldNumber == 3)) {
        if((object)obj == null) {
          global::rennotia.Beauty_Contestant instance = new global::rennotia.Beauty_Contestant();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        obj.girlId = source.ReadInt32();
      } else if((fieldNumber == 4)) {
        if((object)obj == null) {
          global::rennotia.Beauty_Contestant instance = new global::rennotia.Beauty_Contestant();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        global::rennotia.Beauty_Contestant target = obj;
        global::System.String value = source.ReadString();
        if (value != null) {
          target.girlName = value;
        }
      } else if((fieldNumber == 5)) {
        if((object)obj == null) {
          global::rennotia.Beauty_Contestant instance = new global::rennotia.Beauty_Contestant();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        obj.score = source.ReadInt32();
      } else if((fieldNumber == 6)) {
        if((object)obj == null) {
          global::rennotia.Beauty_Contestant instance = new global::rennotia.Beauty_Contestant();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        obj.rank = source.ReadInt32();
      } else if((fieldNumber == 7)) {
        if((object)obj == null) {
          global::rennotia.Beauty_Contestant instance = new global::rennotia.Beauty_Contestant();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        // Items are appended to the list already held in itemList, so reading into an existing
        // object adds to its list rather than replacing it.
        global::System.Collections.Generic.List<global::System.Int32> items = obj.itemList;
        if (items == null) {
          items = new global::System.Collections.Generic.List<global::System.Int32>();
        }
        // Accepts both list encodings. A non-String wire type means unpacked elements, each one a
        // separate varint field. TryReadFieldHeader keeps consuming while the next header has the
        // same field number.
        if (source.WireType != WireType.String)
        {
          int listFieldNumber = source.FieldNumber;
          do {
            items.Add(source.ReadInt32());
          } while (source.TryReadFieldHeader(listFieldNumber));
        } else {
          // The packed form is one length-delimited block of varints. StartSubItem limits reading
          // to that block, and HasSubValue stops at its end before EndSubItem restores the outer
          // position.
          SubItemToken token = ProtoReader.StartSubItem(source);
          while (ProtoReader.HasSubValue(WireType.Variant, source)) {
            items.Add(source.ReadInt32());
          }
          ProtoReader.EndSubItem(token, source);
        }
      } else if((fieldNumber == 8)) {
        if((object)obj == null) {
          global::rennotia.Beauty_Contestant instance = new global::rennotia.Beauty_Contestant();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        global::rennotia.Beauty_Contestant target = obj;
        global::System.String value = source.ReadString();
        if (value != null) {
          target.companyName = value;
        }
      } else {
        if((object)obj == null) {
          global::rennotia.Beauty_Contestant instance = new global::rennotia.Beauty_Contestant();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        // Unknown field numbers are skipped according to their wire type, so extra fields from a
        // sender do not stop the decode.
        source.SkipField();
      }
    }
    // An empty message (no headers at all) still returns a fresh, registered instance rather than
    // null.
    if((object)obj == null) {
      global::rennotia.Beauty_Contestant instance = new global::rennotia.Beauty_Contestant();
      ProtoReader.NoteObject(instance, source);
      obj = instance;
    }
    return obj;
  }

  /// <summary>
  /// Writes a join record. Fields 1 to 8 are always written. Here girlId is a 64-bit value, not the
  /// 32-bit girlId of Beauty_Contestant, so the two field-5 and field-3 encodings are not
  /// interchangeable.
  /// </summary>
  private static void WriteBeauty_First_JoinInfo(global::rennotia.Beauty_First_JoinInfo obj, ProtoWriter dest) {
    if ((object)obj.GetType() != (object)typeof(global::rennotia.Beauty_First_JoinInfo)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Beauty_First_JoinInfo), obj.GetType()); }
    int round = obj.round;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(round, dest);
    int themeId = obj.themeId;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt32(themeId, dest);
    global::System.String themeName = obj.themeName;
    if ((object)themeName != null) {
      ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
      ProtoWriter.WriteString(themeName, dest);
    }
    int needScore = obj.needScore;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
    ProtoWriter.WriteInt32(needScore, dest);
    long girlId = obj.girlId;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
    ProtoWriter.WriteInt64(girlId, dest);
    int getScore = obj.getScore;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
    ProtoWriter.WriteInt32(getScore, dest);
    int freeTCount = obj.freeTCount;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
    ProtoWriter.WriteInt32(freeTCount, dest);
    long sysTime = obj.sysTime;
    ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
    ProtoWriter.WriteInt64(sysTime, dest);
    global::System.String cloth = obj.cloth;
    if ((object)cloth != null) {
      // cloth is suppressed when null or empty, like companyName on the contestant.
      if(!((cloth == global::System.Convert.ToString(""))))
      {ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
      ProtoWriter.WriteString(cloth, dest);
      }
    }
    int buyTCountIngot = obj.buyTCountIngot;
    // buyTCountIngot is written only when it is non-zero. With a value of 0, field 10 is absent
    // and the reader keeps its default.
    if ((buyTCountIngot != global::System.Convert.ToInt32(0))) {
      ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
      ProtoWriter.WriteInt32(buyTCountIngot, dest);
    }
  }

  /// <summary>
  /// Reads a join record with the same lazy-create loop. Field numbers 1 to 10 map one-to-one onto
  /// the fields the writer emits, and anything else is skipped.
  /// </summary>
  private static global::rennotia.Beauty_First_JoinInfo ReadBeauty_First_JoinInfo(global::rennotia.Beauty_First_JoinInfo obj, ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      if(fieldNumber == 1) {
        if((object)obj == null) {
          global::rennotia.Beauty_First_JoinInfo instance = new global::rennotia.Beauty_First_JoinInfo();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        obj.round = source.ReadInt32();
      } else if((fieldNumber == 2)) {
        if((object)obj == null) {
          global::rennotia.Beauty_First_JoinInfo instance = new global::rennotia.Beauty_First_JoinInfo();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        obj.themeId = source.ReadInt32();
      } else if((fieldNumber == 3)) {
        if((object)obj == null) {
          global::rennotia.Beauty_First_JoinInfo instance = new global::rennotia.Beauty_First_JoinInfo();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        global::rennotia.Beauty_First_JoinInfo target = obj;
        global::System.String value = source.ReadString();
        if (value != null) {
          target.themeName = value;
        }
      } else if((fieldNumber == 4)) {
        if((object)obj == null) {
          global::rennotia.Beauty_First_JoinInfo instance = new global::rennotia.Beauty_First_JoinInfo();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        obj.needScore = source.ReadInt32();
      } else if((fieldNumber == 5)) {
        if((object)obj == null) {
          global::rennotia.Beauty_First_JoinInfo instance = new global::rennotia.Beauty_First_JoinInfo();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        // Read as Int64 to match the WriteInt64 used for field 5 in the writer. Reading it as
        // Int32 would reject values beyond the 32-bit range.
        obj.girlId = source.ReadInt64();
      } else if((fieldNumber == 6)) {
        if((object)obj == null) {
          global::rennotia.Beauty_First_JoinInfo instance = new global::rennotia.Beauty_First_JoinInfo();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        obj.getScore = source.ReadInt32();
      } else if((fieldNumber == 7)) {
        if((object)obj == null) {
          global::rennotia.Beauty_First_JoinInfo instance = new global::rennotia.Beauty_First_JoinInfo();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        obj.freeTCount = source.ReadInt32();
      } else if((fieldNumber == 8)) {
        if((object)obj == null) {
          global::rennotia.Beauty_First_JoinInfo instance = new global::rennotia.Beauty_First_JoinInfo();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        // sysTime is also 64-bit on both sides, so large values survive the round trip.
        obj.sysTime = source.ReadInt64();
      } else if((fieldNumber == 9)) {
        if((object)obj == null) {
          global::rennotia.Beauty_First_JoinInfo instance = new global::rennotia.Beauty_First_JoinInfo();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        global::rennotia.Beauty_First_JoinInfo target = obj;
        global::System.String value = source.ReadString();
        // A null string keeps the current cloth. The writer never sends an empty cloth, so a
        // present field 9 always carries text.
        if (value != null) {
          target.cloth = value;
        }
      } else if((fieldNumber == 10)) {
        if((object)obj == null) {
          global::rennotia.Beauty_First_JoinInfo instance = new global::rennotia.Beauty_First_JoinInfo();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        obj.buyTCountIngot = source.ReadInt32();
      } else {
        if((object)obj == null) {
          global::rennotia.Beauty_First_JoinInfo instance = new global::rennotia.Beauty_First_JoinInfo();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        // The instance is created even for an unknown field, so a message holding only
        // unrecognised fields still returns an object.
        source.SkipField();
      }
    }
    if((object)obj == null) {
      global::rennotia.Beauty_First_JoinInfo instance = new global::rennotia.Beauty_First_JoinInfo();
      ProtoReader.NoteObject(instance, source);
      obj = instance;
    }
    return obj;
  }

  /// <summary>
  /// Writes a judger record as two always-present varints, score as field 1 and useAddType as field
  /// 2. Zero values are still emitted.
  /// </summary>
  private static void WriteBeauty_First_JudgerInfo(global::rennotia.Beauty_First_JudgerInfo obj, ProtoWriter dest) {
    if ((object)obj.GetType() != (object)typeof(global::rennotia.Beauty_First_JudgerInfo)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Beauty_First_JudgerInfo), obj.GetType()); }
    int score = obj.score;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(score, dest);
    int useAddType = obj.useAddType;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt32(useAddType, dest);
  }

  /// <summary>
  /// Reads the two judger fields, skips any other numbers, and returns a new instance when the
  /// input holds no headers.
  /// </summary>
  private static global::rennotia.Beauty_First_JudgerInfo ReadBeauty_First_JudgerInfo(global::rennotia.Beauty_First_JudgerInfo obj, ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      if(fieldNumber == 1) {
        if((object)obj == null) {
          global::rennotia.Beauty_First_JudgerInfo instance = new global::rennotia.Beauty_First_JudgerInfo();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        obj.score = source.ReadInt32();
      } else if((fieldNumber == 2)) {
        if((object)obj == null) {
          global::rennotia.Beauty_First_JudgerInfo instance = new global::rennotia.Beauty_First_JudgerInfo();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        obj.useAddType = source.ReadInt32();
      } else {
        if((object)obj == null) {
          global::rennotia.Beauty_First_JudgerInfo instance = new global::rennotia.Beauty_First_JudgerInfo();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        source.SkipField();
      }
    }
    if((object)obj == null) {
      global::rennotia.Beauty_First_JudgerInfo instance = new global::rennotia.Beauty_First_JudgerInfo();
      ProtoReader.NoteObject(instance, source);
      obj = instance;
    }
    return obj;
  }

  /// <summary>
  /// Writes a company record. The scalar fields 1 to 8 are unconditional apart from null strings.
  /// Each department is nested as its own sub-message, and the trailing isAllowJoin and ranking
  /// fields are omitted at their default values.
  /// </summary>
  private static void WriteCompany_Info(global::rennotia.Company_Info obj, ProtoWriter dest) {
    if ((object)obj.GetType() != (object)typeof(global::rennotia.Company_Info)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Company_Info), obj.GetType()); }
    long companyId = obj.companyId;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt64(companyId, dest);
    global::System.String companyName = obj.companyName;
    if ((object)companyName != null) {
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoWriter.WriteString(companyName, dest);
    }
    int companyRank = obj.companyRank;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    ProtoWriter.WriteInt32(companyRank, dest);
    int companyExp = obj.companyExp;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
    ProtoWriter.WriteInt32(companyExp, dest);
    int staffNum = obj.staffNum;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
    ProtoWriter.WriteInt32(staffNum, dest);
    int capitalNum = obj.capitalNum;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
    ProtoWriter.WriteInt32(capitalNum, dest);
    long chairmanId = obj.chairmanId;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
    ProtoWriter.WriteInt64(chairmanId, dest);
    global::System.String chairmanName = obj.chairmanName;
    if ((object)chairmanName != null) {
      ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
      ProtoWriter.WriteString(chairmanName, dest);
    }
    global::System.String notice = obj.notice;
    // notice follows the null-only rule, so an empty notice is still written as a zero-length
    // string.
    if ((object)notice != null) {
      ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
      ProtoWriter.WriteString(notice, dest);
    }
    global::System.Collections.Generic.List<global::rennotia.Department_Info> departments = obj.departmentInfo;
    if (departments != null) {
      // Each department goes under field 10 as a length-delimited sub-item. StartSubItem reserves
      // the length prefix and EndSubItem fills it in after WriteDepartment_Info has written the
      // body. The two calls must pair up, token for token.
      foreach (global::rennotia.Department_Info department in (global::System.Collections.Generic.List<global::rennotia.Department_Info>)departments) {
        ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem(department, dest);
        WriteDepartment_Info(department, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
    }
    bool isAllowJoin = obj.isAllowJoin;
    // false is the default, so isAllowJoin appears on the wire only when true.
    if ((isAllowJoin != global::System.Convert.ToBoolean(false))) {
      ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
      ProtoWriter.WriteBoolean(isAllowJoin, dest);
    }
    int ranking = obj.ranking;
    // A ranking of 0 produces no field 12, matching the rank rule in the contestant writer.
    if ((ranking != global::System.Convert.ToInt32(0))) {
      ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
      ProtoWriter.WriteInt32(ranking, dest);
    }
  }

  /// <summary>
  /// Reads a company record. The scalar fields are read directly, and field 10 delegates each
  /// nested entry to ReadDepartment_Info inside its own sub-item bounds.
  /// </summary>
  private static global::rennotia.Company_Info ReadCompany_Info(global::rennotia.Company_Info obj, ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      if(fieldNumber == 1) {
        if((object)obj == null) {
          global::rennotia.Company_Info instance = new global::rennotia.Company_Info();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        obj.companyId = source.ReadInt64();
      } else if((fieldNumber == 2)) {
        if((object)obj == null) {
          global::rennotia.Company_Info instance = new global::rennotia.Company_Info();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        global::rennotia.Company_Info target = obj;
        global::System.String value = source.ReadString();
        if (value != null) {
          target.companyName = value;
        }
      } else if((fieldNumber == 3)) {
        if((object)obj == null) {
          global::rennotia.Company_Info instance = new global::rennotia.Company_Info();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        obj.companyRank = source.ReadInt32();
      } else if((fieldNumber == 4)) {
        if((object)obj == null) {
          global::rennotia.Company_Info instance = new global::rennotia.Company_Info();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        obj.companyExp = source.ReadInt32();
      } else if((fieldNumber == 5)) {
        if((object)obj == null) {
          global::rennotia.Company_Info instance = new global::rennotia.Company_Info();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        obj.staffNum = source.ReadInt32();
      } else if((fieldNumber == 6)) {
        if((object)obj == null) {
          global::rennotia.Company_Info instance = new global::rennotia.Company_Info();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        obj.capitalNum = source.ReadInt32();
      } else if((fieldNumber == 7)) {
        if((object)obj == null) {
          global::rennotia.Company_Info instance = new global::rennotia.Company_Info();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        obj.chairmanId = source.ReadInt64();
      } else if((fieldNumber == 8)) {
        if((object)obj == null) {
          global::rennotia.Company_Info instance = new global::rennotia.Company_Info();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        global::rennotia.Company_Info target = obj;
        global::System.String value = source.ReadString();
        if (value != null) {
          target.chairmanName = value;
        }
      } else if((fieldNumber == 9)) {
        if((object)obj == null) {
          global::rennotia.Company_Info instance = new global::rennotia.Company_Info();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        global::rennotia.Company_Info target = obj;
        global::System.String value = source.ReadString();
        if (value != null) {
          target.notice = value;
        }
      } else if((fieldNumber == 10)) {
        if((object)obj == null) {
          global::rennotia.Company_Info instance = new global::rennotia.Company_Info();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        // New departments are appended to the list found in departmentInfo, so merging into an
        // existing company extends its department list.
        global::System.Collections.Generic.List<global::rennotia.Department_Info> departments = obj.departmentInfo;
        if (departments == null) {
          departments = new global::System.Collections.Generic.List<global::rennotia.Department_Info>();
        }
        // Only the repeated length-delimited form is handled here: there is no packed branch as
        // for itemList. The loop keeps reading while consecutive headers carry the same field
        // number.
        int listFieldNumber = source.FieldNumber;
        do {
          global::System.Collections.Generic.List<global::rennotia.Department_Info> targetList = departments;
          // StartSubItem reads the entry's length and bounds the reader to it. Inside
          // ReadDepartment_Info, ReadFieldHeader then returns 0 at the end of that entry instead
          // of running into the next company field.
          SubItemToken token = ProtoReader.StartSubItem(source);
          // Passing null makes ReadDepartment_Info create a fresh instance for every entry, so no
          // two list elements share an object.
          global::rennotia.Department_Info department = ReadDepartment_Info(null, source);
          ProtoReader.EndSubItem(token, source);
          targetList.Add(department);
        } while (source.TryReadFieldHeader(listFieldNumber));
      } else if((fieldNumber == 11)) {
        if((object)obj == null) {
          global::rennotia.Company_Info instance = new global::rennotia.Company_Info();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        // Any non-zero varint reads as true. An absent field 11 leaves isAllowJoin at its default.
        obj.isAllowJoin = source.ReadBoolean();
      } else if((fieldNumber == 12)) {
        if((object)obj == null) {
          global::rennotia.Company_Info instance = new global::rennotia.Company_Info();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        obj.ranking = source.ReadInt32();
      } else {
        if((object)obj == null) {
          global::rennotia.Company_Info instance = new global::rennotia.Company_Info();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        source.SkipField();
      }
    }
    if((object)obj == null) {
      global::rennotia.Company_Info instance = new global::rennotia.Company_Info();
      ProtoReader.NoteObject(instance, source);
      obj = instance;
    }
    return obj;
  }

  /// <summary>
  /// Writes a department as two always-present varints, departmentId and departmentGrade. When
  /// nested, the caller's sub-item supplies the surrounding length.
  /// </summary>
  private static void WriteDepartment_Info(global::rennotia.Department_Info obj, ProtoWriter dest) {
    if ((object)obj.GetType() != (object)typeof(global::rennotia.Department_Info)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Department_Info), obj.GetType()); }
    int departmentId = obj.departmentId;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(departmentId, dest);
    int departmentGrade = obj.departmentGrade;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt32(departmentGrade, dest);
  }

  /// <summary>
  /// Reads a department. When called from ReadCompany_Info, the loop ends at the sub-item boundary
  /// set by StartSubItem, not at the end of the whole stream.
  /// </summary>
  private static global::rennotia.Department_Info ReadDepartment_Info(global::rennotia.Department_Info obj, ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      if(fieldNumber == 1) {
        if((object)obj == null) {
          global::rennotia.Department_Info instance = new global::rennotia.Department_Info();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        obj.departmentId = source.ReadInt32();
      } else if((fieldNumber == 2)) {
        if((object)obj == null) {
          global::rennotia.Department_Info instance = new global::rennotia.Department_Info();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        obj.departmentGrade = source.ReadInt32();
      } else {
        if((object)obj == null) {
          global::rennotia.Department_Info instance = new global::rennotia.Department_Info();
          ProtoReader.NoteObject(instance, source);
          obj = instance;
        }
        // Unknown numbers inside a department are skipped within the sub-item bounds, so they
        // cannot consume bytes belonging to the enclosing company.
        source.SkipField();
      }
    }
    // An empty sub-item (length 0) still yields a new Department_Info, so a Company_Info list
    // entry is never null.
    if((object)obj == null) {
      global::rennotia.Department_Info instance = new global::rennotia.Department_Info();
      ProtoReader.NoteObject(instance, source);
      obj = instance;
    }
    return obj;
  }

  /// <summary>
  /// Returns the type's zero-based index in knownTypes, which the model uses as its key for that
  /// type. Array.IndexOf gives -1 when the type is not in the array.
  /// </summary>
  protected override int GetKeyImpl(Type type) {
    return global::System.Array.IndexOf(this.knownTypes, type);
  } 
}
