/*
 * Runs four crypto methods on the key-and-salt string given as the first argument and prints the
 * key text, salt text, Key bytes and IV bytes that each one derives. It then puts the methods into
 * a titled group with a blank logo and writes the group with BinaryFormatter to the file named by
 * the second argument. Last, it reads the group back and prints what survived. Both arguments are
 * required, because indexing args throws when fewer are given.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

using BravaTec.SecretManager.Base;
using BravaTec.SecretManager.Method;
using BravaTec.SecretManager.MethodGroup;

/// <summary>
/// Sets one key-and-salt string on the four methods, saves them as a group and loads it back.
/// Usage: Example &lt;key-and-salt string&gt; &lt;file&gt;
/// </summary>
class Program
{
    static void Main(string[] args)
    {
        List<MethodBase> methods = new List<MethodBase> { new DESCrypto(), new TripleDESCrypto(), new Rijndael(), new RC2Crypto() };
        foreach (MethodBase method in methods)
        {
            // The values printed next are the ones each method derives from this single string.
            method.KeyAndIVString = args[0];
            Console.WriteLine("{0}: KeyString \"{1}\", SaltString \"{2}\", Key {3}, IV {4}", method.CryptoMethod,
                method.KeyString, method.SaltString, BitConverter.ToString(method.Key), BitConverter.ToString(method.IV));
        }

        MethodGroup group = new MethodGroup();
        group.MGTittle = "Example group";
        group.MGLogo = new Bitmap(16, 16);
        group.MethodList = methods;
        BinaryFormatter formatter = new BinaryFormatter();
        // The using block closes the write stream before the same path is reopened for reading.
        using (FileStream file = File.Create(args[1]))
            formatter.Serialize(file, group);

        MethodGroup loaded;
        using (FileStream file = File.OpenRead(args[1]))
            loaded = (MethodGroup)formatter.Deserialize(file);
        // MGVersion is never set here, so the printed version is whatever value the group supplies
        // itself and carries through serialization.
        Console.WriteLine("Loaded \"{0}\", version {1}, logo {2}x{3}", loaded.MGTittle, loaded.MGVersion, loaded.MGLogo.Width, loaded.MGLogo.Height);
        foreach (MethodBase method in loaded.MethodList)
            Console.WriteLine("  {0}: KeyString \"{1}\"", method.CryptoMethod, method.KeyString);
    }
}
