/*
 * Adds draggable control points and a polyline on top of the DiagramBase grid, with both axes
 * built from MinScale to MaxScale in steps of ScaleSetp. Derived classes fill LinePoints and the
 * control-point paths in UpdateLineAndPoint, which runs on each paint just before drawing, and
 * turn a dragged mouse position into parameter values in UpdateParamValueByCtrlPoint. Mouse down
 * marks the hit point as held; mouse move recolours points by hover and, with the left button
 * down, forwards the position at most once per 20 milliseconds; mouse up releases all points. The
 * static IsDrawingPoint flag is copied into UFlowLayoutPanel.IsDrawingPoint on press and release.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Smart.Common.Lib;
using Smart.WinUI.Lib;

namespace Smart.WinUI.UserControls
{
    public class DynamicDiagram : DiagramBase
    {
        /// <summary>
        /// 正在绘制控制点
        /// </summary>
        public static bool IsDrawingPoint;

        /// <summary>
        /// 注意继承的类需要CtrlPointNumber
        /// </summary>
        protected GraphicsPath[] CtrlPointPaths;
        /// <summary>
        /// 注意继承的类需要CtrlPointNumber
        /// </summary>
        protected PathGradientBrush[] CtrlPathBrushs;
        /// <summary>
        /// 注意继承的类需要CtrlPointNumber
        /// </summary>
        protected bool[] IsControlPoints;
 
        protected Point[] LinePoints;
        /// <summary>
        /// 注意继承的类需要LinePointNumber
        /// </summary>
        protected virtual int LinePointNumber
        {
            get { return 3; }
        }
        /// <summary>
        /// 注意继承的类需要CtrlPointNumber
        /// </summary>
        protected virtual int CtrlPointNumber
        {
            // Sizes the four per-point arrays; like LinePointNumber it is read in the constructor,
            // before a derived class's own constructor body has run.
            get{return 2;}
        }
        /// <summary>
        /// Radius in pixels of each control-point circle, e.g. 4 gives an 8 by 8 circle centred on
        /// the point.
        /// </summary>
        protected float CtrlCir = 4;


        /// <summary>
        /// Time of the last forwarded drag move, used for the 20 ms throttle in OnMouseMove.
        /// </summary>
        private uint tick_count;

        /// <summary>
        /// 动态调频均衡区针对垂直增益方向限制的比例尺，实际使用就是控制栅格的四个内边距
        /// </summary>
        protected float MaxScale;
        /// <summary>
        /// MaxScale has no other assignment before the constructor builds the axes, so it is 0
        /// there, and the defaults give nine labels from -48 to 0 across and from 0 down to -48 top
        /// to bottom.
        /// </summary>
        protected float MinScale = -48;
        
        protected float ScaleSetp = 6;
       
        protected Color[] CtrlPointColor;
    
        /// <summary>
        /// 初始化动态均衡区的参数值
        /// </summary>
        public DynamicDiagram()
        {
            // Runs after the base constructor: designer settings, then arrays and axes, then
            // SetdefautSize, so the final size fits the background image plus the margins left by
            // MarkAround Bottom|Left.
            InitializeComponent();
            InitElement();
            SetdefautSize();
        }        
        #region 初始化参数值
        public void InitElement()
        {
            InitElementStyle();
            InitParmEvent();
        }
        /// <summary>
        /// 初始化元素样式
        /// </summary>
        private void InitElementStyle()
        {
            GridBackImage = Properties.Resources.Dynamic_DynamicGridBack;
            MarkAround = AnchorStyles.Bottom | AnchorStyles.Left;
            //初始化坐标区域刻度
            InitCoordRange(MinScale, MaxScale, ScaleSetp, MaxScale, MinScale, -ScaleSetp);           
            // Control-point paths start empty, so nothing is drawn or hit-tested until
            // UpdateCtrlPointPath adds a circle.
            LinePoints = new Point[LinePointNumber];
            CtrlPointPaths = new GraphicsPath[CtrlPointNumber];
            CtrlPathBrushs = new PathGradientBrush[CtrlPointNumber];
            CtrlPointColor = new Color[CtrlPointNumber];
            IsControlPoints = new bool[CtrlPointNumber];

            for (int i = 0; i < CtrlPointPaths.Length; i++)
            {
                CtrlPointColor[i] = Color.Red;
                CtrlPointPaths[i] = new GraphicsPath();
            }
        }
        #endregion

        /// <summary>
        /// 初始化参数值,继承类可以重载使用
        /// </summary>
        protected virtual void InitParmEvent()
        {           
        }

        protected override void Draw(Graphics g)
        {
            // The hook refreshes the geometry on every paint, right before drawing.
            UpdateLineAndPoint();
            DrawLineAndPoint(g);
        }

        protected virtual void UpdateLineAndPoint()
        {
           
        }
        private void DrawLineAndPoint(Graphics g)
        {           
            //绘制曲线图
            g.DrawLines(LinePen, LinePoints);

            //绘制控制点
            UpdateBrush();
            // Drawn from last to first, so a lower-index point ends up on top where points
            // overlap; empty paths are skipped.
            for (int i = CtrlPointPaths.Length-1; i >=0 ;i--)
            {
                if (CtrlPointPaths[i].PointCount > 0)
                {
                    DrawHelper.FillPath(g, CtrlPathBrushs[i], CtrlPointPaths[i]);                 
                }
            }           
        }
        /// <summary>
        /// Writes each line point's coordinates as x.y at that point.
        /// </summary>
        private void ConsoleTest(Point[] LinePoints, Graphics g)
        {
            string str = "";
            for (int i = 0; i < LinePoints.Length; i++)
            {               
                str = string.Format("{0}.{1}", LinePoints[i].X,LinePoints[i].Y);
                g.DrawString(str, Font, new SolidBrush(Color.White), LinePoints[i].X, LinePoints[i].Y);
            }  
        }
        public void UpdateBrush()
        {
            for (int i = 0; i < CtrlPathBrushs.Length; i++)
            {
                if (CtrlPointPaths[i].PointCount > 0)
                {
                    // A fresh gradient brush for each non-empty path, blending from the point's
                    // current state colour at the centre to a light grey rim.
                    CtrlPathBrushs[i] = new PathGradientBrush(CtrlPointPaths[i]);
                    CtrlPathBrushs[i].CenterColor = CtrlPointColor[i];
                    CtrlPathBrushs[i].SurroundColors = new Color[] { Color.FromArgb(219, 223, 230) }; 
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            for (int i = 0; i < CtrlPointPaths.Length; i++)
            {
                // Hovered points turn yellow; the others go back to red unless they are being
                // held.
                if (CtrlPointPaths[i].IsVisible(e.Location))
                {
                    CtrlPointColor[i] = Color.Yellow;
                }
                else
                {
                    if (!IsControlPoints[i])
                    {
                        CtrlPointColor[i] = Color.Red;
                    }
                }
            }
            this.Invalidate();
            if (e.Button == MouseButtons.Left)
            {
                // GetTickCount is unsigned, so the difference stays correct across its
                // wrap-around; a move within 20 ms of the last forwarded one returns early,
                // skipping base.OnMouseMove as well.
                if (Win32.GetTickCount() - tick_count < 20)
                {
                    return;
                }
                tick_count = Win32.GetTickCount();
                UpdateParamValueByCtrlPoint(e.Location);
            }
            base.OnMouseMove(e);
        }
        /// <summary>
        /// 根据控制点的位置更新参数值
        /// </summary>
        /// <param name="point"></param>
        protected virtual void UpdateParamValueByCtrlPoint(Point point)
        {
        }

        /// <summary>
        /// Empties the path and, when isDraw is set, adds one circle of radius CtrlCir around
        /// point; a cleared path hides that point.
        /// </summary>
        protected void UpdateCtrlPointPath(GraphicsPath pointPath, Point point,bool isDraw)
        {
            pointPath.Reset();
            if (isDraw)
                pointPath.AddEllipse(point.X - CtrlCir, point.Y - CtrlCir,
                    CtrlCir * 2, CtrlCir * 2);
        }
       
        protected override void OnMouseDown(MouseEventArgs e)
        {
            for (int i = 0; i < CtrlPointPaths.Length; i++)
            {
                // Only the first path containing the cursor is held, because the loop stops there.
                if (CtrlPointPaths[i].IsVisible(e.Location))
                {
                    IsControlPoints[i] = true;
                    IsDrawingPoint = true;
                    UFlowLayoutPanel.IsDrawingPoint = IsDrawingPoint;//更新UFlowLayoutPanel类里面的静态变量
                    break;
                }
            }
            this.Invalidate();
            base.OnMouseDown(e);
        }
      
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Every point is released and reset to red, whichever one was held.
            for (int i = 0; i < IsControlPoints.Length; i++)
            {
                CtrlPointColor[i] = Color.Red;
                IsControlPoints[i] = false;
                IsDrawingPoint = false;
                UFlowLayoutPanel.IsDrawingPoint = IsDrawingPoint;//更新UFlowLayoutPanel类里面的静态变量
            }
            this.Invalidate();
            base.OnMouseUp(e);
        }

        /// <summary>
        /// These settings apply first and are partly replaced later: InitElement sets another
        /// background image and SetdefautSize recomputes the size. Changing MarkAround here from
        /// the base default removes Right, which narrows the control by 20 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DynamicDiagram));
            this.SuspendLayout();
            // 
            // DynamicDiagram
            // 
            this.GridBackImage = ((Image)(resources.GetObject("$this.GridBackImage")));
            this.GridPadding = new System.Windows.Forms.Padding(2, 4, 4, 5);
            this.MarkAround = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Name = "DynamicDiagram";
            this.Size = new System.Drawing.Size(193, 189);
            this.MouseEnter += new System.EventHandler(this.DynamicDiagram_MouseEnter);
            this.ResumeLayout(false);

        }

        private void DynamicDiagram_MouseEnter(object sender, EventArgs e)
        {
           
        }

      
   
    }
}
