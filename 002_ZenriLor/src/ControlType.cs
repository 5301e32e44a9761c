namespace ZenriLor
{
    /// <summary>
    /// 控制物件类型。
    /// </summary>
    public enum ControlType:int
    {
        /// <summary>
        /// 无效物件。
        /// </summary>
        None,
        /// <summary>
        /// 按键物件。 
        /// </summary>
        KEY,
        /// <summary>
        /// 旋钮物件。
        /// </summary>
        Knob,
        /// <summary>
        /// 滑块物件。
        /// </summary>
        Slioer,
        /// <summary>
        /// 灯带。
        /// </summary>
        StripLED,
        /// <summary>
        /// LED灯宽度固定
        /// </summary>
        LED,
        /// <summary>
        /// RGLED is 6. This enum is int-sized, unlike the byte-sized enums around it.
        /// </summary>
        RGLED
    }
}
