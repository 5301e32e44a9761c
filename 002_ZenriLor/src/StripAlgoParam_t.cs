using System;
using System.Runtime.InteropServices;

namespace ZenriLor
{
    /// <summary>
    /// 灯带的宽度算法参数。
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct StripAlgoParam_t
    {
        /// <summary>
        /// 灯带最小值。
        /// </summary>
        public Int16 Min;
        /// <summary>
        /// 灯带最大值。
        /// </summary>
        public Int16 Max;
    }
}
