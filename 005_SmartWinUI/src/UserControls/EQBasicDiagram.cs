/*
 * Base WinForms diagram for a multi-band EQ curve with draggable circular control points. Each
 * band owns three consecutive entries in EQCircularPointList: a centre point at i*3 and two side
 * points at i*3+1 and i*3+2, so dividing a point's index by 3 gives its band. Draw runs a fixed
 * pipeline of UpdateLinePoints, GetEQLine, UpdateCtrlPoints, DrawCurve and DrawCtrlPoint.
 * Subclasses supply the response curve and the point positions by overriding GetEQLine,
 * GetCtrlPoints and OnLeftMouseMove. Mouse down hit-tests the points to set MouseEQ, CurrentMidEQ
 * and the selected band, and mouse move passes drags to OnLeftMouseMove at a throttled rate. A
 * native EQ drawing object is created through Win32, and its handle is kept as an int in EqAdress,
 * with 0 meaning none yet.
 */
namespace Smart.WinUI.UserControls
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Windows.Forms;
    using Smart.Basic;
    using Smart.Basic.DspParams;
    using Smart.Common.Lib;
    using Smart.WinUI.Lib;
    using Smart.WinUI.Properties;
    
    /// <summary>
    /// Graph EQDiagram
    /// </summary>
    public class EQBasicDiagram: BasicDiagram
    {
        /// <summary>
        /// 光标拖动效果刷新时间间隔<br/>
        /// The time interval for the cursor drag effect to be refreshed
        /// </summary>
        protected uint tick_count; //光标拖动效果刷新时间间隔

        /// <summary>
        /// EQ绘制对象地址
        /// Address of the EQ drawing object
        /// </summary>
        protected int EqAdress;

        /// <summary>
        /// Reset to false by EQDiagram.GetEQLine after it sends the band parameters to the native
        /// object.
        /// </summary>
        protected bool ChangeAll;

        /// <summary>
        /// EQ圆形控制点
        /// EQ circular control points
        /// </summary>
        protected EQCircularPointS[] EQCircularPointList;

        /// <summary>
        /// Point caught by the last mouse-down hit test: either a band's centre point or one of the
        /// selected band's side points. UpdateCurrentMidEQAndMouseEQ sets it together with
        /// IsDrawingPoint.
        /// </summary>
        protected EQCircularPointS MouseEQ;

        /// <summary>
        /// Centre point of the selected band. DrawCtrlPoint compares it by reference to decide
        /// which band also shows its side points and dotted guide line.
        /// </summary>
        protected EQCircularPointS CurrentMidEQ;

        /// <summary>
        /// Reference line with one point per pixel column across the grid. MergeEQLines adds each
        /// point's distance from the 0 dB row to the response curve.
        /// </summary>
        protected Point[] LinePoints;

        private bool isHaveHighXover;

        private bool isHaveLowXover;

        /// <summary>
        /// Static, so one drag flag is shared by every instance of this class and its subclasses.
        /// It is true from a hit on a control point until the next mouse up.
        /// </summary>
        public static bool IsDrawingPoint;

        /// <summary>
        /// Set by mouse down and cleared by SetMouseUp. While it is true, the move handlers keep
        /// the current cursor instead of resetting it to Hand.
        /// </summary>
        public bool MouseIsDown;

        private IContainer components;

        #region 小数位数相关的偏移 Decimal Offset
        /// <summary>
        /// Level参数小数位数<br/>
        /// Level parameter decimal place
        /// </summary>
        protected int levelDecimalOffset = 2;
        #endregion 小数位数相关的偏移 Decimal Offset

        #region 控制点 Control Point
        /// <summary>
        /// 控制点
        /// </summary>
        protected int centerPointRadius = 5;

        /// <summary>
        /// 侧控制点
        /// </summary>
        protected int sidePointRadius = 4;

        /// <summary>
        /// When false, side points are not drawn, not hit-tested and never get the SizeWE cursor.
        /// </summary>
        protected bool IsShowSubCtrlPoint = true; //是否显示侧控制点
        #endregion 控制点 Control Point

        #region 滤波器参数 Filter Parameter List
        /// <summary>
        /// 滤波器参数链表
        /// Filter parameter list
        /// </summary>
        protected List<Filter> FilterParamList = new List<Filter>();

        /// <summary>
        /// 当前EQ线条笔
        /// </summary>
        protected Pen CurrentLinePen = new Pen(Color.GreenYellow, 2);
        #endregion 滤波器参数 Filter Parameter List

        public bool IsHaveHighXover
        {
            get { return isHaveHighXover; }
            set { isHaveHighXover = value; }
        }

        public bool IsHaveLowXover
        {
            get { return isHaveLowXover; }
            set { isHaveLowXover = value; }
        }

        private int maxFre = 32000;
        /// <summary>
        /// 设置/获取滤波器最大Freq
        /// Setting/getting the filter maximum Freq
        /// </summary>
        [Category("CurveDiagram")]
        public int MaxFre
        {
            get { return maxFre; }
            set
            {
                if (value != maxFre)
                {
                    maxFre = value;
                };
            }
        }

        private int segmentNumber = 3;
        /// <summary>
        /// 设置/获取EQ分段数，改变时重新初始化EQ绘制对象
        /// Set/get the EQ segment number; the EQ drawing object is reinitialized when it changes
        /// </summary>
        public int SegmentNumber
        {
            get { return segmentNumber; }
            set
            {
                // A new value replaces the native object: the old handle is destroyed when
                // EqAdress is non-zero, then a new one is created with the new count and the
                // current crossover flags, width, sampling rate and frequency table. Setting the
                // same value does nothing.
                if (segmentNumber != value)
                {
                    if (EqAdress != 0)
                        Win32.EqCrossoverDrawDestroy((IntPtr)EqAdress);
                    segmentNumber = value;
                    EqAdress = (int)(IntPtr)Win32.EqCrossoverDrawInit(
                        IsHaveHighXover, IsHaveLowXover, SegmentNumber, InvalidFreLength, (double)EQSamplingRate, FreTable);
                }
            }
        }

        //是否禁用所有EQ Do you want to disable all EQ
        private bool bypassAll = true;
        /// <summary>
        /// Starts true, so EQDiagram.GetEQLine sends every band as bypassed until the value is
        /// cleared. That method resets it to false after each send, and EQDiagram.GetCtrlPoints
        /// overwrites it from ParamByPassAll when that is set.
        /// </summary>
        public bool BypassAll
        {
            get { return bypassAll; }
            set
            {
                if (value != bypassAll)
                {
                    bypassAll = value;
                }
            }
        }

        #region 滤波器显示 Filter Display
        /// <summary>
        /// 绘制的对象
        /// </summary>
        public List<Filter> EQFilter = new List<Filter>();
        #endregion 滤波器显示 Filter Display

        #region 绘制曲线 Plot Curve
        /// <summary>
        /// One ArrayList of screen points per band, filled by EQDiagram.GetEQLine alongside the
        /// total curve in pointsCur.
        /// </summary>
        protected List<ArrayList> pointsCurList = new List<ArrayList>();

        int referenceFre = 200;
        #endregion 绘制曲线 Plot Curve

        #region 增益 Gain
        protected override Image gridBackImage
        {
            get { return Resources.Diagram_EqBg; }
        }

        protected int InvalidFreLength
        {
            get
            {
                // Pixel width between the maximum and minimum EQ frequencies. It is passed to the
                // native calls as the number of frequency-table entries to use.
                return (int)(GetX(EQMaxFreQ) - GetX(EQMinFreQ));
            }
        }
        #endregion 增益 Gain

        /// <summary>
        /// 获取控制点
        /// Get control points
        /// </summary>
        protected virtual Point[] GetCtrlPoints(Filter filterParam)
        {
            // The base returns three points at (0,0). Overrides such as EQDiagram return the
            // centre point first, then the left and right side points, each as the top-left corner
            // of its circle's bounding box.
            return new Point[3];
        }

        #region 响应事件 Response event
        /// <summary>
        /// 当前EQIndex改变事件
        /// </summary>
        public event EventHandler CurrentEQIndexChanged;

        protected int currentEQIndex = 0;
        public int CurrentEQIndex
        {
            get { return currentEQIndex; }
            set
            {
                // Only a new in-range value is taken: at least 0, below the band count implied by
                // EQCircularPointList (three entries per band) and below EQFilter.Count. Any other
                // value is ignored without notice.
                if (currentEQIndex != value && value >= 0 && value < EQCircularPointList.Length / 3 && value < EQFilter.Count)
                {
                    currentEQIndex = value;
                    if (EQCircularPointList != null)
                    {
                        UpdateCurrentMidEQAndMouseEQ(EQCircularPointList[value].Location, true);
                    }
                    if (CurrentEQIndexChanged != null)
                    {
                        // Handlers run before ResetCurrentMidEQ and UpdateControl, so the point
                        // positions and colours they see are not yet recomputed.
                        CurrentEQIndexChanged(this, EventArgs.Empty);
                    }
                    // Recolours and repositions the new band's centre point and makes it
                    // CurrentMidEQ; UpdateControl then recomputes every point and repaints.
                    ResetCurrentMidEQ(EQFilter[currentEQIndex], currentEQIndex);
                    UpdateControl();
                }

            }
        }
        #endregion 响应事件 Response event

        #region 绘图 Plot
        /// <summary>
        /// 绘制曲线
        /// Plot Curve
        /// </summary>
        protected void DrawCurve(Graphics g)
        {
            // Draws pointsCur, which GetEQLine has just rebuilt in Draw.
            DrawCurve(g, pointsCur);
        }

        /// <summary>
        /// 获取EQ曲线
        /// Get EQ curve
        /// </summary>
        protected virtual void GetEQLine(Graphics g) { }

        #region 圆形点 Cirular Point
        /// <summary>
        /// 绘制圆形控制点
        /// Drawing circular control points
        /// </summary>
        private void DrawEQCircularPoint(Graphics g, EQCircularPointS con)
        {
            // Fills a circle whose bounding box starts at Location, blending from the point's
            // colour at the centre to a fixed light grey edge. Centre points (ismidnumber 0) use
            // mainCtrlColor and side points use subCtrlColor.
            GraphicsPath myCirclePath1 = new GraphicsPath();
            myCirclePath1.AddEllipse(con.Location.X, con.Location.Y, con.diameter, con.diameter);
            PathGradientBrush pgb = new PathGradientBrush(myCirclePath1);
            pgb.CenterColor = (con.ismidnumber == 0) ? con.mainCtrlColor : con.subCtrlColor;
            Color[] colors = { Color.FromArgb(219, 223, 230) };
            pgb.SurroundColors = colors;
            // Clipping to GridValueRect trims points that lie partly outside the grid. The clip
            // stays set on g after the call.
            g.Clip = new Region(GridValueRect); DrawHelper.FillPath(g, pgb, myCirclePath1);
        }
        #endregion 圆形点 Cirular Point

        #region 绘制EQ控制点 Drawing EQ control points
        /// <summary>
        /// 绘制EQ控制点
        /// Drawing EQ control points
        /// </summary>
        protected void DrawCtrlPoint(Graphics g)
        {
            if (EQCircularPointList != null)
            {
                Pen pen = new Pen(new SolidBrush(Color.White), 1);
                pen.DashStyle = DashStyle.Dot;
                for (int i = 0; i < EQCircularPointList.Length; i++)
                {
                    EQCircularPointS eqPoint = EQCircularPointList[i];
                    // Only centre points start a draw. Side points are drawn through their centre,
                    // and only for the selected band when IsShowSubCtrlPoint is on.
                    if (eqPoint.ismidnumber == 0)
                    {
                        if (Object.ReferenceEquals(eqPoint, CurrentMidEQ))
                        {
                            if (IsShowSubCtrlPoint)
                            {
                                // Locations are top-left corners, so adding half the diameter
                                // joins the two side circles at their centres. For example, a side
                                // point at (100,40) with diameter 8 is joined at (104,44).
                                int radius = EQCircularPointList[i + 1].diameter / 2;
                                g.DrawLine(pen,
                                    new Point(EQCircularPointList[i + 1].Location.X + radius,
                                              EQCircularPointList[i + 1].Location.Y + radius),
                                    new Point(EQCircularPointList[i + 2].Location.X + radius,
                                              EQCircularPointList[i + 2].Location.Y + radius));
                                DrawEQCircularPoint(g, EQCircularPointList[i + 1]);
                                DrawEQCircularPoint(g, EQCircularPointList[i + 2]);
                            }
                        }
                        // The centre is drawn last so it sits over its own guide line and side
                        // points.
                        DrawEQCircularPoint(g, eqPoint);
                    }
                }
            }
        }
        #endregion 绘制EQ控制点 Drawing EQ control points

        /// <summary>
        /// 绘制曲线 Curve drawing
        /// </summary>
        protected override void Draw(Graphics g)
        {
            // Order matters: the reference line must exist before GetEQLine merges it into the
            // curve, and the point positions must follow the new parameters. The curve is drawn
            // before the points so the points stay on top.
            UpdateLinePoints();
            GetEQLine(g);//获得EQ响应曲线 Get EQ response curve
            UpdateCtrlPoints();
            DrawCurve(g); //先绘制曲线 First draw the curve
            DrawCtrlPoint(g);
        }
        #endregion 绘图 Plot

        /// <summary>
        /// 合并滤波器与总曲线
        /// Combining Filters and Total Curves
        /// </summary>
        protected void MergeEQLines()
        {
            if (LinePoints == null || LinePoints.Length == 0)
            {
                return;
            }

            int zeroPoint = (int)GetY(0); //计算Y=0 Calculate Y=0
            int index = 0;
            // Aligns the two lists. index becomes the first curve point whose x equals the first
            // reference x, or stays 0 when none matches.
            for (int i = 0; i < pointsCur.Count; i++)
            {
                if (LinePoints[0].X == ((EQLinePoint)pointsCur[i]).x)
                {
                    index = i;
                    break;
                }
            }

            int size = pointsCur.Count;
            if (pointsCur.Count > LinePoints.Length)
            {
                size = LinePoints.Length;
            }

            // Shifts each curve point by its reference point's offset from the 0 dB row. For
            // example, with zeroPoint 120 and a reference Y of 110, the curve point moves up 10
            // pixels. With the flat line built by this class's UpdateLinePoints the offset is 0.
            for (int i = index; i < size; i++)
            {
                ((EQLinePoint)pointsCur[i]).y = ((EQLinePoint)pointsCur[i]).y + LinePoints[i - index].Y - zeroPoint;
            }
        }

        /// <summary>
        /// 初始化EQ
        /// Initialize EQ
        /// </summary>
        protected void InitEQ()
        {
            // Creates the native drawing object with the current settings and stores its handle.
            // EQDiagram.GetEQLine calls this while EqAdress is 0.
            EqAdress = (int)(IntPtr)Win32.EqCrossoverDrawInit(
                        IsHaveHighXover, IsHaveLowXover, SegmentNumber, InvalidFreLength, (double)EQSamplingRate, FreTable);
        }


        /// <summary>
        /// 更新控件
        /// Update control
        /// </summary>
        protected void UpdateControl()
        {
            // Point positions are recomputed before the change notification and the repaint.
            UpdateCtrlPoints();
            UpdateControlChangedHandle();
            this.Invalidate();
        }

        #region EQ圆形点 Circularpoint
        /// <summary>
        /// 更新控制点
        /// Update control points
        /// </summary>
        protected void UpdateCtrlPoints()
        {
            // Requires EQCircularPointList to hold three entries per filter, as
            // InitEQCircularPointList creates; otherwise the writes below go out of range.
            for (int i = 0; i < FilterParamList.Count; i++)
            {
                Filter filterParam = FilterParamList[i];
                Point[] points = GetCtrlPoints(filterParam);

                // The centre at i*3 gets diameter centerPointRadius*2 (10 by default), in red when
                // its band is selected and in the band's EQColorList colour otherwise. The side
                // points get diameter sidePointRadius*2 (8) in orange, marked -1 for left and 1
                // for right, with band number i.
                EQCircularPointList[i * 3].SetMainCtrlPoint(centerPointRadius * 2, i == currentEQIndex ? Color.Red : EQColorList[i], i, 0, points[0]); EQCircularPointList[i * 3 + 1].SetSubCtrlPoint(sidePointRadius * 2, Color.Orange, i, -1, points[1]); EQCircularPointList[i * 3 + 2].SetSubCtrlPoint(sidePointRadius * 2, Color.Orange, i, 1, points[2]);
            }
        }
        /// <summary>
        /// 获取当前控制点
        /// Get current control point
        /// </summary>
        protected void ResetCurrentMidEQ(Filter filterParam, int index)
        {
            Point[] points = GetCtrlPoints(filterParam);
            // Colours the selected band's centre red. UpdateCtrlPoints keeps it red on the next
            // pass.
            EQCircularPointList[index * 3].SetMainCtrlPoint(centerPointRadius * 2, Color.Red, index, 0, points[0]);
            // The hit test is inclusive, so testing at the centre's own top-left corner picks the
            // first centre point whose box contains that corner, normally this one, as
            // CurrentMidEQ.
            UpdateCurrentMidEQAndMouseEQ(new Point(points[0].X, points[0].Y), true);
        }

        /// <summary>
        /// 初始化EQPoint
        /// initialization EQ point
        /// </summary>
        protected void InitEQCircularPointList()
        {
            // Sized at three entries per filter to match the indexing in UpdateCtrlPoints, so it
            // needs rebuilding when FilterParamList changes length.
            EQCircularPointList = new EQCircularPointS[FilterParamList.Count * 3];
            for (int i = 0; i < EQCircularPointList.Length; i++)
            {
                EQCircularPointList[i] = new EQCircularPointS();
            }
        }

        /// <summary>
        /// 获取当前的中心Mid圆形点和鼠标点
        /// Get the current center Mid Circular point and the mouse point
        /// </summary>
        protected void UpdateCurrentMidEQAndMouseEQ(Point p, bool isOnlySetCurrentMidEQ)
        {
            Point mousePoint = this.PointToClient(Control.MousePosition);
            if (EQCircularPointList != null)
            {
                // Scans in array order and stops at the first match, so where boxes overlap the
                // lower-indexed point wins.
                for (int i = 0; i < EQCircularPointList.Count(); i++)
                {
                    EQCircularPointS con = EQCircularPointList[i];
                    Rectangle newCons = new Rectangle(con.Location, new Size(con.diameter, con.diameter));//如果形状是约束过的正常矩形
                    // Hit test on the circle's square bounding box with inclusive edges, not on
                    // the circle itself.
                    if (con.Location.X <= p.X && (con.Location.X + con.diameter) >= p.X && con.Location.Y <= p.Y && (con.Location.Y + con.diameter) >= p.Y)
                    {
                        // Mouse-down mode: a centre point starts a drag and becomes both MouseEQ
                        // and CurrentMidEQ. A side point starts a drag only when side points are
                        // shown and it belongs to the selected band, and it leaves CurrentMidEQ as
                        // it was.
                        if (!isOnlySetCurrentMidEQ)
                        {
                            if (con.ismidnumber == 0)
                            {
                                IsDrawingPoint = true; MouseEQ = con; CurrentMidEQ = con;
                                return;
                            }
                            else
                            {
                                if (IsShowSubCtrlPoint)
                                {
                                    if (con.band == this.CurrentEQIndex)
                                    { //if there are three circle
                                        IsDrawingPoint = true; MouseEQ = con;
                                        return;
                                    }

                                }

                            }

                        }
                        else
                        {
                            // Selection-only mode: side points are skipped and no drag starts.
                            if (con.ismidnumber == 0)
                            {
                               CurrentMidEQ = con;
                                return;
                            }
                        }
                    }
                }
            }

        }
        #endregion EQ圆形点 Circularpoint

        #region 更新折线点坐标 Update Line Points Coordinate
        /// <summary>
        /// Builds a flat line at the 0 dB row with one point per pixel column from
        /// GridValueRect.Left to Right inclusive, so a grid spanning 40..600 gives 561 points.
        /// Overrides may bend it to shift the merged curve.
        /// </summary>
        protected virtual void UpdateLinePoints()
        {
            Point point = new Point((int)GetX(10), (int)GetY(0));
            Rectangle rect = GridValueRect;
            List<Point> pointList = new List<Point>(rect.Width);
            for (int i = rect.Left; i <= rect.Right; i++)
            {
                pointList.Add(new Point(i, point.Y));
            }

            LinePoints = pointList.ToArray();
        }
        #endregion 更新折线点坐标 Update Line Points Coordinate

        #region 鼠标事件 Mouse Event
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Clears the drag state before the base handler runs.
            SetMouseUp();
            base.OnMouseUp(e);
        }

        //Release the mouse
        protected override void SetMouseUp()
        {
            base.SetMouseUp();
            // Clearing IsDrawingPoint stops the move handlers from calling OnLeftMouseMove.
            IsDrawingPoint = false;
            MouseIsDown = false;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Only the left button starts a drag, but the selection scan below runs for any
            // button.
            if (e.Button == MouseButtons.Left)
            {
                MouseIsDown = true;
                Point pp = new Point(e.Location.X, e.Location.Y);
                UpdateCurrentMidEQAndMouseEQ(pp, false);
            }
            base.OnMouseDown(e);
            if (EQCircularPointList == null || EQCircularPointList.Length == 0)
            {
                return;
            }

            for (int i = 0; i < EQCircularPointList.Length; i++)
            {
                //取得每个刻度点
                EQCircularPointS con = EQCircularPointList[i];
                if (con.Location.X <= e.X && (con.Location.X + con.diameter) >= e.X && con.Location.Y <= e.Y && (con.Location.Y + con.diameter) >= e.Y)
                {
                    if (con.ismidnumber == 0)
                    {
                        // Three entries per band, so centre entry 6 selects band 2. A hit on a
                        // side point does not change the selection.
                        this.CurrentEQIndex = i / 3;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Same as OnMouseDown for a location supplied by the caller, but without a button check
        /// and without the base mouse-down handler.
        /// </summary>
        protected override void SetMouseDown(Point location)
        {
            MouseIsDown = true;
            Point pp = new Point(location.X, location.Y);
            UpdateCurrentMidEQAndMouseEQ(pp, false);
            if (EQCircularPointList == null || EQCircularPointList.Length == 0)
            {
                return;
            }

            for (int i = 0; i < EQCircularPointList.Length; i++)
            {
                //取得每个刻度点
                EQCircularPointS con = EQCircularPointList[i];
                if (con.Location.X <= location.X && (con.Location.X + con.diameter) >= location.X && con.Location.Y <= location.Y && (con.Location.Y + con.diameter) >= location.Y)
                {
                    if (con.ismidnumber == 0)
                    {
                        this.CurrentEQIndex = i / 3;
                        return;
                    }
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // While the button is up, the cursor resets to Hand on each move, so the checks below
            // start fresh. During a drag it keeps the cursor chosen while hovering.
            if (!MouseIsDown)//如果鼠标没有点击 If the mouse is not clicked
            {
                this.Cursor = Cursors.Hand;
            }


            // The base move handling runs only while the cursor is Hand.
            if (this.Cursor == Cursors.Hand)
            {
                base.OnMouseMove(e);
            }


            Point mousePoint = this.PointToClient(Control.MousePosition);


            if (EQCircularPointList == null || EQCircularPointList.Length == 0)
            {
                return;
            }

            for (int i = 0; i < EQCircularPointList.Length; i++)
            {
                //取得每个刻度点
                EQCircularPointS con = EQCircularPointList[i];
                Rectangle newCons = new Rectangle(con.Location, new Size(con.diameter, con.diameter));//如果形状是约束过的正常矩形

                // Over a centre point the cursor becomes SizeAll and the scan stops. Over a side
                // point of the selected band it becomes SizeWE when side points are shown. Once
                // one of these cursors is set, the other is not applied.
                if (con.Location.X <= e.X && (con.Location.X + con.diameter) >= e.X && con.Location.Y <= e.Y && (con.Location.Y + con.diameter) >= e.Y)
                {
                    if (this.Cursor != Cursors.SizeWE)
                    {
                        if (con.ismidnumber == 0)
                        {
                            this.Cursor = Cursors.SizeAll;
                            break;
                        }
                    }

                    if (this.Cursor != Cursors.SizeAll)
                    {
                        if (con.band == this.CurrentEQIndex)
                        {
                            if (IsShowSubCtrlPoint) //if there are three circle
                            {
                                this.Cursor = Cursors.SizeWE;
                            }

                        }
                    }
                }

            }

            if (e.Button == MouseButtons.Left && IsDrawingPoint)
            {
                // Throttles drag updates: a move arriving less than 20 ticks after the last
                // handled one is dropped, after the cursor work above has already run.
                if (Win32.GetTickCount() - tick_count < 20)
                {
                    return;
                }

                tick_count = Win32.GetTickCount();
                OnLeftMouseMove(new Point(e.X, e.Y)); //开始画图线
            }
        }

        /// <summary>
        /// Same cursor and drag logic as OnMouseMove for a caller-supplied location. The drag runs
        /// without checking a button, and the base move handler is not called.
        /// </summary>
        protected override void SetMouseMove(Point location, MouseState state)
        {
            if (!MouseIsDown)//如果鼠标没有点击
            {
                this.Cursor = Cursors.Hand; 
            }

            Point mousePoint = this.PointToClient(Control.MousePosition);

            if (EQCircularPointList == null || EQCircularPointList.Length == 0)
            {
                return;
            }

            for (int i = 0; i < EQCircularPointList.Length; i++)
            {
                EQCircularPointS con = EQCircularPointList[i];
                Rectangle newCons = new Rectangle(con.Location, new Size(con.diameter, con.diameter));//如果形状是约束过的正常矩形

                if (con.Location.X <= location.X && (con.Location.X + con.diameter) >= location.X && con.Location.Y <= location.Y && (con.Location.Y + con.diameter) >= location.Y)
                {
                    if (this.Cursor != Cursors.SizeWE)
                    {
                        if (con.ismidnumber == 0)
                        {
                            this.Cursor = Cursors.SizeAll;
                            break;
                        }
                    }

                    if (this.Cursor != Cursors.SizeAll)
                    {
                        if (con.band == this.CurrentEQIndex)
                        {
                            if (IsShowSubCtrlPoint) //if there are three circle
                            {
                                this.Cursor = Cursors.SizeWE;
                            }

                        }
                    }
                }
            }

            if (IsDrawingPoint)
            {
                if (Win32.GetTickCount() - tick_count < 20)
                {
                    return;
                }

                tick_count = Win32.GetTickCount();
                OnLeftMouseMove(location); //开始画图线
            }
        }

        /// <summary>
        /// Hook for subclasses to move the dragged point MouseEQ to location.
        /// </summary>
        protected virtual bool OnLeftMouseMove(Point location)
        {
            return true;
        }
        #endregion 鼠标事件 Mouse Event

        #region 资源释放 Resource Release
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion 资源释放 Resource Release

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
