using System;
using System.ComponentModel;

namespace TelnoRio
{
    /// <summary>
    /// EnumMsg消息的枚举值
    /// </summary>
    public enum Msg
    {
        /// <summary>
        /// 状态值
        /// </summary>
        Status,                           

        /// <summary>
        /// LOG值
        /// </summary>
        Log,

        /// <summary>
        /// 通知值
        /// </summary>
        Info,

        /// <summary>
        /// 警告
        /// </summary>
        Warning,

        /// <summary>
        /// 异常
        /// </summary>
        Error
    }

    /// <summary>
    /// Inside namespace TelnoRio this delegate hides
    /// System.ComponentModel.PropertyChangedEventHandler; qualify the name to use the framework
    /// one.
    /// </summary>
    public delegate void PropertyChangedEventHandler(
         Object sender, PropertyChangedEventArgs e);

}
