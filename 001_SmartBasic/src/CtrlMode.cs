namespace Smart.Basic
{
    /// <summary>
    /// Controller states that the configuration tool moves between.
    /// </summary>
    public enum CtrlMode
    {
        UnConnectMode,
        UnLineMode,
        InitMode,
        InitingMode,
        /// <summary>
        /// 播放工具栏模式
        /// </summary>
        PlayMode,
        /// <summary>
        /// 录音工具栏模式
        /// </summary>
        RecMode,
        NormolMode
    }
}
