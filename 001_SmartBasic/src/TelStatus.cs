namespace Smart.Basic
{
    /// <summary>
    /// 话机状态
    /// </summary>
    public enum TelStatus
    {
        /// <summary>
        /// 空闲，可通话
        /// </summary>
        Free = 0,
        /// <summary>
        /// 在响铃或在第三方通话，不可通话
        /// </summary>
        Ring,
        /// <summary>
        /// 已经连接主机，不可通话
        /// </summary>    
        Connect
    }
}
