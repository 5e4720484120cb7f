/*
 * Static helpers that move text between UTF-8 strings, Base64, hexadecimal and byte arrays;
 * Base64ToHex output feeds FromHexToByteArray, and those bytes can be read back as text with
 * FromByteToASCII or FromByteToUTF8.
 */
namespace Bralarex.Function
{
     using System;
     using System.Text;


     public sealed class Base64
     {
          /// <summary>
          /// encode
          /// </summary>
          /// <param name="plainText"></param>
          /// <returns></returns>
        public static string Base64Encode(string plainText)
        {
            // Text is encoded as UTF-8 before Base64, so "Hi" becomes bytes 48 69 and then "SGk=";
            // a null string throws.
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextBytes);
        }

        /// <summary>
         /// Decode
         /// </summary>
         /// <param name="base64EncodedData"></param>
         /// <returns></returns>
        public static string Base64Decode(string base64EncodedData) 
        {
                try
                {
                    var base64EncodedBytes = System.Convert.FromBase64String(base64EncodedData);
                    return System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
                }
                catch
                {
                    // Any failure, such as malformed Base64 or null input, returns this fixed
                    // message instead of throwing, so callers cannot tell it apart from decoded
                    // text with the same content.
                    return "la stringa non è in base64";
                }
        }

        /// <summary>
        /// ToHex
        /// </summary>
        /// <param name="base64EncodedData"></param>
        /// <param name="removeSeparator"></param>
        /// <returns></returns>
        public static string Base64ToHex(string base64EncodedData, bool removeSeparator = false)
        {
            var base64EncodedBytes = System.Convert.FromBase64String(base64EncodedData);            
            // BitConverter writes two uppercase hex digits per byte joined by dashes, e.g.
            // "48-69"; malformed Base64 throws here because this method has no catch.
            var str = System.BitConverter.ToString(base64EncodedBytes);

            //se remove separator true, rimuove i trattini
            if (removeSeparator)
            {
                str = str.Replace("-", "");
            }

            return str;
        }

        /// <summary>
        /// FromHexToByteArray
        /// </summary>
        /// <param name="hex"></param>
        /// <returns></returns>
        public static byte[] FromHexToByteArray(string hex)
        {
            // Dashes are stripped so both forms from Base64ToHex are accepted; "48-69" becomes
            // "4869" and yields {0x48, 0x69}.
            hex = hex.Replace("-", ""); 

            // An odd-length string drops its last digit, and a non-hex pair makes Convert.ToByte
            // throw.
            byte[] raw = new byte[hex.Length / 2];
            for (int i = 0; i < raw.Length; i++)
            {
                raw[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return raw;
        }

        public static string FromByteToASCII(byte[] myByteArray)
        {
            System.Text.Encoding enc = System.Text.Encoding.ASCII;

            // ASCII decoding turns each byte above 0x7F into '?'.
            string asciiText = enc.GetString(myByteArray);

            return asciiText;
        }

        public static string FromByteToUTF8(byte[] myByteArray)
        {
            var utf = new System.Text.UTF8Encoding();
                
            string UTF8Text = utf.GetString(myByteArray);

            return UTF8Text;
        }
    }
}
