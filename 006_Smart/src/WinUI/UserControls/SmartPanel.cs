/* 
 * 说明：此类为动画类，延伸性好，做为基类， 其他控件可继承
 * 功能：通过继承其他控件直接使用滚动动画效果
 */

using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Smart.WinUI.Lib;
using Smart.Common.Lib;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// Turns mouse drags on a UFlowLayoutPanel into scrolling, adds a slowing glide after a fast
    /// release, and mirrors each new offset into a linked panel and the hSmartScroll object. The
    /// drag handlers are public and take the panel as sender, so MouseDown must run first: it
    /// captures the panel, the cursor position and the scroll offset that later moves are measured
    /// against. MouseMove applies at most one move per 15 ticks while sampling a start position and
    /// time, and MouseUp turns those samples into a speed. Above the threshold, smoothSlide runs on
    /// a pool thread and posts each step back with BeginInvoke. Every scroll goes through
    /// SlideControl into SlideMoveDistance, which sets AutoScrollPosition and updates the paired
    /// panel and scroll thumb.
    /// </summary>
    public class SmartPanel : Panel
    {
        private System.Drawing.Point oldEndPoint = new System.Drawing.Point(-1, -1);
        /// <summary>
        /// Scroll offsets captured at MouseDown, zero or negative as AutoScrollPosition reports
        /// them; SlideControl adds the drag distance to them.
        /// </summary>
        private int scrollPointX;
        private int scrollPointY;
        /// <summary>
        /// Panel being dragged; set from the sender in MouseDown, or by SlideMoveDistance only
        /// while still null, and read by every other instance method.
        /// </summary>
        private UFlowLayoutPanel ULayoutPanel;
        private const int Magnification = 1; // 鼠标移动被放大倍数
        private const int SleepTime = 200;//缓冲滑动的休息时间
        private const int SlideIntervalTime = 15; //两次滑动时间间隔
        /// <summary>
        /// Minimum release speed, in pixels per tick, for MouseUp to start a glide.
        /// </summary>
        private const float SpeedThreshold = 0.5f; //滑动阈值


        private System.Drawing.Point startPoint;        //鼠标按下时记录的控件Bound中Location当前Location，抛开按下时点击位置
        private System.Drawing.Point endPoint;  //实时获取MouseMove中的结束位置Location
        /// <summary>
        /// 坐标点更新时间记录
        /// </summary>
        private uint tick_count_end,tick_count_begin,tick_count_interval;
        /// <summary>
        /// 坐标X记录
        /// </summary>
        int preTickPointXY = 0;
        /// <summary>
        /// pre is the position at the start of the current sample window and post the position of
        /// the last applied move; their difference over tick_count_end minus tick_count_begin is
        /// the release speed.
        /// </summary>
        int postTickPointXY = 0;

        private bool IsResigetEvent = false;

        private System.ComponentModel.IContainer components = null;

        public SmartPanel()
        {
            this.InitializeComponent();
            this.EnableDoubleBuffering();
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// 缓冲滑动
        /// </summary>
        /// <param name="_startPoint"></param>
        /// <param name="_endPoint"></param>
        public void SlideControl(System.Drawing.Point _startPoint, System.Drawing.Point _endPoint,EnumSlideOrient slideOrient,int quickSlideCount,bool bsetSingal)
        {
            // Does nothing until MouseDown or SlideMoveDistance has supplied a panel.
            if (ULayoutPanel != null)
            {
                // Target offset is the drag distance plus the offset at MouseDown; e.g. scrolled
                // 300 px (scrollPointX -300) and dragged 50 px left gives 50 + 300 = 350. The
                // other axis gets its current offset, negated to the positive form the setter
                // takes.
                if (slideOrient == EnumSlideOrient.Horizontal && _startPoint.X != _endPoint.X)
                {
                    this.SlideMoveDistance(ULayoutPanel, _startPoint.X - _endPoint.X - scrollPointX, -ULayoutPanel.AutoScrollPosition.Y, quickSlideCount, bsetSingal);
                }
                else if (slideOrient == EnumSlideOrient.Vertical && _startPoint.Y != _endPoint.Y && ULayoutPanel.IsVerticalSlide)
                {
                    // Vertical drags move only panels whose IsVerticalSlide is set; a zero-length
                    // drag on either axis makes no call.
                    this.SlideMoveDistance(ULayoutPanel, -ULayoutPanel.AutoScrollPosition.X, _startPoint.Y - _endPoint.Y - scrollPointY, quickSlideCount, bsetSingal);
                }
            }
        }

        public void SlideMoveDistance(UFlowLayoutPanel _ULayoutPanel, int xValue, int yValue, int quickSlideCount, bool bsetSingal)
        {
            // Adopts the passed panel only when none is held, so an outside call does not replace
            // the panel captured at MouseDown.
            ULayoutPanel = (ULayoutPanel == null) ? _ULayoutPanel : ULayoutPanel;
            if (ULayoutPanel != null)
            {
                ULayoutPanel.AutoScrollPosition = new System.Drawing.Point(xValue, yValue);  //设置控件的scroll位置
                ULayoutPanel.GetBeginIndex();  //滑动控件得到当前滑动到大index并且保存，用于下次更新内容时，赋值滑动到之前所保存index位置

                if (ULayoutPanel.OtherUFlowLayoutPanel != null)
                {
                    // X and Y are negated because the getter returns the offset as a negative
                    // number while the setter takes it positive.
                    ULayoutPanel.OtherUFlowLayoutPanel.AutoScrollPosition = new Point(-ULayoutPanel.AutoScrollPosition.X, -ULayoutPanel.AutoScrollPosition.Y);
                    ULayoutPanel.OtherUFlowLayoutPanel.GetBeginIndex();
                }

                if (ULayoutPanel.hSmartScroll != null)
                {
                    if (ULayoutPanel.OrientationHV == Orientation.Horizontal) //用户所在控件是横滑结构
                    {
                        // Thumb position is the positive offset times ScrollDenominator divided by
                        // ScrollMolecular, multiplied first so integer division truncates once;
                        // e.g. offset 350 with 2 and 7 gives 100. The thumb's Y is kept.
                        SmartScrollQickSlideData data = new SmartScrollQickSlideData(new System.Drawing.Point((-ULayoutPanel.AutoScrollPosition.X) * ULayoutPanel.ScrollDenominator / ULayoutPanel.ScrollMolecular, ULayoutPanel.hSmartScroll.ScrollBlockPosition.Y), quickSlideCount, bsetSingal);
                        ULayoutPanel.hSmartScroll.ScrollSlide(data);   //设置滚动条内置滚动滑块位置
                    }
                    else if (ULayoutPanel.OrientationHV == Orientation.Vertical) //用户所在控件是竖滑结构
                    { 
                        // Same scaling on the Y axis, keeping the thumb's X.
                        SmartScrollQickSlideData data = new SmartScrollQickSlideData(new System.Drawing.Point(ULayoutPanel.hSmartScroll.ScrollBlockPosition.X, (-ULayoutPanel.AutoScrollPosition.Y) * ULayoutPanel.ScrollDenominator / ULayoutPanel.ScrollMolecular), quickSlideCount, bsetSingal);
                        ULayoutPanel.hSmartScroll.ScrollSlide(data);  //设置滚动条内置滚动滑块位置
                    }
                }
            }
        }

        //缓冲移动方法
        public void smoothSlide(object obj)
        {
            // Runs on a thread-pool thread, so it only computes points and routes every scroll
            // through BeginInvoke.
            SmoothSlideData smoothSlideData = obj as SmoothSlideData;
            // Step count is the whole part of the speed: 1.5 px per tick gives one step, 2.7 gives
            // two. A speed over the 0.5 threshold but under 1 gives none, so the loop is skipped
            // and only the stop call below runs.
            int dSlideSpeed = Math.Abs((int)smoothSlideData.sildeSpeed);
            Point ePoint = smoothSlideData.ePoint;
            Point startPoint = smoothSlideData.sPoint;
            int slideDistance = smoothSlideData.ePotisionXY - smoothSlideData.sPotisionXY;
            uint sildeTime = smoothSlideData.sildeTime;
            EnumSlideOrient slideOrient = smoothSlideData.slideOrient;
            if (ULayoutPanel.hSmartScroll != null)
            {
                // Cleared before the glide; MouseUp sets it again on the next release.
                ULayoutPanel.hSmartScroll.quickEvent.Reset();  //重置信号量状态
            }
            // Counts down, so GetSlideDistanceOnceTime returns growing total offsets with
            // shrinking increments and the glide slows to a stop; each step waits 200 ms first.
            for (int i = dSlideSpeed; i > 0; i--)
            {
                Thread.Sleep(SleepTime);
                int slideDistanceOnceTime = GetSlideDistanceOnceTime(slideDistance, sildeTime, i, dSlideSpeed);
                System.Drawing.Point tmpPoint = System.Drawing.Point.Empty;
                if (slideOrient == EnumSlideOrient.Horizontal)
                {
                    // Gives the offset the drag's direction (end versus start) whatever sign the
                    // recorded distance has, so the glide continues the way the pointer moved.
                    if ((ePoint.X > startPoint.X && slideDistanceOnceTime < 0) || (ePoint.X < startPoint.X && slideDistanceOnceTime > 0))
                    {
                        slideDistanceOnceTime = -slideDistanceOnceTime;
                    }
                    // Offsets are totals from the release point, not from the previous step.
                    tmpPoint = new Point(ePoint.X + slideDistanceOnceTime, ePoint.Y);
                }
                else
                {
                    if ((ePoint.Y > startPoint.Y && slideDistanceOnceTime < 0) || (ePoint.Y < startPoint.Y && slideDistanceOnceTime > 0))
                    {
                        slideDistanceOnceTime = -slideDistanceOnceTime;
                    }
                    tmpPoint = new Point(ePoint.X, ePoint.Y + slideDistanceOnceTime);
                }

                // tmpPoint is declared inside the loop, so each posted delegate uses its own
                // point. Glide steps pass the step count and true, where live drags pass 0 and
                // false.
                this.BeginInvoke(new Action(() =>
                {
                    this.SlideControl(startPoint, tmpPoint, slideOrient, dSlideSpeed, true);  //缓冲移动方法
                }));
            }
            // Queued once every step has been posted to the UI thread.
            if (ULayoutPanel != null && ULayoutPanel.hSmartScroll != null)
            {
                ThreadPool.QueueUserWorkItem(new WaitCallback(ULayoutPanel.hSmartScroll.ScrollStopSlide));   //恢复滑块状态
            }
        }

        public double GetSlideSpeed(int slideDistance, uint slideTime)
        {
            // A zero interval yields speed 0, under the threshold, so no glide starts.
            if (slideTime == 0) return 0;
            return Math.Abs(slideDistance) / (slideTime * 1.0d);
        }

        //获得第i次滑动时的滑动距离
        private int GetSlideDistanceOnceTime(int slideDistance, uint slideTime, int step, int totalStep)
        {
            // Step k gets the sum k..totalStep over the sum 1..totalStep; for totalStep 4 and
            // distance 100, steps 4, 3, 2, 1 give 40, 70, 90, 100. The last step is the full
            // distance, and slideTime does not change the result.
            int totalWeight = 0;  //速度权重
            int weightSum = 0;
            for (int j = 1; j <= totalStep; j++)
            {
                totalWeight = totalWeight + j;  //每次更新速度为：上一损失速度 加上 公差为1的等差数列（1+2+3+4.....）
            }
            for (int j = step; j <= totalStep; j++)
            {
                weightSum = weightSum + j;
            }
            return (slideDistance * weightSum / totalWeight);
        }

        /// <summary>
        /// 鼠标按下时，记录时间和位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void SmartPanel_MouseDown(object sender, MouseEventArgs e)
        {
            // A sender of another type leaves the field null, and the later handlers then do not
            // scroll.
            ULayoutPanel = sender as UFlowLayoutPanel;
            if (ULayoutPanel != null)
            {
                if (!IsResigetEvent)
                {
                    IsResigetEvent = true;
                }
                // Screen coordinates; MouseMove and MouseUp also read Cursor.Position, so drag
                // distances are compared in the same space.
                startPoint = Cursor.Position;
                scrollPointX = ULayoutPanel.AutoScrollPosition.X;
                scrollPointY = ULayoutPanel.AutoScrollPosition.Y;

                if (ULayoutPanel.hSmartScroll != null)
                {
                    ThreadPool.QueueUserWorkItem(new WaitCallback(ULayoutPanel.hSmartScroll.ScrollStartPohto));
                }
            }
        }

        private void EnableDoubleBuffering()
        {
            this.SetStyle(ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
        }

        public bool IsGetMemoryPaint { get; set; }

        /// <summary>
        /// 鼠标移动时记录点击时时间与位置记录（优化）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void SmartPanel_MouseMove(object sender, MouseEventArgs e)
        {
            // Ignores hover moves; only a drag with a button held scrolls.
            if (e.Button == MouseButtons.None)
            {
                return;
            }
            endPoint = Cursor.Position;
            EnumSlideOrient slideOrient = GetSlideOrient(endPoint, startPoint);
            tick_count_end = Win32.GetTickCount();

            // Moves within 15 ticks of the last applied one are dropped, and uint subtraction
            // keeps the difference right across a counter wrap. While dropping, a new sample
            // window opens if the current one is older than 15 ticks or none exists, recording
            // preTickPointXY and tick_count_begin.
            if (tick_count_end - tick_count_interval < SlideIntervalTime)
            {
                if (tick_count_end - tick_count_begin > SlideIntervalTime || tick_count_begin == 0)
                {
                    preTickPointXY = (slideOrient == EnumSlideOrient.Horizontal) ? endPoint.X : endPoint.Y;
                    tick_count_begin = Win32.GetTickCount();
                }
                return;
            }

            // Applied move: its position becomes postTickPointXY and the 15-tick interval restarts
            // from now.
            tick_count_interval = Win32.GetTickCount();
            postTickPointXY = (slideOrient == EnumSlideOrient.Horizontal) ? endPoint.X : endPoint.Y;
            //滑块隐藏及滑动控件自动滑动
            if (ULayoutPanel != null && ULayoutPanel.hSmartScroll != null)
            {
                ULayoutPanel.hSmartScroll.picBox.Visible = false;
            }
            this.SlideControl(startPoint, endPoint, (GetSlideOrient(endPoint, startPoint)), 0, false);
        }

        /// <summary>
        /// 鼠标松开时记录时间和位置，算速度，判断是否缓冲
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void SmartPanel_MouseUp(object sender, MouseEventArgs e)
        {
            if (ULayoutPanel != null && ULayoutPanel.hSmartScroll != null)
            {
                // Set before the speed check, on every release.
                ULayoutPanel.hSmartScroll.quickEvent.Set();
            }

            endPoint = Cursor.Position;
            // Speed covers only the last sample window from MouseMove, not the whole drag; e.g.
            // 120 px over 80 ticks gives 1.5, above SpeedThreshold.
            double sildeSpeed = GetSlideSpeed((postTickPointXY - preTickPointXY), (tick_count_end - tick_count_begin));  //此方法获得滑动速度优化了快/慢滑时的取速度差值区间优化

            if (Math.Abs(sildeSpeed) > SpeedThreshold && ULayoutPanel != null)
            {
                // Glides only while the offset is strictly inside the scroll range, below 0 and
                // above minus (content size minus panel size); at either end the scroll just
                // stops.
                if (
                        (ULayoutPanel.OrientationHV == Orientation.Horizontal && (ULayoutPanel.AutoScrollPosition.X < 0 && ULayoutPanel.AutoScrollPosition.X > -(ULayoutPanel.ControlsWidthSum - ULayoutPanel.Width))) ||
                        (ULayoutPanel.OrientationHV == Orientation.Vertical && (ULayoutPanel.AutoScrollPosition.Y < 0 && ULayoutPanel.AutoScrollPosition.Y > -(ULayoutPanel.ControlsHeightSum - ULayoutPanel.Height)))   //满足滑块在滚动条中可移动范围内
                    )
                {
                    ThreadPool.QueueUserWorkItem(new WaitCallback(this.smoothSlide), new SmoothSlideData(preTickPointXY, postTickPointXY, tick_count_end - tick_count_begin, sildeSpeed, endPoint, startPoint, (GetSlideOrient(endPoint, startPoint))));  //缓冲判断处理方法
                }
                else if (ULayoutPanel.hSmartScroll != null)
                {
                    ThreadPool.QueueUserWorkItem(new WaitCallback(ULayoutPanel.hSmartScroll.ScrollStopSlide));   //无缓冲滑动情况
                }
            }
            else if (ULayoutPanel != null && ULayoutPanel.hSmartScroll != null)
            {
                ThreadPool.QueueUserWorkItem(new WaitCallback(ULayoutPanel.hSmartScroll.ScrollStopSlide));  //无缓冲滑动情况
            }

        }

        /// <summary>
        /// 递归方供供获得当前Control内部SmartPanel类型，如果找到则返回之，否则为null
        /// 可处理继续是SmartPanel类型
        /// </summary>
        /// <param name="c"></param>  必须是Control类型，代表控件的基类类型
        /// <returns></returns>
        public static SmartPanel GetSmartPanel(Control c)
        {
            // Starts from the parent, so c itself is never returned even if it is a SmartPanel;
            // the walk returns null past the top-level control.
            if (c == null)
            {
                return null;
            }

            if (c.Parent is SmartPanel)
            {
                return c.Parent as SmartPanel;
            }
            else
            {
                return GetSmartPanel(c.Parent);
            }
        }

        /// <summary>
        /// 递归方供供获得当前Control内部UFlowLayoutPanel类型，如果找到则返回之，否则为null
        /// 可处理继续是UFlowLayoutPanel类型
        /// </summary>
        /// <param name="c"></param>  必须是Control类型，代表控件的基类类型
        /// <returns></returns>
        public static UFlowLayoutPanel GetUFlowLayoutPanel(Control c)
        {
            if (c == null)
            {
                return null;
            }

            // Unlike GetSmartPanel, c itself counts as a match.
            if (c is UFlowLayoutPanel)
            {
                return c as UFlowLayoutPanel;
            }

            if (c.Parent is UFlowLayoutPanel)
            {
                return c.Parent as UFlowLayoutPanel;
            }
            else
            {
                return GetUFlowLayoutPanel(c.Parent);
            }
        }

        /// <summary>
        /// 算法优化，根据ePoint
        /// 横竖滑滚动条的判定算法
        /// </summary>
        /// <param name="ePoint"></param>
        /// <param name="sPoint"></param>
        /// <returns></returns>
        private EnumSlideOrient GetSlideOrient(Point ePoint, Point sPoint)
        {
            // The points do not affect the result; only the panel's OrientationHV does, with
            // Horizontal for no panel or any other value.
            if (ULayoutPanel != null)
            {
                if (ULayoutPanel.OrientationHV == Orientation.Horizontal)
                {
                    return EnumSlideOrient.Horizontal;
                }
                else if (ULayoutPanel.OrientationHV == Orientation.Vertical)
                {
                    return EnumSlideOrient.Vertical;
                }
                else
                {
                    return EnumSlideOrient.Horizontal;
                }
            }
            return EnumSlideOrient.Horizontal;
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
            this.ResumeLayout(false);
        }
    }
}
