namespace Smart.Basic.DspParams
{
    /// <summary>
    /// 表类型
    /// </summary>
    public enum MeterType
    {
        /// <summary>
        /// 主机输入
        /// </summary>
        MainFormInput = 1,
        /// <summary>
        /// 扬声器输入
        /// </summary>
        SpeakerInput,
        /// <summary>
        /// 扬声器输出
        /// </summary>
        SpeakerOutput,
        /// <summary>
        /// 主机输出
        /// </summary>
        MainFormOutput,
        /// <summary>
        /// 扩展器输出
        /// </summary>
        ExpanderOutput,
        /// <summary>
        /// 无怪表
        /// </summary>
        None
    }
}
