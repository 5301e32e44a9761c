using System;
using System.Runtime.InteropServices;

namespace ZenriLor
{
    /// <summary>
    /// byte位置定位
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct Locator
    {
        /// <summary>
        /// 偏移
        /// </summary>
        public Int32 Offset;
        /// <summary>
        /// 长度
        /// </summary>
        public Int32 Length;
    }
}
