/*
 * Implements a round rotary knob. The knob image is passed through DrawHelper.GetEllipseImage, the
 * control is clipped to a circular region, and the image is drawn rotated by CurrentAngle.
 * Left-button drags and arrow keys change CurrentAngle by MinStepAngle for each accepted step. The
 * CurrentAngle setter repaints every time, but raises AngleChanged only once the change since the
 * last raised event exceeds one mark angle (360 / MarkCount) and at least 30 ms have passed.
 * lastAngle and lastEventTick carry that state between setter calls. InitNewHost attaches a
 * CommonHost describing the knob.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Smart.Common.Lib;
using Smart.WinUI.Lib;
using Smart.WinUI.UserControls;
using System.Drawing.Drawing2D;
using Smart.Basic.Command;

namespace Smart.Common.UserControls
{
    public partial class LoopKnob : ControlBase
    {

        #region 私有字段
        //图片信息
        private Image loopKnobImage = Properties.Resources.LoopKnob;
        /// <summary>
        /// Processed copy of LoopKnobImage that OnDraw actually paints; UpdateRealImage rebuilds it
        /// whenever the source image is set.
        /// </summary>
        private Image realLoopKnobImage;

        //标记个数
        private int markCount = 15;
        //标记角度
        private float markAngle;
        //鼠标移动一格标记的角度
        private int minStepAngle = 10;

        /// <summary>
        /// Angle at which AngleChanged last fired. The setter measures the pending change against
        /// this, not against the previous CurrentAngle, so small steps add up until they pass one
        /// mark angle.
        /// </summary>
        private int lastAngle;          //上次变化角度
        private int currentAngle;          //当前角度
        /// <summary>
        /// Tick from Win32.GetTickCount when AngleChanged last fired, used to enforce the 30 ms
        /// minimum gap between events.
        /// </summary>
        private uint lastEventTick;         //上次触发角度变化事件时间
        /// <summary>
        /// Cursor position from the last MouseDown or accepted MouseMove; each drag step compares
        /// against it, so the direction follows only the most recent motion.
        /// </summary>
        private Point mousePoint;            //上次鼠标位置
        private uint lastMouseTick;         //上次处理鼠标移动事件时间
        #endregion
        /// <summary>
        /// 选色器(摇梭)
        /// </summary>
        public LoopKnob()
        {
            InitializeComponent();
            // With the default 15 marks each mark spans 360 / 15 = 24 degrees. This must be set
            // before any CurrentAngle change, because the setter divides by markAngle.
            this.markAngle = ((float)360) / this.markCount;
            // Builds the processed image from the default resource so the first paint has
            // something to draw.
            this.UpdateRealImage();
        }


        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Limiting Region to an ellipse of the client size makes the control paint and receive
            // mouse input only inside the circle; it is rebuilt on every resize so it follows the
            // new bounds.
            GraphicsPath graphicsPath = new GraphicsPath();
            graphicsPath.AddEllipse(new Rectangle(0, 0, this.Width, this.Height));
            this.Region = new Region(graphicsPath);
        }


        /// <summary>
        /// 标记图片
        /// </summary>
        public Image LoopKnobImage
        {
            get
            {
                return loopKnobImage;
            }
            set
            {
                // The processed image is rebuilt before Invalidate so the repaint uses the new
                // picture.
                this.loopKnobImage = value;
                this.UpdateRealImage();
                Invalidate();
            }
        }

        private void UpdateRealImage()
        {
            this.realLoopKnobImage = DrawHelper.GetEllipseImage((Bitmap)this.LoopKnobImage);
        }

        /// <summary>
        /// 标记个数
        /// </summary>
        public int MarkCount
        {
            get
            {
                return this.markCount;
            }

            set
            {
                // Values outside 1..360 are ignored without error, which keeps markAngle at least
                // 1 degree and the divisor non-zero.
                if (value > 0 && value <= 360)
                {
                    this.markCount = value;
                    // For example, 12 marks give 30 degrees per mark.
                    this.markAngle = ((float)360) / this.markCount;
                }

            }
        }

        #region 事件

        /// <summary>
        /// 角度变化(改变量小于角度标记角度时不触发,比如标记角度为30度,改变角度为10度,且未达到Interval值)
        /// </summary>
        public event EventHandler<AngleChangeEventArgs> AngleChanged;

        /// <summary>
        /// 当前角度
        /// </summary>
        public int CurrentAngle
        {
            get
            {
                return this.currentAngle;
            }
            set
            {
                if (this.currentAngle != value)
                {
                    this.currentAngle = value;

                    this.Invalidate();

                    int angle = this.currentAngle - this.lastAngle;
                    // Example with 24-degree marks and 10-degree steps: at angles 10 and 20
                    // nothing fires; at 30, |30 - 0| > 24, so AngleChanged gets ChangeAngle 30 and
                    // ChangeMarkNum (int)(30 / 24) = 1, and lastAngle becomes 30. A change exactly
                    // equal to markAngle does not fire. If 30 ms have not yet passed, the change
                    // stays pending until a later set.
                    if (Math.Abs(angle) > this.markAngle && Win32.GetTickCount() - lastEventTick >= 30)
                    {
                        if (this.AngleChanged != null)
                        {
                            this.AngleChanged(this, new AngleChangeEventArgs(angle, ((int)(angle / this.markAngle))));
                        }

                        // Reset whenever the event condition held, whether or not any handler is
                        // attached.
                        this.lastAngle = currentAngle;
                        this.lastEventTick = Win32.GetTickCount();
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 提供外部的绘制调用
        /// </summary>
        /// <param name="e"></param>
        public void PaintIts(PaintEventArgs e)
        {
            // IsExternalPaint makes OnDraw shift its rectangle by the clip rectangle's location,
            // so another control can paint this knob into its own Graphics at that offset; the
            // flag is cleared right after.
            this.IsExternalPaint = true;
            OnPaint(e);
            this.IsExternalPaint = false;
        }

        protected override void OnDraw(PaintEventArgs e)
        {
            Rectangle rectangle = new Rectangle(0, 0, this.Width, this.Height);
            if (this.IsExternalPaint)
            {
                rectangle.Offset(e.ClipRectangle.Location);
            }

            Image backImage = this.realLoopKnobImage;
            // The C# remainder keeps the sign, so -30 % 360 = -30 and the image is rotated by +30.
            // Multiples of 360 skip rotation and draw the cached image directly.
            if (this.CurrentAngle % 360 != 0)
            {
                backImage = DrawHelper.RotateImage(backImage, -(this.CurrentAngle % 360));

            }
            e.Graphics.DrawImage(backImage, rectangle);
            // Only the temporary rotated bitmap is disposed; the cached realLoopKnobImage is
            // reused on the next paint.
            if (backImage != this.realLoopKnobImage)
            {
                backImage.Dispose();
            }
        }
        /// <summary>
        /// 鼠标移动一格标记的角度
        /// </summary>
        public int MinStepAngle
        {
            get
            {
                return this.minStepAngle;
            }
            set
            {
                if (value > 0 & value < 360)
                {
                    this.minStepAngle = value;
                }

            }
        }
        #region 事件

        private void LoopKnob_MouseDown(object sender, MouseEventArgs e)
        {
            this.mousePoint = e.Location;
        }

        private void LoopKnob_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves are handled at most once per 5 ms and only while the left button is held. Each
            // accepted move changes the angle by exactly MinStepAngle, however far the mouse went.
            if ((e.Button == System.Windows.Forms.MouseButtons.Left) && Win32.GetTickCount() - lastMouseTick >= 5)
            {
                int x = e.X - mousePoint.X;
                int y = e.Y - mousePoint.Y;
                // The larger component decides the axis, and a tie falls to the vertical test.
                // Dragging right or up increases the angle; dragging left or down decreases it.
                bool xMode = Math.Abs(x) > Math.Abs(y);
                if ((xMode && x > 0) || (!xMode && (y < 0)))
                {
                    this.CurrentAngle += this.MinStepAngle;
                }
                else
                {
                    this.CurrentAngle -= this.MinStepAngle;
                }
                // Updated only for accepted moves, so motion during the 5 ms window is folded into
                // the next step.
                this.mousePoint = e.Location;
                this.lastMouseTick = Win32.GetTickCount();
            }
        }
        private void LoopKnob_MouseUp(object sender, MouseEventArgs e)
        {
            if (Cursor != Cursors.Arrow)
            {
                Cursor = Cursors.Arrow;
            }
        }
        protected override bool ProcessDialogKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:

                    // Up and Right rotate forward, Down and Left rotate backward. Returning true
                    // consumes the arrow key so it does not move focus to another control.
                    if (keyData == Keys.Up || keyData == Keys.Right)
                    {
                        this.CurrentAngle += this.MinStepAngle;
                    }
                    else if (keyData == Keys.Down || keyData == Keys.Left)
                    {
                        this.CurrentAngle -= this.MinStepAngle;
                    }
                    return true;
            }
            return base.ProcessDialogKey(keyData);
        }
        #endregion

        #region 属性
        //主机
        public CommonHost CommonHost
        {
            get
            {

                return Host as CommonHost;

            }
            set
            {
                Host = value;
            }


        }

        //初始化主机
        public override void InitNewHost()
        {
            //主机
            CommonHost commonHost = new CommonHost();
            commonHost.UpdateType = ZenriLor.ActionType.Increment;
            // The host reports this knob as a knob control with increment updates.
            commonHost.ControlType = ZenriLor.ControlType.Knob;
            commonHost.ControlID = this.ControlID;
            commonHost.ControlName = this.MyText;

            this.CommonHost = commonHost;

        }

        #endregion


    }

    /// <summary>
    /// 角度变化事件参数
    /// </summary>
    public class AngleChangeEventArgs : EventArgs
    {
        /// <summary>
        /// 角度变化量
        /// </summary>
        public int ChangeAngle;

        /// <summary>
        /// 标记个数变化量
        /// </summary>
        public int ChangeMarkNum;

        /// <summary>
        /// 角度变化事件参数
        /// </summary>
        /// <param name="changeAngle">角度变化量</param>
        /// <param name="changeMarkNum">标记个数变化量</param>
        public AngleChangeEventArgs(int changeAngle, int changeMarkNum)
        {
            // The caller's int cast truncates ChangeMarkNum toward zero, so -30 degrees with
            // 24-degree marks gives -1.
            this.ChangeAngle = changeAngle;
            this.ChangeMarkNum = changeMarkNum;
        }
    }
}
