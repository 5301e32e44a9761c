namespace ZenriLor
{
    /// <summary>
    /// 动作类型。
    /// </summary>
    public enum ActionType : byte
    {
        /// <summary>
        /// Value 0 means no action. The byte base type keeps every value to one protocol byte.
        /// </summary>
        None,
        /// <summary>
        /// 按键触发。
        /// </summary>
        Normal,
        /// <summary>
        /// 按键增量触发。
        /// </summary>
        Increment,
        /// <summary>
        /// 按键绝对值触发。
        /// </summary>
        Absolute,
        /// <summary>
        /// 被动获取数据。
        /// </summary>
        PassiveDisplay,
        /// <summary>
        /// 场景增量值获取数据。
        /// </summary>
        ActiveDisplay
    }
}
