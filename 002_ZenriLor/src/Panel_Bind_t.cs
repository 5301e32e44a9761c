/*
 * Describes one bound target of a panel as a struct with 1-byte packing, so its fields marshal in
 * declared order with no padding. The IP and credential arrays are marshalled inline as 4 and 16
 * bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace ZenriLor
{
    /// <summary>
    /// 面板绑定的下跳设备
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Panel_Bind_t
    {
        /// <summary>
        /// 目标ip地址
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public Byte[] IP;
        /// <summary>
        /// 目标类型
        /// </summary>
        public TargetType DevType;
        /// <summary>
        /// 子类型(模块类型或面板类型)
        /// </summary>
        public Byte SubType;
        /// <summary>
        /// 目标端口
        /// </summary>
        public UInt16 Port;
        /// <summary>
        /// 登录用户名
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public Byte[] UserName;
        /// <summary>
        /// 登录密码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public Byte[] Password;
        /// <summary>
        /// 目标uid
        /// </summary>
        public UInt32 Uid;

        /// <summary>
        /// The call to this() zeroes every field first, so Port and Uid start at 0 because this
        /// constructor never sets them.
        /// </summary>
        public Panel_Bind_t(Byte[] ip, TargetType devType, Byte subType)
            : this()
        {
            // The caller's array is stored as is, so later changes to it show up here.
            IP = ip;
            DevType = devType;
            SubType = subType;
            // The credentials start as zeroed 16-byte arrays, matching their SizeConst.
            UserName = new Byte[16];
            Password = new Byte[16];
        }
    }
}
