/*
 * Base WinForms diagram for an equalizer-style response view in which every filter in
 * FilterParamList owns three draggable handles, stored one after another in EQCircularPointList: a
 * main point at index band*3 and two side points at band*3+1 and band*3+2. Each paint runs Draw,
 * which builds a flat reference line, lets a subclass compute the curve into pointsCur through
 * GetEQLine, repositions the handles from GetCtrlPoints, and then paints the curve and the
 * handles. Mouse handlers hit-test the handles' bounding squares to pick the current band and the
 * handle being dragged, then forward throttled drag positions to the overridable OnLeftMouseMove.
 * The native drawing handle in EqAdress is created by InitEQ or by the SegmentNumber setter.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Common.Lib;
using Smart.WinUI.Lib;
using Smart.Basic.DspParams;
#endregion

namespace Smart.WinUI.UserControls
{
    public class AfcBasicDiagram : BasicDiagram
    {
        /// <summary>
        /// Tick value of the last forwarded drag step, compared against Win32.GetTickCount so that
        /// drags reach OnLeftMouseMove at most once per 20 ticks.
        /// </summary>
        protected uint tick_count = 0;
        /// <summary>
        /// Handle radii in pixels; handles are drawn with twice these as diameter, 10 for main
        /// points and 8 for side points, and GetCtrlPoints subtracts them to turn a centre into a
        /// top-left Location.
        /// </summary>
        protected int centerPointRadius = 5;
        protected int sidePointRadius = 4;
        /// <summary>
        /// When false, side handles are not drawn, not hit-tested and never get the SizeWE cursor.
        /// </summary>
        protected bool IsShowSubCtrlPoint = true;
        /// <summary>
        /// EQ绘图实例句柄
        /// </summary>
        protected int EqAdress;
        /// <summary>
        /// 是否开始计算所有EQ
        /// </summary>
        protected bool ChangeAll = false;

        /// <summary>
        /// Three entries per filter in the order main, left side, right side, so index / 3 gives
        /// the band; it must hold FilterParamList.Count * 3 entries before UpdateCtrlPoints runs.
        /// </summary>
        protected EQCircularPointS[] EQCircularPointList;
        /// <summary>
        /// Handle being dragged, set on mouse down by UpdateCurrentMidEQAndMouseEQ.
        /// </summary>
        protected EQCircularPointS MouseEQ;
        /// <summary>
        /// Main handle of the selected band; DrawCtrlPoint draws side handles only next to this
        /// one.
        /// </summary>
        protected EQCircularPointS CurrentMidEQ;
        /// <summary>
        /// Reference line with one point per pixel column of GridValueRect, produced by
        /// UpdateLinePoints and added onto the curve by MergeEQLines.
        /// </summary>
        protected Point[] LinePoints;
        protected List<AFCFilter> FilterParamList = new List<AFCFilter>();
        protected Pen CurrentLinePen = new Pen(Color.GreenYellow, 2f);
        /// <summary>
        /// Stored only; the setter has no other effect in this class.
        /// </summary>
        private int maxFre = 32000;
        [Category("CurveDiagram")]
        public int MaxFre
        {
            get { return maxFre; }
            set
            {
                if (value != maxFre)
                {
                    maxFre = value;
                }
            }
        }

        /// <summary>
        /// Band count passed to the native drawing init; the default 8 differs from the 16 set in
        /// AfcDiagram's constructor, so that assignment runs the setter.
        /// </summary>
        private int segmentNumber = 8;
        /// <summary>
        /// BandNumber
        /// </summary>

        public int SegmentNumber
        {
            get
            {
                return segmentNumber;
            }
            set
            {
                if (segmentNumber != value)
                {
                    // Releases the previous native handle before a new one is created with the new
                    // count; 0 means no handle exists.
                    if (EqAdress != 0)
                    {
                        Win32.EqCrossoverDrawDestroy((IntPtr)EqAdress);
                    }
                    segmentNumber = value;
                    // Stored as int; GetEQLine checks it for 0 to decide whether InitEQ must still
                    // run.
                    EqAdress = (int)Win32.EqCrossoverDrawInit(IsHaveHighXover, IsHaveLowXover, SegmentNumber, InvalidFreLength, EQSamplingRate, FreTable);
                }
            }
        }

        /// <summary>
        /// Returns the top-left Locations of a filter's main, left and right handles in that order;
        /// this base returns three empty points and subclasses place them.
        /// </summary>
        protected virtual Point[] GetCtrlPoints(AFCFilter filterParam)
        {
            return new Point[3] { new Point(), new Point(), new Point() };
        }

        private bool bypassAll = true;
        /// <summary>
        /// BypassAll对应打开全部效果状态
        /// </summary>
        /// <remarks>用于控制界面元素显示状态</remarks>
        public bool BypassAll
        {
            get
            {
                return bypassAll;
            }
            set
            {
                if (value != bypassAll)
                {
                    bypassAll = value;
                    // Raised only on a real change, so assigning the same value again stays
                    // silent.
                    listonPropertyChanged("BypassAll");
                }
            }
        }
        /// <summary>
        /// Eq滤波器
        /// </summary>
        public List<AFCFilter> EQFilter = new List<AFCFilter>();

        /// <summary>
        /// 参考线频率
        /// </summary>
        private int referenceFre = 200;

        /// <summary>
        /// Colours for main handles of bands that are not selected, indexed by band, so
        /// UpdateCtrlPoints supports at most 16 filters.
        /// </summary>
        public List<Color> AFCEQColorList = new List<Color>() { Color.Aqua, Color.Blue, Color.CornflowerBlue, Color.Green, Color.Khaki, Color.Purple, Color.Aquamarine, Color.Gold, Color.Red, Color.Orange, Color.White, Color.Pink, Color.Yellow, Color.Tan, Color.Teal, Color.Gray };

        private int currentEQIndex = 0;
        public event EventHandler CurrentEQIndexChanged;

        public int CurrentEQIndex
        {
            get { return currentEQIndex; }
            set
            {
                if (currentEQIndex != value)
                {
                    // A new index is accepted only if both a handle triple and a filter exist for
                    // it; out-of-range values are ignored without error.
                    if (value >= 0 && value < EQCircularPointList.Length / 3 && value < EQFilter.Count)
                    {
                        currentEQIndex = value;
                        if (EQCircularPointList != null)
                        {
                            // Moves CurrentMidEQ to the main handle of the new band, found by that
                            // handle's Location.
                            UpdateCurrentMidEQAndMouseEQ(EQCircularPointList[value].Location, true);
                        }
                        if (CurrentEQIndexChanged != null)
                        {
                            CurrentEQIndexChanged(this, EventArgs.Empty);
                        }
                        // Repaints that band's main handle red before the whole control is
                        // refreshed.
                        ResetCurrentMidEQ(EQFilter[currentEQIndex], currentEQIndex);
                        UpdateControl();
                    }
                }
            }
        }

        private IContainer components;
        /// <summary>
        /// Static, so its value is shared by every instance of the diagram; it is true while a
        /// handle drag is in progress.
        /// </summary>
        public static bool IsDrawingPoint;
        public bool MouseIsDown;
        /// <summary>
        /// Indexed by band; OnMouseDown reads it for any main handle that is hit, so it needs an
        /// entry for every band.
        /// </summary>
        public bool[] CanMovePoint;
        /// <summary>
        /// 绘制EQ曲线
        /// </summary>
        /// <param name="g"></param>
        protected void DrawCurve(Graphics g)
        {
            // Draws the curve held in pointsCur, which GetEQLine fills.
            DrawCurve(g, pointsCur);
        }
        /// <summary>
        /// 计算EQ曲线
        /// </summary>
        /// <param name="g"></param>
        protected virtual void GetEQLine(Graphics g)
        {
        }
        /// <summary>
        /// 绘制控制点
        /// </summary>
        /// <param name="g"></param>
        /// <param name="con"></param>
        private void DrawEQCircularPoint(Graphics g, EQCircularPointS con)
        {
            GraphicsPath path = new GraphicsPath();
            // Location is the top-left corner, so the ellipse fills the handle's bounding square.
            path.AddEllipse(con.Location.X, con.Location.Y, con.diameter, con.diameter);
            // Radial fill from the main or side colour at the centre out to a pale grey rim;
            // ismidnumber 0 marks a main handle.
            PathGradientBrush brush = new PathGradientBrush(path)
            {
                CenterColor = con.ismidnumber == 0 ? con.mainCtrlColor : con.subCtrlColor,
                SurroundColors = new Color[] { Color.FromArgb(219, 223, 230) }
            };
            // The clip stays set on g after this returns, so later drawing in the same pass is
            // also limited to the grid area.
            g.Clip = new Region(GridValueRect);
            DrawHelper.FillPath(g, brush, path);
        }

        protected void DrawCtrlPoint(Graphics g)
        {
            if (EQCircularPointList != null)
            {
                Pen pen2 = new Pen(new SolidBrush(Color.White), 1f) { DashStyle = DashStyle.Dot };
                for (int i = 0; i < EQCircularPointList.Length; i++)
                {
                    EQCircularPointS con = EQCircularPointList[i];
                    // Only main handles start a drawing step; their side handles are reached as
                    // i+1 and i+2, which relies on the triple layout.
                    if (con.ismidnumber == 0)
                    {
                        // The side handles and the dotted line between their centres appear only
                        // for the selected band, and they are drawn first so the main handle lies
                        // on top.
                        if (con == CurrentMidEQ && IsShowSubCtrlPoint)
                        {
                            int r = EQCircularPointList[i + 1].diameter / 2;
                            g.DrawLine(pen2, new Point(EQCircularPointList[i + 1].Location.X + r, EQCircularPointList[i + 1].Location.Y + r), new Point(EQCircularPointList[i + 2].Location.X + r, EQCircularPointList[i + 2].Location.Y + r));
                            DrawEQCircularPoint(g, EQCircularPointList[i + 1]);
                            DrawEQCircularPoint(g, EQCircularPointList[i + 2]);
                        }
                        DrawEQCircularPoint(g, con);
                    }
                }
            }
        }
        /// <summary>
        /// 绘图设置
        /// </summary>
        /// <param name="g"></param>
        protected override void Draw(Graphics g)
        {
            // Order matters: the reference line must exist before GetEQLine merges it into the
            // curve, and the handles are repositioned before they are painted.
            UpdateLinePoints();
            GetEQLine(g);
            UpdateCtrlPoints();
            DrawCurve(g);
            DrawCtrlPoint(g);
        }
       /// <summary>
       /// 更新EQ曲线
       /// </summary>
        protected void MergeEQLines()
        {
            // Nothing to merge until UpdateLinePoints has produced points.
            if (LinePoints == null || LinePoints.Length == 0)
            {
                return;
            }
            // Pixel y of 0 dB; LinePoints heights are taken relative to it, so a point at this y
            // adds nothing.
            int outValueY = (int)GetY(0);
            int lineIndex = 0;
            // Finds the curve point in the same pixel column as the start of the reference line;
            // if none matches, merging starts at index 0.
            for (int i = 0; i < pointsCur.Count; i++)
            {
                if (LinePoints[0].X == ((EQLinePoint)pointsCur[i]).x)
                {
                    lineIndex = i;
                    break;
                }
            }
            // Caps the loop at LinePoints.Length when the curve has more points.
            int total = pointsCur.Count;
            if (pointsCur.Count > LinePoints.Length)
            {
                total = LinePoints.Length;
            }
            // Adds each reference point's offset from 0 dB to the curve; for example, a LinePoints
            // Y 6 px above outValueY raises the matching curve point by 6 px, while the flat base
            // line gives an offset of 0 everywhere.
            for (int i = lineIndex; i < total; i++)
            {
                ((EQLinePoint)pointsCur[i]).y = ((EQLinePoint)pointsCur[i]).y + LinePoints[i - lineIndex].Y - outValueY;
            }
        }
        /// <summary>
        /// 初始化EQ
        /// </summary>
        protected void InitEQ()
        {
            // Creates the native drawing handle from the current segment count and frequency
            // table; GetEQLine calls this lazily while EqAdress is 0.
            EqAdress = (int)Win32.EqCrossoverDrawInit(IsHaveHighXover, IsHaveLowXover, SegmentNumber, InvalidFreLength, EQSamplingRate, FreTable);
        }

        /// <summary>
        /// Common refresh path after any parameter change: reposition the handles, notify
        /// listeners, then queue a repaint.
        /// </summary>
        protected void UpdateControl()
        {
            UpdateCtrlPoints();
            UpdateControlChangedHandle();
            Invalidate();
        }
        /// <summary>
        /// 更新控制点
        /// </summary>
        protected void UpdateCtrlPoints()
        {
            // Recomputes every handle from the filters: the selected band's main handle is red,
            // the others take AFCEQColorList[band], and side handles are orange with ismidnumber
            // -1 and 1.
            for (int i = 0; i < FilterParamList.Count; i++)
            {
                AFCFilter filterParam = FilterParamList[i];
                Point[] pointArray = GetCtrlPoints(filterParam);
                EQCircularPointList[i * 3].SetMainCtrlPoint(centerPointRadius * 2, i == currentEQIndex ? Color.Red : AFCEQColorList[i], i, 0, pointArray[0]);
                EQCircularPointList[i * 3 + 1].SetSubCtrlPoint(sidePointRadius * 2, Color.Orange, i, -1, pointArray[1]);
                EQCircularPointList[i * 3 + 2].SetSubCtrlPoint(sidePointRadius * 2, Color.Orange, i, 1, pointArray[2]);
            }
        }

        protected void ResetCurrentMidEQ(AFCFilter filterParam, int index)
        {
            // Repositions only the main handle of one band and marks it red.
            Point[] pointArray = GetCtrlPoints(filterParam);
            EQCircularPointList[index * 3].SetMainCtrlPoint(centerPointRadius * 2, Color.Red, index, 0, pointArray[0]);
            // The new top-left lies inside that handle's square, so the lookup makes it
            // CurrentMidEQ.
            UpdateCurrentMidEQAndMouseEQ(new Point(pointArray[0].X, pointArray[0].Y), true);
        }
        /// <summary>
        /// 初始化EQ点位置列表
        /// </summary>
        protected void InitEQCircularPointList()
        {
            // Allocates three empty handles per filter; call this after FilterParamList changes so
            // the indexes used by UpdateCtrlPoints stay valid.
            EQCircularPointList = new EQCircularPointS[FilterParamList.Count * 3];
            for (int i = 0; i < EQCircularPointList.Length; i++)
            {
                EQCircularPointList[i] = new EQCircularPointS();
            }
        }

        /// <summary>
        /// Hit-tests p against each handle's bounding square in list order and stops at the first
        /// match that qualifies. With isOnlySetCurrentMidEQ false, a main handle becomes both
        /// MouseEQ and CurrentMidEQ and starts a drag, while a side handle is accepted only when
        /// side handles are shown and it belongs to CurrentEQIndex. With true, only a main handle
        /// is taken, as CurrentMidEQ, and no drag starts.
        /// </summary>
        protected void UpdateCurrentMidEQAndMouseEQ(Point p, bool isOnlySetCurrentMidEQ)
        {
            if (EQCircularPointList != null)
            {
                Point mousePoint = this.PointToClient(Control.MousePosition);
                for (int i = 0; i < EQCircularPointList.Count(); i++)
                {
                    EQCircularPointS eQCircularPoint = EQCircularPointList[i];
                    Rectangle cSt = new Rectangle(eQCircularPoint.Location, new Size(eQCircularPoint.diameter, eQCircularPoint.diameter));
                    // The test includes both edges, so a square of diameter 10 at (100, 50)
                    // matches x from 100 to 110 and y from 50 to 60.
                    if (eQCircularPoint.Location.X <= p.X && (eQCircularPoint.Location.X + eQCircularPoint.diameter) >= p.X && eQCircularPoint.Location.Y <= p.Y && (eQCircularPoint.Location.Y + eQCircularPoint.diameter) >= p.Y)
                    {
                        if (isOnlySetCurrentMidEQ == false)
                        {
                            if (eQCircularPoint.ismidnumber == 0)
                            {
                                IsDrawingPoint = true;
                                MouseEQ = eQCircularPoint;
                                CurrentMidEQ = eQCircularPoint;
                                return;

                            }
                            else
                            {
                                if (IsShowSubCtrlPoint)
                                {
                                    if (eQCircularPoint.band == CurrentEQIndex)
                                    {
                                        IsDrawingPoint = true;
                                        MouseEQ = eQCircularPoint;
                                        return;
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (eQCircularPoint.ismidnumber == 0)
                            {
                                CurrentMidEQ = eQCircularPoint;
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a flat line at 0 dB with one point for every column from GridValueRect.Left to
        /// Right inclusive, which is Width + 1 points.
        /// </summary>
        protected virtual void UpdateLinePoints()
        {
            Point outV = new Point((int)GetX(10), (int)GetY(0));
            Rectangle rect = GridValueRect;
            List<Point> pointArrayResult = new List<Point>(rect.Width);
            for (int i = rect.Left; i <= rect.Right; i++)
            {
                pointArrayResult.Add(new Point(i, outV.Y));
            }
            LinePoints = pointArrayResult.ToArray();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Ends any drag before the base class handles the event.
            SetMouseUp();
            base.OnMouseUp(e);
        }

        protected override void SetMouseUp()
        {
            IsDrawingPoint = false;
            MouseIsDown = false;
        }

        /// <summary>
        /// With the left button, picks the handle under the cursor for dragging, then selects the
        /// band of any main handle hit.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Left)
            {
                MouseIsDown = true;
                Point mousePoint = new Point(e.Location.X, e.Location.Y);
                UpdateCurrentMidEQAndMouseEQ(mousePoint, false);
            }
            base.OnMouseDown(e);
            if (EQCircularPointList == null || EQCircularPointList.Length == 0)
            {
                return;
            }
            for (int i = 0; i < EQCircularPointList.Length; i++)
            {
                EQCircularPointS eQCircularPoint = EQCircularPointList[i];
                if (eQCircularPoint.Location.X <= e.X && (eQCircularPoint.Location.X + eQCircularPoint.diameter) >= e.X && eQCircularPoint.Location.Y <= e.Y && (eQCircularPoint.Location.Y + eQCircularPoint.diameter) >= e.Y)
                {
                    if (eQCircularPoint.ismidnumber == 0)
                    {
                        // A band marked as not movable stops the search and leaves the selection
                        // unchanged.
                        if (CanMovePoint[i / 3] == false)
                        {
                            break;
                        }
                        // i / 3 maps a main handle's index to its band; the setter recolours the
                        // handle and refreshes.
                        CurrentEQIndex = i / 3;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Same as the left-button path of OnMouseDown for a location supplied by the caller, but
        /// without the CanMovePoint check.
        /// </summary>
        protected override void SetMouseDown(Point location)
        {
            MouseIsDown = true;
            Point mousePoint = new Point(location.X, location.Y);
            UpdateCurrentMidEQAndMouseEQ(mousePoint, false);
            if (EQCircularPointList == null || EQCircularPointList.Length == 0)
            {
                return;
            }
            for (int i = 0; i < EQCircularPointList.Length; i++)
            {
                EQCircularPointS eQCircularPoint = EQCircularPointList[i];
                if (eQCircularPoint.Location.X <= location.X && (eQCircularPoint.Location.X + eQCircularPoint.diameter) >= location.X && eQCircularPoint.Location.Y <= location.Y && (eQCircularPoint.Location.Y + eQCircularPoint.diameter) >= location.Y)
                {
                    if (eQCircularPoint.ismidnumber == 0)
                    {
                        CurrentEQIndex = i / 3;
                        return;
                    }
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (MouseIsDown == false)
            {
                this.Cursor = Cursors.Hand;
            }
            // Base handling runs only while the cursor is the hand, which is always the case when
            // no button is held, because the line above sets it.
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
                EQCircularPointS eQCircularPoint = EQCircularPointList[i];
                Rectangle cSt = new Rectangle(eQCircularPoint.Location, new Size(eQCircularPoint.diameter, eQCircularPoint.diameter));
                if (eQCircularPoint.Location.X <= e.X && (eQCircularPoint.Location.X + eQCircularPoint.diameter) >= e.X && eQCircularPoint.Location.Y <= e.Y && (eQCircularPoint.Location.Y + eQCircularPoint.diameter) >= e.Y)
                {
                    // Once SizeWE is set it is kept for the rest of the loop; a main handle sets
                    // SizeAll and ends the search, and a side handle of the selected band sets
                    // SizeWE unless SizeAll is already showing.
                    if (this.Cursor != Cursors.SizeWE)
                    {
                        if (eQCircularPoint.ismidnumber == 0)
                        {
                            this.Cursor = Cursors.SizeAll;
                            break;
                        }
                        else
                        {
                            if ((this.Cursor != Cursors.SizeAll) && (eQCircularPoint.band == CurrentEQIndex))
                            {
                                if (IsShowSubCtrlPoint)
                                {
                                    this.Cursor = Cursors.SizeWE;
                                }
                            }
                        }
                    }
                }
            }
            if (e.Button == MouseButtons.Left && IsDrawingPoint)
            {
                // Throttles drag updates: moves that come within 20 ticks of the last forwarded
                // one are dropped.
                if (Win32.GetTickCount() - tick_count < 20)
                {
                    return;
                }

                tick_count = Win32.GetTickCount();
                OnLeftMouseMove(new Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// Same as OnMouseMove for a location supplied by the caller, except that the base handler
        /// is not invoked and IsDrawingPoint alone decides whether a drag step is forwarded.
        /// </summary>
        protected override void SetMouseMove(Point location, MouseState state)
        {
            if (MouseIsDown == false)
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
                EQCircularPointS eQCircularPoint = EQCircularPointList[i];
                Rectangle cSt = new Rectangle(eQCircularPoint.Location, new Size(eQCircularPoint.diameter, eQCircularPoint.diameter));
                if (eQCircularPoint.Location.X <= location.X && (eQCircularPoint.Location.X + eQCircularPoint.diameter) >= location.X && eQCircularPoint.Location.Y <= location.Y && (eQCircularPoint.Location.Y + eQCircularPoint.diameter) >= location.Y)
                {
                    if (this.Cursor != Cursors.SizeWE)
                    {
                        if (eQCircularPoint.ismidnumber == 0)
                        {
                            this.Cursor = Cursors.SizeAll;
                            break;
                        }
                        else
                        {
                            if ((this.Cursor != Cursors.SizeAll) && (eQCircularPoint.band == CurrentEQIndex))
                            {
                                if (IsShowSubCtrlPoint)
                                {
                                    this.Cursor = Cursors.SizeWE;
                                }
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
                OnLeftMouseMove(location);
            }
        }

        /// <summary>
        /// Hook for drag steps, with the location in client pixels, which subclasses turn into
        /// parameter values; the base version accepts the step and changes nothing.
        /// </summary>
        protected virtual bool OnLeftMouseMove(Point location)
        {
            return true;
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        /// <summary>
        /// Grid background image, taken from the project resources.
        /// </summary>
        protected override Image gridBackImage
        {
            get { return Properties.Resources.Diagram_EqBg; }
        }
    }
}
