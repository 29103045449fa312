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
    }
}
