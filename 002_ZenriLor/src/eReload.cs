namespace ZenriLor
{
    /// <summary>
    /// 设备复位方式
    /// </summary>
    public enum eReload : byte
    {
        /// <summary>
        /// 追加
        /// </summary>
        Append = 0,
        /// <summary>
        /// 默认置位
        /// </summary>
        Default = 1,
        /// <summary>
        /// 覆盖
        /// </summary>
        Cover = 2
    }
}
