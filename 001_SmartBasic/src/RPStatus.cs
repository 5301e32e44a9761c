/*
 * Three states numbered 0 to 2, with PlayOrRecord as the default.
 */
namespace Smart.Basic
{
    /// <summary>
    /// 播放录音状态
    /// </summary>
    public enum RPStatus
    {
        PlayOrRecord = 0,
        Pause,
        Stop
    }
}
