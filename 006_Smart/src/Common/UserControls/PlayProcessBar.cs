/*
 * Draws a horizontal or vertical slider whose range lives in dividedPoints, with the first element
 * as MinValue and the last as MaxValue. MarkAlign and MarkWidth can reserve a strip of scale
 * labels along one side. Painting maps CurrentValue to pixel offsets through
 * DrawHelper.GetValueLocationOnMark, and left-button drags and arrow keys map back to a new
 * CurrentValue. The CurrentValue setter clamps, repaints, pushes the value to the bound Value when
 * IsSyncToValue is set, and raises ValueChanged; changes from Value return through Value_Changed.
 * Mouse and key input share tick_count, which allows one change per 100 ms.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Linq;

using Smart.Basic;
using Smart.WinUI.Lib;
using Smart.WinUI.UserControls;
using Smart.Common.Lib;
using ZenriLor;
using System.Drawing.Drawing2D;
using Smart.Basic.Command;

namespace Smart.Common.UserControls
{
    public partial class PlayProcessBar : ControlBase
    {
        #region Private Field
        private Orientation orientation = Orientation.Vertical;
        /// <summary>
        /// Static, so every PlayProcessBar shares it. GetForeImgRect stores the horizontal button
        /// offset here, and DrawTrack reads it back as the width of the fore image's source
        /// rectangle.
        /// </summary>
        private static int n;
        private Image buttonImage = Properties.Resources.Track_VerticalBtn;
        private Image backImage = Properties.Resources.Track_Vertical;
 
        /// <summary>
        /// True from an accepted left press on the button until MouseUp; MouseMove drags only while
        /// it is set.
        /// </summary>
        public bool bInButton = false;
        /// <summary>
        /// Tick of the last accepted press, drag step or arrow key. All three compare against it,
        /// so they throttle one another.
        /// </summary>
        private uint tick_count = 0;
        private Image foreImage =Properties.Resources.play_ProcessBar_Up;
        /// <summary>
        /// Cleared when an accepted press starts and set on left MouseUp, so it reads true once a
        /// press-and-release has finished.
        /// </summary>
        private bool isChange = false;
        private bool isOnButtonLocation = false;
        private int m_Value = 0;
        //有效值
        private int m_ValidValue = 0;

        //是否显示分组点
        private bool isShowGroupPoint = false;

        /// <summary>
        /// MinValue and MaxValue read and write the first and last elements in place; any elements
        /// between them are extra scale points passed to DrawHelper and DrawMark.
        /// </summary>
        private int[] dividedPoints = new int[] { -72, 12};

        /// <summary>
        /// Pixel thickness of the scale strip; the Orientation and MarkAlign setters add it to or
        /// remove it from the control size.
        /// </summary>
        private int markWidth = 30;

        private MarkAlign markAlign;
        /// <summary>
        /// Distance from the press point to the button centre along the track. It is measured at
        /// MouseDown and subtracted in ChangeLocation, so the button keeps its offset under the
        /// cursor instead of snapping its centre there.
        /// </summary>
        private int PointDeff = 0;

        /// <summary>
        /// Nearest UFlowLayoutPanel, looked up on the first MouseEnter and cached.
        /// </summary>
        private UFlowLayoutPanel uLayoutPanel;
        #endregion
        public PlayProcessBar()
        {
            InitializeComponent();
        }

        #region Property

        public bool IsChange
        {
            get
            {
                return isChange;
            }
            set
            {
                if (isChange != value)
                {
                    isChange = value;
                }
            }
        }

        public event EventHandler ValueChanged;
        /// <summary>
        /// 是否鼠标在位置以上
        /// </summary>
        public bool IsOnButtonLocation
        {
            get
            {
                return isOnButtonLocation;
            }
            set
            {
                if (isOnButtonLocation != value)
                {
                    // OnButtonLocationChanged fires only when the flag actually changes.
                    isOnButtonLocation = value;

                    if (OnButtonLocationChanged != null)
                    {
                        OnButtonLocationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }
        public event EventHandler OnButtonLocationChanged;

        //当前值
        public int CurrentValue
        {
            get
            {
                return m_Value;
            }
            set
            {
                if (m_Value != value)
                {
                    // Clamped into MinValue..MaxValue: with the default range -72..12, setting 20
                    // stores 12 and setting -100 stores -72.
                    m_Value = Math.Min(this.MaxValue, Math.Max(this.MinValue, value));

                    this.Invalidate();

                    // Sync runs before ValueChanged, so handlers see m_Value after any correction
                    // CurrentValue_Changed makes.
                    this.CurrentValue_Changed();

                    if (ValueChanged != null)
                    {
                        ValueChanged(this, EventArgs.Empty);
                    }
                }
            }
        }
        //有效值
        public int CurrentValidValue
        {
            get
            {
                return m_ValidValue;
            }
            set
            {
                if (m_ValidValue != value)
                {
                    // Clamped the same way as CurrentValue, but it raises no event and is not
                    // synced; it only moves the group point drawn by GetValidValuePoint.
                    m_ValidValue = Math.Min(this.MaxValue, Math.Max(this.MinValue, value));

                    this.Invalidate();
                }
            }
        }

        //是否显示分组点
        public bool IsShowGroupPoint
        {
            get
            {
                return isShowGroupPoint;
            }
            set
            {
                if (isShowGroupPoint != value)
                {
                    isShowGroupPoint = value;

                    this.Invalidate();
                }
            }
        }

        //主机
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        public override INotifyValue Value
        {
            get
            {
                return base.Value;
            }
            set
            {
                // A null Value leaves the range unchanged. The bounds are copied before base.Value
                // is assigned, so any CurrentValue set afterwards is clamped to the new range.
                if (value != null)
                {
                    this.MaxValue = Convert.ToInt32(value.Max);
                    this.MinValue = Convert.ToInt32(value.Min);
                }
                base.Value = value;
            }
        }

        public bool IsButtonRec
        {
            get;
            set;
        }
        #endregion

        #region 配置属性

        public Orientation Orientation
        {
            get
            {
                return orientation;
            }
            set
            {
                if (orientation != value)
                {
                    this.orientation = value;
                    // markAlign tells which axis currently carries the scale strip, and its width
                    // is added back on that axis after the size is reset from the new images. For
                    // example, switching to Vertical with MarkAlign.Left and markWidth 30 gives
                    // Width = button image width + 30 and Height = back image height.
                    bool isLastHorizontal = markAlign == MarkAlign.Left || markAlign == MarkAlign.Right;
                    bool isLastVertical = markAlign == MarkAlign.Top || markAlign == MarkAlign.Bottom;
                    if (orientation == Orientation.Vertical)
                    {
                        this.buttonImage = Properties.Resources.Track_VerticalBtn;
                        this.backImage = Properties.Resources.Track_Vertical;
                        this.Width = this.buttonImage.Width + (isLastHorizontal ? markWidth : 0);
                        this.Height = this.backImage.Height + (isLastVertical ? markWidth : 0);
                    }
                    else
                    {
                        this.buttonImage = Properties.Resources.play_ProcessBar_Fader;
                        this.backImage = Properties.Resources.play_ProcessBar_Down;
                        this.Width = this.backImage.Width + (isLastHorizontal ? markWidth : 0);
                        this.Height = this.buttonImage.Height + (isLastVertical ? markWidth : 0);
                    }

                    if (this.Enabled == false)
                    {
                        // When disabled, the newly loaded button image is replaced by a greyed
                        // copy from DrawHelper.GetUnEnableImage.
                        buttonImage = DrawHelper.GetUnEnableImage((Bitmap)buttonImage);
                    }
                    this.Invalidate();
                }
            }
        }

        public Image ButtonImage
        {
            get
            {
                return this.buttonImage;
            }
            set
            {
                this.buttonImage = value;
                this.Invalidate();
            }
        }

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

        public Image ForeImage
        {
            get
            {
                return foreImage;
            }
            set
            {
                foreImage = value;
                this.Invalidate();
            }
        }

        public int ValueDecimalOffset { get; set; }

        public int MaxValue
        {
            get
            {
                return this.dividedPoints[this.dividedPoints.Length - 1];
            }
            set
            {
                // Writes into the current array, so a caller holding the array from DividedPoints
                // sees the change.
                this.dividedPoints[this.dividedPoints.Length - 1] = value;
            }
        }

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
        public int[] DividedPoints
        {
            get
            {
                return this.dividedPoints;
            }
            set
            {
                // The setter ignores null arrays, arrays with fewer than two elements, and arrays
                // whose first element is not below the last. The array is kept by reference, so
                // later edits by the caller change the control's range.
                if (value != null && value.Length >= 2 && value[0] < value[value.Length - 1])
                {
                    this.dividedPoints = value;
                    this.Invalidate();
                }
            }
        }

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

                    // Sizes move from the old alignment's axis to the new one. Left to Top with
                    // markWidth 30 takes 30 from Width and adds 30 to Height. None to Right adds
                    // 30 to Width. Top to None takes 30 from Height. Left to Right changes
                    // nothing.
                    bool isLastHorizontal = markAlign == MarkAlign.Left || markAlign == MarkAlign.Right;
                    bool isLastVertical = markAlign == MarkAlign.Top || markAlign == MarkAlign.Bottom;
                    bool isCurrntHorizontal = value == MarkAlign.Left || value == MarkAlign.Right;
                    bool isCurrentVertical = value == MarkAlign.Top || value == MarkAlign.Bottom;

                    if (isLastHorizontal && isCurrentVertical)
                    {
                        this.Width -= MarkWidth;
                        this.Height += markWidth;
                    }

                    if (isLastVertical && isCurrntHorizontal)
                    {
                        this.Height -= markWidth;
                        this.Width += markWidth;
                    }

                    // Coming from None, which belongs to neither axis, the strip is added on the
                    // new axis only.
                    if (this.markAlign == MarkAlign.None)
                    {
                        if (isCurrntHorizontal)
                        {
                            this.Width += markWidth;
                        }
                        else
                        {
                            this.Height += markWidth;
                        }
                    }

                    // Going to None, the strip is removed from the axis the old alignment used.
                    if (value == MarkAlign.None)
                    {
                        if (isLastHorizontal)
                        {
                            this.Width -= markWidth;
                        }
                        else
                        {
                            this.Height -= markWidth;
                        }
                    }

                    // Stored only after the size changes, because the checks above read the old
                    // markAlign.
                    this.markAlign = value;

                    this.Invalidate();
                }
            }
        }

        public int MarkWidth
        {
            get
            {
                return markWidth;
            }
            set
            {
                // Negative widths are ignored. Changing the width does not resize the control;
                // only the Orientation and MarkAlign setters add or remove the strip.
                if (value >= 0)
                {
                    markWidth = value;
                    this.Invalidate();
                }
            }
        }

        #endregion

        #region 特性方法
        /// <summary>
        /// 获取显示区域
        /// </summary>
        /// <returns></returns>
        private Rectangle GetDisplayRect()
        {
            Rectangle rectangle = Rectangle.Empty;

            // The display area is the client rectangle minus the markWidth strip on the MarkAlign
            // side. For example, Left with width 60 and markWidth 30 gives x 30 and width 30.
            switch (this.markAlign)
            {
                case MarkAlign.None:
                    rectangle = new Rectangle(0, 0, this.Width, this.Height);
                    break;
                case MarkAlign.Left:
                    rectangle = new Rectangle(this.markWidth, 0, this.Width - this.markWidth, this.Height);

                    break;
                case MarkAlign.Right:
                    rectangle = new Rectangle(0, 0, this.Width - this.markWidth, this.Height);

                    break;
                case MarkAlign.Top:
                    rectangle = new Rectangle(0, this.markWidth, this.Width, this.Height - this.markWidth);

                    break;
                case MarkAlign.Bottom:
                    rectangle = new Rectangle(0, 0, this.Width, this.Height - this.markWidth);
                    break;
                default:
                    break;
            }

            return rectangle;
        }

        /// <summary>
        /// 获取标尺矩形
        /// </summary>
        /// <returns></returns>
        private Rectangle GetMarkRect()
        {
            Rectangle rectangle = Rectangle.Empty;

            // Returns the strip itself; for None the result is Rectangle.Empty.
            switch (this.markAlign)
            {
                case MarkAlign.Left:
                    rectangle = new Rectangle(0, 0, this.markWidth, this.Height);
                    break;
                case MarkAlign.Right:
                    rectangle = new Rectangle(this.Width - this.markWidth, 0, this.markWidth, this.Height);
                    break;
                case MarkAlign.Top:
                    rectangle = new Rectangle(0, 0, this.Width, this.markWidth);
                    break;
                case MarkAlign.Bottom:
                    rectangle = new Rectangle(0, this.Height - this.markWidth, this.Width, this.markWidth);
                    break;
                case MarkAlign.None:
                    break;
                default:
                    break;
            }

            return rectangle;
        }
        /// <summary>
        /// 得到背景图片的显示区域
        /// </summary>
        /// <returns></returns>
        private Rectangle GetBackImgRect()
        {
            Rectangle displayRect = this.GetDisplayRect();

            Rectangle rectangle = Rectangle.Empty;
            // Vertical tracks centre the back image horizontally at its natural width and stretch
            // it to the full display height. Horizontal tracks centre it vertically and stretch it
            // to the full display width.
            if (this.Orientation == Orientation.Vertical)
            {
                rectangle = new Rectangle(displayRect.X + (displayRect.Width - this.backImage.Width) / 2, displayRect.Y,
                    this.backImage.Width, displayRect.Height);
            }
            else
            {
                rectangle = new Rectangle(displayRect.X, displayRect.Y + (displayRect.Height - this.backImage.Height) / 2,
                    displayRect.Width, this.backImage.Height);
            }
            return rectangle;
        }

        /// <summary>
        /// 得到前景图片的显示区域
        /// </summary>
        /// <returns></returns>
        private Rectangle GetForeImgRect()
        {
            Rectangle displayRect = this.GetDisplayRect();

            Point point = displayRect.Location;


            int[] dividedPoint = this.DividedPoints;
            if (dividedPoint == null)
            {
                dividedPoint = new int[] { this.MinValue, this.MaxValue };
            }

            if (this.Orientation == Orientation.Vertical)
            {
                // Vertical travel uses the fore image height. The offset is flipped with max - cy
                // so larger values sit higher, because screen Y grows downward.
                int max = displayRect.Height - this.foreImage.Height;
                int cy = DrawHelper.GetValueLocationOnMark(max, this.CurrentValue, dividedPoint);
                point.Y += max - cy;
            }
            else
            {
                // Horizontal travel is the display width minus the button width, the same span
                // GetButtonRect uses, so n equals the button's left edge.
                point.X += DrawHelper.GetValueLocationOnMark(displayRect.Width - this.buttonImage.Width,
                   this.CurrentValue, dividedPoint);
                n = point.X;
            }

            Rectangle rectangle = Rectangle.Empty;
            if (this.Orientation == Orientation.Vertical)
            {
                rectangle = new Rectangle(displayRect.X + (displayRect.Width - this.foreImage.Width) / 2, point.Y,
                    this.foreImage.Width, this.foreImage.Height);
            }
            else
            {

                // In horizontal mode the fore rectangle starts at x 0 and is n pixels wide,
                // covering the track up to the button's left edge.
                rectangle = new Rectangle(0, displayRect.Y + (displayRect.Height - this.foreImage.Height) / 2,
                    n, this.foreImage.Height);
            }
            return rectangle;
        }

        /// <summary>
        /// 得到按钮的显示区域
        /// </summary>
        /// <returns></returns>
        public Rectangle GetButtonRect()
        {
            Rectangle displayRect = this.GetDisplayRect();

            Point point = displayRect.Location;


            int[] dividedPoint = this.DividedPoints;
            if (dividedPoint == null)
            {
                dividedPoint = new int[] { this.MinValue, this.MaxValue };
            }

            if (this.Orientation == Orientation.Vertical)
            {
                // Example: a display height of 200 and a button height of 20 give max 180. A value
                // mapped to cy 180 puts the button at Y offset 0 (the top), and cy 0 puts it at
                // 180 (the bottom).
                int max = displayRect.Height - this.buttonImage.Height;
                int cy = DrawHelper.GetValueLocationOnMark(max, this.CurrentValue, dividedPoint);
                point.Y += max - cy;
            }
            else
            {
                point.X += DrawHelper.GetValueLocationOnMark(displayRect.Width - this.buttonImage.Width,
                   this.CurrentValue, dividedPoint);
            }

            Rectangle rectangle = Rectangle.Empty;
            if (this.Orientation == Orientation.Vertical)
            {
                // On the cross axis the button is centred on the display area.
                rectangle = new Rectangle(displayRect.X + (displayRect.Width - this.buttonImage.Width) / 2, point.Y,
                    this.buttonImage.Width, this.buttonImage.Height);
            }
            else
            {

                rectangle = new Rectangle(point.X, displayRect.Y + (displayRect.Height - this.buttonImage.Height) / 2,
                    this.buttonImage.Width, this.buttonImage.Height);
            }
            return rectangle;
        }

        /// <summary>
        /// 按钮有效值
        /// </summary>
        /// <returns></returns>
        private GraphicsPath GetValidValuePoint()
        {
            Rectangle displayRect = this.GetBackImgRect();

            Point point = displayRect.Location;


            int[] dividedPoint = this.DividedPoints;
            if (dividedPoint == null)
            {
                dividedPoint = new int[] { this.MinValue, this.MaxValue };
            }

            GraphicsPath rectangle = new GraphicsPath();
            if (this.Orientation == Orientation.Vertical)
            {
                int max = displayRect.Height - this.buttonImage.Height;
                int cy = DrawHelper.GetValueLocationOnMark(max,
                    this.CurrentValidValue, dividedPoint);

                // The dot sits near where the button centre would be for CurrentValidValue,
                // measured on the back image rectangle rather than the full display area.
                point.Y += (max - cy) + this.buttonImage.Height / 2 - 3;
                point.X = displayRect.X + displayRect.Width / 2 - 3;
            }
            else
            {
                point.X += DrawHelper.GetValueLocationOnMark(displayRect.Width - this.buttonImage.Width,
                   this.CurrentValidValue, dividedPoint);
                point.Y = displayRect.Y + displayRect.X + displayRect.Height / 2 - 3;
            }
            // An 8x8 ellipse, which DrawTrack fills with a radial gradient.
            rectangle.AddEllipse(point.X, point.Y, 8, 8);
            return rectangle;
        }

        #endregion

        #region 事件

        private void LevelTrackBar_MouseDown(object sender, MouseEventArgs e)
        {
            //防止连续发送两次命令
            if (e.Button == MouseButtons.Left && GetButtonRect().Contains(e.Location) == true)
            {
                // A press within 100 ms of the previous accepted input is dropped before any state
                // changes.
                if (Win32.GetTickCount() - this.tick_count < 100)
                {
                    return;
                }
                this.tick_count = Win32.GetTickCount();
                this.bInButton = true;
                this.isChange = false;
                if (GetButtonRect().Contains(e.Location))
                {
                    IsOnButtonLocation = true;
                    // PointDeff is the press offset from the button centre. For a vertical button
                    // at Y 50 with height 20, pressing at Y 57 gives 57 - 60 = -3.
                    Point buttonPoint = GetButtonRect().Location;
                    if (this.orientation == Orientation.Vertical)
                    {
                        PointDeff = e.Location.Y - (buttonPoint.Y + this.buttonImage.Height / 2);
                    }
                    else
                    {
                        PointDeff = e.Location.X - (buttonPoint.X + this.buttonImage.Width / 2);
                    }
                }
                else
                {
                    PointDeff = 0;
                    ChangeLocation(e.Location);
                }
            }
            else
            {
                // Right-button presses and presses off the button only clear IsOnButtonLocation;
                // they neither start a drag nor change the value.
                IsOnButtonLocation = false;
            }
        }

        private void LevelTrackBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left && this.bInButton == true)
            {

                // While dragging, at most one value update happens per 100 ms. Moves inside that
                // window are dropped rather than queued, and the next accepted move uses its own
                // position.
                if (Win32.GetTickCount() - this.tick_count < 100)
                {
                    return;
                }

                this.tick_count = Win32.GetTickCount();
                ChangeLocation(e.Location);

            }
            // IsButtonRec follows hover over the button on every move, with or without a pressed
            // button.
            if (GetButtonRect().Contains(e.Location))
            {

                IsButtonRec = true;
            }
            else
            {

                IsButtonRec = false;
            }
        }

        private void LevelTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.bInButton = false;
                this.isChange = true;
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

                    // Throttled keys still return true, so an arrow pressed too soon is consumed
                    // without changing the value or moving focus.
                    if (Win32.GetTickCount() - this.tick_count < 100)
                    {
                        return true;
                    }

                    this.tick_count = Win32.GetTickCount();
                    if (keyData == Keys.Up)
                    {
                        // Up and Down use the step from GetPreStepByOffset, while Right and Left
                        // use the one from GetPostStepByOffset, both chosen by ValueDecimalOffset.
                        // The result passes through the CurrentValue setter and is clamped.
                        CurrentValue += StepValueByOffset.GetPreStepByOffset(this.ValueDecimalOffset);
                    }
                    else if (keyData == Keys.Down)
                    {
                        CurrentValue -= StepValueByOffset.GetPreStepByOffset(this.ValueDecimalOffset);
                    }
                    else if (keyData == Keys.Right)
                    {
                        CurrentValue += StepValueByOffset.GetPostStepByOffset(this.ValueDecimalOffset);
                    }
                    else
                    {
                        CurrentValue -= StepValueByOffset.GetPostStepByOffset(this.ValueDecimalOffset);
                    }
                    return true;

            }
            return base.ProcessDialogKey(keyData);
        }
        #endregion

        #region Function

        /// <summary>
        /// 改变当前值
        /// </summary>
        /// <param name="point"></param>
        private void ChangeLocation(Point point)
        {
            Rectangle displayRect = this.GetDisplayRect();

            int[] dividedPoint = this.DividedPoints;
            if (dividedPoint == null)
            {
                dividedPoint = new int[] { this.MinValue, this.MaxValue };
            }
            if (this.Orientation == Orientation.Vertical)
            {
                // Vertical: location is the button centre's distance from the bottom, shifted by
                // PointDeff. For example, display height 200, button height 20, PointDeff 0 and
                // cursor Y 50 give 200 - 10 - 50 = 140, within the 180-pixel travel.
                int max = displayRect.Height - this.buttonImage.Height;
                int location = 0;
                if (point.Y <= this.buttonImage.Height / 2 - PointDeff)
                {
                    location = max;
                }
                if (point.Y >= displayRect.Bottom - this.buttonImage.Height / 2 + PointDeff)
                {
                    location = 0;
                }
                else
                {
                    location = displayRect.Height - this.buttonImage.Height / 2 - point.Y + PointDeff;

                }
                this.CurrentValue = DrawHelper.GetPointValueOnMark(max, location, dividedPoint);
            }
            else
            {
                // Horizontal: the cursor X is made relative to the display area and the button's
                // left edge. With display X 0, button width 20, PointDeff 3 and cursor X 113, the
                // location is 113 - 0 - 10 - 3 = 100 pixels along a travel of display width minus
                // 20.
                this.CurrentValue = DrawHelper.GetPointValueOnMark(displayRect.Width - this.buttonImage.Width,
                   point.X - displayRect.X - this.buttonImage.Width / 2 - PointDeff, dividedPoint);
            }
        }

        /// <summary>
        /// 提供外部的绘制调用
        /// </summary>
        /// <param name="e"></param>
        public void PaintIts(PaintEventArgs e)
        {
            // While the flag is set, DrawTrack, DrawMark and DrawFocusdRect shift their rectangles
            // by e.ClipRectangle's location, so another control can paint this bar into its own
            // Graphics.
            this.IsExternalPaint = true;
            OnPaint(e);
            this.IsExternalPaint = false;
        }

        /// <summary>
        /// 绘制方法的入口
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDraw(PaintEventArgs e)
        {
            // The track and button are drawn first, then the scale labels on top.
            this.DrawTrack(e);
            this.DrawMark(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Does not call base.OnPaint, so the control's painting is only what OnDraw draws.
            OnDraw(e);
        }

        /// <summary>
        /// 绘制Tab焦点的外框
        /// </summary>
        /// <param name="e"></param>
        private void DrawFocusdRect(PaintEventArgs e)
        {
            // Only when focused: draws a 1-pixel dashed rectangle in FocusBorderColor around the
            // back image area, inset by Padding.
            if (this.Focused)
            {
                Graphics g = e.Graphics;

                Rectangle rectangle = GetBackImgRect();
                if (this.IsExternalPaint)
                {
                    rectangle.Offset(e.ClipRectangle.Location);
                }

                Rectangle rect = new Rectangle(
                    rectangle.Left + this.Padding.Left,
                    rectangle.Top + this.Padding.Top,
                    rectangle.Width - this.Padding.Left - this.Padding.Right,
                    rectangle.Height - this.Padding.Top - this.Padding.Bottom);
                SolidBrush sb = new SolidBrush(FocusBorderColor);
                Pen pen = new Pen(sb, 1f);
                pen.DashStyle = DashStyle.Dash;
                g.DrawRectangle(pen, rect);

                sb.Dispose();
                pen.Dispose();
            }
        }

        /// <summary>
        /// 绘制背景图片
        /// </summary>
        /// <param name="e"></param>
        private void DrawTrack(PaintEventArgs e)
        {
            // Nearest-neighbour sampling with a half-pixel offset keeps the stretched track images
            // pixel-aligned without interpolation.
            e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            Rectangle backRectangle = this.GetBackImgRect();
            Rectangle buttonRectangle = this.GetButtonRect();
            // GetForeImgRect must run before the fore image is drawn, because it sets n, which is
            // used below as the source width in horizontal mode.
            Rectangle foreRectangle = this.GetForeImgRect();
            if (this.IsExternalPaint)
            {
                backRectangle.Offset(e.ClipRectangle.Location);
                buttonRectangle.Offset(e.ClipRectangle.Location);
                foreRectangle.Offset(e.ClipRectangle.Location);
            }
            // The images are drawn fore, then back, then button, each over the previous one. In
            // vertical mode the fore source is the full image width; in horizontal mode it is the
            // first n pixels.
            e.Graphics.DrawImage(this.foreImage, foreRectangle, new Rectangle(new Point(0, 0), new Size(this.Orientation == Orientation.Vertical ? this.foreImage.Width : n, 43)), GraphicsUnit.Pixel);
            e.Graphics.DrawImage(this.backImage, backRectangle, new Rectangle(new Point(), this.backImage.Size),
                GraphicsUnit.Pixel);
            e.Graphics.DrawImage(this.buttonImage, buttonRectangle, new Rectangle(new Point(), this.buttonImage.Size),
                GraphicsUnit.Pixel);


            if (IsShowGroupPoint)
            {
                GraphicsPath groupPointRectangle = this.GetValidValuePoint();
                // Radial gradient from OrangeRed at the centre to a light grey edge.
                PathGradientBrush pathGradientBrush = new PathGradientBrush(groupPointRectangle);
                pathGradientBrush.CenterColor = Color.OrangeRed;
                pathGradientBrush.SurroundColors = new Color[] { Color.FromArgb(219, 223, 230)};
                DrawHelper.FillPath(e.Graphics, pathGradientBrush, groupPointRectangle);

                groupPointRectangle.ClearMarkers();
                groupPointRectangle.Dispose();
            }
        }

        /// <summary>
        /// 绘制标尺
        /// </summary>
        /// <param name="e"></param>
        private void DrawMark(PaintEventArgs e)
        {
            // GetMultiple turns ValueDecimalOffset into a divisor, and each point is
            // integer-divided by it to form its label.
            int multiple = GetMultiple(ValueDecimalOffset);

            string[] marks;
            // When any point is negative, non-negative labels get a "+" sign. With the default
            // points and a divisor of 1, the labels are -72 and +12.
            if (this.DividedPoints.Min() < 0)
            {
                marks = this.DividedPoints.Select(d =>
                {
                    int n = d / multiple;
                    return (n >= 0 ? "+" : "") + n;
                }).ToArray();
            }
            else
            {
                marks = this.DividedPoints.Select(d => (d / multiple).ToString()).ToArray();
            }

            if (this.markAlign == MarkAlign.Left || this.markAlign == MarkAlign.Right)
            {
                // Left and Right strips list the labels in reverse order of DividedPoints.
                Array.Reverse(marks);
            }


            Rectangle rectangle = this.GetMarkRect();
            if (this.IsExternalPaint)
            {
                rectangle.Offset(e.ClipRectangle.Location);
            }
            DrawHelper.DrawMark(e.Graphics, rectangle, marks, this.markAlign, this.Font, ForeColor);
        }

        /// <summary>
        /// 同步当前值到值
        /// </summary>
        private void CurrentValue_Changed()
        {
            // CurrentValue is written through SetValue only when a Value is bound and
            // IsSyncToValue is set. If Value.Value afterwards is not an int equal to CurrentValue,
            // it is converted and assigned back. A different number re-enters the setter and this
            // method; the same number stops at the setter's equality check.
            if (this.Value != null && this.IsSyncToValue)
            {
                this.SetValue(CurrentValue);
                if (!this.CurrentValue.Equals(this.Value.Value))
                {
                    this.CurrentValue = Convert.ToInt32(this.Value.Value);
                }
            }
        }
        #endregion

        #region Override


        protected override void Value_Changed(object sender, PropertyChangedEventArgs e)
        {
            // External changes to Value are converted to int and clamped by the CurrentValue
            // setter, which then also runs CurrentValue_Changed and raises ValueChanged.
            this.CurrentValue = Convert.ToInt32(this.Value.Value);
        }


        public override void InitNewHost()
        {
            CommonHost commonHost = new CommonHost();
            // The host reports this bar as a knob control with absolute updates.
            commonHost.UpdateType = ActionType.Absolute;
            commonHost.ControlType = ControlType.Knob;
            commonHost.ControlID = this.ControlID;
            commonHost.ControlName = this.MyText;

            this.CommonHost = commonHost;

        }

        /// <summary>
        /// 根据鼠标在和自己相关父级容器的位置设定鼠标状态.
        /// </summary>
        /// <param name="e"></param>
        private void LevelTrackBar_MouseEnter(object sender, EventArgs e)
        {
            Control myControl = sender as Control;
            if (myControl == null)
            {
                return;
            }

            // The panel lookup runs only while no panel has been found; later entries reuse the
            // cached panel.
            this.uLayoutPanel = this.uLayoutPanel == null ? myControl.GetUFlowLayoutPanel() : this.uLayoutPanel;
            if (this.uLayoutPanel != null)
            {
                // The cursor is reset only when that panel shows a horizontal or vertical
                // scrollbar; otherwise it is left unchanged.
                if (this.uLayoutPanel.HorizontalScroll.Visible || this.uLayoutPanel.VerticalScroll.Visible)
                {
                    //发生横向、纵向滚动
                    this.Cursor = base.DefaultCursor;
                    // Cursor.Position is in screen coordinates, so it is converted to client
                    // coordinates before being tested against the button rectangle.
                    if (GetButtonRect().Contains(this.PointToClient(Cursor.Position)))
                    {
                        Cursor = Cursors.Default;
                    }
                }
            }
        }
        #endregion
    }
}
