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
    }
}
