/*
 * Converts two message types to and from protobuf wire format with protobuf-net's ProtoWriter and
 * ProtoReader. Flower_Shop_Info carries two int32 varint fields. Job_Industrys has no fields: its
 * writer emits nothing and its reader discards whatever it meets, yet both readers return a
 * non-null instance.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize8 : TypeModel
{
    private static void WriteFlower_Shop_Info(rennotia.Flower_Shop_Info value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.Flower_Shop_Info)) ThrowUnexpectedSubtype(typeof(rennotia.Flower_Shop_Info), value.GetType());
        // Zero values are left out, so an orderId of 0 never appears as field 1, and the reader
        // leaves that member as the new instance holds it.
        if (value.orderId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(value.orderId, dest); }
        if (value.invitationGirl != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(value.invitationGirl, dest); }
    }

    private static rennotia.Flower_Shop_Info ReadFlower_Shop_Info(rennotia.Flower_Shop_Info value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null) { value = new rennotia.Flower_Shop_Info(); ProtoReader.NoteObject(value, source); }
            switch (field)
            {
                case 1: value.orderId = source.ReadInt32(); break;
                case 2: value.invitationGirl = source.ReadInt32(); break;
                default: source.SkipField(); break;
            }
        }
        if (value == null) { value = new rennotia.Flower_Shop_Info(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    private static void WriteJob_Industrys(rennotia.Job_Industrys value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.Job_Industrys)) ThrowUnexpectedSubtype(typeof(rennotia.Job_Industrys), value.GetType());
    }

    private static rennotia.Job_Industrys ReadJob_Industrys(rennotia.Job_Industrys value, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            if (value == null) { value = new rennotia.Job_Industrys(); ProtoReader.NoteObject(value, source); }
            // Every field is skipped whatever its number, so any bytes sent for this type are
            // consumed without changing the instance.
            source.SkipField();
        }
        if (value == null) { value = new rennotia.Job_Industrys(); ProtoReader.NoteObject(value, source); }
        return value;
    }
}
