namespace ZenriLor
{
    /// <summary>
    /// 算法
    /// </summary>
    public enum Algorithm : byte
    {
        None,
        /// <summary>
        /// 线性调节
        /// </summary>
        Line,
        /// <summary>
        /// db调节。
        /// </summary>
        Db,
        /// <summary>
        /// Equal through Not take 3 to 6 by position, so inserting a member shifts them.
        /// </summary>
        Equal,
        Bigger,
        Smaller,
        Not
    }
}
