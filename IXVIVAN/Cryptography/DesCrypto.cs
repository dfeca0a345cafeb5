using System;
using System.Security.Cryptography;
using System.Text;

namespace IXVIVAN.Cryptography
{
    /// <summary>
    /// DES (CBC, PKCS7) for passwords kept in config files: the key is an 8-character string, the
    /// IV 8 bytes; the cipher text is Base64.
    /// </summary>
    public static class DesCrypto
    {
        public static string EncryptPasswd(string plain, string key, byte[] iv)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform encryptor = des.CreateEncryptor(Encoding.UTF8.GetBytes(key), iv))
            {
                byte[] data = Encoding.UTF8.GetBytes(plain);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string DecryptPasswd(string cipher, string key, byte[] iv)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform decryptor = des.CreateDecryptor(Encoding.UTF8.GetBytes(key), iv))
            {
                byte[] data = Convert.FromBase64String(cipher);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
