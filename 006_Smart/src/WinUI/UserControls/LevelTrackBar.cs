/*
 * Draws a vertical or horizontal slider from a background image and a thumb image, with an
 * optional strip of scale labels on one side. It maps between an integer value and a pixel
 * position along the track through DrawHelper, using the ordered DividedPoints scale. Mouse drags
 * and arrow keys set CurrentValue, which is clamped to the first and last divided points, repaints
 * the control, and is written to the bound Value when IsSyncToValue is set; changes on Value come
 * back through Value_Changed. A second source, ValidValue, drives a small dot on the track when
 * IsShowGroupPoint is on. Mouse presses, drag steps and arrow keys share one 100 ms throttle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Command;
using Smart.Common.Lib;
using Smart.Common.Properties;
using Smart.WinUI.Lib;
using Orientation = System.Windows.Forms.Orientation;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// 水平/垂直轨道栏
    /// </summary>
    public class LevelTrackBar : ControlBase
    {
        /// <summary>
        /// The Orientation setter swaps images and resizes only when the value changes, so the
        /// vertical start state relies on this field and the two image initializers below matching
        /// it.
        /// </summary>
        private Orientation orientation = Orientation.Vertical;

        private Image buttonImage = Resources.Track_VerticalBtn;

        private Image backImage = Resources.Track_Vertical;

        /// <summary>
        /// Ordered scale points. MinValue and MaxValue read and write the first and last elements
        /// of this array in place, so the default range is -72 to 12.
        /// </summary>
        private int[] dividedPoints = new[] { -72, 12 };

        /// <summary>
        /// Pixel thickness of the label strip. The Orientation and MarkAlign setters add it to, or
        /// remove it from, the control's width or height.
        /// </summary>
        private int markWidth = 30;

        /// <summary>
        /// True from a left press on the thumb until the left button is released. MouseMove drags
        /// only while it is set, and isChangeLevel exposes it read-only.
        /// </summary>
        private bool bInButton = false;
        public bool isChangeLevel
        {
            get { return bInButton; }
        }

        //魔数会导致轨迹条不灵活，在工程化时把鼠标按下坐标与轨迹条的偏移值为魔数
        //为解决这个问题定义 PointDeff 作为鼠标按下坐标与轨迹条偏移值
        private int PointDeff = 0;
    
        /// <summary>
        /// Looked up on the first MouseEnter and then reused, so the ancestor search runs only
        /// once.
        /// </summary>
        private UFlowLayoutPanel uLayoutPanel;//控件进入及再一步的函数判断中控件始终无法正确捕获对象
        /// <summary>
        /// Tick count of the last accepted press, drag step or arrow key. Input arriving less than
        /// 100 ticks after it is dropped.
        /// </summary>
        private uint tick_count = 0;
        private bool isOnButtonLocation;
        private int m_Value;
        /// <summary>
        /// m_ValidValue is the position of the dot, fed from _validValue; it is kept separate from
        /// m_Value and never written back.
        /// </summary>
        private int m_ValidValue;
        private INotifyValue _validValue;
        //是否显示数组点
        private bool isShowGroupPoint = false;
        private MarkAlign markAlign = MarkAlign.Left;

        private IContainer components = null;

        /// <summary>
        /// 构造函数，设置轨迹条默认为垂直
        /// </summary>
        public LevelTrackBar()
        {
            // Set before InitializeComponent. It picks the arrow-key step sizes in
            // ProcessDialogKey and the label divisor in DrawMark.
            this.ValueDecimalOffset = 1;

            this.InitializeComponent();
        }

        /// <summary>
        /// 值发生变化事件
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// 当前左侧滑块是否在光标位置
        /// </summary>
        public bool IsOnButtonLocation
        {
            get
            {
                return this.isOnButtonLocation;
            }

            set
            {
                // The event fires only on a real change, so setting the same value twice raises it
                // once.
                if (this.isOnButtonLocation != value)
                {
                    this.isOnButtonLocation = value;
                    if (this.OnButtonLocationChanged != null)
                    {
                        this.OnButtonLocationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// 左侧滑块是否在光标位置发生变化事件
        /// </summary>
        public event EventHandler OnButtonLocationChanged;

        /// <summary>
        /// 当前轨迹条值
        /// </summary>        
        public int CurrentValue
        {
            get
            {
                return this.m_Value;
            }

            set
            {
                // The test runs on the raw value, before clamping. With the range -72..12 and a
                // current value of 12, setting 20 stores 12 again, yet the repaint, the sync and
                // ValueChanged still run.
                if (this.m_Value != value)
                {
                    this.m_Value = Math.Min(this.MaxValue, Math.Max(this.MinValue, value));
                    this.Invalidate();
                    // Sync runs before ValueChanged, so subscribers see the value after any
                    // pull-back from Value.
                    this.CurrentValue_Changed();
                    if (this.ValueChanged != null)
                    {
                        this.ValueChanged(this, EventArgs.Empty);
                    }
                }
            }
        }
        public int CurrentValidValue
        {
            get
            {
                return this.m_ValidValue;
            }
            set
            {
                if (this.m_ValidValue != value)
                {
                    // Clamped to the same range as CurrentValue, but this only repaints and raises
                    // no event.
                    this.m_ValidValue = Math.Min(this.MaxValue, Math.Max(this.MinValue, value));
                    this.Invalidate();
                }
            }          
        }

        public INotifyValue ValidValue
        {
            get { return this._validValue; }
            set
            {
                // Comparing references keeps a reassignment of the same object from unsubscribing
                // and resubscribing it.
                if (!ReferenceEquals(this._validValue, value))
                {
                    // The old source is unhooked before the new one is stored. Binding then reads
                    // the new source at once, so the dot is placed without waiting for a change.
                    this.UnBindToValidValue();
                    this._validValue = value;
                    this.BindToValidValue();                    
                }
            }
        }

        private void BindToValidValue()
        {
            if (this._validValue != null)
            {
                this._validValue.PropertyChanged += this.DisplayValidValue_Changed;
                // The source is passed as the sender because the handler casts the sender to
                // INotifyValue; the event args are not used.
                this.DisplayValidValue_Changed(this.ValidValue, null);
            }
        }

        private void UnBindToValidValue()
        {
            if (this._validValue != null)
            {
                this._validValue.PropertyChanged -= this.DisplayValidValue_Changed;
            }
        }
        /// <summary>
        /// 显示Value发生变化
        /// </summary>
        protected void DisplayValidValue_Changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {            
            int value;
            // The value is turned into text and parsed as an int. Text that is not a whole number,
            // such as "3.5", is ignored and the dot stays where it was.
            if (int.TryParse((((INotifyValue)sender).Value).ToString(), out value))
            {
                this.CurrentValidValue = value;
            }
        }
        public bool IsShowGroupPoint
        {
            get { return this.isShowGroupPoint; }
            set
            {
                if (this.isShowGroupPoint != value)
                {
                    this.isShowGroupPoint = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// The new Value's Max and Min are written into the ends of the scale before base.Value is
        /// set. Any clamping that follows therefore uses the new range.
        /// </summary>
        public override INotifyValue Value
        {
            get
            {
                return base.Value;
            }

            set
            {
                if (value != null)
                {
                    this.MaxValue = Convert.ToInt32(value.Max);
                    this.MinValue = Convert.ToInt32(value.Min);
                }

                base.Value = value;
            }
        }

        /// <summary>
        /// Updated on every mouse move; true while the pointer is over the thumb.
        /// </summary>
        public bool IsButtonRec { get; set; }
        /// <summary>
        /// 获取或设置控件的方向      
        /// </summary>
        public Orientation Orientation
        {
            get
            {
                return this.orientation;
            }

            set
            {
                if (this.orientation != value)
                {
                    this.orientation = value;
                    // isPart means the labels sit beside the track and add width; isVal means they
                    // sit above or below it and add height. For example, vertical with Left labels
                    // gives a width of the thumb image width plus markWidth.
                    var isPart = this.markAlign == MarkAlign.Left || this.markAlign == MarkAlign.Right;
                    var isVal = this.markAlign == MarkAlign.Top || this.markAlign == MarkAlign.Bottom;
                    if (this.orientation == Orientation.Vertical)
                    {
                        this.buttonImage = Resources.Track_VerticalBtn;
                        this.backImage = Resources.Track_Vertical;

                        this.Width = this.buttonImage.Width + (isPart ? this.markWidth : 0);
                        this.Height = this.backImage.Height + (isVal ? this.markWidth : 0);
                    }
                    else
                    {
                        this.buttonImage = Resources.Track_HorizontalBtn;
                        this.backImage = Resources.Track_Horizontal;

                        this.Width = this.backImage.Width + (isPart ? this.markWidth : 0);
                        this.Height = this.buttonImage.Height + (isVal ? this.markWidth : 0);
                    }

                    // Each branch first reloads the thumb from resources, so the grayed copy is
                    // always made from a fresh image.
                    if (!this.Enabled)
                    {
                        this.buttonImage = DrawHelper.GetUnEnableImage((Bitmap)this.buttonImage);
                    }

                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// 左侧滑块图片
        /// </summary>
        public Image ButtonImage
        {
            get
            {
                return this.buttonImage;
            }

            set
            {
                // Unlike Orientation, this setter does not resize the control, and a later change
                // of Orientation replaces the image.
                this.buttonImage = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 背景图片
        /// </summary>
        public Image BackImage
        {
            get
            {
                return this.backImage;
            }

            set
            {
                this.backImage = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 获取值的小数位数偏移量
        /// </summary>
        public int ValueDecimalOffset { get; set; }

        /// <summary>
        /// 获取或设置最大值
        /// </summary>
        public int MaxValue
        {
            get
            {
                // Writes through to the last scale point with no repaint and no ordering check,
                // unlike the DividedPoints setter.
                return this.dividedPoints[this.dividedPoints.Length - 1];
            }

            set
            {
                this.dividedPoints[this.dividedPoints.Length - 1] = value;
            }
        }

        /// <summary>
        /// 获取或设置最小值
        /// </summary>
        public int MinValue
        {
            get
            {
                return this.dividedPoints[0];
            }

            set
            {
                this.dividedPoints[0] = value;
            }
        }

        /// <summary>
        /// 等分的刻度点集合
        /// </summary>
        public int[] DividedPoints
        {
            get
            {
                return this.dividedPoints;
            }

            set
            {
                // Rejects null, arrays of fewer than two points, and arrays whose first point is
                // not below the last; the old array is then kept. Only the two ends are checked
                // for order.
                if (value != null && value.Length >= 2 && value[0] < value[value.Length - 1])
                {
                    this.dividedPoints = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// 获取或设置刻度的方位
        /// </summary>
        public MarkAlign MarkAlign
        {
            get
            {
                return this.markAlign;
            }

            set
            {
                if (value != this.markAlign)
                {
                    // The size is adjusted by the change in strip placement. For example, with
                    // markWidth 30, going from Left to Top takes 30 off the width and adds 30 to
                    // the height, while None to Left adds 30 to the width.
                    var origPart = this.markAlign == MarkAlign.Left || this.markAlign == MarkAlign.Right;
                    var origVal = this.markAlign == MarkAlign.Top || this.markAlign == MarkAlign.Bottom;

                    var destPart = value == MarkAlign.Left || value == MarkAlign.Right;
                    var destVal = value == MarkAlign.Top || value == MarkAlign.Bottom;

                    if (origPart && destVal)
                    {
                        this.Width -= this.MarkWidth;
                        this.Height += this.markWidth;
                    }
                    else if (origVal && destPart)
                    {
                        this.Height -= this.markWidth;
                        this.Width += this.markWidth;
                    }

                    // Leaving None adds a strip. Any target that is not beside the track is
                    // treated as below it and grows the height.
                    if (this.markAlign == MarkAlign.None)
                    {
                        if (destPart)
                        {
                            this.Width += this.markWidth;
                        }
                        else
                        {
                            this.Height += this.markWidth;
                        }
                    }

                    // Going to None removes the old strip: the width if it was beside the track,
                    // otherwise the height.
                    if (value == MarkAlign.None)
                    {
                        if (origPart)
                        {
                            this.Width -= this.markWidth;
                        }
                        else
                        {
                            this.Height -= this.markWidth;
                        }
                    }

                    this.markAlign = value;

                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// 获取或设置刻度的宽度
        /// </summary>       
        public int MarkWidth
        {
            get
            {
                return this.markWidth;
            }

            set
            {
                if (value >= 0)
                {
                    this.markWidth = value;
                    this.Invalidate();
                }
            }
        }                  

        /// <summary>
        /// 获取显示区域
        /// </summary>        
        private Rectangle GetDisplayRect()
        {
            // The area left for the track once the label strip is removed. For example, with Left
            // labels, width 46 and markWidth 30, it starts at X 30 and is 16 wide.
            Rectangle displayRect = Rectangle.Empty;

            switch (this.markAlign)
            {
                // Middle, Both, Under and Less add no mark strip (the MarkAlign setter sizes none for
                // them), so, as with None, the track has the whole control.
                default:
                case MarkAlign.None:
                    displayRect = new Rectangle(0, 0, this.Width, this.Height);
                    break;
                case MarkAlign.Left:
                    displayRect = new Rectangle(this.markWidth, 0, this.Width - this.markWidth, this.Height);
                    break;
                case MarkAlign.Right:
                    displayRect = new Rectangle(0, 0, this.Width - this.markWidth, this.Height);
                    break;
                case MarkAlign.Top:
                    displayRect = new Rectangle(0, this.markWidth, this.Width, this.Height - this.markWidth);
                    break;
                case MarkAlign.Bottom:
                    displayRect = new Rectangle(0, 0, this.Width, this.Height - this.markWidth);
                    break;
            }

            return displayRect;
        }

        /// <summary>
        /// 获取刻度区域
        /// </summary>       
        private Rectangle GetMarkRect()
        {
            // Mirrors GetDisplayRect. It returns an empty rectangle for None and for any alignment
            // not listed.
            Rectangle markRect = Rectangle.Empty;

            switch (this.markAlign)
            {
                case MarkAlign.Left:
                    markRect = new Rectangle(0, 0, this.markWidth, this.Height);
                    break;
                case MarkAlign.Right:
                    markRect = new Rectangle(this.Width - this.markWidth, 0, this.markWidth, this.Height);
                    break;
                case MarkAlign.Top:
                    markRect = new Rectangle(0, 0, this.Width, this.markWidth);
                    break;
                case MarkAlign.Bottom:
                    markRect = new Rectangle(0, this.Height - this.markWidth, this.Width, this.markWidth);
                    break;
                case MarkAlign.None:
                    break;
            }

            return markRect;
        }

        /// <summary>
        /// 获取轨迹条背景图片区域
        /// </summary>       
        private Rectangle GetBackImgRect()
        {
            // The background is centered across the track and stretched along its whole length in
            // the display area.
            var displayRect = this.GetDisplayRect();
            Rectangle backImgRect = Rectangle.Empty;
            if (this.Orientation == Orientation.Vertical)
            {
                backImgRect = new Rectangle(displayRect.X + (displayRect.Width - this.backImage.Width) / 2, displayRect.Y, this.backImage.Width, displayRect.Height);
            }
            else
            {
                backImgRect = new Rectangle(displayRect.X, displayRect.Y + (displayRect.Height - this.backImage.Height) / 2, displayRect.Width, this.backImage.Height);
            }

            return backImgRect;
        }

        /// <summary>
        /// 获取左侧滑块区域
        /// </summary>        
        public Rectangle GetButtonRect()
        {
            // Positions the thumb from CurrentValue. Vertical offsets count up from the bottom, so
            // 0 is the bottom and maxOffset is the top. For example, a display height of 170 and a
            // thumb 20 high give maxOffset 150; an offset of 150 puts the thumb at the display
            // top.
            Rectangle displayRect = this.GetDisplayRect();
            Point newLocation = displayRect.Location;

            var ddp = this.DividedPoints;
            if (ddp == null)
            {
                ddp = new[] { this.MinValue, this.MaxValue };
            }

            if (this.Orientation == Orientation.Vertical)
            {
                var maxOffset = displayRect.Height - this.buttonImage.Height;
                var offset = DrawHelper.GetValueLocationOnMark(maxOffset, this.CurrentValue, ddp);
                newLocation.Y += maxOffset - offset;
            }
            else
            {
                // Horizontal offsets count from the display's left edge, so the minimum sits at
                // the left.
                newLocation.X += DrawHelper.GetValueLocationOnMark(displayRect.Width - this.buttonImage.Width, this.CurrentValue, ddp);
            }

            Rectangle buttonRect = Rectangle.Empty;
            if (this.Orientation == Orientation.Vertical)
            {
                buttonRect = new Rectangle(displayRect.X + (displayRect.Width - this.buttonImage.Width) / 2, newLocation.Y, this.buttonImage.Width, this.buttonImage.Height);
            }
            else
            {
                buttonRect = new Rectangle(newLocation.X, displayRect.Y + (displayRect.Height - this.buttonImage.Height) / 2, this.buttonImage.Width, this.buttonImage.Height);
            }

            return buttonRect;
        }
        /// <summary>
        /// Builds an 8-pixel circle at CurrentValidValue's spot on the background area; the caller
        /// disposes the path. Vertically the circle's top is placed 3 pixels above the thumb-center
        /// line for that value. Horizontally its left edge is at the thumb's left edge for that
        /// value.
        /// </summary>
        private GraphicsPath GetValidValuePoint()
        {
            var displayRect = this.GetBackImgRect();
            Point newLocation = displayRect.Location;
            var ddp = this.DividedPoints;
            if (ddp == null)
            {
                ddp = new[] { this.MinValue, this.MaxValue };
            }
            GraphicsPath gph = new GraphicsPath();
            if (this.Orientation == Orientation.Vertical)
            {
                var maxOffset = displayRect.Height - this.buttonImage.Height;
                var offset = DrawHelper.GetValueLocationOnMark(maxOffset, this.CurrentValidValue, ddp);
                newLocation.Y += maxOffset - offset + this.buttonImage.Height / 2 - 3;
                newLocation.X = displayRect.X + displayRect.Width / 2 - 3;
            }
            else
            {
                newLocation.X += DrawHelper.GetValueLocationOnMark(displayRect.Width - this.buttonImage.Width, this.CurrentValidValue, ddp);
                newLocation.Y = displayRect.Y + displayRect.Height / 2 - 3;
            }
            gph.AddEllipse(newLocation.X, newLocation.Y, 8, 8);
            return gph;
        }
        #region Event

        /// <summary>
        /// Only a left press inside the thumb, and outside the 100 ms window, starts a drag;
        /// clicking the track elsewhere does not move the thumb. A throttled press returns without
        /// touching IsOnButtonLocation, and any other press clears it.
        /// </summary>
        private void LevelTrackBar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (GetButtonRect().Contains(e.Location))
                {
                    if (Win32.GetTickCount() - this.tick_count < 100)
                    {
                        return;
                    }
                    this.tick_count = Win32.GetTickCount();

                    this.bInButton = true;
                    if (GetButtonRect().Contains(e.Location))
                    {
                        this.IsOnButtonLocation = true;
                        Point buttonLocation = GetButtonRect().Location;
                        if (this.orientation == Orientation.Vertical)
                        {
                            // PointDeff keeps the grab point under the cursor while dragging. For
                            // example, with the thumb top at 50, a thumb 20 high and a press at Y
                            // 63, PointDeff is 63 - 60 = 3.
                            this.PointDeff = e.Location.Y -
                                             (buttonLocation.Y + this.buttonImage.Height / 2);
                        }
                        else
                        {
                            this.PointDeff = e.Location.X -
                                             (buttonLocation.X + this.buttonImage.Width / 2);
                        }
                    }
                    else
                    {
                        this.PointDeff = 0;
                        this.ChangeLocation(e.Location);
                    }

                    return;
                }
            }

            this.IsOnButtonLocation = false;
        }

        /// <summary>
        /// Drags only while the left button is held and the drag began on the thumb, at most once
        /// per 100 ms. The hover flag is updated on every move, whether or not a drag is under way.
        /// </summary>
        private void LevelTrackBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.bInButton)
                {
                    if (Win32.GetTickCount() - this.tick_count < 100)
                    {
                        return;
                    }
                    this.tick_count = Win32.GetTickCount();

                    this.ChangeLocation(e.Location);
                }

            }
            if (GetButtonRect().Contains(e.Location))
            {
                this.IsButtonRec = true;
            }
            else
            {
                this.IsButtonRec = false;
            }
        }

        private void LevelTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag. PointDeff stays as it was until the next press on the thumb.
            if (e.Button == MouseButtons.Left)
            {
                this.bInButton = false;
            }
        }

        #endregion

        /// <summary>
        /// Handling the arrows here makes them change the value instead of moving focus. True is
        /// returned even when a key is throttled, so the key is still consumed.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                    if (Win32.GetTickCount() - this.tick_count < 100)
                    {
                        return true;
                    }
                    this.tick_count = Win32.GetTickCount();

                    // Up and Right raise the value and Down and Left lower it, with separate step
                    // sizes for the vertical and horizontal keys taken from StepValueByOffset for
                    // ValueDecimalOffset. The setter clamps the result to the range.
                    if (keyData == Keys.Up)
                    {
                        this.CurrentValue += StepValueByOffset.GetPreStepByOffset(this.ValueDecimalOffset);
                    }
                    else if (keyData == Keys.Down)
                    {
                        this.CurrentValue -= StepValueByOffset.GetPreStepByOffset(this.ValueDecimalOffset);
                    }
                    else if (keyData == Keys.Right)
                    {
                        this.CurrentValue += StepValueByOffset.GetPostStepByOffset(this.ValueDecimalOffset);
                    }
                    else
                    {
                        this.CurrentValue -= StepValueByOffset.GetPostStepByOffset(this.ValueDecimalOffset);
                    }

                    return true;
            }

            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// 改变鼠标指向位置
        /// </summary>       
        private void ChangeLocation(Point point)
        {
            // Turns a pointer position into a value. The offset is measured in thumb-travel
            // pixels, with half the thumb subtracted so the thumb's center follows the pointer,
            // then corrected by PointDeff. DrawHelper maps the offset back onto the scale.
            var displayRect = this.GetDisplayRect();

            var ddp = this.DividedPoints;
            if (ddp == null)
            {
                ddp = new[] { this.MinValue, this.MaxValue };
            }

            if (this.Orientation == Orientation.Vertical)
            {
                var maxOffset = displayRect.Height - this.buttonImage.Height;
                int offset;
				
				if (point.Y <= this.buttonImage.Height / 2 - this.PointDeff)
				{
					offset = maxOffset;
				}

				// At or below the lower end, shifted by PointDeff, the offset is pinned to 0, the
				// minimum. Otherwise it is counted up from the bottom: a display height of 170, a
				// thumb 20 high, PointDeff 0 and Y 95 give 170 - 10 - 95 = 65 out of 150.
				if (point.Y >= displayRect.Bottom - this.buttonImage.Height / 2 + this.PointDeff)
				{
					offset = 0;
				}
				else
				{
					offset = displayRect.Height - this.buttonImage.Height / 2 - point.Y + this.PointDeff;
				}
				
				this.CurrentValue = DrawHelper.GetPointValueOnMark(maxOffset, offset, ddp);
                
            }
            else
            {
                // Horizontal offset from the display's left edge, less half the thumb width and
                // PointDeff. The CurrentValue setter clamps whatever value comes back.
                this.CurrentValue = DrawHelper.GetPointValueOnMark(displayRect.Width - this.buttonImage.Width, point.X - displayRect.X - this.buttonImage.Width / 2 - this.PointDeff, ddp);
            }
        }

        #region Paint

        /// <summary>
        /// Lets another control paint this one onto its own surface. While IsExternalPaint is true,
        /// every drawing method shifts its rectangles by e.ClipRectangle.Location, so that location
        /// acts as this control's origin.
        /// </summary>
        public void PaintIts(PaintEventArgs e)
        {
            this.IsExternalPaint = true;
            this.OnPaint(e);
            this.IsExternalPaint = false;
        }

        /// <summary>
        /// 绘制事件
        /// </summary>
        protected override void OnDraw(PaintEventArgs e)
        {
            // The track and thumb are drawn first, then the labels in their separate strip.
            this.DrawTrack(e);
            this.DrawMark(e);
        }

        /// <summary>
        /// 控件重绘
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Goes straight to OnDraw without calling base.OnPaint, so Paint event handlers on
            // this control are not raised from here.
            OnDraw(e);
        }
        /// <summary>
        /// 绘制获得焦点的虚线框
        /// </summary>
        /// <param name="e"></param>
        private void DrawFocusdRect(PaintEventArgs e)
        {
            // Draws a dashed rectangle in FocusBorderColor around the background area, inset by
            // Padding, only while the control has focus.
            if (this.Focused)
            {
                var gra = e.Graphics;
                var orgialRect = this.GetBackImgRect();

                if (IsExternalPaint)
                {
                    orgialRect.Offset(e.ClipRectangle.Location);
                }

                Rectangle paddingRect = new Rectangle(orgialRect.Left + Padding.Left, orgialRect.Top + Padding.Top, orgialRect.Width - Padding.Left - Padding.Right, orgialRect.Height - Padding.Top - Padding.Bottom);
                var bk = new SolidBrush(this.FocusBorderColor);
                Pen p = new Pen(bk, 1);
                p.DashStyle = DashStyle.Dash;
                gra.DrawRectangle(p, paddingRect);
                bk.Dispose();
                p.Dispose();
            }
        }
        /// <summary>
        /// 绘制轨迹条
        /// </summary>      
        private void DrawTrack(PaintEventArgs e)
        {
            // Nearest-neighbor scaling with half-pixel offset stretches the images without
            // blurring their edges.
            e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            var backImgRect = this.GetBackImgRect();
            var buttonRect = this.GetButtonRect();
            if (IsExternalPaint)
            {
                backImgRect.Offset(e.ClipRectangle.Location);
                buttonRect.Offset(e.ClipRectangle.Location);
            }

            // The background is drawn first so the thumb sits on top. Both use their full source
            // image.
            e.Graphics.DrawImage(this.backImage, backImgRect, new Rectangle(default(Point), this.backImage.Size), GraphicsUnit.Pixel);
            e.Graphics.DrawImage(this.buttonImage, buttonRect, new Rectangle(default(Point), this.buttonImage.Size), GraphicsUnit.Pixel);
            if (this.IsShowGroupPoint)
            {
                GraphicsPath gph= GetValidValuePoint();
                // Fills the dot with a gradient from an orange-red center to a light gray rim. The
                // path is disposed after the fill.
                PathGradientBrush path = new PathGradientBrush(gph);
                path.CenterColor = Color.OrangeRed;
                path.SurroundColors = new[] {Color.FromArgb(219,223,230)};
                DrawHelper.FillPath(e.Graphics, path, gph);
                gph.ClearMarkers();
                gph.Dispose();
            }
        }

        /// <summary>
        /// 绘制刻度
        /// </summary>      
        private void DrawMark(PaintEventArgs e)
        {
            // Labels are the scale points divided by the multiple for ValueDecimalOffset. If any
            // point is negative, non-negative labels get a "+" prefix; with a multiple of 1, -72
            // and 12 become "-72" and "+12".
            var multiple = this.GetMultiple(this.ValueDecimalOffset);

            string[] markValues;
            if (this.DividedPoints.Min() < 0)
            {
                markValues = this.DividedPoints.Select(d =>
                {
                    var n = d / multiple;
                    return (n >= 0 ? "+" : "") + n;
                }).ToArray();
            }
            else
            {
                markValues = this.DividedPoints.Select(d => (d / multiple).ToString()).ToArray();
            }

            if (this.markAlign == MarkAlign.Left || this.markAlign == MarkAlign.Right)
            {
                // Side strips get their labels reversed, so the list starts at the maximum,
                // matching the vertical track where larger values sit higher.
                Array.Reverse(markValues);
            }

            var markRect = this.GetMarkRect();
            if (this.IsExternalPaint)
            {
                Point newLocation = markRect.Location;
                newLocation.Offset(e.ClipRectangle.Location);
                markRect.Location = newLocation;
            }

            DrawHelper.DrawMark(e.Graphics, markRect, markValues, this.markAlign, this.Font, this.ForeColor);
        }
        #endregion
        
        /// <summary>
        /// Detaches only the Value subscription; the ValidValue subscription is left in place.
        /// </summary>
        public void UnHookEvents()
        {
            if (this.Value != null)
            {
                this.Value.PropertyChanged -= this.Value_Changed;
            }
        }

        /// <summary>
        /// 主控制的值发生改变
        /// </summary>       
        private void CurrentValue_Changed()
        {
            // The write-back can re-enter this method through the CurrentValue setter until both
            // sides agree. int.Equals(object) is false for a boxed value of another type, such as
            // a short 10. In that case Convert gives 10, the setter sees no change, and the loop
            // ends.
            if (this.Value != null && this.IsSyncToValue)
            {
                this.SetValue(this.CurrentValue);
                /*  A<-->B via EvmenixEvmenixAPI (A:CurrentValue, B:Value)
                *  CurrentValue从1-10写入Value，Value从10-20写入CurrentValue历史，此步不触发CurrentValue_Changed
                *  Value为10，触发CurrentValue_Changed写入Value
                *  CurrentValue==(sbyte)10,Value==(int)10,转换失败，算法不等，会影响Value的值再次写为11
                *  因此此处约定：当SetValue写入后，若CurrentValue与Value不等，则，反向赋值。
                *  当SDK的值与Value不等，也是这样
                *  同上，遇到类型转换问题，捕获异常也未必有效，无法筛选。因此只能增加等效性约束*/
                if (!this.CurrentValue.Equals(Value.Value))
                {
                    this.CurrentValue = Convert.ToInt32(this.Value.Value);
                }
            }
        }

        /// <summary>
        /// 主控制的值发生改变
        /// </summary>        
        protected override void Value_Changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Goes through the setter, so the value is clamped and, when IsSyncToValue is set,
            // written back to Value.
            this.CurrentValue = Convert.ToInt32(Value.Value);
        }

        /// <summary>
        /// A typed view of Host that yields null when Host is another type. It is hidden from the
        /// designer and not serialized.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CommonHost CommonHost
        {
            get { return this.Host as CommonHost; }
            set { this.Host = value; }
        }
        /// <summary>
        /// Creates a host with absolute updates and ControlType.Slioer, carrying this control's ID
        /// and text, and assigns it through CommonHost.
        /// </summary>
        public override void InitNewHost()
        {
            CommonHost host = new CommonHost();
            host.UpdateType = ZenriLor.ActionType.Absolute;
            host.ControlType = ZenriLor.ControlType.Slioer;
            host.ControlID = this.ControlID;
            host.ControlName = this.MyText;
            this.CommonHost = host;
        }

        /// <summary>
        /// Only when the enclosing panel shows a scrollbar does the cursor fall back: to
        /// DefaultCursor, or to Cursors.Default when the pointer is already over the thumb.
        /// </summary>
        private void LevelTrackBar_MouseEnter(object sender, EventArgs e)
        {
            Control control = sender as Control;
            if (control == null)
                return;
            uLayoutPanel = uLayoutPanel == null ? control.GetUFlowLayoutPanel() : uLayoutPanel;
            if (uLayoutPanel != null)
            {
                if (uLayoutPanel.HorizontalScroll.Visible || uLayoutPanel.VerticalScroll.Visible)
                {
                    this.Cursor = this.DefaultCursor;
                    if (GetButtonRect().Contains(this.PointToClient(Cursor.Position)))
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the component container when one exists, then lets the base class release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Called once from the constructor. It sets the 16 x 170 default size and a transparent
        /// background, and wires the four mouse handlers exactly once.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.BackgroundImageLayout = ImageLayout.None;
            this.CausesValidation = false;
            this.Font = new Font("微软雅黑", 8F);
            this.Name = "LevelTrackBar";
            this.Size = new Size(16, 170);
            this.MouseMove += new MouseEventHandler(this.LevelTrackBar_MouseMove);
            this.MouseDown += new MouseEventHandler(this.LevelTrackBar_MouseDown);
            this.MouseUp += new MouseEventHandler(this.LevelTrackBar_MouseUp);
            this.MouseEnter += new EventHandler(this.LevelTrackBar_MouseEnter);
            this.ResumeLayout(false);
        }
    }
}
