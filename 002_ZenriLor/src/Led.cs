using System;
using System.Runtime.InteropServices;

namespace ZenriLor
{
    /// <summary>
    /// LED灯状态。
    /// </summary>
    public enum LedStatus : byte
    {
        /// <summary>
        /// 熄灭。
        /// </summary>
        Off = 0,
        /// <summary>
        /// 绿色。
        /// </summary>
        Green = 1,
        /// <summary>
        /// 红色。
        /// </summary>
        Red = 2,
        /// <summary>
        /// 红绿双色。
        /// </summary>
        RedGreen = 3
    };

    /// <summary>
    /// 灯光点间算法发送数据,灯光跳转算法基础。
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct LedAlgoParam_t
    {
        /// <summary>
        /// 开启状态。
        /// </summary>
        public LedStatus On;
        /// <summary>
        /// 关闭状态。
        /// </summary>
        public LedStatus Off;
        /// <summary>
        /// 报留
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public Byte[] Reserved;
    }

}
