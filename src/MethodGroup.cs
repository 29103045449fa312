/*
 * Describes a named, versioned group of encryption methods: its identifier, title, description,
 * packing time, creator, logo and list of MethodBase objects. The constructor sets only the
 * version, and every other member keeps its default until a caller assigns it. All state lives in
 * plain fields behind get/set properties. Because the class is marked serializable, each field,
 * including the image and the method list, is carried along when the group is serialized.
 */
using System;
using System.Collections.Generic;

using BravaTec.SecretManager.Base;
using BravaTec.SecretManager.Common;

namespace BravaTec
{
    namespace SecretManager
    {
        namespace MethodGroup
        {
            /// <summary>
            /// 加密方法组类。
            /// </summary>
            /// <remarks>
            /// 历史：
            ///     20130515：添加加密方法组名字、加密方法组描述、方法组版本、加密方法获取
            /// </remarks>
            [Serializable]
            public class MethodGroup: BaseClass
            {
                private Guid _MethodGroupKey;
                private string _MGVersion;
                private string _MGTittle;
                private string _MGDescription;
                private DateTime _MGCreateTime;
                private string _MGCreater;
                private System.Drawing.Image _MGLogo;
                /// <summary>
                /// Starts as null, not as an empty list, so callers must assign a list before
                /// adding methods.
                /// </summary>
                private List<MethodBase> _MethodList;

                static MethodGroup()
                {
                    BravaTecBase.Startup();
                }

                /// <summary>
                /// 新建加密方法组。版本号取CommonFunction.MethodGroupVersion
                /// </summary>
                public MethodGroup()
                {
                    // Binary deserialization does not run this constructor, so a restored group
                    // keeps its stored version rather than this constant.
                    this.MGVersion = CommonFunction.MethodGroupVersion;
                }

                /// <summary>
                /// 加密方法组唯一标识
                /// </summary>
                public Guid MethodGroupKey
                {
                    // Never generated here, so a new group holds the default Guid until one is
                    // assigned.
                    get { return _MethodGroupKey; }
                    set { _MethodGroupKey = value; }
                }
                /// <summary>
                /// 加密方法组 版本号
                /// </summary>
                public string MGVersion
                {
                    get { return _MGVersion; }
                    set { _MGVersion = value; }
                }
                /// <summary>
                /// 加密方法组 名字。如此加密方法组在程序中的标题，在程序中调用此加密方法的按钮、菜单等可使用。
                /// </summary>
                public string MGTittle
                {
                    get { return _MGTittle; }
                    set { _MGTittle = value; }
                }
                /// <summary>
                /// 加密方法组 描述。用于描述加密方法组的信息
                /// </summary>
                public string MGDescription
                {
                    get { return _MGDescription; }
                    set { _MGDescription = value; }
                }
                /// <summary>
                /// 加密方法组打包日期
                /// </summary>
                public DateTime MGCreateTime
                {
                    // Not filled in by the constructor, so it stays DateTime.MinValue unless a
                    // caller sets the packing time.
                    get { return _MGCreateTime; }
                    set { _MGCreateTime = value; }
                }
                /// <summary>
                /// 加密方法组创建者
                /// </summary>
                public string MGCreater
                {
                    get { return _MGCreater; }
                    set { _MGCreater = value; }
                }
                /// <summary>
                /// 加密方法组 图标
                /// </summary>
                public System.Drawing.Image MGLogo
                {
                    get { return _MGLogo; }
                    set { _MGLogo = value; }
                }
                /// <summary>
                /// 加密方法列表
                /// 
                /// XML暂不支持加密方法列表的保存。因此，子类中去除本属性。由子类单独包装成XML格式。参见GZipMethodGroup.MethodListXMLString
                /// </summary>
                public List<MethodBase> MethodList
                {
                    get { return _MethodList; }
                    // Stores the given list reference, so later changes to that list show through
                    // this group.
                    set { _MethodList = value; }
                }
            }
        }
    }
}
