/*
 * Holds the key and IV for one encryption method, along with its identifier and chosen algorithm.
 * SetKeyAndIV splits a combined string set through KeyAndIVString into a key part and an IV part
 * by character counts, then turns each part into bytes with UTF-8. KeyByteLength and IVByteLength
 * must be assigned before that string is set, because the split reads them. Key and IV can also be
 * set directly as byte arrays, which leaves KeyString and SaltString unchanged.
 */
using System;
using System.Text;
using System.Runtime.Serialization.Formatters.Binary;

using BravaTec.SecretManager.Method;
using BravaTec.SecretManager.Common;

namespace BravaTec
{
    namespace SecretManager
    {
        namespace Base
        {
            /// <summary>
            /// 加密方法的基类
            /// </summary>
            /// <remarks>
            /// 历史：
            ///     20130515：提供常用加密方法属性及方法、支持加密方法唯一标识、加密方法属性获取。
            /// </remarks>
            [Serializable]
            public partial class MethodBase: BaseClass
            {
                private Guid _MethodID;
                private string WrongKeyAndIV;
                /// <summary>
                /// Counts characters, not bytes, in the combined string. The UTF-8 result is longer
                /// when a part has non-ASCII characters.
                /// </summary>
                public int KeyByteLength;
                public int IVByteLength;
                private SupportCryptoMethod _CryptoMethod;
                private byte[] _Key;
                private byte[] _IV;
                private string _KeyString;
                private string _SaltString;
                private string _KeyAndIVString;
                /// <summary>
                /// UTF-8 converter used by ConvertStringToByteArray; serialized with the method.
                /// </summary>
                private System.Text.UTF8Encoding CodeConverter = new System.Text.UTF8Encoding();

                static MethodBase()
                {
                    BravaTecBase.Startup();
                }

                /// <summary>
                ///     加密方法唯一标识
                /// </summary>
                public Guid MethodID
                {
                    get { return _MethodID; }
                    set { _MethodID = value; }
                }

                /// <summary>
                ///     加密时实际采用的方法
                /// </summary>
                public SupportCryptoMethod CryptoMethod
                {
                    get { return _CryptoMethod; }
                    set { _CryptoMethod = value; }
                }
                /// <summary>
                ///     实际加密时所使用的密钥
                /// </summary>
                public byte[] Key
                {
                    // Returns the stored array itself, so changes a caller makes to it change this
                    // method's key.
                    get { return _Key; }
                    set { _Key = value; }
                }
                /// <summary>
                ///     实际加密时所使用的盐
                /// </summary>
                public byte[] IV
                {
                    get { return _IV; }
                    set { _IV = value; }
                }
                /// <summary>
                ///     密钥字符串
                /// </summary>
                public string KeyString
                {
                    get { return _KeyString; }
                }
                /// <summary>
                ///     盐字符串
                /// </summary>
                public string SaltString
                {
                    get { return _SaltString; }
                }
                /// <summary>
                ///     密钥和盐的组合字符串
                /// </summary>
                public string KeyAndIVString
                {
                    // The raw string is stored before splitting. If SetKeyAndIV throws,
                    // _KeyAndIVString already holds the new value while the key and IV keep their
                    // old ones.
                    set { _KeyAndIVString = value;SetKeyAndIV(value); }
                }

                /// <summary>
                /// 设定密钥
                /// </summary>
                /// <param name="targetKey">目标密钥</param>
                public void SetKey(byte[] targetKey)
                {
                    this.Key = targetKey;
                }

                /// <summary>
                /// 设定盐
                /// </summary>
                /// <param name="targetIV">目标盐</param>
                public void SetIV(byte[] targetIV)
                {
                    this.IV = targetIV;
                }

                /// <summary>
                /// 设定密钥和盐
                /// </summary>
                /// <param name="targetKeyAndIV">密钥和盐的组合字符串</param>
                public void SetKeyAndIV(string targetKeyAndIV)
                {
                    // Example: with KeyByteLength 8 and IVByteLength 8, "abcdefgh12345678" gives
                    // key "abcdefgh" and salt "12345678", 8 bytes each, and any characters past 16
                    // are ignored. A string shorter than the sum throws
                    // ArgumentOutOfRangeException, and a null one throws NullReferenceException.
                    this._KeyString = targetKeyAndIV.Substring(0, this.KeyByteLength);
                    this._SaltString = targetKeyAndIV.Substring(this.KeyByteLength, this.IVByteLength);
                    this.SetKey(this.ConvertStringToByteArray(this._KeyString));
                    this.SetIV(this.ConvertStringToByteArray(this._SaltString));
                }

                /// <summary>
                /// 字符串转换为字符数组
                /// </summary>
                /// <param name="targetString">目标字符串</param>
                /// <returns></returns>
                public byte[] ConvertStringToByteArray(string targetString)
                {
                    // Returns an empty array for an empty string, and a null string makes GetBytes
                    // throw ArgumentNullException.
                    return CodeConverter.GetBytes(targetString);
                }
            }
        }
    }
}
