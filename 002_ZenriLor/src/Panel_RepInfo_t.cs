using System.Net;
using System.Runtime.InteropServices;

namespace ZenriLor
{
    /// <summary>
    /// 面板搜索回复信息
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Panel_RepInfo_t
    {
        /// <summary>
        /// 面板类型
        /// </summary>
        public PanelType Type;
        /// <summary>
        /// 下跳设备列表
        /// </summary>
        public Panel_Target_t TargetCfg;
        /// <summary>
        /// 网卡参数
        /// </summary>
        public Panel_Sys_t SysCfg;
        /// <summary>
        /// 设备信息
        /// </summary>
        public Panel_Dev_t DevCfg;

        /// <summary>
        /// 面板ip地址(取自SysCfg.IP)
        /// </summary>
        public IPAddress IP
        {
            get { return SysCfg.IP == null ? IPAddress.None : new IPAddress(SysCfg.IP); }
        }
    }
}
