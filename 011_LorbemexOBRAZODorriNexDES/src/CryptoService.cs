/*
 * Turns a string (as its UTF-8 bytes) or a byte array into a SHA-256 digest written as 64
 * lowercase hex characters, two per byte.
 */
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Diagnostics.CodeAnalysis;

namespace Lorbemex.OBRAZO.DorriNex.DES
{
    [ExcludeFromCodeCoverage]
    public class CryptoService : ICryptoService
    {
        public string Compute256Hash(string stringToHash)
        {

            StringBuilder sb = new StringBuilder();
            SHA256Managed crypt = new SHA256Managed();

            // The length passed is the UTF-8 byte count, not the character count, so the whole
            // encoded string is hashed even when a character takes several bytes.
            byte[] crypto = crypt.ComputeHash(Encoding.UTF8.GetBytes(stringToHash), 0, Encoding.UTF8.GetByteCount(stringToHash));

            foreach (byte theByte in crypto)
                sb.Append(theByte.ToString("x2"));

            return sb.ToString();
        }

        public string Compute256Hash(byte[] byteToHash)
        {
            using (var crypt = new SHA256Managed())
            {
                byte[] data = crypt.ComputeHash(byteToHash);
                var sb = new StringBuilder();
                foreach (byte theByte in data)
                    sb.Append(theByte.ToString("x2"));

                return sb.ToString();
            }
        }
    }
}
