/*
 * Draws a progress bar from two images. The background is stretched over the whole control, then a
 * left slice of the foreground image is drawn, its width proportional to Value within
 * MinValue..MaxValue. Setting Value clamps it, repaints and raises ValueChanged.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Smart.Basic;

namespace Smart.WinUI.UserControls
{
    public class UProgressBar : Control
    {
        float m_Value = 0;
        float maxValue = 100;
        float minValue = 0;
        Image processImage = Common.Properties.Resources.Progress_ForeImage;
        Image backGround = Common.Properties.Resources.Progress_BackImage;

        public event EventHandler ValueChanged;



        public float Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                if (m_Value != value)
                {
                    // The value is clamped into the range: with 0..100, setting 150 stores 100 and
                    // setting -5 stores 0.
                    m_Value = Math.Min(MaxValue, Math.Max(MinValue, value));
                    Rectangle rect = GetDisplayRect();
                    this.Invalidate(rect);

                    if (ValueChanged != null)
                    {
                        ValueChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        public float MaxValue
        {
            get { return maxValue; }
            // MinValue and MaxValue neither re-clamp the current value nor repaint.
            set { maxValue = value; }
        }
        public float MinValue
        {
            get { return minValue; }
            set { minValue = value; }
        }

        public Image ProcessImage
        {
            get { return processImage; }
            set
            {
                processImage = value;
                this.Invalidate();
            }
        }

        public Image BackImage
        {
            get { return backGround; }
            set
            {
                backGround = value;
                this.Invalidate();
            }
        }

        private System.ComponentModel.IContainer components;

        private Rectangle GetDisplayRect()
        {
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            return rect;
        }

        private void DrawDisplay(PaintEventArgs e)
        {
            Rectangle displayRect = GetDisplayRect();

            if (displayRect.Height < 0)
            {
                return;
            }

            e.Graphics.DrawImage(this.BackImage, displayRect);

            // The width is measured in pixels of ProcessImage, not of the control: Value 25 in
            // 0..100 with a 200-pixel-wide image gives 50. Source and destination slices have the
            // same width, so the foreground is stretched only vertically, to the control height.
            float width = (this.Value - this.MinValue) * this.ProcessImage.Width / (this.MaxValue - this.MinValue);

            e.Graphics.DrawImage(this.ProcessImage, new Rectangle(displayRect.X, displayRect.Y, (int)width, displayRect.Height),//x,y坐标及宽、高
                                new Rectangle(0, 0, (int)width, this.ProcessImage.Height),           //x,y坐标及宽、高
                                GraphicsUnit.Pixel);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            DrawDisplay(e);



        }

        /// <summary>
        /// DoubleBuffer with UserPaint and AllPaintingInWmPaint lets OnPaint draw both images
        /// off-screen and skips a separate background erase, which avoids flicker.
        /// </summary>
        private void EnableDoubleBuffering()
        {
            // Set the value of the double-buffering style bits to true.
            this.SetStyle(ControlStyles.DoubleBuffer |
               ControlStyles.UserPaint |
               ControlStyles.AllPaintingInWmPaint, true);

            this.UpdateStyles();
        }

        public UProgressBar()
        {
            InitializeComponent();

            EnableDoubleBuffering();
        }

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
