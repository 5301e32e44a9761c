/*
 * Four generator choices numbered 0 to 3, with None as the default.
 */
namespace Smart.Basic.DspParams
{
    public enum GenType
    {
        None,
        Sine,
        Pink,
        White
    }
}
