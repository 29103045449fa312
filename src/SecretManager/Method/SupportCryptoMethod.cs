/*
 * Names the ciphers that the method classes record in CryptoMethod, and runs shared startup on
 * first helper use.
 */
using BravaTec.SecretManager.Base; 

namespace BravaTec.SecretManager.Method 
{
    public static class SupportCryptoMethodHelper
    {
        static SupportCryptoMethodHelper()
        {
            BravaTecBase.Startup();
        }
    }

    public enum SupportCryptoMethod
    {
        /// <summary>
        /// Value zero, so an unassigned field of this type reads as Default.
        /// </summary>
        Default,
        TripleDES,
        DES,
        Rijndael,
        RC2,
    }
}
