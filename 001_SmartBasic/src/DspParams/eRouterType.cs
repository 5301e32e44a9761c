namespace Smart.Basic.DspParams
{
    /// <summary>
    /// 路由类型
    /// </summary>
    public enum eRouterType
    {
        /// <summary>
        /// 输入源
        /// </summary>
        InSourceRouter = 0,
        /// <summary>
        /// AGC路由
        /// </summary>
        InAGCRouter,
        /// <summary>
        /// 自动混音路由
        /// </summary>
        InAutoMixerRouter,
        /// <summary>
        /// 主虚拟机路由
        /// </summary>
        InMasterAllMixerRouter,
        /// <summary>
        /// 输出主增益路由
        /// </summary>
        OutMasterGainRouter,
        /// <summary>
        /// 输出源路由
        /// </summary>
        OutputMaterRouter
    }
}
