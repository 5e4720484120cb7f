/*
 * Two separate pairs turn UTF-8 text into compressed Base64 and back: Compress and Decompress use
 * a raw Deflate stream, while CompressString and DecompressString use GZip and prefix the data
 * with a 4-byte count of the uncompressed UTF-8 bytes. The two formats are not interchangeable, so
 * a string must be decompressed by the partner of the method that produced it. No state is shared
 * between calls.
 */
namespace Bralarex.Function
{
    using System;
    using System.Text;

    using System.IO.Compression;
    using System.IO;
using System.Collections.Generic;

    public sealed class Compression
    {
        /// <summary>
        /// Comprime stringa in formato Base64
        /// </summary>
        /// <param name="uncompressedString"></param>
        /// <returns></returns>
        public static string Compress(string uncompressedString)
        {
            byte[] compressedBytes;

            using (var uncompressedStream = new MemoryStream(Encoding.UTF8.GetBytes(uncompressedString)))
            {
                using (var compressedStream = new MemoryStream())
                {
                    // leaveOpen is true so compressedStream survives disposing the compressor;
                    // that disposal writes the final Deflate block, which is why ToArray runs only
                    // after this using block ends.
                    using (var compressorStream = new DeflateStream(compressedStream, CompressionLevel.Fastest, true))
                    {
                        uncompressedStream.CopyTo(compressorStream);
                    }

                    compressedBytes = compressedStream.ToArray();
                }
            }

            return Convert.ToBase64String(compressedBytes);
        }

        /// <summary>
        /// Decomprimere stringa in formato Base64
        /// </summary>
        /// <param name="compressedString"></param>
        /// <returns></returns>
        public static string Decompress(string compressedString)
        {
            byte[] decompressedBytes;

            // Not wrapped in using because the DeflateStream, created without leaveOpen, disposes
            // it; malformed Base64 throws FormatException here, and data that is not raw Deflate
            // throws during CopyTo.
            var compressedStream = new MemoryStream(Convert.FromBase64String(compressedString));

            using (var decompressorStream = new DeflateStream(compressedStream, CompressionMode.Decompress))
            {
                using (var decompressedStream = new MemoryStream())
                {
                    decompressorStream.CopyTo(decompressedStream);

                    decompressedBytes = decompressedStream.ToArray();
                }
            }

            return Encoding.UTF8.GetString(decompressedBytes);
        }

        /// <summary>
        /// Comprime stringa in formato Base64
        /// Overload funzione Compress
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string CompressString(string text)
        {
            byte[] buffer = System.Text.Encoding.UTF8.GetBytes(text);

            var ms = new MemoryStream();
            // leaveOpen lets ms be read after disposing zip has written the GZip footer.
            using (var zip = new GZipStream(ms, CompressionMode.Compress, true))
            {
                zip.Write(buffer, 0, buffer.Length);
            }

            // Rewinds before copying the whole compressed stream into an array.
            ms.Position = 0;
            byte[] compressed = new byte[ms.Length];
            ms.Read(compressed, 0, compressed.Length);

            var gzBuffer = new byte[compressed.Length + 4];
            System.Buffer.BlockCopy(compressed, 0, gzBuffer, 4, compressed.Length);
            // The first 4 bytes hold the uncompressed UTF-8 byte count in the machine's byte
            // order, e.g. "abc" on a little-endian system gives 03 00 00 00, followed by the GZip
            // data.
            System.Buffer.BlockCopy(BitConverter.GetBytes(buffer.Length), 0, gzBuffer, 0, 4);
            return Convert.ToBase64String(gzBuffer);

        }

        /// <summary>
        /// Decomprimere stringa in formato Base64
        /// Overload funzione Decompress
        /// </summary>
        /// <param name="compressedText"></param>
        /// <returns></returns>
        public static string DecompressString(string compressedText)
        {
            byte[] gzBuffer = Convert.FromBase64String(compressedText);
            using (var ms = new MemoryStream())
            {
                // The length prefix sizes the output buffer; the GZip data starts after it.
                int msgLength = BitConverter.ToInt32(gzBuffer, 0);
                ms.Write(gzBuffer, 4, gzBuffer.Length - 4);

                byte[] buffer = new byte[msgLength];

                // Writing left the position at the end, so it is reset before GZipStream reads.
                ms.Position = 0;
                using (var zip = new GZipStream(ms, CompressionMode.Decompress))
                {
                    int totalRead = 0;
                    int read;
                    // Read can return fewer bytes than asked, so the loop keeps reading until the
                    // buffer is full or the stream ends; unfilled bytes stay zero.
                    while (totalRead < buffer.Length && (read = zip.Read(buffer, totalRead, buffer.Length - totalRead)) > 0)
                    {
                        totalRead += read;
                    }
                }

                return System.Text.Encoding.UTF8.GetString(buffer);
            }
        }

    }
}
