namespace Smart.Basic.DspParams
{
    /// <summary>
    /// 混音器类型
    /// </summary>
    public enum eMixerType
    {
        /// <summary>
        /// 自动混音
        /// </summary>
        INAFCMixer = 1,
        /// <summary>
        /// 主虚拟机
        /// </summary>
        MasterAllMixer,
        /// <summary>
        /// 从虚拟机
        /// </summary>
        SlaveAllMixer,
        /// <summary>
        /// 输出Mixer
        /// </summary>
        OutMixer
    }
}
