/*
 * Four playback orders numbered 0 to 3, with AllCycle as the default.
 */
namespace Smart.Basic
{
    /// <summary>
    /// 播放模式
    /// </summary>
    public enum PlayMode
    {
        AllCycle = 0,
        Random,
        Order,
        Single
    }
}
