using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// IPv4 address editor: four Panels side by side, each holding the text box of one number
    /// (digits only, at most three) and, after the first three, a dot. A dot or a third digit
    /// moves on to the next number, Backspace in an empty number goes back. text is the address
    /// as "a.b.c.d" ("..." while empty); IsValueValid tells whether it is a valid address and
    /// IsMaskValid whether it is also a valid subnet mask.
    /// </summary>
    public class IPTextBox : UserControl
    {
        private readonly Panel[] panels = new Panel[4];
        private readonly TextBox[] boxes = new TextBox[4];

        public event KeyEventHandler IPKeyUp;

        public IPTextBox()
        {
            this.SuspendLayout();
            for (int i = 0; i < 4; i++)
            {
                TextBox box = new TextBox();
                box.BorderStyle = BorderStyle.None;
                box.TextAlign = HorizontalAlignment.Center;
                box.MaxLength = 3;
                box.Dock = DockStyle.Fill;
                box.KeyPress += this.Box_KeyPress;
                box.KeyDown += this.Box_KeyDown;
                box.KeyUp += this.Box_KeyUp;
                box.TextChanged += this.Box_TextChanged;
                this.boxes[i] = box;

                Panel panel = new Panel();
                panel.Controls.Add(box);
                if (i < 3)
                {
                    Label dot = new Label();
                    dot.Text = ".";
                    dot.AutoSize = false;
                    dot.Width = 6;
                    dot.TextAlign = ContentAlignment.BottomCenter;
                    dot.Dock = DockStyle.Right;
                    panel.Controls.Add(dot);
                }
                this.panels[i] = panel;
                this.Controls.Add(panel);
            }
            this.BorderStyle = BorderStyle.Fixed3D;
            this.Size = new Size(139, 21);
            this.ResumeLayout(false);
            this.LayoutPanels();
        }

        /// <summary>
        /// UI language of the box's owner; the box keeps it for its owner.
        /// </summary>
        public string Language { get; set; }

        public string text
        {
            get { return string.Join(".", Array.ConvertAll(this.boxes, b => b.Text)); }
            set
            {
                string[] parts = (value ?? string.Empty).Split('.');
                for (int i = 0; i < 4; i++)
                {
                    this.boxes[i].Text = i < parts.Length ? parts[i].Trim('\0', ' ') : string.Empty;
                }
            }
        }

        /// <summary>
        /// The address, or null while the text is not a valid one; null empties the box.
        /// </summary>
        public IPAddress Value
        {
            get { return this.IsValueValid ? IPAddress.Parse(this.text) : null; }
            set { this.text = value == null ? "..." : value.ToString(); }
        }

        public bool IsValueValid
        {
            get
            {
                foreach (TextBox box in this.boxes)
                {
                    int n;
                    if (box.Text.Length == 0 || !int.TryParse(box.Text, out n) || n < 0 || n > 255)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// A valid address whose bits are ones followed by zeros only (255.255.255.0, not
        /// 255.0.255.0).
        /// </summary>
        public bool IsMaskValid
        {
            get
            {
                if (!this.IsValueValid)
                {
                    return false;
                }
                uint mask = 0;
                foreach (TextBox box in this.boxes)
                {
                    mask = (mask << 8) | uint.Parse(box.Text);
                }
                uint inverted = ~mask;
                return (inverted & (inverted + 1)) == 0;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.LayoutPanels();
        }

        private void LayoutPanels()
        {
            if (this.panels[0] == null)
            {
                return;
            }
            int width = this.ClientSize.Width / 4;
            for (int i = 0; i < 4; i++)
            {
                this.panels[i].Bounds = new Rectangle(i * width, 0, i == 3 ? this.ClientSize.Width - 3 * width : width, this.ClientSize.Height);
            }
        }

        private void Box_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox box = (TextBox)sender;
            int index = Array.IndexOf(this.boxes, box);
            if (e.KeyChar == '.')
            {
                e.Handled = true;
                if (box.Text.Length > 0 && index < 3)
                {
                    this.boxes[index + 1].Focus();
                    this.boxes[index + 1].SelectAll();
                }
            }
            else if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void Box_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox box = (TextBox)sender;
            int index = Array.IndexOf(this.boxes, box);
            if (e.KeyCode == Keys.Back && box.Text.Length == 0 && index > 0)
            {
                this.boxes[index - 1].Focus();
                this.boxes[index - 1].SelectionStart = this.boxes[index - 1].Text.Length;
            }
        }

        private void Box_TextChanged(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            int index = Array.IndexOf(this.boxes, box);
            if (box.Focused && box.Text.Length == 3 && index < 3)
            {
                this.boxes[index + 1].Focus();
                this.boxes[index + 1].SelectAll();
            }
        }

        private void Box_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.IPKeyUp != null)
            {
                this.IPKeyUp(this, e);
            }
        }
    }
}
