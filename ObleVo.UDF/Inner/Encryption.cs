using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ObleVo.UDF.Inner
{
    /// <summary>
    /// The inner assembly that MyFunctions loads from its resources: the key check and the DES
    /// decryption of a TS_CUBE expression.
    /// </summary>
    public class Encryption
    {
        ///<summary>
        ///A key is valid when its UTF-8 bytes can be a DES key: exactly 8 of them.
        ///</summary>
        public static bool IsValidKey(string sKey)
        {
            return sKey != null && Encoding.UTF8.GetByteCount(sKey) == 8;
        }

        ///<summary>
        ///Decrypts Base64 text made with DES in CBC mode and PKCS7 padding, whose key and IV are
        ///both the key's bytes, to a UTF-8 string.
        ///</summary>
        public static string DecryptDES(string sEncrypted, string sKey)
        {
            byte[] bKey = Encoding.UTF8.GetBytes(sKey);
            byte[] bEncrypted = Convert.FromBase64String(sEncrypted);
            using (DES des = DES.Create())
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(bKey, bKey), CryptoStreamMode.Write))
                {
                    cs.Write(bEncrypted, 0, bEncrypted.Length);
                }
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }
    }
}
