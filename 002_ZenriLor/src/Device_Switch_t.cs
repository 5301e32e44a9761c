using System;
using System.Runtime.InteropServices;

namespace ZenriLor
{
    /// <summary>
    /// 设备预置切换
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Device_Switch_t
    {
        /// <summary>
        /// 预置号
        /// </summary>
        public UInt32 Preset;
    }
}
