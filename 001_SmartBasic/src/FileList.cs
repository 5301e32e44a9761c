/*
 * Holds a pair of unsigned 16-bit bounds, a start and an end, set only through the constructor.
 */
namespace Smart.Basic
{
    /// <summary>
    /// 关于列表部分
    /// </summary>
    public struct FileList
    {
        private ushort Start;
        private ushort End;

        public FileList(ushort start, ushort end)
        {
            Start = start;
            End = end;
        }
    }
}
