using System;
using System.Runtime.InteropServices;

namespace ZenriLor
{
    /// <summary>
    /// UDP报文数据拷贝组织体
    /// </summary>
    public struct COPYDATASTRUCT
    {
        /// <summary>
        /// 定义dwData属性
        /// </summary>
        public IntPtr dwData;
        /// <summary>
        /// 数据长度
        /// </summary>
        public int cbData;
        /// <summary>
        /// //定义lpData属性，值为string，
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string lpData;
    }
}
