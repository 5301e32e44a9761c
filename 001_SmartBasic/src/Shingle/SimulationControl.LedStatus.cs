namespace Smart.Basic.Shingle
{
    using ZenriLor;

    public partial class SimulationControl
    {
        /// <summary>
        /// LED state of a key for a value a target reported. The value at ValueOffset (ValueLen bytes) is
        /// compared with the one the command holds at the same offset, by the command's algorithm;
        /// a match lights LedParam.On, otherwise LedParam.Off. False when the data is too short or the
        /// algorithm is not a comparison.
        /// </summary>
        private static bool CalcLedStatus(byte[] data, Panel_ActDown_t downAct, out LedStatus status)
        {
            Panel_DownCommand_t cmd = downAct.Command;
            status = cmd.LedParam.Off;
            int offset = cmd.ValueOffset;
            int len = cmd.ValueLen;
            if (data == null || cmd.Value == null || len <= 0 || !HasBytes(data, offset, len) || !HasBytes(cmd.Value, offset, len))
                return false;
            bool on;
            switch (cmd.Algo)
            {
                case Algorithm.Equal:
                case Algorithm.Not:
                    bool same = true;
                    for (int i = offset; i < offset + len; i++)
                    {
                        if (data[i] != cmd.Value[i])
                        {
                            same = false;
                            break;
                        }
                    }
                    on = (cmd.Algo == Algorithm.Equal) == same;
                    break;
                case Algorithm.Bigger:
                case Algorithm.Smaller:
                    int value, reference;
                    if (!ReadStripValue(data, downAct, out value) || !ReadStripValue(cmd.Value, downAct, out reference))
                        return false;
                    on = cmd.Algo == Algorithm.Bigger ? value > reference : value < reference;
                    break;
                default:
                    return false;
            }
            status = on ? cmd.LedParam.On : cmd.LedParam.Off;
            return true;
        }
    }
}
