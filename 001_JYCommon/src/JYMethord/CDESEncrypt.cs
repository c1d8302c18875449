using System;
using System.Security.Cryptography;
using System.Text;

namespace JYMethord
{
    /// <summary>
    /// DES of the saved .ini files: UTF-8 text to base64 and back, keyed by CSystemParam's
    /// despass.
    /// </summary>
    public static class CDESEncrypt
    {
        public static string Encrypt(string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            using (DES des = CreateDES())
            using (ICryptoTransform transform = des.CreateEncryptor())
            {
                return Convert.ToBase64String(transform.TransformFinalBlock(data, 0, data.Length));
            }
        }
        /// <summary>
        /// Throws on text that is not base64 or not encrypted with this key.
        /// </summary>
        public static string Decrypt(string text)
        {
            byte[] data = Convert.FromBase64String(text);
            using (DES des = CreateDES())
            using (ICryptoTransform transform = des.CreateDecryptor())
            {
                return Encoding.UTF8.GetString(transform.TransformFinalBlock(data, 0, data.Length));
            }
        }
        private static DES CreateDES()
        {
            DES des = DES.Create();
            des.Key = des.IV = Encoding.ASCII.GetBytes(CSystemParam.despass);
            return des;
        }
    }
}
