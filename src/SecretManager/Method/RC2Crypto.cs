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
    }
}
