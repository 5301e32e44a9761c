/*
 * A rotary knob holding an integer CurrentValue kept between MinValue and MaxValue, changed by
 * dragging with the left button or by the arrow keys. ChangeLocation maps the value onto a
 * 270-degree sweep, either linearly or piecewise over the DividedPoint scale, and rotates the knob
 * image that OnDraw paints over the background image. The range comes from the bound Value's Min
 * and Max or from InitTurnKnob, whichever is set last. Accepted changes redraw the knob, push the
 * value to Value through SetValue when IsSyncToValue is set, and raise ValueChanged. Changes on
 * the Value side come back through Value_Changed.
 */
using System;
using ZenriLor;
using Smart.Basic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Smart.Basic.Command;
using Smart.Common.Lib;
using Smart.Common.Properties;
using Smart.WinUI.Lib;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// 可旋转的按钮
    /// </summary>
    public class TurnKnob : ControlBase
    {
        // 是否允许将界面上的值写入要下发的指令中
        private bool isStepChangeValue = false;
        private int decimalOffset = 0; // 小数点处理
        #region 定义变量
        /// <summary>
        /// 此控件对应的值进行改变的步长值，此控件中必须设置--从控件XML文件中读取
        /// </summary>
        public int StepValue
        {
            get { return stepValue; }
            set { stepValue = value; }
        }
        /// <summary>
        /// Start-up range and value before any binding or InitTurnKnob call. The constructor's
        /// ChangeLocation draws the knob at -200, the minimum.
        /// </summary>
        private int m_Value = -200;
        private int MaxValue = -100;
        private int MinValue = -200;
        private int stepValue = 4;
        /// <summary>
        /// Number of steps across the whole range, used to derive StepValue.
        /// </summary>
        private int stepCount = 60; // 控件按照步长旋转的次数

        private Image turnKnobImage = Resources.Knob_Big;
        private Image turnKnobBackGroundImage = Resources.Knob_Big_BG;

        /// <summary>
        /// These hide the base members of the same names, and the drag handlers use these copies.
        /// </summary>
        new private int LastX;
        new private int LastY;
        /// <summary>
        /// Tick counts of the last accepted drag step and of the last throttled ValueChanged raised
        /// during a drag.
        /// </summary>
        private uint LastTime; // 记录最后移动的时刻
        private uint LastTime1;
        #endregion

        /// <summary>
        /// Scale points in ascending order. Null means the linear mapping between MinValue and
        /// MaxValue.
        /// </summary>
        private int[] DividedPoint;

        /// <summary>
        /// realTurnKnobImage is the rotated copy that gets drawn; turnTransKnobImage is the
        /// unrotated ellipse-cut source it is rotated from.
        /// </summary>
        private Image realTurnKnobImage;
        private Image turnTransKnobImage;

        /// <summary>
        /// 构造函数
        /// </summary>
        public TurnKnob()
        {
            InitializeComponent();
            ChangeLocation();
        }

        /// <summary>
        /// 此处为小数点偏移量，将实际的整数数值根据偏移量处理过后再显示出来
        /// </summary>
        public int DecimalOffset
        {
            get { return decimalOffset; }
            set
            {
                // Negative offsets are ignored.
                if (value >= 0)
                {
                    decimalOffset = value;
                }
            }
        }

        public int StepCount
        {
            get { return stepCount; }
            set
            {
                if (stepCount != value)
                {
                    stepCount = value;
                }
            }
        }

        public event EventHandler ValueChanged;

        /// <summary>
        /// 控件对应的数据接口
        /// </summary>
        public override INotifyValue Value
        {
            get { return base.Value; }
            set
            {
                if (value != null)
                {
                    // Min and Max replace any range set by InitTurnKnob, while DividedPoint is
                    // kept. The current value is not re-clamped here.
                    MaxValue = Convert.ToInt32(value.Max);
                    MinValue = Convert.ToInt32(value.Min);
                    
                    // Integer division: Min 0, Max 600 and StepCount 60 give 10, and a range
                    // narrower than StepCount gives 1. Step knobs skip this and keep the step
                    // passed to InitTurnKnob.
                    if (!isStepChangeValue)
                        StepValue = Math.Max(1, (MaxValue - MinValue) / StepCount);
                }
                base.Value = value;
            }
        }

        /// <summary>
        /// 获取或者设置控件当前应该显示的值
        /// </summary>
        public int CurrentValue
        {
            get { return m_Value; }
            set
            {
                // Clamps before comparing. With Min 0 and Max 600, setting 650 stores 600, and
                // setting 650 again changes nothing and raises nothing.
                value = Math.Max(MinValue, Math.Min(MaxValue, value));
                if (m_Value != value)
                {
                    m_Value = value;
                    CurrentValue_Changed();
                    // Fires on every accepted change, and the drag path may raise it once more.
                    if (ValueChanged != null)
                    {
                        ValueChanged(this, EventArgs.Empty);
                    }
                }
            }
        }


        #region 初始化轮盘显示的图片
        /// <summary>
        /// 此方法对 realTurnKnobImage 控件的图片进行加载，以便显示
        /// </summary>
        /// <param name="tDividedPoint">图片按照刻度进行分割</param>
        public void InitTurnKnob(int[] tDividedPoint)
        {
            // Arrays of fewer than three points are ignored and the old range stays. The last
            // point becomes MaxValue and the first MinValue, so the points must ascend. StepValue
            // comes from integer division: points {0,30,600} with StepCount 60 give 10.
            if (tDividedPoint != null && tDividedPoint.Length > 2)
            {
                MaxValue = tDividedPoint[tDividedPoint.Length - 1];
                MinValue = tDividedPoint[0];
                StepValue = (MaxValue - MinValue) / StepCount;
                // The points are copied, so later changes to the caller's array do not affect the
                // knob.
                DividedPoint = new int[tDividedPoint.Length];
                for (int i = 0; i < tDividedPoint.Length; i++)
                {
                    DividedPoint[i] = tDividedPoint[i];
                }
            }
        }

        /// <summary>
        /// 初始化图片控件
        /// </summary>
        /// <param name="tDividedPoint">图片按照刻度进行分割</param>
        /// <param name="tStepValue">按照刻度进行步长分割，然后在进行步长分割</param>
        /// <param name="tisStepChangeValue">该控件是否是 步长 控件，如果是步长控件需要将该控件对应的值进行下发</param>
        public void InitTurnKnob(int[] tDividedPoint,int tStepValue,bool tisStepChangeValue)
        {
            // Step and mode are set even when the point array is rejected. In step mode the Value
            // setter leaves this StepValue alone.
            StepValue = tStepValue;
            isStepChangeValue = tisStepChangeValue;
            if (tDividedPoint != null && tDividedPoint.Length > 2)
            {
                MaxValue = tDividedPoint[tDividedPoint.Length - 1];
                MinValue = tDividedPoint[0];
                DividedPoint = new int[tDividedPoint.Length];
                for (int i = 0; i < tDividedPoint.Length; i++)
                {
                    DividedPoint[i] = tDividedPoint[i];
                }
            }

        }
        /// <summary>
        ///  获取或者设置轮盘的显示前景图片
        /// </summary>
        public Image TurnKnobImage { 
            get { return turnKnobImage; } 
            set 
            {
                turnKnobImage = value;
                // Resets the drawn image to the unrotated shape, which is rotated again at the
                // next ChangeLocation. The new image must be a Bitmap for the cast.
                turnTransKnobImage = DrawHelper.GetEllipseImage((Bitmap)TurnKnobImage, 0, 1);
                realTurnKnobImage = turnTransKnobImage;
            } 
        }

        /// <summary>
        /// 获取或者设置控件的背景图片
        /// </summary>
        public Image TurnKnobBackGroundImage 
        {
            get { return turnKnobBackGroundImage; }
            set { turnKnobBackGroundImage = value; }
        }
        #endregion

        /// <summary>
        /// 依据当前值计算旋转角度并更新轮盘图片
        /// </summary>
        public void ChangeLocation()
        {
            int ResetDeg = 0;
            if (DividedPoint != null)
            {
                int index = 0;
                // Finds the first span whose upper point is at or above the value.
                for (; index < DividedPoint.Length - 1; index++)
                {
                    if (m_Value <= DividedPoint[index + 1]) break;
                }
                // Every span gets an equal share of the 270 degrees whatever its width, and the
                // arithmetic is integer. Points {0,10,100} with value 55 give index 1, so 1*270/2
                // + 270*45/(2*90) = 135 + 67 = 202, and the image is rotated by 360 - 202 = 158.
                float ftemp = (index) * 270 / (DividedPoint.Length - 1) + 270 * (m_Value - DividedPoint[index]) / ((DividedPoint.Length - 1) * (DividedPoint[index + 1] - DividedPoint[index]));
                ResetDeg = 360 - (int)ftemp;
            }
            else
            {
                // Linear mapping, which needs MaxValue to differ from MinValue. A range of -200 to
                // -100 at value -150 gives 50*270/100 = 135, so the rotation is 360 - 135 = 225.
                ResetDeg = 360 - ((CurrentValue - MinValue) * 270 / (MaxValue - MinValue));
            }
            // Built from TurnKnobImage on first use.
            if (turnTransKnobImage == null)
            {
                turnTransKnobImage = DrawHelper.GetEllipseImage((Bitmap)TurnKnobImage, 0, 1);
                realTurnKnobImage = turnTransKnobImage;
            }
            Image oldImage = realTurnKnobImage;
            realTurnKnobImage = DrawHelper.RotateImage(turnTransKnobImage, ResetDeg);
            // The previous rotated copy is freed unless it is the source image or was returned
            // again, so only one rotated bitmap is held at a time.
            if (oldImage != null && oldImage != turnTransKnobImage && oldImage != realTurnKnobImage)
            {
                oldImage.Dispose();
            }
            this.Invalidate();
        }


        #region 底层操作
        /// <summary>
        /// 鼠标按下事件，对Xml中控件的偏移量进行定义
        /// </summary>
        private void TurnKnob_MouseDown(object sender, MouseEventArgs e)
        {
            // Drag starting point. Each later step is measured from the last accepted move.
            LastX = e.X;
            LastY = e.Y;
        }

        /// <summary>
        /// 鼠标移动事件
        /// </summary>
        private void TurnKnob_MouseMove(object sender, MouseEventArgs e)
        {
            // Steps at most once per 5 ms of GetTickCount, and each accepted move event changes
            // the value by exactly one step, whatever the distance dragged.
            if ((e.Button == MouseButtons.Left) && (Win32.GetTickCount() - LastTime >= 5))
            {
                int iX = e.X - LastX;
                int iY = e.Y - LastY;
                bool bIsVertical = Math.Abs(iX) > Math.Abs(iY);//如果为真为水平，否则为垂直
                // The larger of the two movements decides the axis: right or up counts as
                // increasing, left or down as decreasing. A move of (+3,-8) is vertical and
                // upward, so the value increases.
                bool bIsPositive = (bIsVertical && iX > 0) || (!bIsVertical && iY < 0);//是否往正方向滑动
                if (DividedPoint != null && DividedPoint.Length >= 2)
                {
                    int Pre = DividedPoint[DividedPoint.Length - 1];
                    int Post = DividedPoint[0];
                    // The step is rebuilt for the span holding the current value; on a shared
                    // boundary the later span wins because the loop does not stop. Points
                    // {0,10,100} with StepCount 60 give 60/2 = 30 steps per span, so 90/30 = 3 in
                    // the upper span and 10/30 = 0, raised to 1, in the lower one. StepCount must
                    // be at least the number of spans. This overwrites StepValue, which the arrow
                    // keys use in step mode.
                    for (int i = 0; i < DividedPoint.Length - 1; i++)
                    {
                        Post = DividedPoint[i];
                        Pre = DividedPoint[i + 1];
                        if (CurrentValue >= Post && CurrentValue <= Pre)
                        {
                            StepValue = Math.Max(1, (Pre - Post) / (StepCount / (DividedPoint.Length - 1)));
                        }
                    }


                }
                if (bIsPositive)
                {
                    // Goes through the clamping setter, so the value stops at MinValue or
                    // MaxValue.
                    CurrentValue = m_Value + StepValue;
                }
                else
                {
                    CurrentValue = m_Value - StepValue;
                }
                // Raised at most every 30 ms, even when the value was already at a limit and did
                // not change.
                if (ValueChanged != null && Win32.GetTickCount() - LastTime1 > 30)
                {
                    ValueChanged(this, EventArgs.Empty);
                    LastTime1 = (uint)Win32.GetTickCount();
                }
                // The next move is measured from here.
                LastX = e.X;
                LastY = e.Y;
                LastTime = (uint)Win32.GetTickCount();
            }
        }

        /// <summary>
        /// 鼠标弹起事件
        /// </summary>
        private void TurnKnob_MouseUp(object sender, MouseEventArgs e)
        {
            // Assigns the cursor only when it differs from the default.
            if (Cursor != Cursors.Default)
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 在投递 Command.Msg.WM_KEYDOWN 消息之前为用户提供最初的机会来处理键输入
        /// 上下控制 实际值控件   左右控制 步长控件
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Only the four plain arrow keys are handled. Combinations such as Shift+Up are not
            // equal to Keys.Up and go to the base.
            switch (keyData)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                    break;
                default:
                    return base.ProcessDialogKey(keyData);
            }
            if (keyData == Keys.Up)
            {
                // In step mode all four arrows use StepValue. Otherwise Up and Down use the step
                // from GetPreStepByOffset, and Left and Right the step from GetPostStepByOffset,
                // for the current DecimalOffset.
                CurrentValue = CurrentValue +
                                (isStepChangeValue?StepValue:Common.Lib.StepValueByOffset.GetPreStepByOffset(this.DecimalOffset));
            }
            else if (keyData == Keys.Down)
            {
                CurrentValue = CurrentValue -
                                (isStepChangeValue ? StepValue : Common.Lib.StepValueByOffset.GetPreStepByOffset(this.DecimalOffset));
            }
            else if (keyData == Keys.Right)
            {
                CurrentValue = CurrentValue + 
                                (isStepChangeValue ? StepValue : Common.Lib.StepValueByOffset.GetPostStepByOffset(this.DecimalOffset));
            }
            else
            {
                CurrentValue = CurrentValue -
                                (isStepChangeValue ? StepValue : Common.Lib.StepValueByOffset.GetPostStepByOffset(this.DecimalOffset)); 
            }
            // Returning true marks the key as handled, so it does not move focus.
            return true;
        }

        /// <summary>
        /// 将旋转角度转换成最终显示值 
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            // Recomputes the rotated image before the base handling.
            ChangeLocation();
            base.OnEnabledChanged(e);
        }

        /// <summary>
        /// 依据实际值，对轮盘显示图片进行绘制
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDraw(PaintEventArgs e)
        {
            Rectangle tClientRectangle = this.ClientRectangle;
            if (IsExternalPaint)
            {
                // For external painting, the target rectangle is moved to the clip location of the
                // supplied graphics.
                tClientRectangle.Offset(e.ClipRectangle.Location);
            }

            Bitmap tBitmap = (Bitmap)realTurnKnobImage;
            if (!this.Enabled)
            {
                // A disabled knob draws a greyed copy, which is freed at the end of this method.
                tBitmap = DrawHelper.GetUnEnableImage((Bitmap)realTurnKnobImage);
            }

            if (turnKnobBackGroundImage !=null)
            {
                e.Graphics.DrawImage(turnKnobBackGroundImage, tClientRectangle, new Rectangle(default(Point), realTurnKnobImage.Size), GraphicsUnit.Pixel);
            }
            // The background is drawn first, stretched into the same rectangle, and the knob goes
            // on top.
            e.Graphics.DrawImage(tBitmap, tClientRectangle, new Rectangle(default(Point), tBitmap.Size), GraphicsUnit.Pixel);
            if (tBitmap != realTurnKnobImage)
            {
                tBitmap.Dispose();
            }
        }
        #endregion

        private void CurrentValue_Changed()
        {
            ChangeLocation();
            // The angle is always updated; the value is pushed to the bound Value only when
            // syncing.
            if (Value != null && IsSyncToValue)
            {
                SetValue(CurrentValue);
            }
        }

        protected override void Value_Changed(object sender, PropertyChangedEventArgs e)
        {
            // Goes through the clamping setter. The explicit ChangeLocation redraws even when the
            // setter saw no change.
            CurrentValue = Convert.ToInt32(Value.Value);
            ChangeLocation();
        }

        #region 下发指令操作
        /// <summary>
        /// 下发指令的方法实体
        /// </summary>
        public CommonHost CommonHost
        {
            get { return this.Host as CommonHost; }
            set { this.Host = value; }
        }


        /// <summary>
        /// 实例化一个指令宿主
        /// </summary>
        public override void InitNewHost()
        {
            CommonHost tHost = new CommonHost();
            // An Absolute action, unlike NormalButton's Normal host. ControlID and MyText are
            // copied at call time.
            tHost.UpdateType = ActionType.Absolute;
            tHost.ControlType = ControlType.Knob;
            tHost.ControlID = this.ControlID;
            tHost.ControlName = this.MyText;
            CommonHost = tHost;
        }
        #endregion

        #region 控件组件的初始化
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
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Name = "TurnKnob";
            this.Size = new System.Drawing.Size(44, 44);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TurnKnob_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TurnKnob_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TurnKnob_MouseUp);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
