/*
 * A panel that paints a rounded rectangle in BackColor over a background filled with ParentColor,
 * so the cut-off corners show ParentColor. The shape is inset by Margin and rounded with
 * RoundRadius. Changing either property, or the size, repaints the panel at once.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Smart.Basic;
using Smart.Common.Lib;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// 类RoundPanel实现圆角面板这个功能的类。它简单的从Panel类继承。
    /// 这个类可以很容易被组合到任何用户控件函数库。
    /// </summary>
    public class RoundPanel : System.Windows.Forms.Panel
    {
        /// <summary>
        /// 定义圆角面板的角的半径数值
        /// </summary>
        private int roundRadius = 8;  // 缺省角半径数值

        /// <summary>
        /// 圆角面板范围内最外侧的颜色（圆角面板的四个角落被圆角填充）
        /// </summary>
        private System.Drawing.Color parentColor = System.Windows.Forms.Control.DefaultBackColor;
        
        #region 公开外部属性

        public System.Drawing.Color ParentColor
        {
            get { return parentColor; }
            set
            {
                // Refresh repaints synchronously, unlike Invalidate.
                parentColor = value;
                // 重新绘制
                this.Refresh();
            }
        }

        /// <summary>
        /// 圆角半径的属性
        /// </summary>
        public int RoundRadius
        {
            get { return roundRadius; }
            set
            {
                roundRadius = value;
                // 重新绘制
                this.Refresh();
            }
        }

        #endregion

        /// <summary>
        /// 当此元素需要被绘制时被调用
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The shape is the client area minus Margin: a 100 by 50 panel with a margin of 3 on
            // every side gives the rectangle (3,3,94,44).
            int pWidth = this.Width - this.Margin.Left - this.Margin.Right;
            int pHeight = this.Height - this.Margin.Top - this.Margin.Bottom;
            GraphicsPath grpah = DrawHelper.GetRoundedRectPath(new Rectangle(this.Margin.Left, this.Margin.Top, pWidth, pHeight), roundRadius);
            // Anti-aliasing smooths the curved corners against the ParentColor background.
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            SolidBrush brush = new SolidBrush(this.BackColor);
            e.Graphics.FillPath(brush, grpah);
            brush.Dispose();
        }

        /// <summary>
        /// 当此元素的背景需要被绘制时被调用
        /// </summary>
        protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs e)
        {
            // Fills only the clip area with ParentColor, which is the colour left visible outside
            // the rounded shape.
            SolidBrush brush = new SolidBrush(ParentColor);
            e.Graphics.FillRectangle(brush, e.ClipRectangle);
            brush.Dispose();
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            // Repaints the whole panel, because the rounded shape depends on the full size.
            this.Refresh();
        }
    }
}
