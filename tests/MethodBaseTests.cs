/*
 * Checks how each of the four methods splits one key-and-salt string: the first keyLength
 * characters become KeyString, the next ivLength characters become SaltString, and Key and IV are
 * their ASCII bytes. A sample encrypt-and-decrypt then shows that those bytes suit the algorithm
 * named by CryptoMethod. A second test pins ConvertStringToByteArray to UTF-8.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using BravaTec.SecretManager.Base;
using BravaTec.SecretManager.Method;
using Xunit;

namespace BravaTec.SecretManager.Tests
{
    public class MethodBaseTests
    {
        /// <summary>
        /// There are 48 characters, exactly Rijndael's 32 key plus 16 IV, which is the longest
        /// split tested; for DES the key is "01234567" and the salt "89abcdef".
        /// </summary>
        const string KeyAndIV = "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKL";

        [Theory]
        [InlineData(typeof(DESCrypto), 8, 8)]
        [InlineData(typeof(TripleDESCrypto), 24, 8)]
        [InlineData(typeof(Method.Rijndael), 32, 16)]
        [InlineData(typeof(RC2Crypto), 16, 8)]
        public void KeyAndIVStringSetsAKeyAndIVThatItsAlgorithmUses(Type methodType, int keyLength, int ivLength)
        {
            MethodBase method = (MethodBase)Activator.CreateInstance(methodType);
            method.KeyAndIVString = KeyAndIV;

            Assert.Equal(KeyAndIV.Substring(0, keyLength), method.KeyString);
            Assert.Equal(KeyAndIV.Substring(keyLength, ivLength), method.SaltString);
            Assert.Equal(Encoding.ASCII.GetBytes(method.KeyString), method.Key);
            Assert.Equal(Encoding.ASCII.GetBytes(method.SaltString), method.IV);

            // Relies on the CryptoMethod name being one that SymmetricAlgorithm.Create recognises.
            // A Key or IV the algorithm could not use would make CreateEncryptor throw, so a clean
            // round trip confirms the sizes.
            SymmetricAlgorithm algorithm = SymmetricAlgorithm.Create(method.CryptoMethod.ToString());
            byte[] plain = Encoding.UTF8.GetBytes("some text to encrypt");
            byte[] cipher = algorithm.CreateEncryptor(method.Key, method.IV).TransformFinalBlock(plain, 0, plain.Length);
            Assert.NotEqual(plain, cipher);
            Assert.Equal(plain, algorithm.CreateDecryptor(method.Key, method.IV).TransformFinalBlock(cipher, 0, cipher.Length));
        }

        [Fact]
        public void ConvertStringToByteArrayGivesUtf8Bytes()
        {
            byte[] bytes = new DESCrypto().ConvertStringToByteArray("a\u00e9\u4e2d");

            // The Latin letter, the accented letter and the CJK character take one, two and three
            // UTF-8 bytes, so ASCII or UTF-16 output would fail.
            Assert.Equal(new byte[] { 0x61, 0xC3, 0xA9, 0xE4, 0xB8, 0xAD }, bytes);
        }
    }
}
