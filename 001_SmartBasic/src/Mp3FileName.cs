namespace Smart.Basic
{
    /// <summary>
    /// MP3文件名
    /// </summary>
    public class Mp3FileName
    {
        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName
        {
            // This is a plain holder for one file name; no logic is attached.
            get;
            set;
        }
    }
}
