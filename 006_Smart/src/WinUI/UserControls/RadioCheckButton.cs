/*
 * A selectable button that outlines itself with a red frame while IsSelected is true and carries a
 * DesiredValue object. A left click either defers to the base button's mouse-down handling or,
 * when unchecking is not allowed, only ever turns Checked on.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Smart.Common.Lib;
using Smart.Common.Properties;
using Smart.Basic;
using ZenriLor;
using Smart.Basic.Command;


namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// 单个功能可选控件
    /// </summary>
    public class RadioCheckButton : ButtonBase
    {
        private bool isSelected = false;// 是否被选种，选种之后在其周围包围一个矩形框
        private object desiredValue; // 选种后要下发的字串
        /// <summary>
        /// 是否允许取消
        /// </summary>
        public bool IsAllowUnChecked = false;

        /// <summary>
        /// 构造函数
        /// </summary>
        public RadioCheckButton() 
            : base()
        {

        }

        /// <summary>
        /// 重绘事件
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The frame is drawn before base.OnPaint, so the base drawing goes on top of it.
            DrawRectangle(e.Graphics); // 自绘选种后的标志
            base.OnPaint(e);
        }

        /// <summary>
        /// 如果控件选上之后在控件外侧绘制区域
        /// </summary>
        /// <param name="g">输入的图形对象</param>
        private void DrawRectangle(Graphics g)
        {
            // When not selected the pen is transparent, so it draws nothing visible and the base
            // drawing is left alone.
            Color tColor = Color.Transparent;
            if (IsSelected)
            {
                tColor = Color.Red;
            }
            else
            {
                tColor = Color.Transparent;
            }
            int iBorder = 2;
            Pen tpen = new Pen(tColor, iBorder);
            // The pen width of 2 is centred on the outline, so the rectangle is inset by 1 and
            // shrunk by 2. A 200 by 20 control gives (1,1,198,18), and the stroke runs from the
            // edge to 2 pixels in.
            Rectangle tRectangle = new Rectangle(new Point(iBorder / 2, iBorder / 2),
                new Size(this.Width - iBorder, this.Height - iBorder));
            g.DrawRectangle(tpen, tRectangle);
            tpen.Dispose();
        }

        /// <summary>
        /// 选种状态
        /// </summary>
        public bool IsSelected
        {
            get { return this.isSelected; }
            set
            {
                this.isSelected = value;
                // Repaints so the frame appears or disappears at once.
                this.Invalidate();
            }
        }

        /// <summary>
        /// 当指令下发键值发生变化时触发
        /// </summary>
        protected override void Value_Changed(object sender, PropertyChangedEventArgs e)
        {
            base.Value_Changed(sender, e);
        }

        /// <summary>
        /// 控件选中后要下发的值
        /// </summary>
        public object DesiredValue
        {
            get { return this.desiredValue; }
            set
            {
                // Reference comparison: only a different object triggers the repaint.
                if (this.desiredValue != value)
                {
                    this.desiredValue = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// 鼠标点击按下事件
        /// </summary>
        protected override void CheckedButton_MouseDown(object sender, MouseEventArgs e)
        {
            // Other mouse buttons are ignored entirely.
            if (e.Button == MouseButtons.Left)
            {
                if (IsAllowUnChecked)
                {
                    base.CheckedButton_MouseDown(sender, e);
                }
                else
                {
                    // Clicking a button that is already checked does nothing, so the user cannot
                    // clear it; only code can set Checked back to false.
                    if (!Checked) Checked = true;
                }
            }
        }

        /// <summary>
        /// 必须方法释放控件的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// 控件可视化初始化代码
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Size = new System.Drawing.Size(200, 20);
            this.ResumeLayout(false);
        }
    }
}
