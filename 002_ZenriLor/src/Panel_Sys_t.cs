using System;
using System.Runtime.InteropServices;

namespace ZenriLor
{
    /// <summary>
    /// 面板软件控制本机网卡参数使用，设置结构
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Panel_Sys_t
    {
        /// <summary>
        /// 本体的ip地址
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public Byte[] IP;
        /// <summary>
        /// 子网掩码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public Byte[] Mask;
        /// <summary>
        /// 网关
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public Byte[] Gateway;
        /// <summary>
        /// 面板操作开关提示  默认为1  1：所有开关操作：需要点击两次 0：所有关键需要点击一次。
        /// </summary>
        public Byte Warn;
        /// <summary>
        /// 保留
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public Byte[] RESERVED0;//3
        /// <summary>
        /// 认证文件
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public Byte[] Authkey;
        /// <summary>
        /// 设备名 面板名
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public Byte[] Name;
    }
}
