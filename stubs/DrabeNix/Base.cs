// Stand-in for DrabeNix.Base: DES encryption of strings (passwords), Base64 text in and out.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace DrabeNix.Base
{
    public class DES
    {
        private static readonly byte[] s_key = Encoding.ASCII.GetBytes("DrNx2009");
        private static readonly byte[] s_iv = Encoding.ASCII.GetBytes("TeleBgIV");

        public string EncryptString(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return "";
            }
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform enc = des.CreateEncryptor(s_key, s_iv))
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(enc.TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>
        /// Gives back the plain text; text that is not a valid cipher yields "".
        /// </summary>
        public string DecryptString(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return "";
            }
            try
            {
                using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
                using (ICryptoTransform dec = des.CreateDecryptor(s_key, s_iv))
                {
                    byte[] data = Convert.FromBase64String(text);
                    return Encoding.UTF8.GetString(dec.TransformFinalBlock(data, 0, data.Length));
                }
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
