using System.Collections.Generic;
using System.Linq;
using Smart.Basic;

namespace Smart.WinUI
{
    public static partial class ByPassRet
    {
        /// <summary>
        /// A processing block (AFC, ANS, AEC) is bypassed while no output of the master or the
        /// slave board takes its signal, as AllMixerView decides it.
        /// </summary>
        public static void ByPass(NotifyValue<bool> byPass, List<NotifyValue<bool>> decideValues, List<NotifyValue<bool>> decideValues_S)
        {
            byPass.Value = decideValues.All(v => !v.Value) && decideValues_S.All(v => !v.Value);
        }
    }
}
