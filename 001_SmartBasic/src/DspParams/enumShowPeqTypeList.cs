/*
 * Six display choices numbered 0 to 5, with Peaking as the default.
 */
namespace Smart.Basic.DspParams
{
    public enum enumShowPeqTypeList
    {
        Peaking = 0,
        AFC,
        HShelf,
        LShelf,
        HP,
        LP
    }
}
