using System.Windows.Forms;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// A control that can paint itself onto a container's Graphics (BaseView.PaintChildIts).
    /// </summary>
    public interface IPaintIts
    {
        void PaintIts(PaintEventArgs e);
    }

    /// <summary>
    /// A container that paints its IPaintIts children onto one Graphics.
    /// </summary>
    public interface IPaintChildIts
    {
        void PaintChildIts(PaintEventArgs e, Control control);
    }
}
