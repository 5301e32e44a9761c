namespace Smart.Basic
{
    /// <summary>
    /// 文件类型
    /// </summary>
    public enum FileType
    {
        /// <summary>
        /// Text encoding used when reading or writing files.
        /// </summary>
        GBK,
        Unicode
    }
}
