namespace CenControl.Common
{
    /// <summary>
    /// A rule for parameter messages that need special handling, or a key for a generated command
    /// (procTypeID, procIndex, item and the first value V1).
    /// </summary>
    public struct SpecialIPCMsgStruct
    {
        public int procTypeID;
        public int type;
        public int fieldNo;
        public int invalidMsg;
        public int item;
        public bool IsIngoreLeft;
        public int procIndex;
        public int V1;
    }
}
