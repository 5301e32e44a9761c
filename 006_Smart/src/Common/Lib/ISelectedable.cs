namespace Smart.Common.Lib
{
    /// <summary>
    /// An item that SelectedBinding can select: CanSelected is set by Binding/UnBinding, and a
    /// change of IsSelected is reported through SelectedChanged.
    /// </summary>
    public interface ISelectedable
    {
        bool IsSelected { get; set; }

        bool CanSelected { get; set; }

        event SelectedChangedEventHandler SelectedChanged;
    }

    public delegate void SelectedChangedEventHandler(object sender, SelectedChangedEventArgs e);
}
