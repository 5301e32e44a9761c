using System;
using System.Runtime.InteropServices;
namespace ZenriLor
{

    /// <summary>
    /// TP4使用，单个开关业务信息结构体
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Panel_Switch_t
    {
        /// <summary>
        /// TP4使用，场景号
        /// </summary>
        public byte Scene;
        /// <summary>
        /// 面板使用，面板是否复位
        /// </summary>
        public eReload Reload;
        /// <summary>
        /// 下一跳uid
        /// </summary>
        public UInt16 Target_Id;
        /// <summary>
        /// 下一跳目标设备ip
        /// </summary>
        public UInt32 Target_IP;
    }
}
