namespace Smart.Common.Lib
{
    /// <summary>
    /// Direction of a mouse slide in SmartPanel.
    /// </summary>
    public enum EnumSlideOrient
    {
        Horizontal,
        Vertical
    }
}
