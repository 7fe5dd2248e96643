// Stands in for the BigInteger class of the game's SRP-6 login library (namespace Cryptography):
// a non-negative integer on System.Numerics.BigInteger. Byte order: BIG-ENDIAN unsigned both ways.
// new BigInteger(bytes) reads bytes[0] as the most significant byte (leading zero bytes, such as
// HashUtilities.AddZeroFirst adds, change nothing); getBytes() gives the minimal big-endian bytes
// without a leading zero (zero is one 0 byte).
namespace Cryptography
{
    public sealed class BigInteger
    {
        public BigInteger(byte[] bytes)
        {
            Value = new System.Numerics.BigInteger(bytes ?? new byte[0], isUnsigned: true, isBigEndian: true);
        }

        /// <summary>From a System.Numerics value, which must not be negative.</summary>
        public BigInteger(System.Numerics.BigInteger value)
        {
            if (value.Sign < 0)
                throw new System.ArgumentOutOfRangeException(nameof(value), "negative");
            Value = value;
        }

        public System.Numerics.BigInteger Value { get; }

        public byte[] getBytes()
        {
            return Value.ToByteArray(isUnsigned: true, isBigEndian: true);
        }

        public override bool Equals(object obj)
        {
            BigInteger o = obj as BigInteger;
            return o != null && o.Value == Value;
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        public override string ToString()
        {
            return Value.ToString("X");
        }
    }
}
