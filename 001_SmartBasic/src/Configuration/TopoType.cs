/*
 * Topology kinds numbered 0 to 20, mostly in sequence, with each value set explicitly.
 */
namespace Smart.Basic.Configuration
{
    /// <summary>
    /// 拓朴结构
    /// </summary>
    public enum TopoType
    {
        /// <summary>
        /// 大屏拓扑结构
        /// </summary>
        G_Y44 = 0,
        G_N44 = 1,
        /// <summary>
        /// //通用型
        /// </summary>
        S_AVA = 2,
        /// <summary>
        /// //会议拓扑结构
        /// </summary>
        S_CA_Old = 3,
        S_EX     = 4,
        S_Reach = 5,
        S_HX = 6,
        S_DWS = 7,
        S_EMEDIA = 8,
        S_CA66 = 9,
        S_CA106 = 10,
        S_CA146 = 11,
        G_EN44 = 12,
        G_EY44 = 13,
        G_Timon = 14,
        G_LangTao = 15,
        /// <summary>
        /// No member has value 16, so G_FMEDIA follows 15 with 17.
        /// </summary>
        G_FMEDIA = 17,
        S_AV = 18,
        S_AV_M = 19,
        S_CLEAR = 20,
    }

}
