// Replaces the interfaces of the bintalk runtime (binary serialisation of the game's config
// tables, namespace bintalk): IReader, IWriter and ITalkable, as the g_*.cs table classes and
// GameMgr.TableReader use them.
namespace bintalk
{
    /// <summary>A byte source. read hands back a buffer and the offset in it where the next
    /// <paramref name="size"/> bytes start, and false when fewer than that many remain.</summary>
    public interface IReader
    {
        bool read(uint size, out byte[] data, out int startId);
    }

    /// <summary>A byte sink: each call appends all of <paramref name="data"/>.</summary>
    public interface IWriter
    {
        void write(byte[] data);
    }

    /// <summary>A record or table that writes and reads itself field by field.</summary>
    public interface ITalkable
    {
        void serialize(IWriter w);
        bool deserialize(IReader r);
    }
}
