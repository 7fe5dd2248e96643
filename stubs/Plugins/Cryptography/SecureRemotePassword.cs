// Replaces the SRP-6 client of the game's login library (namespace Cryptography) as
// LSNetManager uses it; the login-server stand-in does the server side with the static members.
//
// Parameters (SRP-6, k = 3):
//   N  = the 1024-bit group of RFC 5054 (appendix A), g = 2, H = SHA-1.
//   Numbers are hashed as their getBytes() form: minimal big-endian unsigned bytes; strings as UTF-8.
//   Hash results are read back as big-endian unsigned numbers. "|" is concatenation.
// Client (username I, password P = the MD5 hex string the game passes):
//   x = H(s | H(I | ":" | P)),  a = 256 random bits,  A = g^a mod N
//   u = H(A | B)  (B mod N = 0 or u = 0 aborts),  S = (B - k*g^x)^(a + u*x) mod N
//   K = H(S)  = SessionKeyRaw
//   M = H(H(N) xor H(g) | H(I) | s | A | B | K)  = ClientSessionKeyProof_M
// Server (verifier v = g^x mod N stored for I, with its salt s; b random):
//   B = (k*v + g^b) mod N,  u = H(A | B),  S = (A * v^u)^b mod N,  K = H(S),
//   checks M, answers M2 = H(A | M | K)  (ServerProof, which the client is given).
using System;
using System.Security.Cryptography;
using System.Text;
using Num = System.Numerics.BigInteger;

namespace Cryptography
{
    public sealed class SecureRemotePassword
    {
        public static readonly BigInteger N = new BigInteger(Convert.FromHexString(
            "EEAF0AB9ADB38DD69C33F80AFA8FC5E86072618775FF3C0B9EA2314C9C256576D674DF7496EA81D3383B4813D692C6E0" +
            "E0D5D8E250B98BE48E495C1D6089DAD15DC7D7B46154D6B6CE8EF4AD69B15D4982559B297BCF1885C529F566660E57EC" +
            "68EDBC3C05726CC02FD4CBF4976EAA9AFD5138FE8376435B9FC61D2FC0EB06E3"));
        public static readonly BigInteger g = new BigInteger(new Num(2));
        public static readonly BigInteger k = new BigInteger(new Num(3));

        readonly string username;
        readonly string passwordHash;
        readonly Num a;
        BigInteger b, salt, m, key;

        public SecureRemotePassword(string username, string passwordHash)
        {
            this.username = username ?? string.Empty;
            this.passwordHash = passwordHash ?? string.Empty;
            Num A;
            do
            {
                a = new Num(RandomNumberGenerator.GetBytes(32), isUnsigned: true);
                A = Num.ModPow(g.Value, a, N.Value);
            } while (a.IsZero || A.IsZero);
            PublicEphemeralValueA = new BigInteger(A);
        }

        public BigInteger PublicEphemeralValueA { get; }

        public BigInteger PublicEphemeralValueB
        {
            get { return b; }
            set { b = value; m = key = null; }
        }

        public BigInteger Salt
        {
            get { return salt; }
            set { salt = value; m = key = null; }
        }

        /// <summary>M, computed once B and the salt are set.</summary>
        public BigInteger ClientSessionKeyProof_M
        {
            get { Compute(); return m; }
        }

        /// <summary>K = H(S), computed once B and the salt are set.</summary>
        public BigInteger SessionKeyRaw
        {
            get { Compute(); return key; }
        }

        /// <summary>M2 as the server sent it; equal to ComputeServerProof(A, M, K) when the server
        /// knew the password.</summary>
        public BigInteger ServerProof { get; set; }

        void Compute()
        {
            if (m != null) return;
            if (b == null || salt == null)
                throw new InvalidOperationException("SRP-6: PublicEphemeralValueB and Salt must be set first");
            Num n = N.Value;
            if ((b.Value % n).IsZero)
                throw new CryptographicException("SRP-6: B mod N is 0");
            Num u = ComputeU(PublicEphemeralValueA, b).Value;
            if (u.IsZero)
                throw new CryptographicException("SRP-6: u is 0");
            Num x = ComputeX(username, passwordHash, salt).Value;
            Num baseValue = ((b.Value - k.Value * Num.ModPow(g.Value, x, n)) % n + n) % n;
            Num s = Num.ModPow(baseValue, a + u * x, n);
            key = ComputeSessionKey(new BigInteger(s));
            m = ComputeClientProof(username, salt, PublicEphemeralValueA, b, key);
        }

        // ---- the shared maths, public for the server side ----

        /// <summary>SHA-1 over the concatenated parts, as a number.</summary>
        public static BigInteger Hash(params byte[][] parts)
        {
            using (IncrementalHash h = IncrementalHash.CreateHash(HashAlgorithmName.SHA1))
            {
                foreach (byte[] p in parts)
                    h.AppendData(p);
                return new BigInteger(h.GetHashAndReset());
            }
        }

        /// <summary>x = H(s | H(I | ":" | P)).</summary>
        public static BigInteger ComputeX(string username, string passwordHash, BigInteger salt)
        {
            BigInteger inner = Hash(Encoding.UTF8.GetBytes(username + ":" + passwordHash));
            return Hash(salt.getBytes(), inner.getBytes());
        }

        /// <summary>The verifier v = g^x mod N that the server keeps for the account.</summary>
        public static BigInteger ComputeVerifier(string username, string passwordHash, BigInteger salt)
        {
            return new BigInteger(Num.ModPow(g.Value, ComputeX(username, passwordHash, salt).Value, N.Value));
        }

        /// <summary>u = H(A | B).</summary>
        public static BigInteger ComputeU(BigInteger A, BigInteger B)
        {
            return Hash(A.getBytes(), B.getBytes());
        }

        /// <summary>K = H(S).</summary>
        public static BigInteger ComputeSessionKey(BigInteger S)
        {
            return Hash(S.getBytes());
        }

        /// <summary>M = H(H(N) xor H(g) | H(I) | s | A | B | K).</summary>
        public static BigInteger ComputeClientProof(string username, BigInteger salt, BigInteger A, BigInteger B, BigInteger K)
        {
            byte[] hn = SHA1.HashData(N.getBytes());
            byte[] hg = SHA1.HashData(g.getBytes());
            for (int i = 0; i < hn.Length; i++)
                hn[i] ^= hg[i];
            byte[] hi = Hash(Encoding.UTF8.GetBytes(username ?? string.Empty)).getBytes();
            return Hash(new BigInteger(hn).getBytes(), hi, salt.getBytes(), A.getBytes(), B.getBytes(), K.getBytes());
        }

        /// <summary>M2 = H(A | M | K).</summary>
        public static BigInteger ComputeServerProof(BigInteger A, BigInteger M, BigInteger K)
        {
            return Hash(A.getBytes(), M.getBytes(), K.getBytes());
        }
    }
}
