namespace Smart.Basic
{
    /// <summary>
    /// The member determines where the data fetched from the device is written.
    /// </summary>
    public enum VoiceType
    {
        /// <summary>
        /// 所有的提示音数据（提示音整体数据）  归类为wav或者dir，对应从设备中得到的所有数据，将其写入到文件中去
        /// </summary>
        All,
        /// <summary>
        /// 为语音提示格式文件      binform  对应从设备中得到的当前的数据写入到form文件中去（写入成功就ok了）
        /// </summary>
        Form,
        /// <summary>
        /// 为语音提示在线文件      binview  对应当前值更新结构体m_DevConfigParams中的m_VoiceData数据
        /// </summary>
        View,
    }
}
