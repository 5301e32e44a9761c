using System;
using System.Drawing;
using System.Windows.Forms;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// Text box of the owner-drawn controls (MyTextBox's editor). text and textchanged are the
    /// Text and TextChanged of the box: textchanged is raised for every change, typed or set.
    /// Text its handlers write back while a key is typed (a number parsed, clamped and formatted)
    /// is shown when the typing is done (Enter, or the box loses focus); written at once it would
    /// replace the half-typed text and put the caret at 0.
    /// BackAlpha, IsTrigger, IsExternalPaint and FocusBorderColor are the designer's settings of
    /// the owner-drawn family; a Windows Forms text box paints itself, so the box only keeps them.
    /// </summary>
    public class UTextBox : TextBox
    {
        private byte backAlpha = 255;
        private Color focusBorderColor = Color.Black;

        public event EventHandler textchanged;

        private bool setting;

        private bool typing;

        private string heldText;

        public string text
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (typing)
                {
                    heldText = value;
                    return;
                }
                heldText = null;
                setting = true;
                try
                {
                    base.Text = value;
                }
                finally
                {
                    setting = false;
                }
            }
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
                typing = !setting;
                if (typing)
                {
                    heldText = null;
                }
                try
                {
                    this.textchanged(this, e);
                }
                finally
                {
                    typing = false;
                }
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter && heldText != null)
            {
                this.Text = heldText;
            }
        }

        protected override void OnLostFocus(EventArgs e)
        {
            if (heldText != null)
            {
                this.Text = heldText;
            }
            base.OnLostFocus(e);
        }
    }
}
