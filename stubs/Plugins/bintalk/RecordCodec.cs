// Part of the bintalk replacement (namespace bintalk): finds, once per record type, the
// serialize(IWriter)/deserialize(IReader) pair that the generic ProtocolReader/ProtocolWriter
// overloads call: through ITalkable when the type implements it, else the type's public instance
// methods of those names (the plain g_* record classes implement no interface).
using System;
using System.Reflection;

namespace bintalk
{
    static class RecordCodec<T> where T : class
    {
        public static readonly Action<T, IWriter> Write;
        public static readonly Func<T, IReader, bool> Read;

        static RecordCodec()
        {
            if (typeof(ITalkable).IsAssignableFrom(typeof(T)))
            {
                Write = (v, w) => ((ITalkable)v).serialize(w);
                Read = (v, r) => ((ITalkable)v).deserialize(r);
                return;
            }
            MethodInfo ser = typeof(T).GetMethod("serialize", BindingFlags.Public | BindingFlags.Instance, null, new[] { typeof(IWriter) }, null);
            MethodInfo des = typeof(T).GetMethod("deserialize", BindingFlags.Public | BindingFlags.Instance, null, new[] { typeof(IReader) }, null);
            string missing = typeof(T).FullName + " has no public ";
            Write = ser != null && ser.ReturnType == typeof(void)
                ? (Action<T, IWriter>)Delegate.CreateDelegate(typeof(Action<T, IWriter>), ser)
                : (v, w) => throw new InvalidOperationException(missing + "void serialize(IWriter)");
            Read = des != null && des.ReturnType == typeof(bool)
                ? (Func<T, IReader, bool>)Delegate.CreateDelegate(typeof(Func<T, IReader, bool>), des)
                : (v, r) => throw new InvalidOperationException(missing + "bool deserialize(IReader)");
        }
    }
}
