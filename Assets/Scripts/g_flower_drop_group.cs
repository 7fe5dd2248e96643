/*
 * Holds one four-int drop-group row for a bintalk stream. serialize writes id, levelNum, dropType
 * and dropGroupId in that order.
 */
using bintalk;

public class g_flower_drop_group {
public int       id;
public int       levelNum;
public int       dropType;
public int       dropGroupId;

    public g_flower_drop_group() {
    }

    public void    serialize(IWriter __w__) {
        ProtocolWriter.write(__w__, id);
        ProtocolWriter.write(__w__, levelNum);
        ProtocolWriter.write(__w__, dropType);
        ProtocolWriter.write(__w__, dropGroupId);
    }

    public bool    deserialize(IReader __r__) {
        // Reads the four ints in write order and returns false at the first failure, keeping any
        // fields already read.
        if (!ProtocolReader.read(__r__, ref id)) return false;
        if (!ProtocolReader.read(__r__, ref levelNum)) return false;
        if (!ProtocolReader.read(__r__, ref dropType)) return false;
        if (!ProtocolReader.read(__r__, ref dropGroupId)) return false;
        return true;
    }
}
