using System;
using System.Security.Cryptography;
using BravaTec.SecretManager.Base;

namespace BravaTec.SecretManager.Method
{
    [Serializable]
    public class TripleDESCrypto:MethodBase
    {
        /// <summary>
        /// Runs Startup once, before this type is first used.
        /// </summary>
        static TripleDESCrypto()
        {
            BravaTecBase.Startup();
        }

        /// <summary>
        /// Uses TripleDES with its key and block sizes: a 24-byte key and an 8-byte IV.
        /// </summary>
        public TripleDESCrypto()
        {
            this.CryptoMethod = SupportCryptoMethod.TripleDES;
            this.KeyByteLength = 24;
            this.IVByteLength = 8;
        }
    }
}
