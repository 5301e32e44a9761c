namespace CenControl.Common
{
    /// <summary>
    /// One value byte of a command frame (0-255).
    /// </summary>
    public struct UV
    {
        public byte V_255;
    }
}
