using System.Drawing;
using System.Windows.Forms;

namespace Smart.WinUI.UserControlS
{
    /// <summary>
    /// Tab control whose pages are switched by code (SelectedIndex) only: the tab strip is not
    /// shown and every page fills the whole control.
    /// </summary>
    public class MyTabControl : TabControl
    {
        public MyTabControl()
        {
            this.SizeMode = TabSizeMode.Fixed;
        }

        public override Rectangle DisplayRectangle
        {
            get { return this.ClientRectangle; }
        }
    }
}
