/*
 * Encrypts and decrypts byte arrays, strings and files with Rijndael. Every password overload
 * derives the key and IV the same way, through PasswordDeriveBytes with a fixed 13-byte salt,
 * taking 32 key bytes and then 16 IV bytes. Because of this, output can be read back only by the
 * matching Decrypt overload with the same password. String overloads add UTF-16 and Base64
 * conversion.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Galdatix.Dralebex.Common
{
    public class EncDec
    {
        /// <summary>
        /// Password that Encrypt(string) and Decrypt(string) use; changing it leaves text encrypted
        /// earlier through them unreadable.
        /// </summary>
        public static string EncDecPassWord = "ENCDEC_PASSWORD_PLACEHOLDER";
        public static string EncDecPassWordforTreeView = "TREEVIEW_PASSWORD_PLACEHOLDER";

        #region Encryption
        /// <summary>
        /// Rijndael's default 16-byte block with PKCS7 padding rounds output up to the next 16
        /// bytes, and adds a whole block when the input is already aligned: 16 bytes in, 32 out.
        /// </summary>
        public static byte[] Encrypt(byte[] clearData, byte[] pKey, byte[] IV)
        {
            var ms = new MemoryStream();
            Rijndael alg = Rijndael.Create();
            alg.Key = pKey;
            alg.IV = IV;
            CryptoStream cs = new CryptoStream(ms, alg.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(clearData, 0, clearData.Length);
            // Closing writes the final padded block into ms, so it must precede ToArray.
            cs.Close();
            return ms.ToArray();
        }
        public static string Encrypt(string clearText, string pPassword)
        {
            // Encoding.Unicode is UTF-16: "hi" becomes 4 bytes, one cipher block, 24 Base64
            // characters.
            byte[] clearBytes = Encoding.Unicode.GetBytes(clearText);
            // Successive GetBytes calls continue one derived stream, so the IV is the 16 bytes
            // after the key; Decrypt must request them in this order.
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(pPassword, new byte[13]);
            return Convert.ToBase64String(Encrypt(clearBytes, pdb.GetBytes(32), pdb.GetBytes(16)));
        }
        public static string Encrypt(string clearText)
        {
            return Encrypt(clearText, EncDecPassWord);
        }
        public static byte[] Encrypt(byte[] clearData, string pPassword)
        {
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(pPassword, new byte[13]);
            return Encrypt(clearData, pdb.GetBytes(32), pdb.GetBytes(16));
        }
        public static void Encrypt(string fileIn, string fileOut, string pPassword)
        {
            FileStream fsIn = new FileStream(fileIn, FileMode.Open, FileAccess.Read);
            FileStream fsOut = new FileStream(fileOut, FileMode.Create, FileAccess.Write);
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(pPassword, new byte[13]);
            Rijndael alg = Rijndael.Create();
            alg.Key = pdb.GetBytes(32);
            alg.IV = pdb.GetBytes(16);
            CryptoStream cs = new CryptoStream(fsOut, alg.CreateEncryptor(), CryptoStreamMode.Write);
            // The last read returns 0, writes nothing and ends the loop.
            int bufferLen = 4096;
            byte[] buffer = new byte[bufferLen];
            int bytesRead;
            do
            {
                bytesRead = fsIn.Read(buffer, 0, bufferLen);
                cs.Write(buffer, 0, bytesRead);
            } while (bytesRead != 0);
            // Closing flushes the padded last block and also closes fsOut.
            cs.Close();
            fsIn.Close();
        }
        #endregion

        #region Decryption
        public static byte[] Decrypt(byte[] cipherData, byte[] pKey, byte[] IV)
        {
            var ms = new MemoryStream();
            Rijndael alg = Rijndael.Create();
            alg.Key = pKey;
            alg.IV = IV;
            // A wrong key or damaged data usually throws CryptographicException at Close, when
            // padding is checked.
            CryptoStream cs = new CryptoStream(ms, alg.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(cipherData, 0, cipherData.Length);
            cs.Close();
            return ms.ToArray();
        }
        public static string Decrypt(string cipherText, string pPassword)
        {
            // Anything other than valid Base64 throws FormatException here.
            byte[] cipherBytes = Convert.FromBase64String(cipherText);
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(pPassword, new byte[13]);
            byte[] decipheredData = Decrypt(cipherBytes, pdb.GetBytes(32), pdb.GetBytes(16));
            return Encoding.Unicode.GetString(decipheredData);
        }
        public static string Decrypt(string cipherText)
        {
            return Decrypt(cipherText, EncDecPassWord);
        }
        public static byte[] Decrypt(byte[] cipherData, string pPassword)
        {
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(pPassword, new byte[13]);
            return Decrypt(cipherData, pdb.GetBytes(32), pdb.GetBytes(16));
        }
        public static void Decrypt(string fileIn, string fileOut, string pPassword)
        {
            FileStream fsIn = new FileStream(fileIn, FileMode.Open, FileAccess.Read);
            FileStream fsOut = new FileStream(fileOut, FileMode.Create, FileAccess.Write);
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(pPassword, new byte[13]);
            Rijndael alg = Rijndael.Create();
            alg.Key = pdb.GetBytes(32);
            alg.IV = pdb.GetBytes(16);
            CryptoStream cs = new CryptoStream(fsOut, alg.CreateDecryptor(), CryptoStreamMode.Write);
            int bufferLen = 4096;
            byte[] buffer = new byte[bufferLen];
            int bytesRead;
            do
            {
                bytesRead = fsIn.Read(buffer, 0, bufferLen);
                cs.Write(buffer, 0, bytesRead);
            } while (bytesRead != 0);
            cs.Close();
            fsIn.Close();
        }
        #endregion
    }
}
