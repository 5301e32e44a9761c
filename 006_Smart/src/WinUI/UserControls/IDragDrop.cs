using System.Windows.Forms;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// A view that UFlowLayoutPanel.AdddragControl lets the user reorder by drag and drop.
    /// </summary>
    public interface IDragDrop
    {
        event MouseEventHandler PanelMouseDown;

        event DragEventHandler PanelDragEnter;

        event DragEventHandler PanelDragDrop;

        bool IsAllowDrop { get; set; }
    }
}
