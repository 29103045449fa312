/*
 * Saves a group holding one TripleDES method to a temporary file with BinaryFormatter and loads it
 * back. It checks that the title, version, logo size, the method's type, key text, salt text, Key
 * and IV all come through unchanged.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BravaTec.SecretManager.Base;
using BravaTec.SecretManager.Method;
using Xunit;

namespace BravaTec.SecretManager.Tests
{
    public class MethodGroupTests
    {
        [Fact]
        public void AGroupSavedWithBinaryFormatterLoadsBackWhole()
        {
            MethodBase method = new TripleDESCrypto();
            // The string has 36 characters. By the split that MethodBaseTests checks, TripleDES
            // keeps the first 24 as its key and the next 8, "opqrstuv", as its salt, leaving
            // "wxyz" unused.
            method.KeyAndIVString = "0123456789abcdefghijklmnopqrstuvwxyz";
            MethodGroup.MethodGroup group = new MethodGroup.MethodGroup();
            group.MGTittle = "Group";
            group.MGLogo = new Bitmap(5, 3);
            group.MethodList = new List<MethodBase> { method };
            string path = Path.GetTempFileName();

            BinaryFormatter formatter = new BinaryFormatter();
            using (FileStream file = File.Create(path))
                formatter.Serialize(file, group);
            MethodGroup.MethodGroup loaded;
            using (FileStream file = File.OpenRead(path))
                loaded = (MethodGroup.MethodGroup)formatter.Deserialize(file);
            // The file is deleted before the asserts run, so a failing assert leaves no file
            // behind.
            File.Delete(path);

            Assert.Equal("Group", loaded.MGTittle);
            // MGVersion is never set in this test, so "2.0" must come from the group itself and
            // survive loading.
            Assert.Equal("2.0", loaded.MGVersion);
            // A non-square logo would catch width and height being swapped.
            Assert.Equal(new Size(5, 3), loaded.MGLogo.Size);
            MethodBase loadedMethod = Assert.Single(loaded.MethodList);
            Assert.Equal(SupportCryptoMethod.TripleDES, loadedMethod.CryptoMethod);
            Assert.Equal(method.KeyString, loadedMethod.KeyString);
            Assert.Equal(method.SaltString, loadedMethod.SaltString);
            Assert.Equal(method.Key, loadedMethod.Key);
            Assert.Equal(method.IV, loadedMethod.IV);
            // Shows that the loaded method still encodes text as UTF-8, not just that its fields
            // were restored.
            Assert.Equal(new byte[] { 0xC3, 0xA9 }, loadedMethod.ConvertStringToByteArray("\u00e9"));
        }
    }
}
