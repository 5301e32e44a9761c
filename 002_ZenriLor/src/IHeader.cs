namespace ZenriLor
{
    /// <summary>
    /// 结构体包头标记接口：IStruct 结构中按固定布局整体编组的包头部分
    /// </summary>
    public interface IHeader
    {
    }
}
