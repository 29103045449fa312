using System;
using System.Security.Cryptography;
using BravaTec.SecretManager.Base;

namespace BravaTec.SecretManager.Method
{
    /// <summary>
    /// Needed here too: SerializableAttribute does not pass down from MethodBase.
    /// </summary>
    [Serializable]
    public class RC2Crypto : MethodBase
    {
        static RC2Crypto()
        {
            BravaTecBase.Startup();
        }

        /// <summary>
        /// Uses RC2 with its key and block sizes: a 16-byte key and an 8-byte IV.
        /// </summary>
        public RC2Crypto()
        {
            this.CryptoMethod = SupportCryptoMethod.RC2;
            this.KeyByteLength = 16;
            this.IVByteLength = 8;
        }
    }
}
