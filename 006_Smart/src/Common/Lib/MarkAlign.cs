using System;

namespace Smart.Common.Lib
{
    /// <summary>
    /// Where the scale marks of a track bar or meter are drawn. Values combine (Left | Middle);
    /// 0 is None.
    /// </summary>
    [Flags]
    public enum MarkAlign
    {
        None = 0,
        Left = 1,
        Right = 2,
        Top = 4,
        Bottom = 8,
        Middle = 16,
        Both = 32,
        Under = 64,
        Less = 128
    }
}
