/*
 * Three howling modes numbered 0 to 2, with Dynam as the default.
 */
namespace Smart.Basic.DspParams
{
    public enum AfcHowlingType
    {
        Dynam,
        Fixed,
        /// <summary>
        /// 外设参数
        /// </summary>
        Param
    }
}
