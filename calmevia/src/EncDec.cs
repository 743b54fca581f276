using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace calmevia
{
    public class EncDec
    {
        public static string EncDecPassWord = "<encdec-password>";
        public static string EncDecPassWordforTreeView = "<treeview-password>";
        //DES : 56 bit key
        //RC2 : 40 to 128 bit key
        //Rijndael or AES : 128,192 or 256 bit key

        //clearData değişkenindeki veriyi şifrele
        public static byte[] Encrypt(byte[] clearData, byte[] pKey, byte[] IV)
        {
            //Şifreleme için bellekte yönetilen akış oluştur
            MemoryStream ms = new MemoryStream();
            //Şifreleme algoritması
            Rijndael alg = Rijndael.Create();
            //Anahtar ve vektör verilerini oluştur
            alg.Key = pKey;
            alg.IV = IV;
            //Şifreleme akış biçimi
            CryptoStream cs =
                new CryptoStream(ms, alg.CreateEncryptor(),
                                 CryptoStreamMode.Write);
            //Akışa yazdır ve şifreli byte leri return et
            cs.Write(clearData, 0, clearData.Length);
            cs.Close();
            return ms.ToArray();
        }

        //clearText metninin, byte larını şifrele, şifreli olanı byte lara ayırmadan metin olarak dön
        public static string Encrypt(string clearText, string pPassword)
        {
            //Şifrelemek için gelen metnin byte larını bul
            byte[] clearBytes =
              System.Text.Encoding.Unicode.GetBytes(clearText);
            //Şifreleme algoritması için gerekli parola, anahtar ve vektör verisi
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(pPassword,
                new byte[] { 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00 });

            //Şifrelenmiş byte ları dön ve base64 formatında metin olarak birleştir
            return Convert.ToBase64String(Encrypt(clearBytes, pdb.GetBytes(32), pdb.GetBytes(16)));
        }

        public static string Encrypt(string clearText)
        {
            return Encrypt(clearText, EncDecPassWord);
        }

        //clearData dizisini pPassword parolası ile şifrele
        public static byte[] Encrypt(byte[] clearData, string pPassword)
        {
            //hash oluşturmak için gerekli dizi
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(pPassword,
                new byte[] { 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00 });
            return Encrypt(clearData, pdb.GetBytes(32), pdb.GetBytes(16));
        }

       
        public static void Encrypt(string fileIn, string fileOut, string pPassword)
        {
            //Okuma için kaynak dosyayı aç
            FileStream fsIn = new FileStream(fileIn, FileMode.Open, FileAccess.Read);
            //Sonuç için hedef dosya oluştur
            FileStream fsOut =
                new FileStream(fileOut, FileMode.Create, FileAccess.Write);

            //Parola oluştur
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(pPassword,
                new byte[] { 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00 });

            //Şifreleme algoritması oluştur, anahtar ve vektör oluştur
            Rijndael alg = Rijndael.Create();
            alg.Key = pdb.GetBytes(32);
            alg.IV = pdb.GetBytes(16);

            //Akış oluştur
            CryptoStream cs =
                new CryptoStream(fsOut,
                   alg.CreateEncryptor(),
                   CryptoStreamMode.Write);
            int bufferLen = 4096;
            byte[] buffer = new byte[bufferLen];
            int bytesRead;
            do
            {
                //Kaynak dosyadan oku ve şifreli akışa kaydet
                bytesRead = fsIn.Read(buffer, 0, bufferLen);
                cs.Write(buffer, 0, bytesRead);
            } while (bytesRead != 0);
            cs.Close();
            fsIn.Close();
        }

        //cipherData şifreli veriyi çöz
        public static byte[] Decrypt(byte[] cipherData, byte[] pKey, byte[] IV)
        {
            //Şifreyi çözülen akış için gerekli bellek
            MemoryStream ms = new MemoryStream();
            //algoritma oluştur ve anahtar ile vektör ata
            Rijndael alg = Rijndael.Create();
            alg.Key = pKey;
            alg.IV = IV;
            //Şifreleme akışı oluştur
            CryptoStream cs =
               new CryptoStream(ms, alg.CreateDecryptor(),
                                CryptoStreamMode.Write);
            //Bellekteki akışa çözülmüş byte ları yaz ve byte ları dön
            cs.Write(cipherData, 0, cipherData.Length);
            cs.Close();
            return ms.ToArray();
        }

        //cipherText angak şifreyi çöz
        public static string Decrypt(string cipherText, string pPassword)
        {
            //Çözülen verinin byte ları 
            byte[] cipherBytes = Convert.FromBase64String(cipherText);
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(pPassword,
                new byte[] { 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00 });
            //Veriyi çöz
            byte[] decryptedData = Decrypt(cipherBytes, pdb.GetBytes(32), pdb.GetBytes(16));
            //Byte ları metin olarak dön
            return System.Text.Encoding.Unicode.GetString(decryptedData);
        }

        public static string Decrypt(string cipherText)
        {
            return Decrypt(cipherText, EncDecPassWord);
        }

        //cipherData şifreli olan veriyi pPassword parolası ile çöz
        public static byte[] Decrypt(byte[] cipherData, string pPassword)
        {
            //kullanılacak bit
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(pPassword,
                new byte[] { 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00 });
            return Decrypt(cipherData, pdb.GetBytes(32), pdb.GetBytes(16));
        }

        public static void Decrypt(string fileIn, string fileOut, string pPassword)
        {
            //Okuma için şifreli dosyayı aç
            FileStream fsIn = new FileStream(fileIn, FileMode.Open, FileAccess.Read);
            //Çözülmüş verilerin kaydı için dosya
            FileStream fsOut = new FileStream(fileOut, FileMode.Create, FileAccess.Write);

            //parola oluşturma
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(pPassword,
                new byte[] { 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00 });

            Rijndael alg = Rijndael.Create();
            alg.Key = pdb.GetBytes(32);
            alg.IV = pdb.GetBytes(16);

            //Şifre çözme akışı oluşturma
            CryptoStream cs =
                new CryptoStream(fsOut,
                    alg.CreateDecryptor(),
                    CryptoStreamMode.Write);
            int bufferLen = 4096;
            byte[] buffer = new byte[bufferLen];
            int bytesRead;
            do
            {
                //kaynak akıştan oku ve bunu çözülmüş akışa yaz
                bytesRead = fsIn.Read(buffer, 0, bufferLen);
                cs.Write(buffer, 0, bytesRead);
            } while (bytesRead != 0);
            cs.Close();
            fsIn.Close();
        }
    }
}
