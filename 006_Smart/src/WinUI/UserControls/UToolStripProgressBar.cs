/*
 * A tool strip item that draws a progress bar from two images. The background image is stretched
 * over the whole item, and a left slice of the foreground image grows with Value. Value is clamped
 * into the MinValue to MaxValue range, and each accepted assignment repaints and raises
 * ValueChanged. Changing either image also repaints.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Smart.Common.Properties;
using Smart.Basic;
using Smart.Common.Lib;

namespace Smart.WinUI.UserControls
{
    public class UToolStripProgressBar : ToolStripItem
    {
        private float m_Value;

        private System.ComponentModel.IContainer components;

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
                    // Clamps into range. With MinValue 0 and MaxValue 100, an assignment of 150
                    // stores 100 and -5 stores 0.
                    m_Value = Math.Min(MaxValue, Math.Max(MinValue, value));
                    this.Invalidate();
                    if (ValueChanged != null)
                    {
                        ValueChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        private float maxValue = 100;

        /// <summary>
        /// 最大值
        /// </summary>
        public float MaxValue
        {
            get
            {
                return maxValue;
            }
            set
            {
                maxValue = value;
            }
        }


        private float minValue = 0;

        /// <summary>
        /// 最小值
        /// </summary>
        public float MinValue
        {
            get
            {
                return minValue;
            }
            set
            {
                minValue = value;
            }
        }

        private Image processImage = Resources.Progress_ForeImage;

        /// <summary>
        /// 进度条前景色图片
        /// </summary>
        public Image ProcessImage
        {
            get { return processImage; }
            set
            {
                processImage = value;
                this.Invalidate();
            }
        }

        private Image backGround = Resources.Progress_BackImage;

        /// <summary>
        /// 进度条背景色图片
        /// </summary>
        public Image BackImage
        {
            get { return backGround; }
            set
            {
                backGround = value;
                this.Invalidate();
            }
        }

        private Rectangle GetDisplayRect()
        {
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            return rect;
        }

        private void DrawDisplay(PaintEventArgs e)
        {
            Rectangle backGroundRect = GetDisplayRect();
            // A negative height skips all drawing.
            if (backGroundRect.Height < 0)
            {
                return;
            }

            e.Graphics.DrawImage(BackImage, backGroundRect);

            //绘制前景rect
            float foreWidth = (this.Value - MinValue) * ProcessImage.Width / (this.MaxValue - MinValue);
            // The width is measured in foreground-image pixels. With MinValue 0, MaxValue 100,
            // Value 25 and a 200 px image, foreWidth is 50. The leftmost 50 source pixels are then
            // copied into a 50 px wide area at the item's left, stretched only vertically to the
            // item's height.
            e.Graphics.DrawImage(ProcessImage, new Rectangle(backGroundRect.X, backGroundRect.Y, (int)foreWidth, backGroundRect.Height),
                new Rectangle(0, 0, (int)foreWidth, ProcessImage.Height), GraphicsUnit.Pixel);
        }
    

        protected override void OnPaint(PaintEventArgs e)
        {
            // Only the bar images are drawn here.
            DrawDisplay(e);
        }

        public event EventHandler ValueChanged;

        public UToolStripProgressBar()
        {
            InitializeComponent();
            this.Anchor = AnchorStyles.None;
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
