namespace Smart.Basic
{
    /// <summary>
    /// U盘在线状态
    /// </summary>
    public enum UDiskOnline
    {
        /// <summary>
        /// 拔出u盘
        /// </summary>
        Extract = 0,

        /// <summary>
        /// 插入u盘
        /// </summary>
        Insert = 1
    }
}
