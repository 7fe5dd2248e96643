public sealed partial class MySerialize11 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Supplies the target object for the Read methods on demand. A null argument becomes a fresh
    /// T, registered with the reader through NoteObject; a non-null argument comes back untouched.
    /// Each Read method calls it before every field assignment and once more before returning.
    /// </summary>
    private static T CreateNoted<T>(T a, ProtoBuf.ProtoReader b) where T : class, new()
    {
        // Only the null case builds and notes an object. Callers must assign the result back,
        // because the parameter is only a local copy of the reference.
        if (a == null)
        {
            a = new T();
            // Registration happens once per instance, right after construction and before any of
            // its fields are filled.
            ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// Writes a Role_Girl_Suit as two optional varint fields: field 1 holds suitId and field 2
    /// holds status. These numbers must stay in step with ReadRole_Girl_Suit, which maps the same
    /// numbers back to the same properties.
    /// </summary>
    private static void WriteRole_Girl_Suit(rennotia.Role_Girl.Role_Girl_Suit a, ProtoBuf.ProtoWriter b)
    {
        // Rejects an instance whose runtime type is a subclass, because this method writes only
        // the fields declared on this exact type.
        if (a.GetType() != typeof(rennotia.Role_Girl.Role_Girl_Suit)) ThrowUnexpectedSubtype(typeof(rennotia.Role_Girl.Role_Girl_Suit), a.GetType());
        {
            int num = a.suitId;
            // Zero values are skipped and cost no bytes. For example, suitId 5 with status 0
            // encodes as just 0x08 0x05, meaning field 1 as a varint with value 5. On read, status
            // then keeps whatever value the instance already held.
            if (num != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(num, b);
            }
        }
        {
            int num = a.status;
            if (num != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(num, b);
            }
        }
    }

    /// <summary>
    /// Fills the given instance from the current message, or a new one if the argument is null.
    /// Fields may arrive in any order, and a field seen twice keeps its later value.
    /// </summary>
    private static rennotia.Role_Girl.Role_Girl_Suit ReadRole_Girl_Suit(rennotia.Role_Girl.Role_Girl_Suit a, ProtoBuf.ProtoReader b)
    {
        int num;
        // ReadFieldHeader yields the next field number. A result of zero or below means the
        // current message or sub-item has ended, which stops the loop.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    // Creating the instance here, not before the loop, keeps a caller-supplied
                    // object and builds one only when the argument was null.
                    a = CreateNoted(a, b);
                    a.suitId = b.ReadInt32();
                    break;
                }
                case 2:
                {
                    a = CreateNoted(a, b);
                    a.status = b.ReadInt32();
                    break;
                }
                default:
                {
                    a = CreateNoted(a, b);
                    // Unknown field numbers are consumed and discarded whatever their wire type.
                    // Payloads that carry extra fields still parse, but those values are not kept.
                    b.SkipField();
                    break;
                }
            }
        }
        // The final call covers an empty message: with no fields read, a null argument still
        // becomes a new instance, so this method never returns null.
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Writes a Role_Girl_Dream as an optional dreamId varint in field 1, followed by one
    /// length-delimited field 2 entry for each Dream_Info in dreamItemLst.
    /// </summary>
    private static void WriteRole_Girl_Dream(rennotia.Role_Girl.Role_Girl_Dream a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Role_Girl.Role_Girl_Dream)) ThrowUnexpectedSubtype(typeof(rennotia.Role_Girl.Role_Girl_Dream), a.GetType());
        {
            int num = a.dreamId;
            if (num != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(num, b);
            }
        }
        {
            var list = a.dreamItemLst;
            // A null list and an empty list both write nothing for field 2, so the reader sees no
            // difference between them.
            if (list != null)
            {
                foreach (rennotia.Dream_Info i in list)
                {
                    // Each element repeats the field 2 header, so a list of three items produces
                    // three separate field 2 entries rather than one packed block.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                    // StartSubItem and EndSubItem frame the nested message written by
                    // WriteDream_Info with its length. Each token must reach its matching
                    // EndSubItem before the next element starts.
                    var token = ProtoBuf.ProtoWriter.StartSubItem(i, b);
                    WriteDream_Info(i, b);
                    ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            }
        }
    }

    /// <summary>
    /// Mirror of WriteRole_Girl_Dream: field 1 sets dreamId, and each field 2 entry is parsed as a
    /// nested Dream_Info message.
    /// </summary>
    private static rennotia.Role_Girl.Role_Girl_Dream ReadRole_Girl_Dream(rennotia.Role_Girl.Role_Girl_Dream a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    a = CreateNoted(a, b);
                    a.dreamId = b.ReadInt32();
                    break;
                }
                case 2:
                {
                    a = CreateNoted(a, b);
                    // When dreamItemLst already holds a list, the items read below are appended
                    // after its existing entries instead of replacing them.
                    var list = a.dreamItemLst;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<rennotia.Dream_Info>();
                    }
                    // Saves the current field number so the loop below keeps reading while the
                    // following headers carry that same number.
                    int field = b.FieldNumber;
                    do
                    {
                        var token = ProtoBuf.ProtoReader.StartSubItem(b);
                        // Each element is read with a null target, so every item is a newly
                        // created Dream_Info rather than a reused one.
                        rennotia.Dream_Info item = ReadDream_Info(null, b);
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                        list.Add(item);
                    } while (b.TryReadFieldHeader(field));
                    break;
                }
                default:
                {
                    a = CreateNoted(a, b);
                    b.SkipField();
                    break;
                }
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Writes a PowerLoveInfo as varint Type in field 1 and Num in field 2, each omitted when zero,
    /// using the numbers ReadPowerLoveInfo expects.
    /// </summary>
    private static void WritePowerLoveInfo(rennotia.Role_Girl.PowerLoveInfo a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Role_Girl.PowerLoveInfo)) ThrowUnexpectedSubtype(typeof(rennotia.Role_Girl.PowerLoveInfo), a.GetType());
        {
            int num = a.Type;
            if (num != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(num, b);
            }
        }
        {
            int num = a.Num;
            if (num != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(num, b);
            }
        }
    }

    /// <summary>
    /// Reads Type and Num from fields 1 and 2. A field the writer skipped because it was zero
    /// leaves whatever value the constructor or caller had put there.
    /// </summary>
    private static rennotia.Role_Girl.PowerLoveInfo ReadPowerLoveInfo(rennotia.Role_Girl.PowerLoveInfo a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    a = CreateNoted(a, b);
                    a.Type = b.ReadInt32();
                    break;
                }
                case 2:
                {
                    a = CreateNoted(a, b);
                    a.Num = b.ReadInt32();
                    break;
                }
                default:
                {
                    a = CreateNoted(a, b);
                    b.SkipField();
                    break;
                }
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Writes the base role record with different rules per kind of field. The int fields campId,
    /// countryId and admiralGender are always written, even when zero; the string fields are
    /// omitted when null.
    /// </summary>
    private static void WritePlayer_Role_Base(rennotia.Player_Role.Player_Role_Base a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Player_Role.Player_Role_Base)) ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Base), a.GetType());
        {
            int num = a.campId;
            // There is no zero check here, unlike the Role_Girl writers, so a zero campId still
            // costs a header byte and a value byte (0x08 0x00).
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        {
            int num = a.countryId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        {
            var text = a.admiralName;
            if (text != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(text, b);
            }
        }
        {
            var text = a.admiralAvatar;
            if (text != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(text, b);
            }
        }
        {
            int num = a.admiralGender;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        {
            var text = a.roleName;
            if (text != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(text, b);
            }
        }
        {
            var text = a.cyUserId;
            // cyUserId is also skipped when it has no characters. A null or blank value is
            // therefore sent as absent, and on read the field keeps the instance's existing value.
            if (text != null && text != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(text, b);
            }
        }
    }

    /// <summary>
    /// Reads fields 1 to 7 of the base role record in any order. Unknown numbers are skipped, and
    /// string fields are set only when a non-null string comes back.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Base ReadPlayer_Role_Base(rennotia.Player_Role.Player_Role_Base a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    a = CreateNoted(a, b);
                    a.campId = b.ReadInt32();
                    break;
                }
                case 2:
                {
                    a = CreateNoted(a, b);
                    a.countryId = b.ReadInt32();
                    break;
                }
                case 3:
                {
                    a = CreateNoted(a, b);
                    string text = b.ReadString();
                    // The null check means a null result from ReadString never overwrites a name
                    // already on the instance.
                    if (text != null) a.admiralName = text;
                    break;
                }
                case 4:
                {
                    a = CreateNoted(a, b);
                    string text = b.ReadString();
                    if (text != null) a.admiralAvatar = text;
                    break;
                }
                case 5:
                {
                    a = CreateNoted(a, b);
                    a.admiralGender = b.ReadInt32();
                    break;
                }
                case 6:
                {
                    a = CreateNoted(a, b);
                    string text = b.ReadString();
                    if (text != null) a.roleName = text;
                    break;
                }
                case 7:
                {
                    a = CreateNoted(a, b);
                    string text = b.ReadString();
                    if (text != null) a.cyUserId = text;
                    break;
                }
                default:
                {
                    a = CreateNoted(a, b);
                    b.SkipField();
                    break;
                }
            }
        }
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Writes all 25 int fields of Player_Role_Wealth unconditionally, in field order 1 through 25.
    /// Even an all-zero record therefore produces 25 header and value pairs.
    /// </summary>
    private static void WritePlayer_Role_Wealth(rennotia.Player_Role.Player_Role_Wealth a, ProtoBuf.ProtoWriter b)
    {
        // The exact-type check runs before any bytes are written, so a rejected subclass adds
        // nothing to the stream in this call.
        if (a.GetType() != typeof(rennotia.Player_Role.Player_Role_Wealth)) ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Wealth), a.GetType());
        {
            int num = a.roleIngot;
            // Every value goes out as a varint. Values 0 to 127 take one byte, while a negative
            // amount such as -1 takes ten bytes under standard protobuf encoding.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        {
            int num = a.roleMoney;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        {
            int num = a.roleEnergy;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        {
            int num = a.roleMostEnergy;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        {
            int num = a.roleTechnology;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        {
            int num = a.changeValue;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        {
            int num = a.honour;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        {
            int num = a.lovePoint;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        {
            int num = a.incEnergy;
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        {
            int num = a.incLovepoint;
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        {
            int num = a.roleMostLovePoint;
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        {
            int num = a.rankScore;
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        {
            int num = a.HP;
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        {
            int num = a.MP;
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        {
            int num = a.roomCount;
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        {
            // From field 16 on, the header no longer fits in one byte. The tag is 16 × 8 + 0 =
            // 128, written as the two bytes 0x80 0x01, whereas fields 1 to 15 need one byte each.
            int num = a.HPMax;
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        {
            int num = a.HPRecover;
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        {
            int num = a.MPMax;
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        {
            int num = a.MPRecover;
            ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        {
            int num = a.roleCoupon;
            ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        {
            int num = a.roleBoutiqueCoupon;
            ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        {
            int num = a.SP;
            ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        {
            int num = a.towerScore;
            ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        {
            int num = a.roleEssence;
            ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        {
            int num = a.peachHeart;
            ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
    }

    /// <summary>
    /// Field numbers here must match those in WritePlayer_Role_Wealth exactly. Swapping two of them
    /// would load one value into another property without any error.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Wealth ReadPlayer_Role_Wealth(rennotia.Player_Role.Player_Role_Wealth a, ProtoBuf.ProtoReader b)
    {
        int num;
        // Each header maps to exactly one property, so the order of fields in the payload does not
        // matter, and a repeated field keeps its later value.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    a = CreateNoted(a, b);
                    a.roleIngot = b.ReadInt32();
                    break;
                }
                case 2:
                {
                    a = CreateNoted(a, b);
                    a.roleMoney = b.ReadInt32();
                    break;
                }
                case 3:
                {
                    a = CreateNoted(a, b);
                    a.roleEnergy = b.ReadInt32();
                    break;
                }
                case 4:
                {
                    a = CreateNoted(a, b);
                    a.roleMostEnergy = b.ReadInt32();
                    break;
                }
                case 5:
                {
                    a = CreateNoted(a, b);
                    a.roleTechnology = b.ReadInt32();
                    break;
                }
                case 6:
                {
                    a = CreateNoted(a, b);
                    a.changeValue = b.ReadInt32();
                    break;
                }
                case 7:
                {
                    a = CreateNoted(a, b);
                    a.honour = b.ReadInt32();
                    break;
                }
                case 8:
                {
                    a = CreateNoted(a, b);
                    a.lovePoint = b.ReadInt32();
                    break;
                }
                case 9:
                {
                    a = CreateNoted(a, b);
                    a.incEnergy = b.ReadInt32();
                    break;
                }
                case 10:
                {
                    a = CreateNoted(a, b);
                    a.incLovepoint = b.ReadInt32();
                    break;
                }
                case 11:
                {
                    a = CreateNoted(a, b);
                    a.roleMostLovePoint = b.ReadInt32();
                    break;
                }
                case 12:
                {
                    a = CreateNoted(a, b);
                    a.rankScore = b.ReadInt32();
                    break;
                }
                case 13:
                {
                    a = CreateNoted(a, b);
                    a.HP = b.ReadInt32();
                    break;
                }
                case 14:
                {
                    a = CreateNoted(a, b);
                    a.MP = b.ReadInt32();
                    break;
                }
                case 15:
                {
                    a = CreateNoted(a, b);
                    a.roomCount = b.ReadInt32();
                    break;
                }
                case 16:
                {
                    a = CreateNoted(a, b);
                    a.HPMax = b.ReadInt32();
                    break;
                }
                case 17:
                {
                    a = CreateNoted(a, b);
                    a.HPRecover = b.ReadInt32();
                    break;
                }
                case 18:
                {
                    a = CreateNoted(a, b);
                    a.MPMax = b.ReadInt32();
                    break;
                }
                case 19:
                {
                    a = CreateNoted(a, b);
                    a.MPRecover = b.ReadInt32();
                    break;
                }
                case 20:
                {
                    a = CreateNoted(a, b);
                    a.roleCoupon = b.ReadInt32();
                    break;
                }
                case 21:
                {
                    a = CreateNoted(a, b);
                    a.roleBoutiqueCoupon = b.ReadInt32();
                    break;
                }
                case 22:
                {
                    a = CreateNoted(a, b);
                    a.SP = b.ReadInt32();
                    break;
                }
                case 23:
                {
                    a = CreateNoted(a, b);
                    a.towerScore = b.ReadInt32();
                    break;
                }
                case 24:
                {
                    a = CreateNoted(a, b);
                    a.roleEssence = b.ReadInt32();
                    break;
                }
                case 25:
                {
                    a = CreateNoted(a, b);
                    a.peachHeart = b.ReadInt32();
                    break;
                }
                default:
                {
                    // Any number outside 1 to 25 lands here, and its data is skipped, so it is
                    // dropped rather than raising an error.
                    a = CreateNoted(a, b);
                    b.SkipField();
                    break;
                }
            }
        }
        // As with the other readers, an empty message still yields a new instance, whose
        // properties hold only their constructed values.
        return CreateNoted(a, b);
    }

    /// <summary>
    /// Writes level data as three varints, always including zeros: generalDegree in field 1,
    /// generalExp in field 2 and nextLevelExp in field 3.
    /// </summary>
    private static void WritePlayer_Role_Degree(rennotia.Player_Role.Player_Role_Degree a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(rennotia.Player_Role.Player_Role_Degree)) ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Degree), a.GetType());
        {
            int num = a.generalDegree;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        {
            int num = a.generalExp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        {
            int num = a.nextLevelExp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
    }

    /// <summary>
    /// Reads the three level fields back by number. A field missing from the payload keeps the
    /// instance's existing value, and unknown numbers are skipped.
    /// </summary>
    private static rennotia.Player_Role.Player_Role_Degree ReadPlayer_Role_Degree(rennotia.Player_Role.Player_Role_Degree a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    a = CreateNoted(a, b);
                    a.generalDegree = b.ReadInt32();
                    break;
                }
                case 2:
                {
                    a = CreateNoted(a, b);
                    a.generalExp = b.ReadInt32();
                    break;
                }
                case 3:
                {
                    a = CreateNoted(a, b);
                    a.nextLevelExp = b.ReadInt32();
                    break;
                }
                default:
                {
                    a = CreateNoted(a, b);
                    b.SkipField();
                    break;
                }
            }
        }
        return CreateNoted(a, b);
    }
}
