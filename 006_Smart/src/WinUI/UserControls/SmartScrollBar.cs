/*
* 功能：实现滚动条效果
 * 1、支持竖/横滚动条两种形式；
 * 2、支持滚动条点击及拖拽。
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Smart.WinUI.Lib;
using System.Threading;
using Smart.Common.Properties;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// Scroll bar drawn as a picture-box thumb inside this control, moving along the one axis
    /// chosen by scrollOrient. Dragging the thumb hides it and paints a bitmap snapshot at
    /// ScrollBlockPosition until release. Pressing the track steps the thumb by TrackStep toward
    /// the cursor, repeating every 200 ms from a thread-pool loop. ScrollSlide and ScrollStopSlide
    /// let other threads drive the thumb, and each move raises Scroll.
    /// </summary>
    public class SmartScrollBar : UserControl
    {

        /// <summary>
        /// Lowest thumb coordinate along the scroll axis. ScrollBlockPosition clamps up to it, and
        /// AddControls starts the thumb there.
        /// </summary>
        private readonly Point PicInitLocation = new Point(0, 0);
        /// <summary>
        /// Coordinate the thumb is put at when a step or drag would move it below zero.
        /// </summary>
        private readonly int scrollSlideOffset = 0;

        public event EventHandler Scroll;  //滚动时刷新UFlowLayoutPanel事件

        private ScrollOrient scrollorient;  //竖状滚动条、横状滚动条
        private bool IsMouseDownInSlide = false;  //如果鼠标点击滑动滑块时，则此值为true；标记在滚动条中点击动作，非滚条的滑动滑块中点击动作
        private bool IsMouseMoveInSlide = false;   //记录 鼠标是否是在滚动滑块 点下，并且move

        private Point startPoint;       //滑动起点
        private Point endPoint;     //滑动终点
        private Point SlidePoint;       //滑动滑块当前的位置
        /// <summary>
        /// Pixels moved per step when the track outside the thumb is pressed.
        /// </summary>
        private const int TrackStep = 80;   //滚动滑块一次滑动时 移动的距离；
        private uint tick_end;  //记录刷新接口调用中，上个刷新接口调用的时间戳
        /// <summary>
        /// Minimum milliseconds between two accepted drag updates. tick_end holds the tick of the
        /// last accepted one and starts at 0, so the first move always passes.
        /// </summary>
        private const int Tick_Timer = 15;  //刷新接口执行间隔时间

        private Point scrollBlockPosition;  //获取滑块的偏移位置，用于更新位置。
        /// <summary>
        /// Counts signalled ScrollSlide calls starting from -1, so after n of them it holds n - 1.
        /// </summary>
        private int quickSlideCount = -1;   //滑动时记录一个滑动生成的数量

        /// <summary>
        /// Set by the ScrollSlide call that completes a signalled run, and waited on by
        /// ScrollStopSlide.
        /// </summary>
        public ManualResetEvent quickEvent = new ManualResetEvent(false);     //卡顿同步

        private object synObj = new object();

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// InitImg runs at Load, not here, so an orientation assigned after construction still
        /// decides which thumb image and default thumb size are used.
        /// </summary>
        public SmartScrollBar()
        {
            this.Size = new Size(900, 5);
            this.InitializeComponent();
            this.Init();
            this.EnableDoubleBuffering();
            this.scrollOrient = ScrollOrient.Horizontal;
        }

        /// <summary>
        /// Runs the default constructor first, then overrides orientation, size, the lower clamp
        /// and the below-zero offset. The readonly fields can be assigned here because this is a
        /// constructor.
        /// </summary>
        public SmartScrollBar(ScrollOrient _scrollOrient, Size _size, Point _picInitLocation, int _scrollSlideOffset)
            : this()
        {
            this.scrollOrient = _scrollOrient;
            this.Size = new Size(_size.Width, _size.Height);
            this.scrollSlideOffset = _scrollSlideOffset;
            this.PicInitLocation = _picInitLocation;
        }

        private void EnableDoubleBuffering()
        {
            // User-painted, double-buffered painting, so the snapshot drawn during a drag is
            // composed off-screen before it is shown.
            this.SetStyle(ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Order matters here. The thumb must be added before InitMouseEvent walks the children, or
        /// the thumb would get no mouse handlers.
        /// </summary>
        private void SmartScrollBar_Load(object sender, EventArgs e)
        {
            this.BackColor = Color.Black;
            InitImg();
            this.AddControls();
            this.InitMouseEvent(this);
            this.BackColor = Color.Transparent;
        }

        private void Init()
        {
            // The thumb is created at construction because the ScrollBlockPosition setter and the
            // mouse handlers read picBox.
            picBox = new SmartPicBox();
            IsMouseDownInSlide = false;
            startPoint = new Point(0, 0);
            endPoint = startPoint;
            SlidePoint = startPoint;
        }

        private void InitImg()
        {
            if (scrollOrient == ScrollOrient.Vertical)
            {
                picBoxImg = Resources.pic_vertical;
            }
            else
            {
                picBoxImg = Resources.pic_horizontal;
            }
        }

        /// <summary>
        /// Attaches the same handlers to this control and, recursively, to every child, including
        /// the thumb. The MouseDown handler tells thumb and track apart by the sender's type.
        /// </summary>
        private void InitMouseEvent(Control controls)
        {
            controls.MouseDown += new MouseEventHandler(SmartScrollBar_MouseDown);  //每个控件的鼠标按下事件调用
            controls.MouseMove += new MouseEventHandler(SmartScrollBar_MouseMove);  //每个控件的鼠标Move事件调用
            controls.MouseUp += new MouseEventHandler(SmartScrollBar_MouseUp);  //每个控件的鼠标松开
            controls.MouseEnter += new EventHandler(SmartScrollBar_MouseEnter);
            foreach (Control control in controls.Controls)
            {
                InitMouseEvent(control);
            }
        }

        public SmartPicBox picBox { get; set; }

        public Image picBoxImg { get; set; }


        /// <summary>
        /// 设置竖/横滚动条
        /// </summary>
        public ScrollOrient scrollOrient
        {
            set
            {
                if (value != scrollorient)
                {
                    scrollorient = value;
                }
            }
            get
            {
                return this.scrollorient;
            }
        }

        public Point ScrollBlockPosition
        {
            get
            {
                return this.scrollBlockPosition;
            }
            set
            {
                // Clamps the requested position along the scroll axis. Vertical example with
                // Height 300, thumb height 100 and PicInitLocation.Y 0: Y 120 is stored as is, and
                // Y 250 becomes 200. A request whose axis coordinate is negative, or whose
                // cross-axis coordinate lies outside 0..Width (or 0..Height), matches no branch
                // and leaves the stored position unchanged.
                if (scrollBlockPosition != value)    //优化刷新重绘
                {
                    if (scrollorient == ScrollOrient.Vertical)   //竖状滚动条
                    {
                        //如果 xy坐标最大值小于背景的大小
                        if (value.Y >= PicInitLocation.Y && value.Y <= this.Height - picBox.Height && value.X >= 0 && value.X <= this.Width)//最大值小于高度基数，小于宽度基数
                        {
                            scrollBlockPosition = new Point(value.X, value.Y);

                        }
                        else if (value.Y < PicInitLocation.Y && value.Y >= 0 && value.X >= 0 && value.X <= this.Width)//最大值小于高度最小基数，小于宽度基数
                        {
                            scrollBlockPosition = new Point(value.X, PicInitLocation.Y);

                        }
                        else if (value.Y > this.Height - picBox.Height && value.X >= 0 && value.X <= this.Width)//最大值大于于高度基数，小于宽度基数
                        {
                            scrollBlockPosition = new Point(value.X, this.Height - picBox.Height);

                        }
                    }
                    else
                    {
                        if (value.X >= PicInitLocation.X && value.X <= this.Width - picBox.Width && value.Y >= 0 && value.Y <= this.Height)
                        {
                            scrollBlockPosition = new Point(value.X, value.Y);

                        }
                        else if (value.X < PicInitLocation.X && value.X >= 0 && value.Y >= 0 && value.Y <= this.Height)
                        {
                            scrollBlockPosition = new Point(PicInitLocation.X, value.Y);
                        }
                        else if (value.X > this.Width - picBox.Width && value.Y >= 0 && value.Y <= this.Height)
                        {
                            scrollBlockPosition = new Point(this.Width - picBox.Width, value.Y);
                        }
                    }
                }
            }
        }

        private void AddControls()
        {
            if (this.picBoxImg != null)
            {
                // StretchImage fits the resource image to whatever thumb size is set below.
                picBox.Image = picBoxImg;
                picBox.SizeMode = PictureBoxSizeMode.StretchImage;
            }

            // Size, margin and padding are applied only the first time the thumb is added: 5
            // across and 100 along the axis.
            if (!this.Controls.Contains(picBox))
            {
                if (scrollOrient == ScrollOrient.Vertical)
                {
                    this.picBox.Size = new Size(5, 100);
                }
                else
                {
                    this.picBox.Size = new Size(100, 5);
                }
                this.picBox.Margin = new System.Windows.Forms.Padding(0);
                this.picBox.Padding = new System.Windows.Forms.Padding(0);

                this.Controls.Add(picBox);
            }

            // Centres the thumb across the bar and places it at PicInitLocation along the axis.
            // For the default 900 x 5 horizontal bar with a 100 x 5 thumb, that is
            // (PicInitLocation.X, 0).
            if (scrollOrient == ScrollOrient.Vertical)
            {
                //竖状滚动条初始滚动滑块显示位置
                picBox.Location = new Point((this.Size.Width - picBox.Width) / 2, PicInitLocation.Y);
            }
            else
            {
                //横状滚动条初始滚动滑块显示位置
                picBox.Location = new Point(PicInitLocation.X, (this.Size.Height - picBox.Height) / 2);//分别用this.Size.Width - picBox.Width 和 this.Size.Height - picBox.Height减去滚动滑块的一半，计算出滚动滑块左上角位置
            }

            // A bar thinner than its thumb yields a negative centre, which is reset to 0. For
            // example, height 3 with thumb height 5 gives (3 - 5) / 2 = -1.
            if (picBox.Location.X < 0 || picBox.Location.Y < 0)
            {
                if (picBox.Location.X < 0)
                {
                    picBox.Location = new Point(0, picBox.Location.Y);
                }
                else if (picBox.Location.Y < 0)
                {
                    picBox.Location = new Point(picBox.Location.X, 0);
                }
                else
                {
                    picBox.Location = new Point(0, 0);
                }
            }
            // Writes the field directly rather than through the clamping setter, so the stored
            // position starts exactly where the thumb is.
            scrollBlockPosition = picBox.Location;
        }

        //鼠标按下事件
        private void SmartScrollBar_MouseDown(object sender, MouseEventArgs e)
        {
            // SlidePoint is the base that every later step or drag distance is added to.
            // startPoint is the press position in this control's coordinates.
            SlidePoint = picBox.Location;  //在按下时记录滑块的当前位置，用于判断和后续滚动滑动接口传参

            startPoint = this.PointToClient(Cursor.Position);
            MouseDownTimeData.MouseDownTimer = 1;
            // MouseDownTimer is 1 while a press may drive the repeat loop in MouseDownTimeData. It
            // is written with Interlocked because that loop reads it on a thread-pool thread.
            Interlocked.Exchange(ref MouseDownTimeData.MouseDownTimer, 1);
            if (sender is PictureBox)
            {
                // A press on the thumb starts a drag. A snapshot of the thumb is taken for OnPaint
                // to draw while it moves, and the repeat flag is cleared because no stepping loop
                // runs for a drag.
                ScrollImg = new Bitmap(picBox.Width, picBox.Height);
                picBox.DrawToBitmap(ScrollImg, new Rectangle(new Point(0, 0), picBox.Size));
                IsMouseDownInSlide = true;
                Interlocked.Exchange(ref MouseDownTimeData.MouseDownTimer, 0);
                return;
            }

            //判断拖动另一滑动滑快中滚动方向
            if (sender is SmartScrollBar)
            {
                // Press on the track: a point past the thumb's far edge steps Down, a point before
                // its near edge steps Up, and a point within the thumb's span does nothing. One
                // step is taken at once, and a worker then repeats steps every 200 ms while the
                // button is held.
                if (scrollorient == ScrollOrient.Vertical)  //当滚动条为竖屏时，滚动条
                {
                    if (this.PointToClient(Cursor.Position).Y > picBox.Location.Y + picBox.Height)
                    {
                        this.MouseDownMoveSlideBlock(ButtonType.SmartScrollBar, SlideOrient.Down);
                        ThreadPool.QueueUserWorkItem(new WaitCallback(new MouseDownTimeData(this, ButtonType.SmartScrollBar, SlideOrient.Down).StartCheck));
                    }
                    else if (this.PointToClient(Cursor.Position).Y < picBox.Location.Y)
                    {
                        this.MouseDownMoveSlideBlock(ButtonType.SmartScrollBar, SlideOrient.Up);
                        ThreadPool.QueueUserWorkItem(new WaitCallback(new MouseDownTimeData(this, ButtonType.SmartScrollBar, SlideOrient.Up).StartCheck));
                    }
                }
                else
                {
                    if (this.PointToClient(Cursor.Position).X > picBox.Location.X + picBox.Width)
                    {
                        this.MouseDownMoveSlideBlock(ButtonType.SmartScrollBar, SlideOrient.Down);
                        ThreadPool.QueueUserWorkItem(new WaitCallback(new MouseDownTimeData(this, ButtonType.SmartScrollBar, SlideOrient.Down).StartCheck));
                    }
                    else if (this.PointToClient(Cursor.Position).X < picBox.Location.X)
                    {
                        this.MouseDownMoveSlideBlock(ButtonType.SmartScrollBar, SlideOrient.Up);
                        ThreadPool.QueueUserWorkItem(new WaitCallback(new MouseDownTimeData(this, ButtonType.SmartScrollBar, SlideOrient.Up).StartCheck));
                    }
                }
            }
        }

        /// <summary>
        /// 按上下键时 其他滑块进行的操作
        /// </summary>
        /// <param name="btnType"></param>
        public void MouseDownMoveSlideBlock(ButtonType btnType, SlideOrient slideorient)
        {
            // Steps the thumb by TrackStep until it covers the press point, then clears the repeat
            // flag. Example on a 400-high vertical bar with a 100-high thumb at 0 and a press at Y
            // 250: steps go to 80, then to 160, and the next call sees 160 <= 250 <= 260 and
            // stops.
            SlidePoint = picBox.Location;
            if (btnType == ButtonType.SmartScrollBar)
            {
                if (scrollorient == ScrollOrient.Vertical)
                {
                    if (SlidePoint.Y <= startPoint.Y && SlidePoint.Y + picBox.Height >= startPoint.Y)
                    {
                        Interlocked.Exchange(ref MouseDownTimeData.MouseDownTimer, 0);
                        return;
                    }
                }
                else if (SlidePoint.X <= startPoint.X && SlidePoint.X + picBox.Width >= startPoint.X)
                {
                    Interlocked.Exchange(ref MouseDownTimeData.MouseDownTimer, 0);
                    return;
                }
                if (slideorient == SlideOrient.Down)
                {
                    MouseMoveScroll(new Point(0, 0), new Point(0, 0), TrackStep, false);

                }
                else if (slideorient == SlideOrient.Up)
                {
                    MouseMoveScroll(new Point(0, 0), new Point(0, 0), -TrackStep, false);
                }
            }
            // The thumb control is moved to the clamped position even when no step was taken.
            picBox.Location = new Point(ScrollBlockPosition.X, ScrollBlockPosition.Y);
        }

        /// <summary>
        /// 鼠标移动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SmartScrollBar_MouseMove(object sender, MouseEventArgs e)
        {
            //点下滑块 并且 Move时，设置值为true,在鼠标抬起事件中赋值
            if (IsMouseDownInSlide)
            {
                // Throttles drag updates. The uint subtraction stays correct when the tick count
                // wraps.
                if ((Win32.GetTickCount() - tick_end) < Tick_Timer)   //Tick_Timer滑动间隔值，为15，1000/15即每秒70多次调用接口
                    return;

                // The real thumb is hidden while dragging, and OnPaint draws the snapshot at the
                // stored position instead. The thumb control itself is moved only once, on
                // release.
                picBox.Visible = false;
                IsMouseMoveInSlide = true;
                tick_end = Win32.GetTickCount();
                endPoint = this.PointToClient(Cursor.Position);

                // The update is queued on the UI thread. For a drag, MouseMoveScroll reads the
                // startPoint and endPoint fields rather than its point arguments, so it uses the
                // latest endPoint when it runs.
                this.BeginInvoke(new Action(() =>
                {
                    this.MouseMoveScroll(startPoint, endPoint, 0, true);  //调用接口在滑动时Scroll滚动条中数值同步到其他控件上
                }));
            }
        }

        /// <summary>
        /// Moves the thumb to SlidePoint plus a distance along the scroll axis: endPoint minus
        /// startPoint for a drag, otherwise the given step. The result is clamped to the far end;
        /// below zero, the field is set straight to scrollSlideOffset without the setter.
        /// Horizontal example with width 900, thumb 100 and SlidePoint.X 50: a drag of +900 ends at
        /// 800, and a step of -80 gives -30, so it lands at scrollSlideOffset.
        /// </summary>
        public void MouseMoveScroll(Point sPoint, Point ePoint, int distance, bool IsSlideBlock)  //滑动时Scroll滚动条中数值同步到其他控件上
        {
            //竖状滑动条
            if (scrollorient == ScrollOrient.Vertical)
            {
                if (IsSlideBlock)
                {
                    distance = endPoint.Y - startPoint.Y;
                }
                if ((SlidePoint.Y + picBox.Height + distance) > this.Height)
                {
                    ScrollBlockPosition = new Point(picBox.Location.X, this.Height - picBox.Height);
                }
                else if (SlidePoint.Y + distance < 0)  //slidepoint是滑块当前的左上角y轴值，distance是点击滑动距离
                {
                    scrollBlockPosition = new Point(picBox.Location.X, scrollSlideOffset);  //将滑块赋值到最上端
                }
                else    //滚动滑块的数值为 之前滑块顶端数值加上规定滑动距离
                {
                    ScrollBlockPosition = new Point(picBox.Location.X, SlidePoint.Y + distance);
                }
            }
            else
            {
                if (IsSlideBlock)
                {
                    distance = endPoint.X - startPoint.X;
                }
                if ((SlidePoint.X + picBox.Width + distance) > this.Width)
                {
                    ScrollBlockPosition = new Point(this.Width - picBox.Width, picBox.Location.Y);
                }
                else if ((SlidePoint.X + distance) < 0)  //slidepoint是滑块当前的左上角x轴值，distance是点击滑动距离
                {
                    scrollBlockPosition = new Point(scrollSlideOffset, picBox.Location.Y);  //将滑块赋值到最左端   
                }
                else                //滚动滑块的数值为 之前滑块顶端数值加上规定滑动距离
                {
                    ScrollBlockPosition = new Point((SlidePoint.X + distance), picBox.Location.Y);
                }
            }
            if (Scroll != null)
            {
                // Delegate BeginInvoke runs the handler on a thread-pool thread and accepts only a
                // delegate with a single target. Scroll therefore supports one subscriber, and
                // that handler must marshal any control access back to the UI thread.
                Scroll.BeginInvoke(this, new EventArgs(), null, null);    //异步通知其他控件同步滚动
            }
            this.Invalidate();
        }

        /// <summary>
        /// 鼠标抬起事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SmartScrollBar_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends both a drag and any repeat loop. It puts the real thumb at the final stored
            // position and drops the snapshot, so OnPaint stops drawing it.
            IsMouseDownInSlide = false;
            Interlocked.Exchange(ref MouseDownTimeData.MouseDownTimer, 0);
            IsMouseMoveInSlide = false;
            picBox.Location = new Point(ScrollBlockPosition.X, ScrollBlockPosition.Y);
            picBox.Visible = true;
            
            ScrollImg = null;
        }

        private void SmartScrollBar_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private Bitmap ScrollImg { get; set; }

        /// <summary>
        /// The object parameter fits WaitCallback, so this can be queued from a worker. The
        /// snapshot itself is taken on the UI thread.
        /// </summary>
        public void ScrollStartPohto(object obj)
        {
            this.BeginInvoke(new Action(() =>
            {
                ScrollImg = new Bitmap(picBox.Width, picBox.Height);
                picBox.DrawToBitmap(ScrollImg, new Rectangle(new Point(0, 0), picBox.Size));
            }));
        }

        /// <summary>
        /// Applies one externally computed position through the clamping setter. The lock keeps
        /// concurrent callers from interleaving their updates and counts. With slideCount 3 the
        /// counter goes -1, 0, 1, 2, so the third signalled call sets quickEvent.
        /// </summary>
        public void ScrollSlide(object obj)
        {
            lock (synObj)
            {
                SmartScrollQickSlideData data = obj as SmartScrollQickSlideData;
                if (data != null)
                {
                    Point point = data.point;
                    this.ScrollBlockPosition = new Point(point.X, point.Y);
                    this.Invalidate();

                    if (data.bSetSingal)
                    {
                        Interlocked.Increment(ref quickSlideCount);
                        if (quickSlideCount == data.slideCount - 1) //当数量为数值减1时进行信号量设置
                        {
                            quickEvent.Set();
                        }
                    }
                }
            }
        }

        public void ScrollStopSlide(object obj)
        {
            // Blocks the calling thread until the run's last signalled slide, so this belongs on a
            // worker thread. Reset and the counter going back to -1 prepare the next run before
            // the thumb is restored on the UI thread.
            quickEvent.WaitOne();
            quickEvent.Reset();
            quickSlideCount = -1;
            this.BeginInvoke(new Action(() =>
            {
                picBox.Location = new Point(ScrollBlockPosition.X, ScrollBlockPosition.Y);
                picBox.Visible = true;
                ScrollImg = null;
                this.Invalidate();
            }));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // During a drag, the snapshot is drawn at the stored position. Otherwise, a thumb that
            // extends past the control's edges, for example after the control shrinks, is pulled
            // back to the stored position.
            if (ScrollImg != null)
            {
                g.DrawImage(ScrollImg, scrollBlockPosition);
            }
            else if (picBox != null)
            {

                if (picBox.Location.X + picBox.Width > this.Width ||
                    picBox.Location.Y + picBox.Height > this.Height)
                {
                    picBox.Location = new Point(ScrollBlockPosition.X, ScrollBlockPosition.Y);
                }
            }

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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SmartScrollBar";
            this.Load += new System.EventHandler(this.SmartScrollBar_Load);
            this.ResumeLayout(false);
        }
    }
}
