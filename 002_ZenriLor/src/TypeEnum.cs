using System;
namespace ZenriLor
{
    /// <summary>
    /// 数据类型。
    /// </summary>
    public enum TypeEnum:byte
    {
        /// <summary>
        /// Value 2 is unassigned: None is 1 and Byte restarts at 3, so UInt16 through Memory run
        /// from 4 to 9.
        /// </summary>
        UnDefined=0,
        /// <summary>
        /// 未定义。
        /// </summary>
        None,
        /// <summary>
        /// 字节。
        /// </summary>
        Byte=3,
        /// <summary>
        /// 2字节。
        /// </summary>
        UInt16,
        /// <summary>
        /// 2字节。
        /// </summary>
        Int16,
        /// <summary>
        /// Int
        /// </summary>
        UInt32,
        /// <summary>
        /// Long
        /// </summary>
        Int32,
        /// <summary>
        /// 字符串。
        /// </summary>
        String,
        /// <summary>
        /// 内存。
        /// </summary>
        Memory
    }
}
