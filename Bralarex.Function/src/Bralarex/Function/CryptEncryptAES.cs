/*
 * AES in CBC mode over UTF-8 text with Base64 ciphertext, using a key and IV supplied by the
 * caller, plus a helper that turns a hex string into bytes. EncryptString uses the key as given,
 * while DecryptString copies only its first 32 bytes, so a round trip works when encryption used
 * exactly those 32 bytes.
 */
namespace Bralarex.Function
{
    using System;
    using System.IO;
    using System.Security.Cryptography;

    /// <summary>
    /// Classe per Encriptare 
    /// </summary>
    public sealed class CryptEncryptAES
    {
        /// <summary>
        /// EncryptString
        /// </summary>       
        public static string EncryptString(string plainText, byte[] key, byte[] iv)
        {
            Aes encryptAlgorithm = Aes.Create();
            // Padding stays at the Aes default, PKCS7; the key must have a valid AES length and
            // the IV 16 bytes, or the setters throw.
            encryptAlgorithm.Mode = CipherMode.CBC;
            encryptAlgorithm.Key = key;
            encryptAlgorithm.IV = iv;

            MemoryStream memory = new MemoryStream();
            ICryptoTransform encrypter = encryptAlgorithm.CreateEncryptor(); //Encryptor
            
            CryptoStream cryptoStream = new CryptoStream(memory, encrypter, CryptoStreamMode.Write);
            
            byte[] encryptedBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            cryptoStream.Write(encryptedBytes, 0, encryptedBytes.Length);
            
            // Writes the final padded block; without it ToArray would miss the last block.
            cryptoStream.FlushFinalBlock();

            byte[] buffer = memory.ToArray();
            memory.Close();
            cryptoStream.Close();


            string encryp = Convert.ToBase64String(buffer, 0, buffer.Length);

            return encryp;
        }

        public static string DecryptString(string cipherText, byte[] key, byte[] iv)
        {
            Aes decryptAlgorithm = Aes.Create();
            decryptAlgorithm.Mode = CipherMode.CBC;
            byte[] keyD1 = new byte[32];
            // Array.Copy throws if key has fewer than 32 bytes, and bytes past the 32nd are
            // ignored.
            Array.Copy(key, 0, keyD1, 0, 32);
            decryptAlgorithm.Key = keyD1;
            decryptAlgorithm.IV = iv;

            MemoryStream memory2 = new MemoryStream();
            ICryptoTransform decrypter = decryptAlgorithm.CreateDecryptor(); //Decryptor
            
            CryptoStream cryptoStream2 = new CryptoStream(memory2, decrypter, CryptoStreamMode.Write);
            string plainText2 = string.Empty;
   
            try
            {
                byte[] encryptedBytes = Convert.FromBase64String(cipherText);

                cryptoStream2.Write(encryptedBytes, 0, encryptedBytes.Length);           
                // A wrong key, wrong IV or corrupted data usually surfaces here as a
                // CryptographicException; the finally still closes both streams and the exception
                // propagates.
                cryptoStream2.FlushFinalBlock();           

                byte[] buffer2 = memory2.ToArray();
                plainText2 = System.Text.Encoding.UTF8.GetString(buffer2, 0, buffer2.Length);
            }
            finally
            {
                memory2.Close();
                cryptoStream2.Close();
            }
            return plainText2;
        }

        public static byte[] HexadecimalStringToByteArray(string input)
        {
            int numberChars = input.Length / 2;
            byte[] bytes = new byte[numberChars];
            using (var sr = new StringReader(input))
            {
                // Two characters per byte are read in order, so "0aFF" gives {0x0A, 0xFF}; an odd
                // last character is ignored and dashes are not stripped, unlike
                // Base64.FromHexToByteArray.
                for (int i = 0; i < numberChars; i++)
                    bytes[i] =
                        Convert.ToByte(new string(new char[2] { (char)sr.Read(), (char)sr.Read() }), 16);
            }
            return bytes;
        }
    }
}
