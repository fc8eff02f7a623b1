using System;
using System.Text;

namespace DalmeLix
{
    /// <summary>
    /// Encodes and decodes the pref, options and data files: each text is XORed with a short key
    /// and written as one Base64 line.
    /// </summary>
    public class cCipher
    {
        private byte[] key = Encoding.ASCII.GetBytes("DalmeLix");

        public string _enc(string pText) { return Convert.ToBase64String(xor(Encoding.UTF8.GetBytes(pText))); }

        public string _dec(string pText) { return Encoding.UTF8.GetString(xor(Convert.FromBase64String(pText.Trim()))); }

        private byte[] xor(byte[] pBytes)
        {
            for (int i = 0; i < pBytes.Length; i++) pBytes[i] ^= key[i % key.Length];
            return pBytes;
        }
    }
}
