/*
 * Sync kinds numbered 0 to 4; None is 4, so the default value is SimpleObj.
 */
namespace Smart.Basic
{
    /// <summary>
    /// 同步类型
    /// </summary>
    public enum SyncType
    {
        SimpleObj = 0,
        ComplexObj,
        SimpleCollection,
        ComplexCollection,
        None
    }
}
