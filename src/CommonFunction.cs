/*
 * Holds shared constants and a parsed Guid, and runs BravaTecBase.Startup once in its static
 * constructor.
 */
using System;

namespace BravaTec
{
    namespace SecretManager
    {
        namespace Common
        {
            public class CommonFunction
            {
                public const string ConstGuidString = "00000000-0000-0000-0000-000000000000";

                public const string MethodGroupVersion = "2.0";

                public const string TempDisplaySourceString = "1234567890qwertyuiopasdfghjklzxcvbnm`-=[]\\;'.,/~!@#$%^&*()_+{}|:\"<>?QWERTYUIOPLKJHGFDSAMNBVCXZ";

                /// <summary>
                /// Reading a const such as MethodGroupVersion never triggers this, because consts
                /// are compiled into the caller; reading ConstGuid does.
                /// </summary>
                static CommonFunction()
                {
                    BravaTecBase.Startup();
                }

                public static Guid ConstGuid
                {
                    get
                    {
                        // Parses the string on every read, so each call returns a new but equal
                        // Guid.
                        return new Guid(CommonFunction.ConstGuidString);
                    }
                }
            }
        }
    }
}
