using System;
using System.Security.Cryptography;

namespace Bralarex.Function
{
    /// <summary>
    /// Util for Cypting and Un-Cypting stuff
    /// </summary>
    public sealed class Cript3DES
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="Cript3DES"/> class.
        /// </summary>
        public Cript3DES() { }
        #endregion

        #region EncryptData(string Message)
        /// <summary>
        /// Encrypts a long number
        /// </summary>
        /// <param name="Message">The message.</param>
        /// <returns>encrypted string</returns>
        public static string EncryptData(long Message)
        {
            return Cript3DES.EncryptData(Message.ToString());
        }
        /// <summary>
        /// Encrypts a int number
        /// </summary>
        /// <param name="Message">The message.</param>
        /// <returns>encrypted string</returns>
        public static string EncryptData(int Message)
        {
            return Cript3DES.EncryptData(Message.ToString());
        }
        /// <summary>
        /// Encrypts a string using the predefined 
        /// passphrase to create a new encrypted string.
        /// </summary>
        /// <param name="Message">The message.</param>
        /// <returns>string</returns>
        public static string EncryptData(string Message)
        {
            if (Message != null && Message.Length > 0)
            {
                byte[] Results;
                System.Text.UTF8Encoding UTF8 = new System.Text.UTF8Encoding();
                MD5CryptoServiceProvider HashProvider = new MD5CryptoServiceProvider();
                byte[] TDESKey = HashProvider.ComputeHash(UTF8.GetBytes(passphrase));
                TripleDESCryptoServiceProvider TDESAlgorithm = new TripleDESCryptoServiceProvider();
                TDESAlgorithm.Key = TDESKey;
                TDESAlgorithm.Mode = CipherMode.ECB;
                TDESAlgorithm.Padding = PaddingMode.PKCS7;
                byte[] DataToEncrypt = UTF8.GetBytes(Message);
                try
                {
                    ICryptoTransform Encryptor = TDESAlgorithm.CreateEncryptor();
                    Results = Encryptor.TransformFinalBlock(DataToEncrypt, 0, DataToEncrypt.Length);
                }
                finally
                {
                    TDESAlgorithm.Clear();
                    HashProvider.Clear();
                }
                return Convert.ToBase64String(Results);
            }
            else
                return "";
        }
        #endregion

        #region DecryptString(string Message)
        /// <summary>
        /// DecryptData a string using the predefined 
        /// passphrase to create a new encrypted string.
        /// </summary>
        /// <param name="Message">encrypted text</param>
        /// <returns>plaint text</returns>
        public static string DecryptString(string Message)
        {
            byte[] Results;
            System.Text.UTF8Encoding UTF8 = new System.Text.UTF8Encoding();
            MD5CryptoServiceProvider HashProvider = new MD5CryptoServiceProvider();
            byte[] TDESKey = HashProvider.ComputeHash(UTF8.GetBytes(passphrase));
            TripleDESCryptoServiceProvider TDESAlgorithm = new TripleDESCryptoServiceProvider();
            TDESAlgorithm.Key = TDESKey;
            TDESAlgorithm.Mode = CipherMode.ECB;
            TDESAlgorithm.Padding = PaddingMode.PKCS7;
            byte[] DataToDecrypt = Convert.FromBase64String(Message);
            try
            {
                ICryptoTransform Decryptor = TDESAlgorithm.CreateDecryptor();
                Results = Decryptor.TransformFinalBlock(DataToDecrypt, 0, DataToDecrypt.Length);
            }
            finally
            {
                // Clear the TripleDes and Hashprovider services of any sensitive information
                TDESAlgorithm.Clear();
                HashProvider.Clear();
            }
            return UTF8.GetString(Results);
        }
        #endregion
        private const string passphrase = "<PASSPHRASE>";
    }
}
