using System;
using System.Drawing;
using System.Windows.Forms;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// Text box of the owner-drawn controls (MyTextBox's editor). text and textchanged are the
    /// Text and TextChanged of the box: textchanged is raised for every change, typed or set.
    /// BackAlpha, IsTrigger, IsExternalPaint and FocusBorderColor are the designer's settings of
    /// the owner-drawn family; a Windows Forms text box paints itself, so the box only keeps them.
    /// </summary>
    public class UTextBox : TextBox
    {
        private byte backAlpha = 255;
        private Color focusBorderColor = Color.Black;

        public event EventHandler textchanged;

        public string text
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        public byte BackAlpha
        {
            get { return this.backAlpha; }
            set { this.backAlpha = value; }
        }

        public bool IsTrigger { get; set; }

        public bool IsExternalPaint { get; set; }

        public Color FocusBorderColor
        {
            get { return this.focusBorderColor; }
            set { this.focusBorderColor = value; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (this.textchanged != null)
            {
                this.textchanged(this, e);
            }
        }
    }
}
