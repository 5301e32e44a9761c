namespace Smart.Basic.DspParams
{
    /// <summary>
    /// LINE， MIC， Test三类
    /// </summary>
    public enum InputType
    {
        /// <summary>
        /// Starts at 1, so a zero value matches no input type.
        /// </summary>
        Mic = 1,
        Line,
        Test
    }
}
