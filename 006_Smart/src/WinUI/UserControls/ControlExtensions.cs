using System.Windows.Forms;

namespace Smart.WinUI.UserControls
{
    public static class ControlExtensions
    {
        /// <summary>
        /// The UFlowLayoutPanel that is the control itself or holds it, or null.
        /// </summary>
        public static UFlowLayoutPanel GetUFlowLayoutPanel(this Control control)
        {
            return SmartPanel.GetUFlowLayoutPanel(control);
        }
    }
}
