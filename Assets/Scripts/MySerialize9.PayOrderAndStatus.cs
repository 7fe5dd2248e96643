/*
 * Writes and reads eight message types in protocol-buffer wire format through protobuf-net's
 * ProtoWriter and ProtoReader, with one static Write method and one static Read method per type.
 * Each writer first checks the object's exact runtime type, then emits fields in ascending
 * field-number order and skips most fields that hold a default value. Each reader loops over field
 * headers, creates the target object when the first field arrives, dispatches on the field number
 * and skips numbers it does not know. Two of the types carry repeated nested messages, so their
 * methods call the nested type's Write or Read inside a length-prefixed sub-item.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize9 : TypeModel
{
    /// <summary>
    /// Writes an order response. Field 1 is written unconditionally. Fields 2 to 9 are omitted when
    /// they are null, empty (for goodName and payTime only) or zero. Field 10 is repeated once per
    /// list element as a length-prefixed nested message. Example: errorCode 0, orderId "" and
    /// everything else at its default gives the bytes 08 00 12 00, because orderId is tested only
    /// for null.
    /// </summary>
    private static void WriteGS2C_Pay_Get_Order_Res(rennotia.GS2C_Pay_Get_Order_Res message, ProtoWriter writer)
    {
        // The comparison is on the exact runtime type, so an instance of a class derived from the
        // message type is rejected through ThrowUnexpectedSubtype instead of being written with
        // only the base fields.
        global::System.Type c_type = message.GetType();
        if (c_type != typeof(rennotia.GS2C_Pay_Get_Order_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Get_Order_Res), c_type);
        }
        // errorCode has no default check, so it is always on the wire. A zero code still costs two
        // bytes: tag 0x08, which is (1 << 3) | 0 for a varint, then the value 0x00. A negative
        // code is written by WriteInt32 as a ten-byte varint.
        System.Int32 c_errorCode = message.errorCode;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(c_errorCode, writer);
        // Only null is tested here, unlike goodName and payTime below. An empty orderId is
        // therefore written as a zero-length string, and the reader sets it back to "" instead of
        // leaving the field untouched.
        if (message.orderId != null)
        {
            System.String c_orderId = message.orderId;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(c_orderId, writer);
        }
        // A zero payStatus is skipped. The reader only assigns fields it sees, so a freshly
        // created message reads back zero anyway, but a message passed in for merging keeps
        // whatever payStatus it already held.
        if (message.payStatus != default(System.Int32))
        {
            System.Int32 c_payStatus = message.payStatus;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(c_payStatus, writer);
        }
        // Both null and "" count as absent here. After a round trip the two are indistinguishable,
        // and the field on the reading side keeps its prior or constructor value.
        if (message.goodName != null && message.goodName != "")
        {
            System.String c_goodName = message.goodName;
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(c_goodName, writer);
        }
        // goodNumber and the three amount fields that follow use the same zero-skipping rule and
        // the same varint encoding as payStatus.
        if (message.goodNumber != default(System.Int32))
        {
            System.Int32 c_goodNumber = message.goodNumber;
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(c_goodNumber, writer);
        }
        // Example: totalAmount 300 is written as tag 0x30 ((6 << 3) | 0), followed by the varint
        // bytes 0xAC 0x02.
        if (message.totalAmount != default(System.Int32))
        {
            System.Int32 c_totalAmount = message.totalAmount;
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(c_totalAmount, writer);
        }
        if (message.totalRebateAmount != default(System.Int32))
        {
            System.Int32 c_totalRebateAmount = message.totalRebateAmount;
            ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(c_totalRebateAmount, writer);
        }
        if (message.amountUnit != default(System.Int32))
        {
            System.Int32 c_amountUnit = message.amountUnit;
            ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(c_amountUnit, writer);
        }
        // payTime is written as a length-prefixed string under tag 0x4A ((9 << 3) | 2), with the
        // same null-or-empty skip as goodName.
        if (message.payTime != null && message.payTime != "")
        {
            System.String c_payTime = message.payTime;
            ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(c_payTime, writer);
        }
        // A null list writes nothing for field 10, and an empty list also writes nothing because
        // the loop body never runs. The bytes produced are the same in both cases.
        if (message.handselResourcesArray != null)
        {
            List<rennotia.BI_Pay_HandselResources_Mes> d_handselResourcesArray = (List<rennotia.BI_Pay_HandselResources_Mes>)message.handselResourcesArray;
            {
                {
                    // Each element gets its own field-10 header, which is the unpacked repeated
                    // form. The tag byte is (10 << 3) | 2 = 0x52 for every element.
                    foreach (rennotia.BI_Pay_HandselResources_Mes i_handselResourcesArray in d_handselResourcesArray)
                    {
                        ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
                        // StartSubItem opens the element's length-prefixed body, and EndSubItem
                        // closes it and settles the length prefix. The nested write must sit
                        // between them, and every element needs its own token, taken and ended
                        // inside the same iteration.
                        SubItemToken e_handselResourcesArray__sub = ProtoWriter.StartSubItem(i_handselResourcesArray, writer);
                        {
                            WriteBI_Pay_HandselResources_Mes(i_handselResourcesArray, writer);
                        }
                        ProtoWriter.EndSubItem(e_handselResourcesArray__sub, writer);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Reads an order response. message is either an existing instance to merge into or null.
    /// Fields found in the stream overwrite scalar values, and fields not found keep their current
    /// value. If a scalar field appears twice, the later occurrence wins.
    /// </summary>
    private static rennotia.GS2C_Pay_Get_Order_Res ReadGS2C_Pay_Get_Order_Res(rennotia.GS2C_Pay_Get_Order_Res message, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns zero at the end of the current message or sub-item, which ends
        // the loop. It also stores the wire type that later Read and Skip calls rely on.
        while ((int)(num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The instance is created only when a field actually arrives. NoteObject
                    // registers the new object with the reader before any of its fields are
                    // assigned. Every case, including default, repeats this step so the first
                    // field of any kind triggers creation.
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_Get_Order_Res f_errorCode = new rennotia.GS2C_Pay_Get_Order_Res();
                        ProtoReader.NoteObject(f_errorCode, reader);
                        message = f_errorCode;
                    }
                    // ReadInt32 decodes the varint stored under this header. A ten-byte negative
                    // value comes back as the original negative int.
                    message.errorCode = reader.ReadInt32();
                    break;
                case 2:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_Get_Order_Res g_orderId = new rennotia.GS2C_Pay_Get_Order_Res();
                        ProtoReader.NoteObject(g_orderId, reader);
                        message = g_orderId;
                    }
                    // Assignment happens only on a non-null result, so a value already on a merged
                    // instance is kept if ReadString yields null.
                    string top_orderId0 = reader.ReadString();
                    if (top_orderId0 != null)
                    {
                        message.orderId = top_orderId0;
                    }
                    break;
                case 3:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_Get_Order_Res h_payStatus = new rennotia.GS2C_Pay_Get_Order_Res();
                        ProtoReader.NoteObject(h_payStatus, reader);
                        message = h_payStatus;
                    }
                    // payStatus takes whatever number the stream carries. No range check is made
                    // here.
                    message.payStatus = reader.ReadInt32();
                    break;
                case 4:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_Get_Order_Res i_goodName = new rennotia.GS2C_Pay_Get_Order_Res();
                        ProtoReader.NoteObject(i_goodName, reader);
                        message = i_goodName;
                    }
                    // Same null-guarded assignment as orderId. An empty string that arrives on the
                    // wire is still stored as "".
                    string top_goodName1 = reader.ReadString();
                    if (top_goodName1 != null)
                    {
                        message.goodName = top_goodName1;
                    }
                    break;
                case 5:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_Get_Order_Res j_goodNumber = new rennotia.GS2C_Pay_Get_Order_Res();
                        ProtoReader.NoteObject(j_goodNumber, reader);
                        message = j_goodNumber;
                    }
                    message.goodNumber = reader.ReadInt32();
                    break;
                case 6:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_Get_Order_Res k_totalAmount = new rennotia.GS2C_Pay_Get_Order_Res();
                        ProtoReader.NoteObject(k_totalAmount, reader);
                        message = k_totalAmount;
                    }
                    message.totalAmount = reader.ReadInt32();
                    break;
                case 7:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_Get_Order_Res l_totalRebateAmount = new rennotia.GS2C_Pay_Get_Order_Res();
                        ProtoReader.NoteObject(l_totalRebateAmount, reader);
                        message = l_totalRebateAmount;
                    }
                    message.totalRebateAmount = reader.ReadInt32();
                    break;
                case 8:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_Get_Order_Res m_amountUnit = new rennotia.GS2C_Pay_Get_Order_Res();
                        ProtoReader.NoteObject(m_amountUnit, reader);
                        message = m_amountUnit;
                    }
                    message.amountUnit = reader.ReadInt32();
                    break;
                case 9:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_Get_Order_Res n_payTime = new rennotia.GS2C_Pay_Get_Order_Res();
                        ProtoReader.NoteObject(n_payTime, reader);
                        message = n_payTime;
                    }
                    string top_payTime2 = reader.ReadString();
                    if (top_payTime2 != null)
                    {
                        message.payTime = top_payTime2;
                    }
                    break;
                // Case 10 consumes one or more consecutive field-10 elements before control
                // returns to the switch.
                case 10:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_Get_Order_Res o_handselResourcesArray = new rennotia.GS2C_Pay_Get_Order_Res();
                        ProtoReader.NoteObject(o_handselResourcesArray, reader);
                        message = o_handselResourcesArray;
                    }
                    // An existing list on a merged message is reused, so new elements are appended
                    // after its current contents.
                    List<rennotia.BI_Pay_HandselResources_Mes> top_handselResourcesArray = message.handselResourcesArray;
                    if (top_handselResourcesArray == null)
                    {
                        top_handselResourcesArray = new List<rennotia.BI_Pay_HandselResources_Mes>();
                    }
                    // FieldNumber still holds 10 from the header that chose this case, and it is
                    // saved for the loop test below.
                    int field = reader.FieldNumber;
                    // The first element's header has already been consumed, so the body runs once
                    // before any test. TryReadFieldHeader then consumes the next header only if it
                    // is also field 10. A different number is left for the outer loop to read.
                    // Elements separated by other fields come back through case 10 again.
                    do
                    {
                        List<rennotia.BI_Pay_HandselResources_Mes> list = top_handselResourcesArray;
                        // StartSubItem limits the reader to the element's length-prefixed bytes,
                        // so the nested read stops at the element's end. EndSubItem must follow
                        // the nested read to restore the outer bounds.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes the nested reader create a fresh element each time,
                        // instead of merging into a previous one.
                        rennotia.BI_Pay_HandselResources_Mes local_sub_ele = ReadBI_Pay_HandselResources_Mes(null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(local_sub_ele);
                    }
                    while (reader.TryReadFieldHeader(field));
                    break;
                default:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_Get_Order_Res p_handselResourcesArray = new rennotia.GS2C_Pay_Get_Order_Res();
                        ProtoReader.NoteObject(p_handselResourcesArray, reader);
                        message = p_handselResourcesArray;
                    }
                    // Unknown field numbers are skipped according to their wire type. A stream
                    // with extra fields still reads, and those fields are discarded.
                    reader.SkipField();
                    break;
            }
        }
        // A stream with no fields at all still yields a new instance built by the parameterless
        // constructor, so this method never returns null.
        if (message == null)
        {
            rennotia.GS2C_Pay_Get_Order_Res q_handselResourcesArray = new rennotia.GS2C_Pay_Get_Order_Res();
            ProtoReader.NoteObject(q_handselResourcesArray, reader);
            message = q_handselResourcesArray;
        }
        return (rennotia.GS2C_Pay_Get_Order_Res)message;
    }

    /// <summary>
    /// Writes a status response with errorCode always present, orderId when it is not null, and
    /// payStatus when it is nonzero. Example: errorCode 2, orderId "A" and payStatus 1 give the
    /// bytes 08 02 12 01 41 18 01.
    /// </summary>
    private static void WriteGS2C_Pay_Get_Status_Res(rennotia.GS2C_Pay_Get_Status_Res message, ProtoWriter writer)
    {
        // Only the exact type is accepted, for the same reason as in the order writer.
        global::System.Type c_type = message.GetType();
        if (c_type != typeof(rennotia.GS2C_Pay_Get_Status_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Get_Status_Res), c_type);
        }
        System.Int32 c_errorCode = message.errorCode;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(c_errorCode, writer);
        if (message.orderId != null)
        {
            System.String c_orderId = message.orderId;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(c_orderId, writer);
        }
        if (message.payStatus != default(System.Int32))
        {
            System.Int32 c_payStatus = message.payStatus;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(c_payStatus, writer);
        }
    }
    /// <summary>
    /// Reads a status response. Only fields 1 to 3 are recognised, and anything else is skipped.
    /// Merging works as in the order reader: assigned fields overwrite, and missing fields stay as
    /// they were.
    /// </summary>
    private static rennotia.GS2C_Pay_Get_Status_Res ReadGS2C_Pay_Get_Status_Res(rennotia.GS2C_Pay_Get_Status_Res message, ProtoReader reader)
    {
        int num;
        while ((int)(num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_Get_Status_Res f_errorCode = new rennotia.GS2C_Pay_Get_Status_Res();
                        ProtoReader.NoteObject(f_errorCode, reader);
                        message = f_errorCode;
                    }
                    message.errorCode = reader.ReadInt32();
                    break;
                case 2:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_Get_Status_Res g_orderId = new rennotia.GS2C_Pay_Get_Status_Res();
                        ProtoReader.NoteObject(g_orderId, reader);
                        message = g_orderId;
                    }
                    // A null result leaves orderId as it was on a merged instance.
                    string top_orderId0 = reader.ReadString();
                    if (top_orderId0 != null)
                    {
                        message.orderId = top_orderId0;
                    }
                    break;
                case 3:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_Get_Status_Res h_payStatus = new rennotia.GS2C_Pay_Get_Status_Res();
                        ProtoReader.NoteObject(h_payStatus, reader);
                        message = h_payStatus;
                    }
                    // A zero payStatus read here is indistinguishable from a payStatus the writer
                    // left out.
                    message.payStatus = reader.ReadInt32();
                    break;
                default:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_Get_Status_Res i_payStatus = new rennotia.GS2C_Pay_Get_Status_Res();
                        ProtoReader.NoteObject(i_payStatus, reader);
                        message = i_payStatus;
                    }
                    // The object is created even when the only field present is unknown, so a lone
                    // unknown field still produces a non-null result.
                    reader.SkipField();
                    break;
            }
        }
        // An empty input produces a new default instance instead of null.
        if (message == null)
        {
            rennotia.GS2C_Pay_Get_Status_Res j_payStatus = new rennotia.GS2C_Pay_Get_Status_Res();
            ProtoReader.NoteObject(j_payStatus, reader);
            message = j_payStatus;
        }
        return (rennotia.GS2C_Pay_Get_Status_Res)message;
    }

    /// <summary>
    /// Same layout as the status writer, except that field 3 carries goodId. A zero goodId is
    /// omitted, so errorCode 0 with orderId null produces only 08 00.
    /// </summary>
    private static void WriteGS2C_Pay_GooglePlay_Res(rennotia.GS2C_Pay_GooglePlay_Res message, ProtoWriter writer)
    {
        global::System.Type c_type = message.GetType();
        if (c_type != typeof(rennotia.GS2C_Pay_GooglePlay_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_GooglePlay_Res), c_type);
        }
        System.Int32 c_errorCode = message.errorCode;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(c_errorCode, writer);
        if (message.orderId != null)
        {
            System.String c_orderId = message.orderId;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(c_orderId, writer);
        }
        // Field 3 is skipped when goodId is zero, so zero cannot be told apart from absent on the
        // reading side.
        if (message.goodId != default(System.Int32))
        {
            System.Int32 c_goodId = message.goodId;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(c_goodId, writer);
        }
    }
    /// <summary>
    /// Reads field 1 into errorCode, field 2 into orderId and field 3 into goodId, and skips any
    /// other number. Missing fields keep their prior or constructor values.
    /// </summary>
    private static rennotia.GS2C_Pay_GooglePlay_Res ReadGS2C_Pay_GooglePlay_Res(rennotia.GS2C_Pay_GooglePlay_Res message, ProtoReader reader)
    {
        int num;
        while ((int)(num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_GooglePlay_Res f_errorCode = new rennotia.GS2C_Pay_GooglePlay_Res();
                        ProtoReader.NoteObject(f_errorCode, reader);
                        message = f_errorCode;
                    }
                    message.errorCode = reader.ReadInt32();
                    break;
                case 2:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_GooglePlay_Res g_orderId = new rennotia.GS2C_Pay_GooglePlay_Res();
                        ProtoReader.NoteObject(g_orderId, reader);
                        message = g_orderId;
                    }
                    string top_orderId0 = reader.ReadString();
                    if (top_orderId0 != null)
                    {
                        message.orderId = top_orderId0;
                    }
                    break;
                case 3:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_GooglePlay_Res h_goodId = new rennotia.GS2C_Pay_GooglePlay_Res();
                        ProtoReader.NoteObject(h_goodId, reader);
                        message = h_goodId;
                    }
                    // The varint under field 3 is stored as goodId without validation.
                    message.goodId = reader.ReadInt32();
                    break;
                default:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_GooglePlay_Res i_goodId = new rennotia.GS2C_Pay_GooglePlay_Res();
                        ProtoReader.NoteObject(i_goodId, reader);
                        message = i_goodId;
                    }
                    reader.SkipField();
                    break;
            }
        }
        if (message == null)
        {
            rennotia.GS2C_Pay_GooglePlay_Res j_goodId = new rennotia.GS2C_Pay_GooglePlay_Res();
            ProtoReader.NoteObject(j_goodId, reader);
            message = j_goodId;
        }
        return (rennotia.GS2C_Pay_GooglePlay_Res)message;
    }

    /// <summary>
    /// Writes one nested element for the list response. The caller has already written the field
    /// header and opened the sub-item, so this method emits only the element's own fields. Example:
    /// identyId 5 and regGoodId null give 08 05.
    /// </summary>
    private static void WritePay_Identy(rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy message, ProtoWriter writer)
    {
        global::System.Type c_type = message.GetType();
        if (c_type != typeof(rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy), c_type);
        }
        // identyId is written even when it is zero, so every element occupies at least two bytes
        // inside its sub-item.
        System.Int32 c_identyId = message.identyId;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(c_identyId, writer);
        // Only null is tested, so an empty regGoodId is still written and read back as "".
        if (message.regGoodId != null)
        {
            System.String c_regGoodId = message.regGoodId;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(c_regGoodId, writer);
        }
    }
    /// <summary>
    /// Reads one nested element. The list reader calls it with null inside a sub-item, and
    /// ReadFieldHeader returns zero at the sub-item boundary, which stops the loop at the element's
    /// end.
    /// </summary>
    private static rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy ReadPay_Identy(rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy message, ProtoReader reader)
    {
        int num;
        while ((int)(num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy f_identyId = new rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy();
                        ProtoReader.NoteObject(f_identyId, reader);
                        message = f_identyId;
                    }
                    message.identyId = reader.ReadInt32();
                    break;
                case 2:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy g_regGoodId = new rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy();
                        ProtoReader.NoteObject(g_regGoodId, reader);
                        message = g_regGoodId;
                    }
                    // A null result leaves regGoodId untouched.
                    string top_regGoodId0 = reader.ReadString();
                    if (top_regGoodId0 != null)
                    {
                        message.regGoodId = top_regGoodId0;
                    }
                    break;
                default:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy h_regGoodId = new rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy();
                        ProtoReader.NoteObject(h_regGoodId, reader);
                        message = h_regGoodId;
                    }
                    reader.SkipField();
                    break;
            }
        }
        // An element whose body is empty (length prefix 0) still yields a new instance, so the
        // list receives an object, not null.
        if (message == null)
        {
            rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy i_regGoodId = new rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy();
            ProtoReader.NoteObject(i_regGoodId, reader);
            message = i_regGoodId;
        }
        return (rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy)message;
    }

    /// <summary>
    /// Writes a list response as errorCode followed by one field-2 sub-item per Pay_Identy.
    /// </summary>
    private static void WriteGS2C_Pay_Identy_List_Res(rennotia.GS2C_Pay_Identy_List_Res message, ProtoWriter writer)
    {
        global::System.Type c_type = message.GetType();
        if (c_type != typeof(rennotia.GS2C_Pay_Identy_List_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Identy_List_Res), c_type);
        }
        System.Int32 c_errorCode = message.errorCode;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(c_errorCode, writer);
        // Null and empty lists both produce no field-2 bytes.
        if (message.Pay_Identys != null)
        {
            List<rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy> d_Pay_Identys = (List<rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy>)message.Pay_Identys;
            {
                {
                    foreach (rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy i_Pay_Identys in d_Pay_Identys)
                    {
                        // Each element uses tag 0x12. Because the String wire type covers both
                        // strings and nested messages, this is the same tag byte as a string field
                        // 2.
                        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                        // The token pairs with the EndSubItem below for this element only. Writing
                        // the element between the two calls places its bytes inside the length
                        // prefix.
                        SubItemToken e_Pay_Identys__sub = ProtoWriter.StartSubItem(i_Pay_Identys, writer);
                        {
                            WritePay_Identy(i_Pay_Identys, writer);
                        }
                        ProtoWriter.EndSubItem(e_Pay_Identys__sub, writer);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Reads a list response. Field 1 sets errorCode, field 2 reads nested elements, and other
    /// fields are skipped.
    /// </summary>
    private static rennotia.GS2C_Pay_Identy_List_Res ReadGS2C_Pay_Identy_List_Res(rennotia.GS2C_Pay_Identy_List_Res message, ProtoReader reader)
    {
        int num;
        while ((int)(num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_Identy_List_Res f_errorCode = new rennotia.GS2C_Pay_Identy_List_Res();
                        ProtoReader.NoteObject(f_errorCode, reader);
                        message = f_errorCode;
                    }
                    message.errorCode = reader.ReadInt32();
                    break;
                case 2:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_Identy_List_Res g_Pay_Identys = new rennotia.GS2C_Pay_Identy_List_Res();
                        ProtoReader.NoteObject(g_Pay_Identys, reader);
                        message = g_Pay_Identys;
                    }
                    // An existing list on a merged message is reused, and new elements are
                    // appended after its contents.
                    List<rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy> top_Pay_Identys = message.Pay_Identys;
                    if (top_Pay_Identys == null)
                    {
                        top_Pay_Identys = new List<rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy>();
                    }
                    int field = reader.FieldNumber;
                    // Reads consecutive field-2 elements. TryReadFieldHeader consumes the next
                    // header only when it is also field 2, and leaves any other header for the
                    // outer loop.
                    do
                    {
                        List<rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy> list = top_Pay_Identys;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // null is passed so that each element is a new object, read within the
                        // bounds set by StartSubItem.
                        rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy local_sub_ele = ReadPay_Identy(null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(local_sub_ele);
                    }
                    while (reader.TryReadFieldHeader(field));
                    break;
                default:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_Identy_List_Res h_Pay_Identys = new rennotia.GS2C_Pay_Identy_List_Res();
                        ProtoReader.NoteObject(h_Pay_Identys, reader);
                        message = h_Pay_Identys;
                    }
                    reader.SkipField();
                    break;
            }
        }
        if (message == null)
        {
            rennotia.GS2C_Pay_Identy_List_Res i_Pay_Identys = new rennotia.GS2C_Pay_Identy_List_Res();
            ProtoReader.NoteObject(i_Pay_Identys, reader);
            message = i_Pay_Identys;
        }
        return (rennotia.GS2C_Pay_Identy_List_Res)message;
    }

    /// <summary>
    /// Writes a notify-status response with errorCode always present and orderId only when it is
    /// not null. Example: errorCode 0 with orderId "" gives 08 00 12 00.
    /// </summary>
    private static void WriteGS2C_Pay_Notify_Status_Res(rennotia.GS2C_Pay_Notify_Status_Res message, ProtoWriter writer)
    {
        global::System.Type c_type = message.GetType();
        if (c_type != typeof(rennotia.GS2C_Pay_Notify_Status_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Notify_Status_Res), c_type);
        }
        System.Int32 c_errorCode = message.errorCode;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(c_errorCode, writer);
        if (message.orderId != null)
        {
            System.String c_orderId = message.orderId;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(c_orderId, writer);
        }
    }
    /// <summary>
    /// Reads errorCode from field 1 and orderId from field 2, and skips every other field. Values
    /// already on a merged instance remain unless the stream overwrites them.
    /// </summary>
    private static rennotia.GS2C_Pay_Notify_Status_Res ReadGS2C_Pay_Notify_Status_Res(rennotia.GS2C_Pay_Notify_Status_Res message, ProtoReader reader)
    {
        int num;
        while ((int)(num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_Notify_Status_Res f_errorCode = new rennotia.GS2C_Pay_Notify_Status_Res();
                        ProtoReader.NoteObject(f_errorCode, reader);
                        message = f_errorCode;
                    }
                    message.errorCode = reader.ReadInt32();
                    break;
                case 2:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_Notify_Status_Res g_orderId = new rennotia.GS2C_Pay_Notify_Status_Res();
                        ProtoReader.NoteObject(g_orderId, reader);
                        message = g_orderId;
                    }
                    // A null result leaves the current orderId in place.
                    string top_orderId0 = reader.ReadString();
                    if (top_orderId0 != null)
                    {
                        message.orderId = top_orderId0;
                    }
                    break;
                default:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_Notify_Status_Res h_orderId = new rennotia.GS2C_Pay_Notify_Status_Res();
                        ProtoReader.NoteObject(h_orderId, reader);
                        message = h_orderId;
                    }
                    reader.SkipField();
                    break;
            }
        }
        // No fields in the input still yields a new default instance.
        if (message == null)
        {
            rennotia.GS2C_Pay_Notify_Status_Res i_orderId = new rennotia.GS2C_Pay_Notify_Status_Res();
            ProtoReader.NoteObject(i_orderId, reader);
            message = i_orderId;
        }
        return (rennotia.GS2C_Pay_Notify_Status_Res)message;
    }

    /// <summary>
    /// Writes an order-log response that carries only errorCode. Since that field is unconditional,
    /// the output is never empty: at minimum it is 08 00.
    /// </summary>
    private static void WriteGS2C_Pay_Order_Log_Res(rennotia.GS2C_Pay_Order_Log_Res message, ProtoWriter writer)
    {
        global::System.Type c_type = message.GetType();
        if (c_type != typeof(rennotia.GS2C_Pay_Order_Log_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Order_Log_Res), c_type);
        }
        System.Int32 c_errorCode = message.errorCode;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(c_errorCode, writer);
    }
    /// <summary>
    /// Reads an order-log response. Only field 1 is recognised, and every other field number goes
    /// to SkipField.
    /// </summary>
    private static rennotia.GS2C_Pay_Order_Log_Res ReadGS2C_Pay_Order_Log_Res(rennotia.GS2C_Pay_Order_Log_Res message, ProtoReader reader)
    {
        int num;
        while ((int)(num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_Order_Log_Res f_errorCode = new rennotia.GS2C_Pay_Order_Log_Res();
                        ProtoReader.NoteObject(f_errorCode, reader);
                        message = f_errorCode;
                    }
                    // When field 1 appears more than once, the last value read is the one kept.
                    message.errorCode = reader.ReadInt32();
                    break;
                default:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_Order_Log_Res g_errorCode = new rennotia.GS2C_Pay_Order_Log_Res();
                        ProtoReader.NoteObject(g_errorCode, reader);
                        message = g_errorCode;
                    }
                    reader.SkipField();
                    break;
            }
        }
        // An input with no fields produces a new default instance instead of null.
        if (message == null)
        {
            rennotia.GS2C_Pay_Order_Log_Res h_errorCode = new rennotia.GS2C_Pay_Order_Log_Res();
            ProtoReader.NoteObject(h_errorCode, reader);
            message = h_errorCode;
        }
        return (rennotia.GS2C_Pay_Order_Log_Res)message;
    }

    /// <summary>
    /// Writes a send-status notification. errorCode and payStatus are both unconditional and
    /// orderId is written only when it is not null, so the output always contains fields 1 and 3.
    /// </summary>
    private static void WriteGS2C_Pay_Send_Status_Notify_Res(rennotia.GS2C_Pay_Send_Status_Notify_Res message, ProtoWriter writer)
    {
        global::System.Type c_type = message.GetType();
        if (c_type != typeof(rennotia.GS2C_Pay_Send_Status_Notify_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Send_Status_Notify_Res), c_type);
        }
        System.Int32 c_errorCode = message.errorCode;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(c_errorCode, writer);
        if (message.orderId != null)
        {
            System.String c_orderId = message.orderId;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(c_orderId, writer);
        }
        // Unlike the status writer, payStatus is written here even when it is zero, so a zero
        // status appears explicitly as 18 00.
        System.Int32 c_payStatus = message.payStatus;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        ProtoWriter.WriteInt32(c_payStatus, writer);
    }
    /// <summary>
    /// Reads a send-status notification using the same field numbers as the status response.
    /// Unknown fields are skipped, and fields not present keep their prior or constructor values.
    /// </summary>
    private static rennotia.GS2C_Pay_Send_Status_Notify_Res ReadGS2C_Pay_Send_Status_Notify_Res(rennotia.GS2C_Pay_Send_Status_Notify_Res message, ProtoReader reader)
    {
        int num;
        while ((int)(num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_Send_Status_Notify_Res f_errorCode = new rennotia.GS2C_Pay_Send_Status_Notify_Res();
                        ProtoReader.NoteObject(f_errorCode, reader);
                        message = f_errorCode;
                    }
                    message.errorCode = reader.ReadInt32();
                    break;
                case 2:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_Send_Status_Notify_Res g_orderId = new rennotia.GS2C_Pay_Send_Status_Notify_Res();
                        ProtoReader.NoteObject(g_orderId, reader);
                        message = g_orderId;
                    }
                    // A null result leaves orderId as it was.
                    string top_orderId0 = reader.ReadString();
                    if (top_orderId0 != null)
                    {
                        message.orderId = top_orderId0;
                    }
                    break;
                case 3:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_Send_Status_Notify_Res h_payStatus = new rennotia.GS2C_Pay_Send_Status_Notify_Res();
                        ProtoReader.NoteObject(h_payStatus, reader);
                        message = h_payStatus;
                    }
                    // The value is stored whether or not it is zero, which matches the writer's
                    // unconditional field 3.
                    message.payStatus = reader.ReadInt32();
                    break;
                default:
                    if (message == null)
                    {
                        rennotia.GS2C_Pay_Send_Status_Notify_Res i_payStatus = new rennotia.GS2C_Pay_Send_Status_Notify_Res();
                        ProtoReader.NoteObject(i_payStatus, reader);
                        message = i_payStatus;
                    }
                    reader.SkipField();
                    break;
            }
        }
        // When no fields arrive, a new default instance is created so the method never returns
        // null.
        if (message == null)
        {
            rennotia.GS2C_Pay_Send_Status_Notify_Res j_payStatus = new rennotia.GS2C_Pay_Send_Status_Notify_Res();
            ProtoReader.NoteObject(j_payStatus, reader);
            message = j_payStatus;
        }
        return (rennotia.GS2C_Pay_Send_Status_Notify_Res)message;
    }
}
