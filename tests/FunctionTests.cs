/*
 * Unit tests for the helper classes of the function library. Each test calls one class with fixed
 * inputs and checks either an exact output or that a round trip gives the input back. The classes
 * covered are Base64 and hex conversion, geometric formulas for six piece types, compression, two
 * symmetric ciphers, XML serialization and an email check. No test shares state with another, so
 * they can run in any order.
 */
using System;
using System.Collections.Generic;
using Bralarex.Function;
using Xunit;

namespace ObneTra.Tests
{
    public class FunctionTests
    {
        [Fact]
        public void Base64_encodes_decodes_and_converts_to_hex_and_text()
        {
            Assert.Equal("Q2lhbw==", Base64.Base64Encode("Ciao"));
            Assert.Equal("Ciao", Base64.Base64Decode("Q2lhbw=="));
            // Without the flag the hex is dash-separated byte pairs, and passing true drops the
            // dashes; FromHexToByteArray accepts the dashed form.
            Assert.Equal("43-69-61-6F", Base64.Base64ToHex("Q2lhbw=="));
            Assert.Equal("4369616F", Base64.Base64ToHex("Q2lhbw==", true));
            byte[] bytes = Base64.FromHexToByteArray("43-69-61-6F");
            Assert.Equal(new byte[] { 0x43, 0x69, 0x61, 0x6F }, bytes);
            Assert.Equal("Ciao", Base64.FromByteToASCII(bytes));
            // Two UTF-8 bytes make one character here, so FromByteToUTF8 must decode multi-byte
            // sequences rather than map each byte to a character.
            Assert.Equal("è", Base64.FromByteToUTF8(new byte[] { 0xC3, 0xA8 }));
        }

        [Fact]
        public void Base64Decode_of_text_that_is_not_base64_says_so()
        {
            // Invalid input does not throw; it returns this fixed message string, so callers
            // cannot tell it apart from a decoded text with the same content.
            Assert.Equal("la stringa non è in base64", Base64.Base64Decode("non è base64!"));
        }

        // x = 100, y = 20, z = 10, diamMax = 20, diamMin = 10, spessore = 2, chiave = 10
        [Theory]
        [InlineData(0, 10000 * Math.PI, 100 * Math.PI, 2000 * Math.PI)]
        [InlineData(1, 20000, 200, 6000)]
        [InlineData(2, 7500 * Math.PI, 75 * Math.PI, 3000 * Math.PI)]
        [InlineData(3, 10400, 104, 10400)]
        [InlineData(4, 15000 / 1.7320508075688772, 150 / 1.7320508075688772, 3000 / 0.866)]
        [InlineData(5, 5600, 56, 6000)]
        public void CalcoliGeometrici_gives_the_same_in_both_forms_for_each_piece_type(int tipo, double volume, double sezione, double laterale)
        {
            // The short overloads take only one cross dimension: it is 20 (width or outer
            // diameter) for most types but 10 for type 4, which is the value the long form
            // receives as chiave.
            double dim2 = tipo == 4 ? 10 : 20;
            // Expected values traced from the inputs: type 0 is π·10²·100; type 1 is 20·10·100;
            // type 2 is π/4·(20²−10²)·100 = 7500π; type 3 has section 20·10 − 16·6 = 104, its wall
            // of 2 shrinking each side by 4.
            Assert.Equal(volume, CalcoliGeometrici.Volume(100, 20, 10, 20, 10, 2, 10, tipo), 6);
            Assert.Equal(volume, CalcoliGeometrici.Volume(100, dim2, 10, 2, tipo), 6);
            // Peso is volume times the density 7.85; the long form takes the density after tipo,
            // while the short form takes it before tipo.
            Assert.Equal(volume * 7.85, CalcoliGeometrici.Peso(100, 20, 10, 20, 10, 2, 10, tipo, 7.85), 6);
            Assert.Equal(volume * 7.85, CalcoliGeometrici.Peso(100, dim2, 10, 2, 7.85, tipo), 6);
            Assert.Equal(sezione, CalcoliGeometrici.Sezione(100, 20, 10, 20, 10, 2, 10, tipo), 6);
            Assert.Equal(sezione, CalcoliGeometrici.Sezione(100, dim2, 10, 2, tipo), 6);
            Assert.Equal(laterale, CalcoliGeometrici.SuperficeLaterale(100, 20, 10, 20, 10, 2, 10, tipo), 6);
            Assert.Equal(laterale, CalcoliGeometrici.SuperficeLaterale(100, dim2, 10, 2, tipo), 6);
            // Total surface is lateral plus both end sections, e.g. type 1 gives 6000 + 2·200 =
            // 6400.
            Assert.Equal(laterale + 2 * sezione, CalcoliGeometrici.SuperficeTotale(100, 20, 10, 20, 10, 2, 10, tipo), 6);
            Assert.Equal(laterale + 2 * sezione, CalcoliGeometrici.SuperficeTotale(100, dim2, 10, 2, tipo), 6);
            // Only type 1 has a flat surface, 100·20 = 2000; every other type gives 0.
            Assert.Equal(tipo == 1 ? 2000 : 0, CalcoliGeometrici.SuperficePiana(100, 20, 10, 20, 10, 2, 10, tipo));
            Assert.Equal(tipo == 1 ? 2000 : 0, CalcoliGeometrici.SuperficePiana(100, dim2, 10, 2, tipo));
        }

        [Fact]
        public void CalcoliGeometrici_gives_zero_for_an_unknown_type_and_for_a_tube_without_a_hole()
        {
            // Type 6 matches none of the known cases and yields 0 instead of an error.
            Assert.Equal(0, CalcoliGeometrici.Peso(100, 20, 10, 20, 10, 2, 10, 6, 7.85));
            Assert.Equal(0, CalcoliGeometrici.Volume(100, 20, 10, 2, 6));
            Assert.Equal(0, CalcoliGeometrici.Sezione(100, 20, 10, 2, 6));
            Assert.Equal(0, CalcoliGeometrici.SuperficeLaterale(100, 20, 10, 2, 6));
            Assert.Equal(0, CalcoliGeometrici.SuperficeTotale(100, 20, 10, 2, 6));
            Assert.Equal(0, CalcoliGeometrici.SuperficePiana(100, 20, 10, 2, 6));
            // With type 2 an inner diameter equal to (20) or larger than (30) the outer one leaves
            // no wall, and the result is 0 rather than zero or negative area.
            Assert.Equal(0, CalcoliGeometrici.Volume(100, 20, 20, 2, 2));
            Assert.Equal(0, CalcoliGeometrici.Sezione(100, 20, 30, 2, 2));
            Assert.Equal(0, CalcoliGeometrici.SuperficeLaterale(100, 20, 20, 2, 2));
        }

        [Fact]
        public void Compression_pairs_give_back_the_text()
        {
            string testo = "MTConnect MTConnect MTConnect àèì";
            Assert.Equal(testo, Compression.Decompress(Compression.Compress(testo)));
            string compresso = Compression.CompressString(testo);
            // The text is 33 characters but 36 UTF-8 bytes because of the accented letters, and
            // CompressString stores that byte count in the first four bytes of its decoded output.
            Assert.Equal(System.Text.Encoding.UTF8.GetByteCount(testo), BitConverter.ToInt32(Convert.FromBase64String(compresso), 0));
            Assert.Equal(testo, Compression.DecompressString(compresso));
        }

        [Fact]
        public void Cript3DES_encrypts_and_decrypts()
        {
            string cifrato = Cript3DES.EncryptData("segreto");
            Assert.NotEqual("segreto", cifrato);
            Assert.Equal("segreto", Cript3DES.DecryptString(cifrato));
            // The numeric overloads encrypt the decimal text of the number, so decryption gives
            // back a string, not an int or long.
            Assert.Equal("123", Cript3DES.DecryptString(Cript3DES.EncryptData(123)));
            Assert.Equal("1234567890123", Cript3DES.DecryptString(Cript3DES.EncryptData(1234567890123L)));
            // Empty input comes back as an empty string, not as ciphertext.
            Assert.Equal("", Cript3DES.EncryptData(""));
        }

        [Fact]
        public void CryptEncryptAES_encrypts_and_decrypts_with_key_and_iv()
        {
            // The key has 32 bytes (AES-256) and the IV has 16, one AES block; the check on the
            // last byte shows that the parser accepts upper-case hex digits too.
            byte[] key = CryptEncryptAES.HexadecimalStringToByteArray("000102030405060708090a0b0c0d0e0f101112131415161718191a1b1c1d1eFF");
            byte[] iv = CryptEncryptAES.HexadecimalStringToByteArray("0f0e0d0c0b0a09080706050403020100");
            Assert.Equal(32, key.Length);
            Assert.Equal(0xFF, key[31]);
            string cifrato = CryptEncryptAES.EncryptString("Fanuc 0i-MF", key, iv);
            Assert.NotEqual("Fanuc 0i-MF", cifrato);
            Assert.Equal("Fanuc 0i-MF", CryptEncryptAES.DecryptString(cifrato, key, iv));
            // Accented text survives the round trip, so the string is encoded to bytes in a form
            // that keeps non-ASCII characters.
            Assert.Equal("Tornio più veloce", CryptEncryptAES.DecryptString(CryptEncryptAES.EncryptString("Tornio più veloce", key, iv), key, iv));
        }

        [Fact]
        public void SerializeObject_and_NullSafeToString()
        {
            // XmlSerializer names the root of a List<int> ArrayOfInt and writes each item as an
            // int element.
            string xml = new List<int> { 7, 8 }.SerializeObject();
            Assert.Contains("<ArrayOfInt", xml);
            Assert.Contains("<int>7</int>", xml);
            // A null receiver gives an empty string instead of throwing, which works because
            // NullSafeToString is an extension method.
            Assert.Equal("", ((object)null).NullSafeToString());
            Assert.Equal("5", 5.NullSafeToString());
        }

        [Fact]
        public void IsValidEmail_accepts_a_good_address_and_refuses_a_bad_one()
        {
            Assert.True(new RegexUtilities().IsValidEmail("mario.rossi@example.com"));
            // A doubled @ and a domain with no dot must both fail the check.
            Assert.False(new RegexUtilities().IsValidEmail("mario.rossi@@example"));
        }
    }
}
