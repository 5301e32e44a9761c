namespace ZenriLor
{
    /// <summary>
    /// 目标类型。
    /// </summary>
    public enum TargetType:byte
    {
        /// <summary>
        /// 无效。
        /// </summary>
        None,
        /// <summary>
        /// 设备。
        /// </summary>
        Device,
        /// <summary>
        /// 面板。
        /// </summary>
        Panel
    }
}
