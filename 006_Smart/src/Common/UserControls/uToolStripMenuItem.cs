using System;
using System.Drawing;
using System.Windows.Forms;

namespace Smart.Common.UserControls
{
    /// <summary>
    /// Menu item of the program's context menus and of MyTextBox's copy/paste menu.
    /// </summary>
    public class uToolStripMenuItem : ToolStripMenuItem
    {
        public uToolStripMenuItem()
        {
        }

        public uToolStripMenuItem(string text, Image image, EventHandler onClick)
            : base(text, image, onClick)
        {
        }

        public uToolStripMenuItem(string text, Image image, params ToolStripItem[] dropDownItems)
            : base(text, image, dropDownItems)
        {
        }
    }
}
