/*
 * A PictureBox that, when built, turns on user painting, all painting in WM_PAINT and optimized
 * double buffering; its component container is created in InitializeComponent and disposed with
 * the control.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Smart.WinUI.UserControls
{
    public class SmartPicBox : PictureBox
    {
        private System.ComponentModel.IContainer components = null;

        public SmartPicBox()
        {
            this.InitializeComponent();
          
            this.EnableDoubleBuffering();
        }

        private void EnableDoubleBuffering()
        {
            this.SetStyle(ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            // Also set through the property after the styles are applied.
            this.DoubleBuffered = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
