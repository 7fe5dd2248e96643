/*
 * Checks a protobuf-net TypeModel against the attribute-driven RuntimeTypeModel in Attributes.
 * RoundTripAll reads the model's knownTypes array and builds each non-enum type with Fill and
 * Value. It then checks that serializing and deserializing gives the same object and that the
 * bytes match the reference model's, collecting failures so that one bad type doesn't hide the
 * rest. Fill and Value recurse into nested messages up to depth 4, and AssertEqual walks the same
 * ProtoMember properties that Fill set. RefusesSubtype and SkipsUnknownField are smaller checks
 * for a subtype instance and an appended unknown field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ProtoBuf;
using ProtoBuf.Meta;
using Xunit;

/// <summary>
/// Round-trips every known type of a serializer model: filled with non-default values, written with
/// the model, read back and compared member by member, and compared byte for byte with what
/// protobuf-net's attribute-driven RuntimeTypeModel writes for the same object.
/// </summary>
public static class ModelCheck
{
    /// <summary>
    /// It is created once and shared by every call; it learns each type from its ProtoMember
    /// attributes on first use, so its output is the reference encoding.
    /// </summary>
    static readonly RuntimeTypeModel Attributes = RuntimeTypeModel.Create();

    public static Type[] KnownTypes(TypeModel model)
    {
        // Reads the knownTypes instance field by reflection, whether public or not, from the
        // model's runtime type.
        var f = model.GetType().GetField("knownTypes", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        return (Type[])f.GetValue(model);
    }

    public static byte[] Write(TypeModel model, object value)
    {
        // ToArray copies the written bytes out before the stream is disposed.
        using (var ms = new MemoryStream()) { model.Serialize(ms, value); return ms.ToArray(); }
    }

    public static object Read(TypeModel model, byte[] data, Type type)
    {
        // With null as the value, Deserialize creates a new instance of type instead of merging
        // into an existing one.
        using (var ms = new MemoryStream(data)) return model.Deserialize(ms, null, type);
    }

    public static void RoundTripAll(TypeModel model)
    {
        var failures = new List<string>();
        foreach (var t in KnownTypes(model))
        {
            // Enum types are skipped; only message types are round-tripped.
            if (t.IsEnum) continue;
            try
            {
                var value = Fill(t, 1, 0);
                var bytes = Write(model, value);
                // A type with no tagged members may write zero bytes, so in that case the
                // assertion is given a one-byte array instead. Any other type must write
                // something, because Fill set every one of its members.
                Assert.NotEmpty(bytes.Length == 0 && Members(t).Count == 0 ? new byte[1] : bytes);
                var back = Read(model, bytes, t);
                AssertEqual(value, back, t.Name);
                var expected = Write(Attributes, value);
                // Byte equality with the attribute model checks field order and wire types, not
                // just that the model can read its own output.
                Assert.True(expected.SequenceEqual(bytes), t.FullName + ": bytes differ from RuntimeTypeModel");
                var empty = Activator.CreateInstance(t);
                // The default instance is compared too, so members left at their defaults must
                // come out the same from both models.
                Assert.True(Write(Attributes, empty).SequenceEqual(Write(model, empty)), t.FullName + ": default instance bytes differ from RuntimeTypeModel");
            }
            catch (Exception e) { failures.Add(t.FullName + ": " + e.Message); }
        }
        // All failures are reported together, one per line.
        Assert.True(failures.Count == 0, string.Join("\n", failures));
    }

    /// <summary>
    /// Only properties with a ProtoMember tag above zero count, sorted by tag; untagged properties
    /// give 0 and are dropped.
    /// </summary>
    static List<(int, PropertyInfo)> Members(Type t) =>
        t.GetProperties().Select(p => (p.GetCustomAttribute<ProtoMemberAttribute>()?.Tag ?? 0, p)).Where(x => x.Item1 > 0).OrderBy(x => x.Item1).ToList();

    /// <summary>An instance whose every member differs from its default; seed makes values distinct.</summary>
    public static object Fill(Type t, int seed, int depth)
    {
        // Each tagged member is seeded with seed plus its tag, so members of the same type differ:
        // seed 1 with int members at tags 1 and 2 gives 3 and 4.
        var o = Activator.CreateInstance(t);
        foreach (var (tag, p) in Members(t))
        {
            var pt = p.PropertyType;
            if (pt.IsGenericType && pt.GetGenericTypeDefinition() == typeof(List<>))
            {
                // Lists are filled in place through the getter and are created only when the
                // getter returns null, so list properties without a setter still get their items.
                var list = (IList)p.GetValue(o);
                if (list == null) { list = (IList)Activator.CreateInstance(pt); p.SetValue(o, list); }
                // At depth 4 lists stay empty, which ends recursion through self-referencing
                // messages. Otherwise they get two items seeded seed + tag*7 + i: seed 1 at tag 2
                // gives 15 and 16.
                if (depth < 4)
                    for (int i = 0; i < 2; i++) list.Add(Value(pt.GetGenericArguments()[0], seed + tag * 7 + i, depth));
            }
            else if (p.CanWrite && (depth < 4 || pt.IsValueType || pt == typeof(string)))
                p.SetValue(o, Value(pt, seed + tag, depth));
        }
        return o;
    }

    static object Value(Type t, int n, int depth)
    {
        // Each primitive gets a non-default value from n; int gives n+1, so n 0 still gives 1. The
        // long is offset past the 32-bit range, so its encoding differs from an int's.
        if (t == typeof(int)) return n + 1;
        if (t == typeof(long)) return 100000000000L + n;
        if (t == typeof(uint)) return (uint)n + 1;
        if (t == typeof(ulong)) return (ulong)n + 1;
        // bool can only differ from its default by being true, so it doesn't vary with n.
        if (t == typeof(bool)) return true;
        if (t == typeof(float)) return n + 0.5f;
        if (t == typeof(double)) return n + 0.25;
        if (t == typeof(string)) return "s" + n;
        // The array brackets n, truncated to a byte, between 0 and 255.
        if (t == typeof(byte[])) return new byte[] { 0, (byte)n, 255 };
        if (t.IsEnum)
        {
            var vals = Enum.GetValues(t);
            // An enum takes the last value Enum.GetValues returns, or 0 when it declares none.
            return vals.Length == 0 ? Enum.ToObject(t, 0) : vals.GetValue(vals.Length - 1);
        }
        // Any other type is treated as a nested message and filled one level deeper, with seed
        // n*3.
        return Fill(t, n * 3, depth + 1);
    }

    public static void AssertEqual(object a, object b, string path)
    {
        // Two nulls count as equal; a single null fails.
        if (a == null || b == null) { Assert.True(a == null && b == null, path + ": null mismatch"); return; }
        var t = a.GetType();
        Assert.Equal(t, b.GetType());
        // Primitives, strings and enums compare by Equals, so floats must come back exactly.
        if (t.IsPrimitive || t == typeof(string) || t.IsEnum) { Assert.True(a.Equals(b), $"{path}: {a} != {b}"); return; }
        // byte[] is checked before IList because an array is also an IList.
        if (a is byte[] ba) { Assert.True(ba.SequenceEqual((byte[])b), path); return; }
        if (a is IList la)
        {
            var lb = (IList)b;
            Assert.True(la.Count == lb.Count, path + ": count " + la.Count + " != " + lb.Count);
            for (int i = 0; i < la.Count; i++) AssertEqual(la[i], lb[i], path + "[" + i + "]");
            return;
        }
        // Anything else is a message whose tagged properties are compared recursively; the path
        // names the failing member, such as Type.Member[1].Other.
        foreach (var (_, p) in Members(t)) AssertEqual(p.GetValue(a), p.GetValue(b), path + "." + p.Name);
    }

    /// <summary>A subclass of a known type is refused by the model's exact-type check.</summary>
    public static void RefusesSubtype(TypeModel model, object subtypeInstance)
    {
        // Any InvalidOperationException, or any subclass of it, thrown while writing the subtype
        // passes.
        Assert.ThrowsAny<InvalidOperationException>(() => Write(model, subtypeInstance));
    }

    /// <summary>An unknown field number appended to a message is skipped by the reader.</summary>
    public static void SkipsUnknownField(TypeModel model, Type t)
    {
        var value = Fill(t, 5, 0);
        // The bytes go after the whole message, so the reader meets the unknown field last and
        // must skip it without disturbing the fields it has already read.
        var bytes = Write(model, value).Concat(new byte[] { 0xF8, 0x06, 0x2A }).ToArray(); // field 111, varint 42
        AssertEqual(value, Read(model, bytes, t), t.Name);
    }
}
