using System;
using System.Runtime.InteropServices;

namespace ZenriLor
{
    /// <summary>
    /// 面板信息结构体
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    public struct Panel_Info_t
    {
        /// <summary>
        /// 软件uid
        /// </summary>
        public UInt16 Uid;//2
        /// <summary>
        /// 软件激活状态 0：激活 非0：数值为激活剩余天数
        /// </summary>
        public UInt16 Actived;//2
        /// <summary>
        /// 本体ip地址
        /// </summary>
        public UInt32 IP;//4
        /// <summary>
        /// 设备名
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public Byte[] Name;//32
    }
}
