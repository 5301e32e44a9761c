using System;
using System.Runtime.InteropServices;

namespace ZenriLor
{
    /// <summary>
    /// 面板设备信息结构
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    public struct Panel_Dev_t
    {
        /// <summary>
        /// 面板MAC地址
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public Byte[] Mac;
        /// <summary>
        /// 保留
        /// </summary>
        public Int16 RESERVED0;//2
        /// <summary>
        /// 面板序列号  固定常量
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public Byte[] Serial_No;//32  
    }
}
