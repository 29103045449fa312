using System;
using BravaTec.SecretManager.Base;
using System.Security.Cryptography;

namespace BravaTec.SecretManager.Method
{
    [Serializable]
    public class Rijndael: MethodBase
    {
        /// <summary>
        /// Runs once, before the first instance or static member access.
        /// </summary>
        static Rijndael()
        {
            BravaTecBase.Startup();
        }

        /// <summary>
        /// Uses Rijndael with its key and block sizes: a 32-byte key and a 16-byte IV.
        /// </summary>
        public Rijndael()
        {
            this.CryptoMethod = SupportCryptoMethod.Rijndael;
            this.KeyByteLength = 32;
            this.IVByteLength = 16;
        }
    }
}
