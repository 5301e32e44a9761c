/*
 * Numbered from 1 to 4, so the default value 0 is not a named member.
 */
namespace Smart.Basic.DspParams
{
    /// <summary>
    /// 增益类型
    /// </summary>
    public enum GainType
    {
        Input = 1,
        Output,
        Duck,
        Anc
    }
}
