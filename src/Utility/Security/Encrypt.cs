using System;
using System.Text;

namespace JALNOREL.Utility.Security
{
    /// <summary>
    /// Text encodings used when signing requests.
    /// </summary>
    public static class Encrypt
    {
        /// <summary>
        /// Base64 of the text's UTF-8 bytes.
        /// </summary>
        public static string Base64Encrypt(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }
    }
}
