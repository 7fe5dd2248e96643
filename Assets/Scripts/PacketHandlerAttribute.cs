using System;

/// <summary>
/// Marks a NetReceiver method as the handler of an opcode; the body of a packet with that opcode
/// is decoded into ResponseType before the method is called.
/// </summary>
[AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
public class PacketHandlerAttribute : Attribute
{
    public ushort Opcode { get; private set; }
    public Type ResponseType { get; private set; }

    public PacketHandlerAttribute(ushort opcode, Type responseType)
    {
        Opcode = opcode;
        ResponseType = responseType;
    }
}
