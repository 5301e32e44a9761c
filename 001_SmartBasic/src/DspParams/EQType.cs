/*
 * Eleven filter shapes numbered 0 to 10 in declaration order, since only PeqType_Peaking is given
 * a value explicitly.
 */
namespace Smart.Basic.DspParams
{
    public enum EQType
    {
        PeqType_Peaking     =   0,
        PeqType_Notch,
        PeqType_HShelf,
        PeqType_LShelf,
        PeqType_HighPass,
        PeqType_LowPass,
        PeqType_AllPass2rd,
        PeqType_ButterWorth12dBHPF,
        PeqType_ButterWorth12dBLPF,
        PeqType_Bessel12dBHPF,
        PeqType_Bessel12dBLPF,
    }
}
