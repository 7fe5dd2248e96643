using System.Security.Cryptography;
using System.Text;

/// <summary>
/// Hashing and byte helpers of the SRP-6 login.
/// </summary>
public static class HashUtilities
{
    /// <summary>
    /// MD5 of the UTF-8 text as 32 lower-case hex digits.
    /// </summary>
    public static string CalculateMD5Hash(string input)
    {
        using (MD5 md5 = MD5.Create())
        {
            return ArrayToString(md5.ComputeHash(Encoding.UTF8.GetBytes(input ?? string.Empty)));
        }
    }

    /// <summary>
    /// Lower-case hex, two digits a byte, in array order.
    /// </summary>
    public static string ArrayToString(byte[] bytes)
    {
        if (bytes == null)
            return string.Empty;
        StringBuilder sb = new StringBuilder(bytes.Length * 2);
        foreach (byte b in bytes)
            sb.Append(b.ToString("x2"));
        return sb.ToString();
    }

    /// <summary>
    /// The server's numbers are big-endian and unsigned; a 0 byte in front keeps a number whose
    /// top bit is set from reading as negative. Cryptography.BigInteger reads bytes[0] as the most
    /// significant byte, where a leading 0 changes nothing.
    /// </summary>
    public static byte[] AddZeroFirst(byte[] bytes)
    {
        if (bytes == null)
            return new byte[1];
        byte[] result = new byte[bytes.Length + 1];
        System.Array.Copy(bytes, 0, result, 1, bytes.Length);
        return result;
    }
}
