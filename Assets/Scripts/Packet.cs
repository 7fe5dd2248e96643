/// <summary>
/// One received (or sent) message: its opcode and the decoded protobuf message.
/// </summary>
public class Packet
{
    public ushort m_opcode;
    public object m_object;

    public Packet(ushort opcode, object message)
    {
        m_opcode = opcode;
        m_object = message;
    }
}
