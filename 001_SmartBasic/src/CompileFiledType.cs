namespace Smart.Basic
{
    /// <summary>
    /// 编译属性类型
    /// </summary>
    public enum CompileFiledType
    {
        /// <summary>
        /// 单值或者属性为简单类型
        /// </summary>
        Simple,
        /// <summary>
        /// 集合类型
        /// </summary>
        Collection
    }
}
