using System;
using System.Runtime.InteropServices;

namespace ZenriLor
{
    /// <summary>
    /// 面板对讲状态
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Panel_Talk_t
    {
        /// <summary>
        /// 目标设备ip地址
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public Byte[] IP;
        /// <summary>
        /// 通道号
        /// </summary>
        public UInt16 Channel;
        /// <summary>
        /// 幻象电源 1：开 0：关
        /// </summary>
        public Byte Phantom;
        /// <summary>
        /// 是否对讲 1：是 0：否
        /// </summary>
        public Byte IsTalk;

        public Panel_Talk_t(Byte[] ip, UInt16 channel, bool phantom, bool isTalk)
        {
            IP = ip;
            Channel = channel;
            Phantom = Convert.ToByte(phantom);
            IsTalk = Convert.ToByte(isTalk);
        }
    }
}
