using System;

namespace ZenriLor
{
    /// <summary>
    /// 面板软件类型定义。
    /// </summary>
    public enum PanelType:UInt16
    {
        /// <summary>
        /// 无效类型。
        /// </summary>
        None,
        /// <summary>
        /// 四触摸屏面板340 432。
        /// </summary>
        RC_TP4,
        /// <summary>
        /// 音频面板440。
        /// </summary>
        RC_VOL,
        /// <summary>
        /// 广播面板350。
        /// </summary>
        RC_MIX4,
        /// <summary>
        /// 富能音频面板330。
        /// </summary>
        RC_PS,
        /// <summary>
        /// 广播面板2080aux-i。
        /// </summary>
        RC_MEX4,
        /// <summary>
        /// 开发播调试面板。
        /// </summary>
        DevBoard=15
    }
}
