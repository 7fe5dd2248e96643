/*
 * Converts a set of server-to-client response messages to and from the protocol buffers wire
 * format, using protobuf-net's ProtoWriter and ProtoReader inside a TypeModel. Each message type
 * has a static Write method that emits its fields in field-number order and a Read method that
 * loops over field headers and fills an instance. Repeated nested messages are written by the
 * parent calling the child's Write between StartSubItem and EndSubItem. They are read by calling
 * the child's Read with null inside a sub-item token. Every Read creates its instance lazily,
 * registers it with NoteObject, skips unknown fields and returns a non-null object. Every Write
 * puts field 1 on the wire unconditionally, while most later scalar fields are left out when they
 * are zero, false, null or empty.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize6 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Passing null yields a fresh object. Passing an existing instance updates only the fields
    /// present on the wire, so any field that is absent keeps its previous value.
    /// </summary>
    private static rennotia.GS2C_AlwaysCount_Res ReadGS2C_AlwaysCount_Res(rennotia.GS2C_AlwaysCount_Res instance, global::ProtoBuf.ProtoReader source)

    {
        int num;

        // ReadFieldHeader returns the next field number and returns 0 at the end of the current
        // message or sub-item, which is what ends the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // Every case repeats this lazy creation so that whichever field arrives
                        // first creates the object, and NoteObject registers it with the reader
                        // before any member is assigned.
                        if (instance == null)
                        {
                            instance = new rennotia.GS2C_AlwaysCount_Res();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // The value arrives as a varint and is read back as a 32-bit int. It must
                        // match the Variant wire type the sender used for field 1.
                        instance.errorCode = source.ReadInt32();
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.GS2C_AlwaysCount_Res();
                            ProtoReader.NoteObject(instance, source);
                        }

                        // The elements read below are appended to the local counts; when
                        // instance.counts is null, that local is a newly created list.
                        List<rennotia.GS2C_AlwaysCount_Res.CountMessage> counts = instance.counts;
                        if (counts == null) counts = new List<rennotia.GS2C_AlwaysCount_Res.CountMessage>();
                        // The current field number is kept so that the do/while can consume a run
                        // of consecutive entries with the same number, which is how a repeated
                        // field appears on the wire.
                        int field = source.FieldNumber;
                        do
                        {
                            // Each element is length-delimited. StartSubItem limits the reader to
                            // that element's bytes, so the loop in ReadCountMessage stops at the
                            // element's end rather than at the end of the whole message.
                            ProtoBuf.SubItemToken token =
                                ProtoBuf.ProtoReader.StartSubItem(source);
                            // Null is passed so that each element becomes a new object instead of
                            // overwriting a previous one.
                            rennotia.GS2C_AlwaysCount_Res.CountMessage tmp = ReadCountMessage(null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);

                            counts.Add(tmp);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    }
                default:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_AlwaysCount_Res();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field numbers this reader does not know are skipped whole, so a message
                    // carrying extra fields still decodes.
                    source.SkipField();
                    break;
            }
        }
        // A zero-length message matches no case and leaves instance null, so the object is created
        // here to keep the null-free return.
        if (instance == null)
        {
            instance = new rennotia.GS2C_AlwaysCount_Res();
            ProtoReader.NoteObject(instance, source);
        }

        return instance;
    }



    //GS2C_Apartment_Interact_Info_Res
	
	private static void WriteInteract_Info(rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info obj, ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype throw
		// before any bytes are written, so no partial element reaches the stream.
		global::System.Type type = obj.GetType();
		if (type != typeof(rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info), type);
		}
		int num = obj.ApartmentId;
		// The header encodes (field << 3) | wire type, so field 1 as a Variant is the single tag
		// byte 0x08. ApartmentId is written even when it is 0.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		bool flag = obj.isInteract;
		// Unlike the boolean fields in the other writers here, isInteract is written even when
		// false, so both fields of every element always appear on the wire.
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
	}
	
	/// <summary>
	/// ReadGS2C_Apartment_Interact_Info_Res calls this inside a sub-item token with instance set to
	/// null, so the loop ends at the element boundary and each call returns a new element.
	/// </summary>
	private static rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info ReadInteract_Info(rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info instance, global::ProtoBuf.ProtoReader source)

	{
		int num;

		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					{
						if (instance == null)
						{
							instance = new rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info();
							ProtoReader.NoteObject(instance, source);
						}
						instance.ApartmentId = source.ReadInt32();
						break;
					}
				case 2:
					{
						if (instance == null)
						{
							instance = new rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info();
							ProtoReader.NoteObject(instance, source);
						}
						// ReadBoolean reads the varint written by WriteBoolean in
						// WriteInteract_Info under field 2.
						instance.isInteract = source.ReadBoolean();
						break;
					}
				default:
					if (instance == null)
					{
						instance = new rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info();
						ProtoReader.NoteObject(instance, source);
					}
					source.SkipField();
					break;
			}
		}
		if (instance == null)
		{
			instance = new rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info();
			ProtoReader.NoteObject(instance, source);
		}

		return instance;
	}

	
	/// <summary>
	/// Field 1 is written first, then one length-delimited field-2 entry for each element of info,
	/// in list order.
	/// </summary>
	private static void WriteGS2C_Apartment_Interact_Info_Res(rennotia.GS2C_Apartment_Interact_Info_Res obj, ProtoBuf.ProtoWriter dest)
	{
		global::System.Type type = obj.GetType();
		if (type != typeof(rennotia.GS2C_Apartment_Interact_Info_Res))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Apartment_Interact_Info_Res), type);
		}
		int num = obj.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		List<rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info> list = obj.info;
		// A null list and an empty list both produce no field 2 at all, so a reader cannot tell
		// them apart.
		if (list != null)
		{
			List<rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info> list2 = list;
			foreach (rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info current in list2)
			{
				// Each element gets its own field-2 header with wire type String, which is the
				// length-delimited type, so the tag byte is (2 << 3) | 2 = 0x12. For example,
				// three elements produce three such headers.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				// StartSubItem opens a length-prefixed region and EndSubItem closes it with the
				// token after WriteInteract_Info has written the element's fields. The two calls
				// must pair in this order around the nested write.
				ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
				WriteInteract_Info(current, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token_, dest);
			}
		}
		else
		{
		}
	}
	
	/// <summary>
	/// Reads the layout produced by WriteGS2C_Apartment_Interact_Info_Res. Field 2 can appear as a
	/// run of consecutive entries, and each one is decoded by ReadInteract_Info.
	/// </summary>
	private static rennotia.GS2C_Apartment_Interact_Info_Res ReadGS2C_Apartment_Interact_Info_Res(rennotia.GS2C_Apartment_Interact_Info_Res instance, global::ProtoBuf.ProtoReader source)

	{
		int num;

		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					{
						if (instance == null)
						{
							instance = new rennotia.GS2C_Apartment_Interact_Info_Res();
							ProtoReader.NoteObject(instance, source);
						}
						instance.errorCode = source.ReadInt32();
						break;
					}
				case 2:
					{
						if (instance == null)
						{
							instance = new rennotia.GS2C_Apartment_Interact_Info_Res();
							ProtoReader.NoteObject(instance, source);
						}

						// Elements are appended to the local info; when instance.info is null,
						// that local is a newly created list.
						List<rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info> info = instance.info;
						if (info == null) info = new List<rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info>();
						int field = source.FieldNumber;
						do
						{
							ProtoBuf.SubItemToken token =
								ProtoBuf.ProtoReader.StartSubItem(source);
							// Null is passed so that each decoded element is a separate
							// Interact_Info object.
							rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info tmp = ReadInteract_Info(null, source);
							ProtoBuf.ProtoReader.EndSubItem(token, source);

							info.Add(tmp);
						} while (source.TryReadFieldHeader(field));
						break;
					}
				default:
					if (instance == null)
					{
						instance = new rennotia.GS2C_Apartment_Interact_Info_Res();
						ProtoReader.NoteObject(instance, source);
					}
					source.SkipField();
					break;
			}
		}
		if (instance == null)
		{
			instance = new rennotia.GS2C_Apartment_Interact_Info_Res();
			ProtoReader.NoteObject(instance, source);
		}

		return instance;
	}






    //GS2C_Apartment_Rest
	private static void WriteGS2C_Apartment_Rest_Res(rennotia.GS2C_Apartment_Rest_Res obj, ProtoBuf.ProtoWriter dest)
    {
		// After the exact-type check, errorCode goes out unconditionally as field 1, and fields 2
		// to 7 are written only when non-zero or true.
		global::System.Type type = obj.GetType();
		if (type != typeof(rennotia.GS2C_Apartment_Rest_Res))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Apartment_Rest_Res), type);
		}
		int num = obj.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		int num2 = obj.restType;
		// A zero restType is not written. When reading into an existing instance, the member then
		// keeps whatever value it already had rather than being reset to 0.
		if (num2 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		}
		else
		{
		}
		int num3 = obj.useTime;
		if (num3 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
		}
		else
		{
		}
		int num4 = obj.noUseTime;
		if (num4 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
		}
		else
		{
		}
		int num5 = obj.restPoint;
		if (num5 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
		}
		else
		{
		}
		int num6 = obj.LastUseTime;
		// LastUseTime is field 6. Its number must match case 6 in ReadGS2C_Apartment_Rest_Res, or
		// the value lands in the wrong member.
		if (num6 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
		}
		else
		{
		}
		bool flag = obj.isLoad;
		// isLoad is written only when true, so a false value never appears on the wire and a
		// reader sees field 7 only for true.
		if (flag)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
		}
		else
		{
		}
    }
    
	/// <summary>
	/// The case numbers 1 to 7 mirror the field numbers in WriteGS2C_Apartment_Rest_Res, and the
	/// Int32 and Boolean reads mirror the writer's value types.
	/// </summary>
	private static rennotia.GS2C_Apartment_Rest_Res ReadGS2C_Apartment_Rest_Res(rennotia.GS2C_Apartment_Rest_Res instance, global::ProtoBuf.ProtoReader source)

    {
        int num;

        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.GS2C_Apartment_Rest_Res();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.errorCode = source.ReadInt32();
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.GS2C_Apartment_Rest_Res();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.restType = source.ReadInt32();
                        break;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.GS2C_Apartment_Rest_Res();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.useTime = source.ReadInt32();
                        break;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.GS2C_Apartment_Rest_Res();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.noUseTime = source.ReadInt32();
                        break;
                    }
                case 5:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.GS2C_Apartment_Rest_Res();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.restPoint = source.ReadInt32();
                        break;
                    }
                case 6:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.GS2C_Apartment_Rest_Res();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.LastUseTime = source.ReadInt32();
                        break;
                    }
                case 7:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.GS2C_Apartment_Rest_Res();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.isLoad = source.ReadBoolean();
                        break;
                    }
                default:
                    if (instance == null)
                    {
                        instance = new rennotia.GS2C_Apartment_Rest_Res();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Any field number outside 1 to 7 is skipped whole, so the fields around it
                    // still decode.
                    source.SkipField();
                    break;
            }
        }
        if (instance == null)
        {
            instance = new rennotia.GS2C_Apartment_Rest_Res();
            ProtoReader.NoteObject(instance, source);
        }

        return instance;
    }
    
	/// <summary>
	/// Field 1 is errorCode, sent always. noUseTime, apartmentId, LastUseTime and restPoint follow
	/// as fields 2 to 5 and are each left out when they are 0.
	/// </summary>
	private static void WriteGS2C_Apartment_Rest_Start_Res(rennotia.GS2C_Apartment_Rest_Start_Res obj, ProtoBuf.ProtoWriter dest)
	{
		global::System.Type type = obj.GetType();
		if (type != typeof(rennotia.GS2C_Apartment_Rest_Start_Res))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Apartment_Rest_Start_Res), type);
		}
		int num = obj.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		int num2 = obj.noUseTime;
		if (num2 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		}
		else
		{
		}
		int num3 = obj.apartmentId;
		if (num3 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
		}
		else
		{
		}
		int num4 = obj.LastUseTime;
		if (num4 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
		}
		else
		{
		}
		int num5 = obj.restPoint;
		if (num5 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
		}
		else
		{
		}
	}
    
	/// <summary>
	/// Reads fields 1 to 5 as 32-bit varints in whatever order they arrive. The last occurrence of
	/// a repeated field number wins, because each case simply assigns the member.
	/// </summary>
	private static rennotia.GS2C_Apartment_Rest_Start_Res ReadGS2C_Apartment_Rest_Start_Res(rennotia.GS2C_Apartment_Rest_Start_Res instance, global::ProtoBuf.ProtoReader source)

	{
        int num;

        while ((num = source.ReadFieldHeader()) > 0)
        {
			switch (num)
			{
				case 1:
					{
						if (instance == null)
						{
							instance = new rennotia.GS2C_Apartment_Rest_Start_Res();
							ProtoReader.NoteObject(instance, source);
						}
						instance.errorCode = source.ReadInt32();
						break;
					}
				case 2:
					{
						if (instance == null)
						{
							instance = new rennotia.GS2C_Apartment_Rest_Start_Res();
							ProtoReader.NoteObject(instance, source);
						}
						instance.noUseTime = source.ReadInt32();
						break;
					}
				case 3:
					{
						if (instance == null)
						{
							instance = new rennotia.GS2C_Apartment_Rest_Start_Res();
							ProtoReader.NoteObject(instance, source);
						}
						instance.apartmentId = source.ReadInt32();
						break;
					}
				case 4:
					{
						if (instance == null)
						{
							instance = new rennotia.GS2C_Apartment_Rest_Start_Res();
							ProtoReader.NoteObject(instance, source);
						}
						instance.LastUseTime = source.ReadInt32();
						break;
					}
				case 5:
					{
						if (instance == null)
						{
							instance = new rennotia.GS2C_Apartment_Rest_Start_Res();
							ProtoReader.NoteObject(instance, source);
						}
						instance.restPoint = source.ReadInt32();
						break;
					}
				default:
					if (instance == null)
					{
						instance = new rennotia.GS2C_Apartment_Rest_Start_Res();
						ProtoReader.NoteObject(instance, source);
					}
					source.SkipField();
					break;
			}
		}
		if (instance == null)
		{
			instance = new rennotia.GS2C_Apartment_Rest_Start_Res();
			ProtoReader.NoteObject(instance, source);
		}

		return instance;
	}
	
	/// <summary>
	/// Writes errorCode as field 1. useRestTime and rewardNum become fields 2 and 3 only when
	/// non-zero.
	/// </summary>
	private static void WriteGS2C_Apartment_Rest_Stop_Res(rennotia.GS2C_Apartment_Rest_Stop_Res obj, ProtoBuf.ProtoWriter dest)
	{
		global::System.Type type = obj.GetType();
		if (type != typeof(rennotia.GS2C_Apartment_Rest_Stop_Res))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Apartment_Rest_Stop_Res), type);
		}
		int num = obj.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		int num2 = obj.useRestTime;
		if (num2 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		}
		else
		{
		}
		int num3 = obj.rewardNum;
		if (num3 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
		}
		else
		{
		}
	}
	
	/// <summary>
	/// Mirrors WriteGS2C_Apartment_Rest_Stop_Res, so useRestTime is field 2 and rewardNum is field
	/// 3. A message holding only errorCode still returns a populated object.
	/// </summary>
	private static rennotia.GS2C_Apartment_Rest_Stop_Res ReadGS2C_Apartment_Rest_Stop_Res(rennotia.GS2C_Apartment_Rest_Stop_Res instance, global::ProtoBuf.ProtoReader source)

	{
		int num;

		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					{
						if (instance == null)
						{
							instance = new rennotia.GS2C_Apartment_Rest_Stop_Res();
							ProtoReader.NoteObject(instance, source);
						}
						instance.errorCode = source.ReadInt32();
						break;
					}
				case 2:
					{
						if (instance == null)
						{
							instance = new rennotia.GS2C_Apartment_Rest_Stop_Res();
							ProtoReader.NoteObject(instance, source);
						}
						instance.useRestTime = source.ReadInt32();
						break;
					}
				case 3:
					{
						if (instance == null)
						{
							instance = new rennotia.GS2C_Apartment_Rest_Stop_Res();
							ProtoReader.NoteObject(instance, source);
						}
						instance.rewardNum = source.ReadInt32();
						break;
					}
				default:
					if (instance == null)
					{
						instance = new rennotia.GS2C_Apartment_Rest_Stop_Res();
						ProtoReader.NoteObject(instance, source);
					}
					source.SkipField();
					break;
			}
		}
		if (instance == null)
		{
			instance = new rennotia.GS2C_Apartment_Rest_Stop_Res();
			ProtoReader.NoteObject(instance, source);
		}

		return instance;
	}






    //Arena
	private static void WriteGS2C_Arena_Add_Battle_Num_Res(rennotia.GS2C_Arena_Add_Battle_Num_Res obj, ProtoBuf.ProtoWriter dest)
	{
		// Arena_Battle_Num and Cost_Feat follow the same non-zero-only rule as the apartment
		// responses, and field 1 is always present.
		global::System.Type type = obj.GetType();
		if (type != typeof(rennotia.GS2C_Arena_Add_Battle_Num_Res))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Add_Battle_Num_Res), type);
		}
		int num = obj.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		int num2 = obj.Arena_Battle_Num;
		if (num2 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		}
		else
		{
		}
		int num3 = obj.Cost_Feat;
		if (num3 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
		}
		else
		{
		}
	}
	
	/// <summary>
	/// Reads fields 1 to 3 back into errorCode, Arena_Battle_Num and Cost_Feat, and skips anything
	/// else.
	/// </summary>
	private static rennotia.GS2C_Arena_Add_Battle_Num_Res ReadGS2C_Arena_Add_Battle_Num_Res(rennotia.GS2C_Arena_Add_Battle_Num_Res instance, global::ProtoBuf.ProtoReader source)

	{
		int num;

		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					{
						if (instance == null)
						{
							instance = new rennotia.GS2C_Arena_Add_Battle_Num_Res();
							ProtoReader.NoteObject(instance, source);
						}
						instance.errorCode = source.ReadInt32();
						break;
					}
				case 2:
					{
						if (instance == null)
						{
							instance = new rennotia.GS2C_Arena_Add_Battle_Num_Res();
							ProtoReader.NoteObject(instance, source);
						}
						instance.Arena_Battle_Num = source.ReadInt32();
						break;
					}
				case 3:
					{
						if (instance == null)
						{
							instance = new rennotia.GS2C_Arena_Add_Battle_Num_Res();
							ProtoReader.NoteObject(instance, source);
						}
						instance.Cost_Feat = source.ReadInt32();
						break;
					}
				default:
					if (instance == null)
					{
						instance = new rennotia.GS2C_Arena_Add_Battle_Num_Res();
						ProtoReader.NoteObject(instance, source);
					}
					source.SkipField();
					break;
			}
		}
		if (instance == null)
		{
			instance = new rennotia.GS2C_Arena_Add_Battle_Num_Res();
			ProtoReader.NoteObject(instance, source);
		}

		return instance;
	}

	
	/// <summary>
	/// Writes one log entry's fields 1 to 8. Only battleLogID is unconditional; the rest are left
	/// out at their zero, false, null or empty values.
	/// </summary>
	private static void WriteArena_Attacked_Log(rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log obj, ProtoBuf.ProtoWriter dest)
	{
		global::System.Type type = obj.GetType();
		if (type != typeof(rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log), type);
		}
		int num = obj.battleLogID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		// Both null and "" are left off the wire. A reader therefore never receives field 2 for
		// them, and an existing admiralName keeps its previous value.
		string text = obj.admiralName;
		if (text != null)
		{
			if (!(text == ""))
			{
				// Strings use the length-delimited wire type, so the tag byte for field 2 is 0x12,
				// followed by the length and the text bytes.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
		}
		else
		{
		}
		bool flag = obj.isWinner;
		if (flag)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
		}
		else
		{
		}
		// battleTime is the only 64-bit field here. It is written with WriteInt64 and read with
		// ReadInt64 in case 4, and reading it as an Int32 would not preserve values outside the
		// 32-bit range.
		long num2 = obj.battleTime;
		if (num2 != 0L)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(num2, dest);
		}
		else
		{
		}
		int num3 = obj.rankNumLast;
		if (num3 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
		}
		else
		{
		}
		int num4 = obj.rankNumNow;
		if (num4 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
		}
		else
		{
		}
		int num5 = obj.rankChange;
		if (num5 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
		}
		else
		{
		}
		int num6 = obj.deviceModel;
		if (num6 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
		}
		else
		{
		}
	}
	
	/// <summary>
	/// Decodes one log entry in the same field order as WriteArena_Attacked_Log. A missing entry
	/// field leaves an existing instance's member unchanged.
	/// </summary>
	private static rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log ReadArena_Attacked_Log(rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log instance, global::ProtoBuf.ProtoReader source)

	{
		int num;

		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					{
						if (instance == null)
						{
							instance = new rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log();
							ProtoReader.NoteObject(instance, source);
						}
						instance.battleLogID = source.ReadInt32();
						break;
					}
				case 2:
					{
						if (instance == null)
						{
							instance = new rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log();
							ProtoReader.NoteObject(instance, source);
						}
						var tmp = instance;
						// The value goes through a temporary copy so that a null result from
						// ReadString leaves admiralName as it was instead of clearing it.
						string tmpValue  = source.ReadString();
						if(tmpValue != null)
						{
							tmp.admiralName = tmpValue;
						}
						else
						{
						}
                        
						break;
					}
				case 3:
					{
						if (instance == null)
						{
							instance = new rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log();
							ProtoReader.NoteObject(instance, source);
						}
						instance.isWinner = source.ReadBoolean();
						break;
					}
				case 4:
					{
						if (instance == null)
						{
							instance = new rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log();
							ProtoReader.NoteObject(instance, source);
						}
						// Field 4 is read as a 64-bit varint to match the WriteInt64 on the
						// writing side.
						instance.battleTime = source.ReadInt64();
						break;
					}
				case 5:
					{
						if (instance == null)
						{
							instance = new rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log();
							ProtoReader.NoteObject(instance, source);
						}
						instance.rankNumLast = source.ReadInt32();
						break;
					}
				case 6:
					{
						if (instance == null)
						{
							instance = new rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log();
							ProtoReader.NoteObject(instance, source);
						}
						instance.rankNumNow = source.ReadInt32();
						break;
					}
				case 7:
					{
						if (instance == null)
						{
							instance = new rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log();
							ProtoReader.NoteObject(instance, source);
						}
						instance.rankChange = source.ReadInt32();
						break;
					}
				case 8:
					{
						if (instance == null)
						{
							instance = new rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log();
							ProtoReader.NoteObject(instance, source);
						}
						instance.deviceModel = source.ReadInt32();
						break;
					}
				default:
					if (instance == null)
					{
						instance = new rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log();
						ProtoReader.NoteObject(instance, source);
					}
					// Unknown fields in a log entry are skipped, so the remaining known fields
					// still decode.
					source.SkipField();
					break;
			}
		}
		// An entry with no fields still produces an object, so callers never get null.
		if (instance == null)
		{
			instance = new rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log();
			ProtoReader.NoteObject(instance, source);
		}

		return instance;
	}
}
