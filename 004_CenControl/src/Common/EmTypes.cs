namespace CenControl.Common
{
    /// <summary>
    /// The editor a value byte is shown in.
    /// </summary>
    public enum EmControlType
    {
        ValueComboBox,
        ValueNumericUpDown,
        ValueTextBox
    }

    public enum EmDataReadWrite
    {
        ReadWrite,
        WriteOnly
    }

    public enum EmDataType
    {
        BYTE,
        SBYTE,
        SHORT,
        USHORT
    }

    /// <summary>
    /// Guide code of a command: A5AC sets, A5AD queries.
    /// </summary>
    public enum OperationType
    {
        None,
        Set,
        Query
    }
}
