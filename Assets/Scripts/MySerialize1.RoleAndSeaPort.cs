/*
 * Converts player roles, formations, girls, warships, sea ports, shop entries and a few request
 * messages to protocol buffer wire data and back, with one Write and one Read method per type.
 * Each Write method first checks that the object is exactly its declared type. It then emits field
 * headers and values to the ProtoWriter in ascending field-number order, and wraps each nested
 * object, including each object list item, in a StartSubItem/EndSubItem pair so it becomes a
 * length-delimited block. Each Read method loops over headers until ReadFieldHeader returns zero,
 * routes each field number through a switch and skips numbers it does not know. It passes the
 * instance through CreateNoted before every field and once more at the end. Field numbers and wire
 * types in a Write method must match the cases of its Read method, because nothing else ties the
 * two together.
 */
using System.Collections.Generic;
using ProtoBuf;

public sealed partial class MySerialize1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes all three Int32 fields unconditionally, zeros included, so a reader always receives
    /// fields 1 to 3. A null a fails at a.GetType() with a NullReferenceException before any byte
    /// is written.
    /// </summary>
    private static void WritePlayer_Role_Degree(rennotia.Player_Role.Player_Role_Degree a, ProtoWriter b)
    {
        // Compares the exact runtime type rather than using an is check. An instance of a subclass
        // is handed to ThrowUnexpectedSubtype before any of its fields reach the writer.
        if (a.GetType() != typeof(rennotia.Player_Role.Player_Role_Degree)) ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Degree), a.GetType());
        // The header comes before the value. It packs the field number with the varint wire type:
        // field 1 as a varint gives tag (1 << 3) | 0 = 8, so generalDegree 5 is written as the
        // bytes 0x08 0x05.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.generalDegree, b);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.generalExp, b);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(a.nextLevelExp, b);
    }
    /// <summary>
    /// a may come in null, or as an existing object that is merged into. Fields missing from the
    /// data keep their current values, and a field number that appears twice leaves the later value
    /// in place.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Degree ReadPlayer_Role_Degree(rennotia.Player_Role.Player_Role_Degree a, ProtoReader b)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the data or of the enclosing sub-item, which
        // ends the loop. Inside a sub-item the reader stops at the length read by the caller's
        // StartSubItem.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            // a is reassigned from CreateNoted on every pass, so whatever CreateNoted returns is
            // the object the switch below assigns into, even when a was null on entry.
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.generalDegree = b.ReadInt32(); break;
                case 2: a.generalExp = b.ReadInt32(); break;
                case 3: a.nextLevelExp = b.ReadInt32(); break;
                // SkipField consumes the value of an unknown field number according to its wire
                // type, so the next ReadFieldHeader starts on a real header. The skipped data is
                // dropped and is not kept on a.
                default: b.SkipField(); break;
            }
        }
        // Called again after the loop so that an empty message, where the loop body never ran,
        // still returns the result of CreateNoted for a rather than the raw argument.
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Same layout as the degree writer: three Int32 varints numbered 1 to 3, all written even when
    /// zero.
    /// </summary>
    private static void WritePlayer_Role_Vip(rennotia.Player_Role.Player_Role_Vip a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Player_Role.Player_Role_Vip)) ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Vip), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.vipDegree, b);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.rechargeIngot, b);
        // A negative value is still written. Under WireType.Variant, WriteInt32 sign-extends a
        // negative number, so -1 takes ten bytes on the wire, while 0 takes one byte.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(a.nextLevelRequireIngot, b);
    }
    /// <summary>
    /// The switch must keep 1 for vipDegree, 2 for rechargeIngot and 3 for nextLevelRequireIngot to
    /// match WritePlayer_Role_Vip. A renumbered case would put values into the wrong members
    /// without any error.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Vip ReadPlayer_Role_Vip(rennotia.Player_Role.Player_Role_Vip a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.vipDegree = b.ReadInt32(); break;
                case 2: a.rechargeIngot = b.ReadInt32(); break;
                case 3: a.nextLevelRequireIngot = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Writes three scalars, then the two int lists in unpacked form, one header per element. For
    /// skills [3, 7] the output is header 4, 3, header 4, 7.
    /// </summary>
    private static void WritePlayer_Role_Rank(rennotia.Player_Role.Player_Role_Rank a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Player_Role.Player_Role_Rank)) ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Rank), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.roleRank, b);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.roleFeat, b);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(a.nextLevelFeat, b);
        // A null list writes nothing, exactly like an empty list, so the reader cannot tell the
        // two apart; after a read, both show up as whatever list the instance already holds.
        if (a.skills != null) foreach (int x in a.skills) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt32(x, b); }
        // nextSkills uses field 5 and is written after every skills element, but the reader
        // appends by field number, so the relative order of the two lists on the wire does not
        // matter.
        if (a.nextSkills != null) foreach (int x in a.nextSkills) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, b); ProtoWriter.WriteInt32(x, b); }
    }
    /// <summary>
    /// The two list cases append rather than replace, so any ints already in skills or nextSkills
    /// on the incoming instance remain ahead of the ones read here.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Rank ReadPlayer_Role_Rank(rennotia.Player_Role.Player_Role_Rank a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.roleRank = b.ReadInt32(); break;
                case 2: a.roleFeat = b.ReadInt32(); break;
                case 3: a.nextLevelFeat = b.ReadInt32(); break;
                // Accepts both encodings. A length-delimited packed block is read value by value
                // until HasSubValue reports that the block is used up. A plain varint, the form
                // the writer emits, adds one value per header. Either way a.skills must already be
                // non-null on the instance CreateNoted returned.
                case 4: if (b.WireType == WireType.String) { SubItemToken t = ProtoReader.StartSubItem(b); while (ProtoReader.HasSubValue(WireType.Variant, b)) a.skills.Add(b.ReadInt32()); ProtoReader.EndSubItem(t, b); } else a.skills.Add(b.ReadInt32()); break;
                // Same dual handling for nextSkills. A packed block holding 2 and 9, followed
                // later by an unpacked 4, leaves the list as 2, 9, 4 in that order.
                case 5: if (b.WireType == WireType.String) { SubItemToken t = ProtoReader.StartSubItem(b); while (ProtoReader.HasSubValue(WireType.Variant, b)) a.nextSkills.Add(b.ReadInt32()); ProtoReader.EndSubItem(t, b); } else a.nextSkills.Add(b.ReadInt32()); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Writes roleId always, each scalar only when non-zero, each nested part only when non-null,
    /// and each equipment item as its own field-11 sub-message. Zero and null members are left out
    /// entirely rather than written as empty values.
    /// </summary>
    private static void WritePlayer_Role(rennotia.Player_Role a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Player_Role)) ThrowUnexpectedSubtype(typeof(rennotia.Player_Role), a.GetType());
        // roleId is the only field written without a check, so a role with id 0 still emits field
        // 1. It is an Int64, so ids beyond the Int32 range fit.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt64(a.roleId, b);
        // A portId of 0 is not written, so on read the field keeps whatever value the instance
        // already has. The same rule holds for modifyTon, buildingId and roomId below.
        if (a.portId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.portId, b); }
        // Nested-object pattern: a header with WireType.String, then StartSubItem to open a
        // length-prefixed block, then the child writer, then EndSubItem with the same token to
        // close it. The child's fields must all be written inside that bracket for the length to
        // cover them.
        if (a.playerRoleBase != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(a.playerRoleBase, b); WritePlayer_Role_Base(a.playerRoleBase, b); ProtoWriter.EndSubItem(t, b); }
        if (a.playerRoleWealth != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(a.playerRoleWealth, b); WritePlayer_Role_Wealth(a.playerRoleWealth, b); ProtoWriter.EndSubItem(t, b); }
        if (a.playerRoleDegree != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(a.playerRoleDegree, b); WritePlayer_Role_Degree(a.playerRoleDegree, b); ProtoWriter.EndSubItem(t, b); }
        if (a.playerRoleVip != null) { ProtoWriter.WriteFieldHeader(6, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(a.playerRoleVip, b); WritePlayer_Role_Vip(a.playerRoleVip, b); ProtoWriter.EndSubItem(t, b); }
        if (a.playerRoleRank != null) { ProtoWriter.WriteFieldHeader(7, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(a.playerRoleRank, b); WritePlayer_Role_Rank(a.playerRoleRank, b); ProtoWriter.EndSubItem(t, b); }
        if (a.modifyTon != 0) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, b); ProtoWriter.WriteInt32(a.modifyTon, b); }
        if (a.playerRoleGirl != null) { ProtoWriter.WriteFieldHeader(9, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(a.playerRoleGirl, b); WritePlayer_Role_Girl(a.playerRoleGirl, b); ProtoWriter.EndSubItem(t, b); }
        if (a.buildingId != 0) { ProtoWriter.WriteFieldHeader(10, WireType.Variant, b); ProtoWriter.WriteInt32(a.buildingId, b); }
        // Each Item_Pack in roleEquipmentList becomes a separate field-11 entry in list order. The
        // reader restores that order by appending each block as it arrives.
        if (a.roleEquipmentList != null) foreach (rennotia.Item_Pack x in a.roleEquipmentList) { ProtoWriter.WriteFieldHeader(11, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(x, b); WriteItem_Pack(x, b); ProtoWriter.EndSubItem(t, b); }
        if (a.roomId != 0) { ProtoWriter.WriteFieldHeader(12, WireType.Variant, b); ProtoWriter.WriteInt32(a.roomId, b); }
        // playerCompany is field 13 and is read back by case 13 through ReadPlayer_Role_Company.
        // That pairing of number and method is the only thing that links the two sides.
        if (a.playerCompany != null) { ProtoWriter.WriteFieldHeader(13, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(a.playerCompany, b); WritePlayer_Role_Company(a.playerCompany, b); ProtoWriter.EndSubItem(t, b); }
    }
    /// <summary>
    /// Single nested parts are read into the object already on a, so repeated blocks merge into it.
    /// List items always start from a null instance and become new entries.
    /// </summary>
    private static rennotia.Player_Role ReadPlayer_Role(rennotia.Player_Role a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                // Read as Int64 to match WriteInt64. The varint for a large id may be up to ten
                // bytes, and ReadInt64 consumes it whole.
                case 1: a.roleId = b.ReadInt64(); break;
                case 2: a.portId = b.ReadInt32(); break;
                // The current playerRoleBase is passed in, so if field 3 appears twice the second
                // block updates the first object rather than replacing it. EndSubItem must follow
                // with the same token to move the reader past the block and back to the parent's
                // fields.
                case 3: { SubItemToken t = ProtoReader.StartSubItem(b); a.playerRoleBase = ReadPlayer_Role_Base(a.playerRoleBase, b); ProtoReader.EndSubItem(t, b); } break;
                case 4: { SubItemToken t = ProtoReader.StartSubItem(b); a.playerRoleWealth = ReadPlayer_Role_Wealth(a.playerRoleWealth, b); ProtoReader.EndSubItem(t, b); } break;
                case 5: { SubItemToken t = ProtoReader.StartSubItem(b); a.playerRoleDegree = ReadPlayer_Role_Degree(a.playerRoleDegree, b); ProtoReader.EndSubItem(t, b); } break;
                case 6: { SubItemToken t = ProtoReader.StartSubItem(b); a.playerRoleVip = ReadPlayer_Role_Vip(a.playerRoleVip, b); ProtoReader.EndSubItem(t, b); } break;
                case 7: { SubItemToken t = ProtoReader.StartSubItem(b); a.playerRoleRank = ReadPlayer_Role_Rank(a.playerRoleRank, b); ProtoReader.EndSubItem(t, b); } break;
                case 8: a.modifyTon = b.ReadInt32(); break;
                case 9: { SubItemToken t = ProtoReader.StartSubItem(b); a.playerRoleGirl = ReadPlayer_Role_Girl(a.playerRoleGirl, b); ProtoReader.EndSubItem(t, b); } break;
                case 10: a.buildingId = b.ReadInt32(); break;
                // Each field-11 block produces a new Item_Pack, because the read starts from null,
                // and appends it to roleEquipmentList. That list must already exist on a.
                case 11: { SubItemToken t = ProtoReader.StartSubItem(b); a.roleEquipmentList.Add(ReadItem_Pack(null, b)); ProtoReader.EndSubItem(t, b); } break;
                case 12: a.roomId = b.ReadInt32(); break;
                case 13: { SubItemToken t = ProtoReader.StartSubItem(b); a.playerCompany = ReadPlayer_Role_Company(a.playerCompany, b); ProtoReader.EndSubItem(t, b); } break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Role_Buffer has no fields on the wire. Only the type check runs, so a parent writing it
    /// would emit a zero-length sub-message.
    /// </summary>
    private static void WriteRole_Buffer(rennotia.Role_Buffer a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Role_Buffer)) ThrowUnexpectedSubtype(typeof(rennotia.Role_Buffer), a.GetType());
    }
    /// <summary>
    /// Every field number is skipped, so any data sent for this type is discarded. The result is
    /// only what CreateNoted returns for a.
    /// </summary>
    private static rennotia.Role_Buffer ReadRole_Buffer(rennotia.Role_Buffer a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            // There is no switch, but SkipField must still run for each header. Otherwise the next
            // ReadFieldHeader would begin inside the unread value and misread it as a header.
            b.SkipField();
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Both fields are always written: the location id as Int32 and roleWarShipId as Int64. A
    /// location with id 0 and ship 0 therefore still emits four bytes.
    /// </summary>
    private static void WriteRole_Formation_Location(rennotia.Role_Formation_Location a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Role_Formation_Location)) ThrowUnexpectedSubtype(typeof(rennotia.Role_Formation_Location), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.roleFormationLocationId, b);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt64(a.roleWarShipId, b);
    }
    /// <summary>
    /// Field 2 is read with ReadInt64 to match the writer's WriteInt64 for roleWarShipId.
    /// </summary>
    private static rennotia.Role_Formation_Location ReadRole_Formation_Location(rennotia.Role_Formation_Location a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.roleFormationLocationId = b.ReadInt32(); break;
                case 2: a.roleWarShipId = b.ReadInt64(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// The first five fields are always written, shipLimit only when non-zero, and then the two
    /// object lists, with each element as its own length-delimited sub-message.
    /// </summary>
    private static void WriteRole_Formation(rennotia.Role_Formation a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Role_Formation)) ThrowUnexpectedSubtype(typeof(rennotia.Role_Formation), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.roleFormationId, b);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.formationTypeId, b);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(a.formationDegree, b);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt32(a.aiTacticsId, b);
        // WriteBoolean under WireType.Variant writes 0 or 1, so a false roleUsedFormaition still
        // costs a header byte and a value byte.
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b); ProtoWriter.WriteBoolean(a.roleUsedFormaition, b);
        if (a.shipLimit != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, b); ProtoWriter.WriteInt32(a.shipLimit, b); }
        // Location entries are field 7 and point entries field 8. The reader tells them apart only
        // by these numbers, since both are sub-messages with WireType.String.
        if (a.formationLocationList != null) foreach (rennotia.Role_Formation_Location x in a.formationLocationList) { ProtoWriter.WriteFieldHeader(7, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(x, b); WriteRole_Formation_Location(x, b); ProtoWriter.EndSubItem(t, b); }
        if (a.formationPointLocationList != null) foreach (rennotia.Role_Formation_Point x in a.formationPointLocationList) { ProtoWriter.WriteFieldHeader(8, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(x, b); WriteRole_Formation_Point(x, b); ProtoWriter.EndSubItem(t, b); }
    }
    /// <summary>
    /// Scalars overwrite the current values. Fields 7 and 8 add new objects to the end of their
    /// lists, so reading into a populated instance extends those lists.
    /// </summary>
    private static rennotia.Role_Formation ReadRole_Formation(rennotia.Role_Formation a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.roleFormationId = b.ReadInt32(); break;
                case 2: a.formationTypeId = b.ReadInt32(); break;
                case 3: a.formationDegree = b.ReadInt32(); break;
                case 4: a.aiTacticsId = b.ReadInt32(); break;
                case 5: a.roleUsedFormaition = b.ReadBoolean(); break;
                case 6: a.shipLimit = b.ReadInt32(); break;
                // Items from fields 7 and 8 are appended to their lists in arrival order, each
                // read starting from null. Both lists must be non-null on the instance returned by
                // CreateNoted.
                case 7: { SubItemToken t = ProtoReader.StartSubItem(b); a.formationLocationList.Add(ReadRole_Formation_Location(null, b)); ProtoReader.EndSubItem(t, b); } break;
                case 8: { SubItemToken t = ProtoReader.StartSubItem(b); a.formationPointLocationList.Add(ReadRole_Formation_Point(null, b)); ProtoReader.EndSubItem(t, b); } break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// The id, bufferId and bufferValue are always written. bufferType is written only when it is a
    /// non-null, non-empty string, so null and "" both leave field 3 out.
    /// </summary>
    private static void WriteRole_Formation_Point(rennotia.Role_Formation_Point a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Role_Formation_Point)) ThrowUnexpectedSubtype(typeof(rennotia.Role_Formation_Point), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.roleFormationPointId, b);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.bufferId, b);
        // Because field 3 is absent for both null and "", a read leaves bufferType at the
        // instance's starting value in either case. The two cannot be told apart after a round
        // trip.
        if (a.bufferType != null && a.bufferType != "") { ProtoWriter.WriteFieldHeader(3, WireType.String, b); ProtoWriter.WriteString(a.bufferType, b); }
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt32(a.bufferValue, b);
    }
    private static rennotia.Role_Formation_Point ReadRole_Formation_Point(rennotia.Role_Formation_Point a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.roleFormationPointId = b.ReadInt32(); break;
                case 2: a.bufferId = b.ReadInt32(); break;
                // ReadString decodes the length-prefixed UTF-8 bytes that WriteString produced for
                // field 3.
                case 3: a.bufferType = b.ReadString(); break;
                case 4: a.bufferValue = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Role_General_Base puts no fields on the wire. A non-null instance of exactly this type
    /// produces no bytes.
    /// </summary>
    private static void WriteRole_General_Base(rennotia.Role_General.Role_General_Base a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Role_General.Role_General_Base)) ThrowUnexpectedSubtype(typeof(rennotia.Role_General.Role_General_Base), a.GetType());
    }
    /// <summary>
    /// Reads to the end of the block and drops every field. No member of Role_General_Base is set
    /// here.
    /// </summary>
    private static rennotia.Role_General.Role_General_Base ReadRole_General_Base(rennotia.Role_General.Role_General_Base a, ProtoReader b)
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
    /// As with the base part, nothing but the exact-type check happens, so the degree part
    /// contributes no bytes.
    /// </summary>
    private static void WriteRole_General_Degree(rennotia.Role_General.Role_General_Degree a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Role_General.Role_General_Degree)) ThrowUnexpectedSubtype(typeof(rennotia.Role_General.Role_General_Degree), a.GetType());
    }
    /// <summary>
    /// Each header is skipped in turn. A block with three fields runs the loop three times, calling
    /// CreateNoted and SkipField each time.
    /// </summary>
    private static rennotia.Role_General.Role_General_Degree ReadRole_General_Degree(rennotia.Role_General.Role_General_Degree a, ProtoReader b)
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
    /// The type check is the only effect. A subclass instance still reaches ThrowUnexpectedSubtype
    /// even though nothing else would be written for it.
    /// </summary>
    private static void WriteRole_General_Property(rennotia.Role_General.Role_General_Property a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Role_General.Role_General_Property)) ThrowUnexpectedSubtype(typeof(rennotia.Role_General.Role_General_Property), a.GetType());
    }
    /// <summary>
    /// Consumes the whole property block without assigning anything, so the returned object carries
    /// only what CreateNoted gives it.
    /// </summary>
    private static rennotia.Role_General.Role_General_Property ReadRole_General_Property(rennotia.Role_General.Role_General_Property a, ProtoReader b)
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
    /// Like the other field-less writers in this group, an instance of the exact type produces zero
    /// bytes.
    /// </summary>
    private static void WriteRole_General_Skill(rennotia.Role_General.Role_General_Skill a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Role_General.Role_General_Skill)) ThrowUnexpectedSubtype(typeof(rennotia.Role_General.Role_General_Skill), a.GetType());
    }
    /// <summary>
    /// Any incoming skill fields are skipped whatever their wire type, since SkipField handles
    /// varint, fixed and length-delimited values alike.
    /// </summary>
    private static rennotia.Role_General.Role_General_Skill ReadRole_General_Skill(rennotia.Role_General.Role_General_Skill a, ProtoReader b)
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
    /// Writes nothing for the culture part. Any data it holds in memory does not survive
    /// serialization.
    /// </summary>
    private static void WriteRole_General_Culture(rennotia.Role_General.Role_General_Culture a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Role_General.Role_General_Culture)) ThrowUnexpectedSubtype(typeof(rennotia.Role_General.Role_General_Culture), a.GetType());
    }
    /// <summary>
    /// Every header is skipped, so the returned culture object has no members assigned from the
    /// stream.
    /// </summary>
    private static rennotia.Role_General.Role_General_Culture ReadRole_General_Culture(rennotia.Role_General.Role_General_Culture a, ProtoReader b)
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
    /// Nothing is written, and ReadRole_General_Pharmacy skips everything, so a round trip keeps no
    /// pharmacy data.
    /// </summary>
    private static void WriteRole_General_Pharmacy(rennotia.Role_General.Role_General_Pharmacy a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Role_General.Role_General_Pharmacy)) ThrowUnexpectedSubtype(typeof(rennotia.Role_General.Role_General_Pharmacy), a.GetType());
    }
    /// <summary>
    /// The loop exists only to step past each field with SkipField until the end of the block.
    /// </summary>
    private static rennotia.Role_General.Role_General_Pharmacy ReadRole_General_Pharmacy(rennotia.Role_General.Role_General_Pharmacy a, ProtoReader b)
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
    /// Role_General itself writes nothing, and none of the Role_General_* part writers above is
    /// called from it.
    /// </summary>
    private static void WriteRole_General(rennotia.Role_General a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Role_General)) ThrowUnexpectedSubtype(typeof(rennotia.Role_General), a.GetType());
    }
    /// <summary>
    /// A Role_General block, whatever it holds, is consumed header by header and yields the
    /// CreateNoted result for a, with no members set here.
    /// </summary>
    private static rennotia.Role_General ReadRole_General(rennotia.Role_General a, ProtoReader b)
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
    /// GirlName is written when non-null, so an empty name is still sent as a zero-length string.
    /// Ids, ton, rank and exp are always written, and the last four fields only when non-zero or
    /// true.
    /// </summary>
    private static void WriteRole_Girl_Base(rennotia.Role_Girl.Role_Girl_Base a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Role_Girl.Role_Girl_Base)) ThrowUnexpectedSubtype(typeof(rennotia.Role_Girl.Role_Girl_Base), a.GetType());
        if (a.GirlName != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, b); ProtoWriter.WriteString(a.GirlName, b); }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.GirlId, b);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(a.GirlTypeId, b);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt32(a.GirlTon, b);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b); ProtoWriter.WriteInt32(a.GirlRank, b);
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, b); ProtoWriter.WriteInt32(a.GirlExp, b);
        if (a.GirlNextExp != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, b); ProtoWriter.WriteInt32(a.GirlNextExp, b); }
        // Both bools, ExpLock and girlStatus, are written only when true, so false travels as
        // absence. After a read, false therefore depends on the instance starting with false.
        if (a.ExpLock) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, b); ProtoWriter.WriteBoolean(a.ExpLock, b); }
        if (a.GirlMaxRank != 0) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, b); ProtoWriter.WriteInt32(a.GirlMaxRank, b); }
        if (a.girlStatus) { ProtoWriter.WriteFieldHeader(10, WireType.Variant, b); ProtoWriter.WriteBoolean(a.girlStatus, b); }
    }
    /// <summary>
    /// Field numbers 1 to 10 map one-to-one onto the writer's. A value missing from the stream
    /// leaves that member as CreateNoted's instance had it.
    /// </summary>
    private static rennotia.Role_Girl.Role_Girl_Base ReadRole_Girl_Base(rennotia.Role_Girl.Role_Girl_Base a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                // An empty name arrives as a zero-length string and is stored as "", unlike a null
                // name, which was never written.
                case 1: a.GirlName = b.ReadString(); break;
                case 2: a.GirlId = b.ReadInt32(); break;
                case 3: a.GirlTypeId = b.ReadInt32(); break;
                case 4: a.GirlTon = b.ReadInt32(); break;
                case 5: a.GirlRank = b.ReadInt32(); break;
                case 6: a.GirlExp = b.ReadInt32(); break;
                case 7: a.GirlNextExp = b.ReadInt32(); break;
                case 8: a.ExpLock = b.ReadBoolean(); break;
                case 9: a.GirlMaxRank = b.ReadInt32(); break;
                case 10: a.girlStatus = b.ReadBoolean(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Every stat is optional. A zero stat is left out, so an instance with all four stats at zero
    /// writes an empty body.
    /// </summary>
    private static void WriteRole_Girl_Property(rennotia.Role_Girl.Role_Girl_Property a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Role_Girl.Role_Girl_Property)) ThrowUnexpectedSubtype(typeof(rennotia.Role_Girl.Role_Girl_Property), a.GetType());
        if (a.knowledge != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.knowledge, b); }
        if (a.charm != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.charm, b); }
        if (a.contact != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(a.contact, b); }
        if (a.fate != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt32(a.fate, b); }
    }
    /// <summary>
    /// Only stats present in the data are assigned. An empty block returns the instance with
    /// knowledge, charm, contact and fate unchanged.
    /// </summary>
    private static rennotia.Role_Girl.Role_Girl_Property ReadRole_Girl_Property(rennotia.Role_Girl.Role_Girl_Property a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.knowledge = b.ReadInt32(); break;
                case 2: a.charm = b.ReadInt32(); break;
                case 3: a.contact = b.ReadInt32(); break;
                case 4: a.fate = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Two optional Int32 fields. A zero status or a zero time is omitted, so an instance with both
    /// at zero produces no bytes.
    /// </summary>
    private static void WriteRole_Girl_Dating(rennotia.Role_Girl.Role_Girl_Dating a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Role_Girl.Role_Girl_Dating)) ThrowUnexpectedSubtype(typeof(rennotia.Role_Girl.Role_Girl_Dating), a.GetType());
        if (a.datingStatus != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.datingStatus, b); }
        if (a.datingTime != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.datingTime, b); }
    }
    /// <summary>
    /// Status is field 1 and time is field 2. Any other number is skipped and leaves both members
    /// untouched.
    /// </summary>
    private static rennotia.Role_Girl.Role_Girl_Dating ReadRole_Girl_Dating(rennotia.Role_Girl.Role_Girl_Dating a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.datingStatus = b.ReadInt32(); break;
                case 2: a.datingTime = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// flowerID and flowerNum follow the same rule of omitting zeros. A flower with id 3 and count
    /// 0 writes only header 1 and the value 3.
    /// </summary>
    private static void WriteRole_Girl_Flower(rennotia.Role_Girl.Role_Girl_Flower a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Role_Girl.Role_Girl_Flower)) ThrowUnexpectedSubtype(typeof(rennotia.Role_Girl.Role_Girl_Flower), a.GetType());
        if (a.flowerID != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.flowerID, b); }
        if (a.flowerNum != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.flowerNum, b); }
    }
    /// <summary>
    /// Reading that example sets flowerID to 3 and leaves flowerNum at the instance's starting
    /// value.
    /// </summary>
    private static rennotia.Role_Girl.Role_Girl_Flower ReadRole_Girl_Flower(rennotia.Role_Girl.Role_Girl_Flower a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.flowerID = b.ReadInt32(); break;
                case 2: a.flowerNum = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// dreamId is written when non-zero. Then each Dream_Info in dreamItemLst is written as its own
    /// field-2 sub-message through WriteDream_Info.
    /// </summary>
    private static void WriteRole_Girl_Dream(rennotia.Role_Girl.Role_Girl_Dream a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Role_Girl.Role_Girl_Dream)) ThrowUnexpectedSubtype(typeof(rennotia.Role_Girl.Role_Girl_Dream), a.GetType());
        if (a.dreamId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.dreamId, b); }
        if (a.dreamItemLst != null) foreach (rennotia.Dream_Info x in a.dreamItemLst) { ProtoWriter.WriteFieldHeader(2, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(x, b); WriteDream_Info(x, b); ProtoWriter.EndSubItem(t, b); }
    }
    /// <summary>
    /// The scalar overwrites. Each list block adds one entry, so the list length after a read
    /// equals its starting length plus the number of field-2 blocks.
    /// </summary>
    private static rennotia.Role_Girl.Role_Girl_Dream ReadRole_Girl_Dream(rennotia.Role_Girl.Role_Girl_Dream a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.dreamId = b.ReadInt32(); break;
                // Each field-2 block becomes a new Dream_Info, read from null and appended to
                // dreamItemLst, which must already exist.
                case 2: { SubItemToken t = ProtoReader.StartSubItem(b); a.dreamItemLst.Add(ReadDream_Info(null, b)); ProtoReader.EndSubItem(t, b); } break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// suitId and status are written only when non-zero. A suit with id 0 and status 0 becomes an
    /// empty sub-message.
    /// </summary>
    private static void WriteRole_Girl_Suit(rennotia.Role_Girl.Role_Girl_Suit a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Role_Girl.Role_Girl_Suit)) ThrowUnexpectedSubtype(typeof(rennotia.Role_Girl.Role_Girl_Suit), a.GetType());
        if (a.suitId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.suitId, b); }
        if (a.status != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.status, b); }
    }
    /// <summary>
    /// Reads the two fields back by number. An empty suit block still returns one object, which the
    /// caller appends.
    /// </summary>
    private static rennotia.Role_Girl.Role_Girl_Suit ReadRole_Girl_Suit(rennotia.Role_Girl.Role_Girl_Suit a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.suitId = b.ReadInt32(); break;
                case 2: a.status = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Type and Num are omitted when zero. A list element with both at zero becomes an empty
    /// sub-message, which the reader still turns into one list entry.
    /// </summary>
    private static void WritePowerLoveInfo(rennotia.Role_Girl.PowerLoveInfo a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Role_Girl.PowerLoveInfo)) ThrowUnexpectedSubtype(typeof(rennotia.Role_Girl.PowerLoveInfo), a.GetType());
        if (a.Type != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.Type, b); }
        if (a.Num != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.Num, b); }
    }
    /// <summary>
    /// A field with number 1 sets Type and number 2 sets Num. Anything else is skipped.
    /// </summary>
    private static rennotia.Role_Girl.PowerLoveInfo ReadPowerLoveInfo(rennotia.Role_Girl.PowerLoveInfo a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.Type = b.ReadInt32(); break;
                case 2: a.Num = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Writes roleGirlId always, then the optional scalars, the nested parts, and three lists
    /// (equipment, suits and powerLoveInfo) as repeated sub-messages, in field order 1 to 12.
    /// </summary>
    private static void WriteRole_Girl(rennotia.Role_Girl a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Role_Girl)) ThrowUnexpectedSubtype(typeof(rennotia.Role_Girl), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt64(a.roleGirlId, b);
        if (a.roleCurrentLife != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.roleCurrentLife, b); }
        if (a.evolutionLevel != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(a.evolutionLevel, b); }
        // generalListId uses -1 rather than 0 as its value that is not written, unlike the zero
        // checks around it. So 0 is written, while -1 is left out and on read stays at the
        // instance's starting value.
        if (a.generalListId != -1L) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt64(a.generalListId, b); }
        if (a.roleGirlBase != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(a.roleGirlBase, b); WriteRole_Girl_Base(a.roleGirlBase, b); ProtoWriter.EndSubItem(t, b); }
        if (a.roleGirlProperty != null) { ProtoWriter.WriteFieldHeader(6, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(a.roleGirlProperty, b); WriteRole_Girl_Property(a.roleGirlProperty, b); ProtoWriter.EndSubItem(t, b); }
        if (a.roleGirlEquipmentList != null) foreach (rennotia.Item_Pack x in a.roleGirlEquipmentList) { ProtoWriter.WriteFieldHeader(7, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(x, b); WriteItem_Pack(x, b); ProtoWriter.EndSubItem(t, b); }
        if (a.roleGirlDating != null) { ProtoWriter.WriteFieldHeader(8, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(a.roleGirlDating, b); WriteRole_Girl_Dating(a.roleGirlDating, b); ProtoWriter.EndSubItem(t, b); }
        if (a.roleGirlFlower != null) { ProtoWriter.WriteFieldHeader(9, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(a.roleGirlFlower, b); WriteRole_Girl_Flower(a.roleGirlFlower, b); ProtoWriter.EndSubItem(t, b); }
        if (a.suits != null) foreach (rennotia.Role_Girl.Role_Girl_Suit x in a.suits) { ProtoWriter.WriteFieldHeader(10, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(x, b); WriteRole_Girl_Suit(x, b); ProtoWriter.EndSubItem(t, b); }
        if (a.dreamInfo != null) { ProtoWriter.WriteFieldHeader(11, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(a.dreamInfo, b); WriteRole_Girl_Dream(a.dreamInfo, b); ProtoWriter.EndSubItem(t, b); }
        // Each PowerLoveInfo goes out as a field-12 block. The writer runs once per element, so
        // the list order is kept.
        if (a.powerLoveInfo != null) foreach (rennotia.Role_Girl.PowerLoveInfo x in a.powerLoveInfo) { ProtoWriter.WriteFieldHeader(12, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(x, b); WritePowerLoveInfo(x, b); ProtoWriter.EndSubItem(t, b); }
    }
    /// <summary>
    /// Single parts (5, 6, 8, 9 and 11) merge into their current objects. List fields 7, 10 and 12
    /// append new items.
    /// </summary>
    private static rennotia.Role_Girl ReadRole_Girl(rennotia.Role_Girl a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.roleGirlId = b.ReadInt64(); break;
                case 2: a.roleCurrentLife = b.ReadInt32(); break;
                case 3: a.evolutionLevel = b.ReadInt32(); break;
                case 4: a.generalListId = b.ReadInt64(); break;
                case 5: { SubItemToken t = ProtoReader.StartSubItem(b); a.roleGirlBase = ReadRole_Girl_Base(a.roleGirlBase, b); ProtoReader.EndSubItem(t, b); } break;
                case 6: { SubItemToken t = ProtoReader.StartSubItem(b); a.roleGirlProperty = ReadRole_Girl_Property(a.roleGirlProperty, b); ProtoReader.EndSubItem(t, b); } break;
                // Equipment, suits and powerLoveInfo are appended to in place. Each of these lists
                // must be non-null on a before its first block arrives.
                case 7: { SubItemToken t = ProtoReader.StartSubItem(b); a.roleGirlEquipmentList.Add(ReadItem_Pack(null, b)); ProtoReader.EndSubItem(t, b); } break;
                case 8: { SubItemToken t = ProtoReader.StartSubItem(b); a.roleGirlDating = ReadRole_Girl_Dating(a.roleGirlDating, b); ProtoReader.EndSubItem(t, b); } break;
                case 9: { SubItemToken t = ProtoReader.StartSubItem(b); a.roleGirlFlower = ReadRole_Girl_Flower(a.roleGirlFlower, b); ProtoReader.EndSubItem(t, b); } break;
                case 10: { SubItemToken t = ProtoReader.StartSubItem(b); a.suits.Add(ReadRole_Girl_Suit(null, b)); ProtoReader.EndSubItem(t, b); } break;
                // dreamInfo is a single nested object that is merged into the current one, so its
                // own dreamItemLst keeps its earlier entries and gains the new ones.
                case 11: { SubItemToken t = ProtoReader.StartSubItem(b); a.dreamInfo = ReadRole_Girl_Dream(a.dreamInfo, b); ProtoReader.EndSubItem(t, b); } break;
                case 12: { SubItemToken t = ProtoReader.StartSubItem(b); a.powerLoveInfo.Add(ReadPowerLoveInfo(null, b)); ProtoReader.EndSubItem(t, b); } break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// warShipName is written when non-null. The six Int32 values are always written, except
    /// warShipNextExp, which is dropped when zero. isDating is an Int32 field 8, not a bool.
    /// </summary>
    private static void WriteRole_WarShip_Base(rennotia.Role_WarShip.Role_WarShip_Base a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Role_WarShip.Role_WarShip_Base)) ThrowUnexpectedSubtype(typeof(rennotia.Role_WarShip.Role_WarShip_Base), a.GetType());
        if (a.warShipName != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, b); ProtoWriter.WriteString(a.warShipName, b); }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.warShipId, b);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(a.warShipTypeId, b);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt32(a.warShipTon, b);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b); ProtoWriter.WriteInt32(a.warShipRank, b);
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, b); ProtoWriter.WriteInt32(a.warShipExp, b);
        if (a.warShipNextExp != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, b); ProtoWriter.WriteInt32(a.warShipNextExp, b); }
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, b); ProtoWriter.WriteInt32(a.isDating, b);
    }
    /// <summary>
    /// Reads fields 1 to 8 back. Any field that is absent, such as warShipNextExp 0, keeps the
    /// instance's starting value.
    /// </summary>
    private static rennotia.Role_WarShip.Role_WarShip_Base ReadRole_WarShip_Base(rennotia.Role_WarShip.Role_WarShip_Base a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.warShipName = b.ReadString(); break;
                case 2: a.warShipId = b.ReadInt32(); break;
                case 3: a.warShipTypeId = b.ReadInt32(); break;
                case 4: a.warShipTon = b.ReadInt32(); break;
                case 5: a.warShipRank = b.ReadInt32(); break;
                case 6: a.warShipExp = b.ReadInt32(); break;
                case 7: a.warShipNextExp = b.ReadInt32(); break;
                case 8: a.isDating = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Every stat treats -1 as the value that is not written, so 0 is sent. For example, maxLife 0
    /// writes header 7 and value 0, while maxLife -1 writes nothing.
    /// </summary>
    private static void WriteRole_WarShip_Property(rennotia.Role_WarShip.Role_WarShip_Property a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Role_WarShip.Role_WarShip_Property)) ThrowUnexpectedSubtype(typeof(rennotia.Role_WarShip.Role_WarShip_Property), a.GetType());
        if (a.maxSeaAttack != -1) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.maxSeaAttack, b); }
        if (a.minSeaAttack != -1) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.minSeaAttack, b); }
        if (a.maxSubmarineAttack != -1) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(a.maxSubmarineAttack, b); }
        if (a.minSubmarineAttack != -1) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt32(a.minSubmarineAttack, b); }
        if (a.warShipDefense != -1) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, b); ProtoWriter.WriteInt32(a.warShipDefense, b); }
        if (a.skillAddition != -1) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, b); ProtoWriter.WriteInt32(a.skillAddition, b); }
        if (a.maxLife != -1) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, b); ProtoWriter.WriteInt32(a.maxLife, b); }
        if (a.range != -1) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, b); ProtoWriter.WriteInt32(a.range, b); }
        // Numbering jumps from 8 to 41. Field 41 as a varint has tag 41 * 8 = 328, which needs a
        // two-byte header (0xC8 0x02), whereas fields 1 to 8 fit in one byte.
        if (a.hitRate != -1) { ProtoWriter.WriteFieldHeader(41, WireType.Variant, b); ProtoWriter.WriteInt32(a.hitRate, b); }
        if (a.critRate != -1) { ProtoWriter.WriteFieldHeader(42, WireType.Variant, b); ProtoWriter.WriteInt32(a.critRate, b); }
        if (a.dodgeRate != -1) { ProtoWriter.WriteFieldHeader(43, WireType.Variant, b); ProtoWriter.WriteInt32(a.dodgeRate, b); }
        if (a.fillSpeed != -1) { ProtoWriter.WriteFieldHeader(44, WireType.Variant, b); ProtoWriter.WriteInt32(a.fillSpeed, b); }
    }
    /// <summary>
    /// Case numbers 41 to 44 must equal the writer's. A mismatched number falls to SkipField, and
    /// that stat keeps its starting value.
    /// </summary>
    private static rennotia.Role_WarShip.Role_WarShip_Property ReadRole_WarShip_Property(rennotia.Role_WarShip.Role_WarShip_Property a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.maxSeaAttack = b.ReadInt32(); break;
                case 2: a.minSeaAttack = b.ReadInt32(); break;
                case 3: a.maxSubmarineAttack = b.ReadInt32(); break;
                case 4: a.minSubmarineAttack = b.ReadInt32(); break;
                case 5: a.warShipDefense = b.ReadInt32(); break;
                case 6: a.skillAddition = b.ReadInt32(); break;
                case 7: a.maxLife = b.ReadInt32(); break;
                case 8: a.range = b.ReadInt32(); break;
                case 41: a.hitRate = b.ReadInt32(); break;
                case 42: a.critRate = b.ReadInt32(); break;
                case 43: a.dodgeRate = b.ReadInt32(); break;
                case 44: a.fillSpeed = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// roleWarShipId and roleCurrentLife are always written, evolutionLevel when non-zero and
    /// generalListId unless it is -1. Then come the base, the property block, and the equipment and
    /// doctrine lists.
    /// </summary>
    private static void WriteRole_WarShip(rennotia.Role_WarShip a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Role_WarShip)) ThrowUnexpectedSubtype(typeof(rennotia.Role_WarShip), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt64(a.roleWarShipId, b);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.roleCurrentLife, b);
        if (a.evolutionLevel != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(a.evolutionLevel, b); }
        if (a.generalListId != -1L) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt64(a.generalListId, b); }
        if (a.roleWarShipBase != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(a.roleWarShipBase, b); WriteRole_WarShip_Base(a.roleWarShipBase, b); ProtoWriter.EndSubItem(t, b); }
        if (a.roleWarShipProperty != null) { ProtoWriter.WriteFieldHeader(6, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(a.roleWarShipProperty, b); WriteRole_WarShip_Property(a.roleWarShipProperty, b); ProtoWriter.EndSubItem(t, b); }
        if (a.roleWarShipEquipmentList != null) foreach (rennotia.Item_Pack x in a.roleWarShipEquipmentList) { ProtoWriter.WriteFieldHeader(7, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(x, b); WriteItem_Pack(x, b); ProtoWriter.EndSubItem(t, b); }
        // Equipment and doctrine are both lists of Item_Pack, told apart only by field numbers 7
        // and 8. Swapping the numbers would swap the lists on read.
        if (a.roleWarShipDoctrineList != null) foreach (rennotia.Item_Pack x in a.roleWarShipDoctrineList) { ProtoWriter.WriteFieldHeader(8, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(x, b); WriteItem_Pack(x, b); ProtoWriter.EndSubItem(t, b); }
    }
    /// <summary>
    /// Unlike the other list readers in this group, fields 7 and 8 here create their list when it
    /// is null, so a can start with both lists unset.
    /// </summary>
    private static rennotia.Role_WarShip ReadRole_WarShip(rennotia.Role_WarShip a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.roleWarShipId = b.ReadInt64(); break;
                case 2: a.roleCurrentLife = b.ReadInt32(); break;
                case 3: a.evolutionLevel = b.ReadInt32(); break;
                case 4: a.generalListId = b.ReadInt64(); break;
                case 5: { SubItemToken t = ProtoReader.StartSubItem(b); a.roleWarShipBase = ReadRole_WarShip_Base(a.roleWarShipBase, b); ProtoReader.EndSubItem(t, b); } break;
                case 6: { SubItemToken t = ProtoReader.StartSubItem(b); a.roleWarShipProperty = ReadRole_WarShip_Property(a.roleWarShipProperty, b); ProtoReader.EndSubItem(t, b); } break;
                // If roleWarShipEquipmentList is null, the ?? expression creates and stores a new
                // list on the first item, then appends to it. Later items find the stored list and
                // reuse it.
                case 7: { SubItemToken t = ProtoReader.StartSubItem(b); (a.roleWarShipEquipmentList ?? (a.roleWarShipEquipmentList = new List<rennotia.Item_Pack>())).Add(ReadItem_Pack(null, b)); ProtoReader.EndSubItem(t, b); } break;
                // Same create-on-first-item handling for the doctrine list, so three field-8
                // blocks produce one list holding three Item_Pack objects.
                case 8: { SubItemToken t = ProtoReader.StartSubItem(b); (a.roleWarShipDoctrineList ?? (a.roleWarShipDoctrineList = new List<rennotia.Item_Pack>())).Add(ReadItem_Pack(null, b)); ProtoReader.EndSubItem(t, b); } break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// countryId, campId, campChange and the four requirement values are always written. seaName
    /// and portName are written only when non-null.
    /// </summary>
    private static void WriteSea_Port_Base(rennotia.Sea_Port.Sea_Port_Base a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Sea_Port.Sea_Port_Base)) ThrowUnexpectedSubtype(typeof(rennotia.Sea_Port.Sea_Port_Base), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.countryId, b);
        if (a.seaName != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, b); ProtoWriter.WriteString(a.seaName, b); }
        if (a.portName != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, b); ProtoWriter.WriteString(a.portName, b); }
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt32(a.campId, b);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b); ProtoWriter.WriteBoolean(a.campChange, b);
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, b); ProtoWriter.WriteInt32(a.levelRequire, b);
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, b); ProtoWriter.WriteInt32(a.featRequire, b);
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, b); ProtoWriter.WriteInt32(a.taskRequire, b);
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, b); ProtoWriter.WriteInt32(a.campRequire, b);
    }
    /// <summary>
    /// The two strings are assigned only if present. The seven numeric and bool fields are
    /// overwritten whenever their headers appear.
    /// </summary>
    private static rennotia.Sea_Port.Sea_Port_Base ReadSea_Port_Base(rennotia.Sea_Port.Sea_Port_Base a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.countryId = b.ReadInt32(); break;
                case 2: a.seaName = b.ReadString(); break;
                case 3: a.portName = b.ReadString(); break;
                case 4: a.campId = b.ReadInt32(); break;
                case 5: a.campChange = b.ReadBoolean(); break;
                case 6: a.levelRequire = b.ReadInt32(); break;
                case 7: a.featRequire = b.ReadInt32(); break;
                case 8: a.taskRequire = b.ReadInt32(); break;
                case 9: a.campRequire = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// All seven fields are always written: six as Int64 and flourishLevel as Int32.
    /// </summary>
    private static void WriteSea_Port_Flourish(rennotia.Sea_Port.Sea_Port_Flourish a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Sea_Port.Sea_Port_Flourish)) ThrowUnexpectedSubtype(typeof(rennotia.Sea_Port.Sea_Port_Flourish), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt64(a.flourishValue, b);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.flourishLevel, b);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt64(a.nextLevelFlourishValue, b);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt64(a.alliesReputation, b);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b); ProtoWriter.WriteInt64(a.axisReputation, b);
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, b); ProtoWriter.WriteInt64(a.neutralReputation, b);
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, b); ProtoWriter.WriteInt64(a.flourishMoneyCount, b);
    }
    /// <summary>
    /// Each Int64 field is read with ReadInt64 and flourishLevel with ReadInt32, mirroring the
    /// writer field by field.
    /// </summary>
    private static rennotia.Sea_Port.Sea_Port_Flourish ReadSea_Port_Flourish(rennotia.Sea_Port.Sea_Port_Flourish a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.flourishValue = b.ReadInt64(); break;
                case 2: a.flourishLevel = b.ReadInt32(); break;
                case 3: a.nextLevelFlourishValue = b.ReadInt64(); break;
                case 4: a.alliesReputation = b.ReadInt64(); break;
                case 5: a.axisReputation = b.ReadInt64(); break;
                case 6: a.neutralReputation = b.ReadInt64(); break;
                case 7: a.flourishMoneyCount = b.ReadInt64(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// roleId here is an Int32, unlike the Int64 roleId of Player_Role, and the reader reads it
    /// with ReadInt32 to match. admiralName is written only when non-null.
    /// </summary>
    private static void WriteSea_Port_Flourish_Money(rennotia.Sea_Port.Sea_Port_Flourish_Money a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Sea_Port.Sea_Port_Flourish_Money)) ThrowUnexpectedSubtype(typeof(rennotia.Sea_Port.Sea_Port_Flourish_Money), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.roleId, b);
        if (a.admiralName != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, b); ProtoWriter.WriteString(a.admiralName, b); }
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt64(a.contribution, b);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt64(a.flourishMoney, b);
    }
    /// <summary>
    /// contribution and flourishMoney are Int64 values, so totals past the Int32 range survive the
    /// round trip.
    /// </summary>
    private static rennotia.Sea_Port.Sea_Port_Flourish_Money ReadSea_Port_Flourish_Money(rennotia.Sea_Port.Sea_Port_Flourish_Money a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.roleId = b.ReadInt32(); break;
                case 2: a.admiralName = b.ReadString(); break;
                case 3: a.contribution = b.ReadInt64(); break;
                case 4: a.flourishMoney = b.ReadInt64(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// isCreate is written when true, the id unless -1 and the time unless -1L. An instance holding
    /// false, -1 and -1 writes an empty body.
    /// </summary>
    private static void WriteSea_Port_Change_Build(rennotia.Sea_Port.Sea_Port_Change_Build a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Sea_Port.Sea_Port_Change_Build)) ThrowUnexpectedSubtype(typeof(rennotia.Sea_Port.Sea_Port_Change_Build), a.GetType());
        if (a.isCreate) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteBoolean(a.isCreate, b); }
        // Using -1 as the marker for "not written" means an id of 0 is sent as a real value.
        if (a.changeBuildId != -1) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.changeBuildId, b); }
        if (a.changeBuildTime != -1L) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt64(a.changeBuildTime, b); }
    }
    /// <summary>
    /// Absent fields leave isCreate, changeBuildId and changeBuildTime as the instance had them, so
    /// reading an empty block keeps whatever marker values it started with.
    /// </summary>
    private static rennotia.Sea_Port.Sea_Port_Change_Build ReadSea_Port_Change_Build(rennotia.Sea_Port.Sea_Port_Change_Build a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.isCreate = b.ReadBoolean(); break;
                case 2: a.changeBuildId = b.ReadInt32(); break;
                case 3: a.changeBuildTime = b.ReadInt64(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    private static void WriteSea_Port_Winner(rennotia.Sea_Port.Sea_Port_Winner a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Sea_Port.Sea_Port_Winner)) ThrowUnexpectedSubtype(typeof(rennotia.Sea_Port.Sea_Port_Winner), a.GetType());
        // The name is left out when it is null or equal to the fixed literal. On read, field 1 is
        // then absent, and winnerPlayerName keeps the instance's starting value.
        if (a.winnerPlayerName != null && a.winnerPlayerName != "无人攻陷") { ProtoWriter.WriteFieldHeader(1, WireType.String, b); ProtoWriter.WriteString(a.winnerPlayerName, b); }
        // A winnerTime of -1L is not written. Any other value, 0 included, goes out as an Int64
        // varint.
        if (a.winnerTime != -1L) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt64(a.winnerTime, b); }
    }
    private static rennotia.Sea_Port.Sea_Port_Winner ReadSea_Port_Winner(rennotia.Sea_Port.Sea_Port_Winner a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.winnerPlayerName = b.ReadString(); break;
                case 2: a.winnerTime = b.ReadInt64(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Field numbers are 1, 2 and 8. Because of the gap, the reader's case 8 is the only place
    /// grantOil is restored.
    /// </summary>
    private static void WriteRole_Flourish_Money(rennotia.Sea_Port.Role_Flourish_Money a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Sea_Port.Role_Flourish_Money)) ThrowUnexpectedSubtype(typeof(rennotia.Sea_Port.Role_Flourish_Money), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt64(a.Contribution, b);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt64(a.flourishMoney, b);
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, b); ProtoWriter.WriteInt32(a.grantOil, b);
    }
    /// <summary>
    /// Contribution and flourishMoney are read as Int64 and grantOil as Int32. Numbers 3 to 7, if
    /// present, are skipped.
    /// </summary>
    private static rennotia.Sea_Port.Role_Flourish_Money ReadRole_Flourish_Money(rennotia.Sea_Port.Role_Flourish_Money a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.Contribution = b.ReadInt64(); break;
                case 2: a.flourishMoney = b.ReadInt64(); break;
                case 8: a.grantOil = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// seaId is always written, and each single part only when non-null. The flourish money entries
    /// and the winners are repeated sub-messages of fields 4 and 6.
    /// </summary>
    private static void WriteSea_Port(rennotia.Sea_Port a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Sea_Port)) ThrowUnexpectedSubtype(typeof(rennotia.Sea_Port), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.seaId, b);
        if (a.seaPortBase != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(a.seaPortBase, b); WriteSea_Port_Base(a.seaPortBase, b); ProtoWriter.EndSubItem(t, b); }
        if (a.seaPortFlourish != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(a.seaPortFlourish, b); WriteSea_Port_Flourish(a.seaPortFlourish, b); ProtoWriter.EndSubItem(t, b); }
        if (a.seaPortFlourishMoneyList != null) foreach (rennotia.Sea_Port.Sea_Port_Flourish_Money x in a.seaPortFlourishMoneyList) { ProtoWriter.WriteFieldHeader(4, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(x, b); WriteSea_Port_Flourish_Money(x, b); ProtoWriter.EndSubItem(t, b); }
        if (a.seaPortChangeBuild != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(a.seaPortChangeBuild, b); WriteSea_Port_Change_Build(a.seaPortChangeBuild, b); ProtoWriter.EndSubItem(t, b); }
        if (a.seaPortWinnerList != null) foreach (rennotia.Sea_Port.Sea_Port_Winner x in a.seaPortWinnerList) { ProtoWriter.WriteFieldHeader(6, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(x, b); WriteSea_Port_Winner(x, b); ProtoWriter.EndSubItem(t, b); }
        if (a.roleFlourishMoney != null) { ProtoWriter.WriteFieldHeader(7, WireType.String, b); SubItemToken t = ProtoWriter.StartSubItem(a.roleFlourishMoney, b); WriteRole_Flourish_Money(a.roleFlourishMoney, b); ProtoWriter.EndSubItem(t, b); }
    }
    /// <summary>
    /// Single parts (fields 2, 3, 5 and 7) merge into the existing child object. List fields 4 and
    /// 6 append new items, so both lists must be non-null on a.
    /// </summary>
    private static rennotia.Sea_Port ReadSea_Port(rennotia.Sea_Port a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.seaId = b.ReadInt32(); break;
                case 2: { SubItemToken t = ProtoReader.StartSubItem(b); a.seaPortBase = ReadSea_Port_Base(a.seaPortBase, b); ProtoReader.EndSubItem(t, b); } break;
                case 3: { SubItemToken t = ProtoReader.StartSubItem(b); a.seaPortFlourish = ReadSea_Port_Flourish(a.seaPortFlourish, b); ProtoReader.EndSubItem(t, b); } break;
                // Each field-4 block is read from null into a new Sea_Port_Flourish_Money and then
                // appended. Ten blocks add ten entries.
                case 4: { SubItemToken t = ProtoReader.StartSubItem(b); a.seaPortFlourishMoneyList.Add(ReadSea_Port_Flourish_Money(null, b)); ProtoReader.EndSubItem(t, b); } break;
                case 5: { SubItemToken t = ProtoReader.StartSubItem(b); a.seaPortChangeBuild = ReadSea_Port_Change_Build(a.seaPortChangeBuild, b); ProtoReader.EndSubItem(t, b); } break;
                case 6: { SubItemToken t = ProtoReader.StartSubItem(b); a.seaPortWinnerList.Add(ReadSea_Port_Winner(null, b)); ProtoReader.EndSubItem(t, b); } break;
                case 7: { SubItemToken t = ProtoReader.StartSubItem(b); a.roleFlourishMoney = ReadRole_Flourish_Money(a.roleFlourishMoney, b); ProtoReader.EndSubItem(t, b); } break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Ship_Blueprint_Engineer has no fields on the wire. Only the exact-type check runs.
    /// </summary>
    private static void WriteShip_Blueprint_Engineer(rennotia.Ship_Blueprint_Engineer a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Ship_Blueprint_Engineer)) ThrowUnexpectedSubtype(typeof(rennotia.Ship_Blueprint_Engineer), a.GetType());
    }
    /// <summary>
    /// Skips every header, so an engineer block of any size yields the CreateNoted result with
    /// nothing assigned.
    /// </summary>
    private static rennotia.Ship_Blueprint_Engineer ReadShip_Blueprint_Engineer(rennotia.Ship_Blueprint_Engineer a, ProtoReader b)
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
    /// All six Int32 fields are optional by the zero check. A price of 0 sends no field 6 and reads
    /// back as the instance's starting price.
    /// </summary>
    private static void WriteShop_Goods(rennotia.Shop_Goods a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Shop_Goods)) ThrowUnexpectedSubtype(typeof(rennotia.Shop_Goods), a.GetType());
        if (a.currencyType != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.currencyType, b); }
        if (a.goodsId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.goodsId, b); }
        if (a.haveBuyCount != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(a.haveBuyCount, b); }
        if (a.itemId != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, b); ProtoWriter.WriteInt32(a.itemId, b); }
        if (a.limitCount != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, b); ProtoWriter.WriteInt32(a.limitCount, b); }
        if (a.price != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, b); ProtoWriter.WriteInt32(a.price, b); }
    }
    /// <summary>
    /// Each present field overwrites its member. A goods entry with only goodsId and price set
    /// sends two fields and leaves the other four as they were.
    /// </summary>
    private static rennotia.Shop_Goods ReadShop_Goods(rennotia.Shop_Goods a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.currencyType = b.ReadInt32(); break;
                case 2: a.goodsId = b.ReadInt32(); break;
                case 3: a.haveBuyCount = b.ReadInt32(); break;
                case 4: a.itemId = b.ReadInt32(); break;
                case 5: a.limitCount = b.ReadInt32(); break;
                case 6: a.price = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// orderStatus is always written, even when zero. orderId and orderSlot are written only when
    /// non-zero.
    /// </summary>
    private static void WriteShop_Order_Info(rennotia.Shop_Order_Info a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Shop_Order_Info)) ThrowUnexpectedSubtype(typeof(rennotia.Shop_Order_Info), a.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.orderStatus, b);
        if (a.orderId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt32(a.orderId, b); }
        if (a.orderSlot != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, b); ProtoWriter.WriteInt32(a.orderSlot, b); }
    }
    /// <summary>
    /// Because field 1 is always present in written data, orderStatus is always assigned when
    /// reading this writer's output.
    /// </summary>
    private static rennotia.Shop_Order_Info ReadShop_Order_Info(rennotia.Shop_Order_Info a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.orderStatus = b.ReadInt32(); break;
                case 2: a.orderId = b.ReadInt32(); break;
                case 3: a.orderSlot = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Subject_RewardExtra writes nothing beyond the type check.
    /// </summary>
    private static void WriteSubject_RewardExtra(rennotia.Subject_RewardExtra a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Subject_RewardExtra)) ThrowUnexpectedSubtype(typeof(rennotia.Subject_RewardExtra), a.GetType());
    }
    /// <summary>
    /// All fields are skipped, so the returned object carries no data from the stream.
    /// </summary>
    private static rennotia.Subject_RewardExtra ReadSubject_RewardExtra(rennotia.Subject_RewardExtra a, ProtoReader b)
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
    /// Only taskId is written, and only when non-zero, so an instance with taskId 0 serializes to
    /// no bytes.
    /// </summary>
    private static void WriteTaskDaily_Mes(rennotia.TaskDaily_Mes a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.TaskDaily_Mes)) ThrowUnexpectedSubtype(typeof(rennotia.TaskDaily_Mes), a.GetType());
        if (a.taskId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.taskId, b); }
    }
    /// <summary>
    /// Field 1 sets taskId. Any other number is skipped and does not stop the loop.
    /// </summary>
    private static rennotia.TaskDaily_Mes ReadTaskDaily_Mes(rennotia.TaskDaily_Mes a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.taskId = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// BI_Vip_Mes puts nothing on the wire.
    /// </summary>
    private static void WriteBI_Vip_Mes(rennotia.BI_Vip_Mes a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.BI_Vip_Mes)) ThrowUnexpectedSubtype(typeof(rennotia.BI_Vip_Mes), a.GetType());
    }
    /// <summary>
    /// Reads past every field without assigning any of them.
    /// </summary>
    private static rennotia.BI_Vip_Mes ReadBI_Vip_Mes(rennotia.BI_Vip_Mes a, ProtoReader b)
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
    /// isAccept is sent only when true, and roleId only when non-zero. isAccept false with roleId 0
    /// writes an empty body.
    /// </summary>
    private static void WriteC2GS_Accept_Apply_Req(rennotia.C2GS_Accept_Apply_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_Accept_Apply_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Accept_Apply_Req), a.GetType());
        if (a.isAccept) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteBoolean(a.isAccept, b); }
        // roleId is written as Int64 here, matching the ReadInt64 in case 2.
        if (a.roleId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, b); ProtoWriter.WriteInt64(a.roleId, b); }
    }
    /// <summary>
    /// A missing isAccept leaves the member at the instance's starting value, which is how a false
    /// value from the writer is seen after a read.
    /// </summary>
    private static rennotia.C2GS_Accept_Apply_Req ReadC2GS_Accept_Apply_Req(rennotia.C2GS_Accept_Apply_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.isAccept = b.ReadBoolean(); break;
                case 2: a.roleId = b.ReadInt64(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// activityType is the only field and is omitted when zero, so requesting type 0 sends an empty
    /// message.
    /// </summary>
    private static void WriteC2GS_Activity_Info_Req(rennotia.C2GS_Activity_Info_Req a, ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.C2GS_Activity_Info_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Activity_Info_Req), a.GetType());
        if (a.activityType != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); ProtoWriter.WriteInt32(a.activityType, b); }
    }
    /// <summary>
    /// Field 1 sets activityType. With the field absent, the instance keeps its starting value.
    /// </summary>
    private static rennotia.C2GS_Activity_Info_Req ReadC2GS_Activity_Info_Req(rennotia.C2GS_Activity_Info_Req a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            a = CreateNoted(a, b);
            switch (num)
            {
                case 1: a.activityType = b.ReadInt32(); break;
                default: b.SkipField(); break;
            }
        }
        return CreateNoted(a, b);
    }
}
