namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// Raised by DropDownListForm when an item of its list is picked.
    /// </summary>
    public delegate void SelectedItemChangedEventHandle<T1, T2>(object sender, SelectedItemedEventArgs<T1, T2> e);
}
