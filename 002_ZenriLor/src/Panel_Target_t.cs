using System.Runtime.InteropServices;

namespace ZenriLor
{
    /// <summary>
    /// 面板使用，下跳设备
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Panel_Target_t
    {
        /// <summary>
        /// Bind_List结构体列表
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public Panel_Bind_t[] BindList;//8*8
    }
}
