/*
 * Gives derived types a shared serializable root. Its static constructor runs BravaTecBase.Startup
 * once, and Dispose only suppresses finalization.
 */
using System;

namespace BravaTec
{
    namespace SecretManager
    {
        namespace Base
        {
            /// <summary>
            /// 基类。新编写的类继承本类
            /// </summary>
            /// <remarks>
            /// 历史：
            ///     20130515：添加Dispose方法
            /// </remarks>
            [Serializable]
            public class BaseClass: IDisposable
            {
                static BaseClass()
                {
                    BravaTecBase.Startup();
                }

                #region IDisposable 成员

                /// <summary>
                /// Calling it leaves every field intact, so the object stays usable afterwards.
                /// </summary>
                public void Dispose()
                {
                    GC.SuppressFinalize(this);
                }

                #endregion
            }
        }
    }
}
