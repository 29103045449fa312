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
    }
}
