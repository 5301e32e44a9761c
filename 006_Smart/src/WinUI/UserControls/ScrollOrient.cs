namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// Vertical or horizontal SmartScrollBar.
    /// </summary>
    public enum ScrollOrient
    {
        Horizontal,
        Vertical
    }

    /// <summary>
    /// Direction a track press pages the SmartScrollBar thumb.
    /// </summary>
    public enum SlideOrient
    {
        Up,
        Down
    }

    /// <summary>
    /// What was pressed to move the SmartScrollBar thumb.
    /// </summary>
    public enum ButtonType
    {
        SmartScrollBar
    }
}
