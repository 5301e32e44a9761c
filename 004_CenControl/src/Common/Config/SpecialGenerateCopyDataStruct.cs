namespace CenControl.Common.Config
{
    /// <summary>
    /// The messages replayed for a generated command: compile index, item and one channel offset
    /// pair per message.
    /// </summary>
    public struct SpecialGenerateCopyDataStruct
    {
        public int complieIndex;
        public int item;
        public ChannelOffsetStruct[] OffsetAarray;
    }

    /// <summary>
    /// Two values added to the begin channel, and the compile index that replaces the message's own
    /// when set.
    /// </summary>
    public struct ChannelOffsetStruct
    {
        public int offset1;
        public int offset2;
        public int subComplieIndex;
    }
}
