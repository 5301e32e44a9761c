namespace CenControl.Common
{
    /// <summary>
    /// Where one DSP block of Config\CenControlDspConfig.xml sits: its processor type (negative for
    /// groups and DCAs), processor index, first and last compile index and first and last meter.
    /// </summary>
    public struct ProcTypeIndexStruct
    {
        public int procTypeID;
        public int procIndex;
        public int channel_start;
        public int channel_end;
        public int meter_start;
        public int meter_end;
    }
}
