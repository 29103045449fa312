using System;
using System.Security.Cryptography;
using BravaTec.SecretManager.Base;

namespace BravaTec.SecretManager.Method
{
    /// <summary>
    /// Serializable is not inherited, so each MethodBase subclass declares it itself.
    /// </summary>
    [Serializable]
    public class DESCrypto : MethodBase
    {
        static DESCrypto()
        {
            BravaTecBase.Startup();
        }

        /// <summary>
        /// Uses DES with its key and block sizes: an 8-byte key and an 8-byte IV.
        /// </summary>
        public DESCrypto()
        {
            this.CryptoMethod = SupportCryptoMethod.DES;
            this.KeyByteLength = 8;
            this.IVByteLength = 8;
        }
    }
}
