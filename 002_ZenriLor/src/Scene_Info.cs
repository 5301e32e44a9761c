using System;
using System.Runtime.InteropServices;

namespace ZenriLor
{
    /// <summary>
    /// 场景信息，包括场景开始地址和结束地址
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct Scene_Info
    {
        /// <summary>
        /// 场景偏移
        /// </summary>
        public UInt16 Scene_Offset;
        /// <summary>
        /// 场景大小
        /// </summary>
        public UInt16 Scene_Size;
    }
}
