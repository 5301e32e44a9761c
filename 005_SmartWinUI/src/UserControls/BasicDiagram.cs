/*
 * Draws a frequency-response chart inside a WinForms control: a grid area, dB labels and lines,
 * log-scaled frequency lines and labels, and shaded or spline curves through pixel points.
 * GridRect and GridValueRect come from the control size, gridMargin and gridPadding. GetX, GetY,
 * GetF and GetD convert between frequency or dB and pixels inside those rectangles, so every
 * drawing method depends on the margins being current. Changing MarkAround resizes the control and
 * rebuilds gridMargin. Painting goes grid, then marks, then Draw, either to the screen in OnPaint
 * or into DiagramMap in GetLineAndPointImage; EQLinePoint and EQCircularPointS only hold data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace Smart.WinUI.UserControls
{
    public class BasicDiagram : BasicContrl
    {
        //只绘制线段时的颜色
        public List<Color> EQColorList = new List<Color>
        {
            Color.Red, Color.Blue, Color.Yellow, Color.White, Color.Green,
            Color.Red, Color.Blue, Color.Yellow, Color.White, Color.Green,
            Color.Red, Color.Blue, Color.Yellow, Color.White, Color.Green,
            Color.Red, Color.Blue, Color.Yellow, Color.White, Color.Green,
            Color.Red, Color.Blue, Color.Yellow, Color.White, Color.Green,
            Color.Red, Color.Blue, Color.Yellow, Color.White, Color.Green,
            Color.Red,
        }; 
        /// <summary>
        /// The 1-2-5 series of labelled frequencies; DrawMark tests these same values inline rather
        /// than reading this array, so editing it does not change the axis labels.
        /// </summary>
        public static float[] Feqr_MarkValue_Points = { 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000 };
        /// <summary>
        /// 31 frequencies in third-octave steps from 20 Hz to 20 kHz, the same count as the colours
        /// in EQColorList, so index i of one can pair with index i of the other.
        /// </summary>
        public static float[] Feqr_31Bisectrix_Points = { 20, 25, 31.5f, 40, 50, 63, 80, 100, 125, 160, 200, 250, 315, 400, 500, 630, 800, 1000, 1250, 1600, 2000, 2500, 3150, 4000, 5000, 6300, 8000, 10000, 12500, 16000, 20000 };

        #region 变量
             //设计器中窗口最小尺寸
        private static Size minSize = new Size(150, 150);
        //主界面图和背景线条中的颜色
        protected Pen gridPen = new Pen(Color.Green);
        //绘制的线条的颜色
        protected Pen LinePen = new Pen(Color.White);

        //背景填充颜色
        private SolidBrush gridBursh = new SolidBrush(Color.LightSteelBlue);
        //描述时哪个方向控件显示
        private AnchorStyles markAround = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        //不是坐标显示方向的宽度
        private int gridNotMarkWidth = 10;
        //默认描述的内边距
        private Padding defaultMarkPadding = new Padding(20, 10, 20, 20);
        //不描述时为gridNotMarkwidth,描述时间距对应的默认间距
        protected Padding gridMargin = new Padding(20, 20, 20, 20);
        //坐标显示区到网格内空白的间距:
        private Padding gridPadding = new Padding(1, 1, 1, 1);

        //曲线数据点
        protected ArrayList pointsCur = new ArrayList();

        /// <summary>
        /// Number of sub-steps RefreshGraph evaluates per interval between points; with 1, j only
        /// takes the value 1, p1 equals h and p2 is 0, so the spline reduces to straight segments
        /// joining the given points.
        /// </summary>
        private int precision = 1;
        /// <summary>
        /// Pen used only by RefreshGraph and exposed through EQLinePen; it is separate from
        /// LinePen, which LineColor changes.
        /// </summary>
        private Pen linePen = new Pen(Color.YellowGreen, 2);

        #region dB坐标显示均衡的频率
        /// <summary>
        /// Sets both the dB labels and the vertical scale: MinDb and MaxDb are taken from it, so
        /// changing the values changes GetY and GetD for every curve. With 15 to -15, 0 dB lands at
        /// half the graph height.
        /// </summary>
        public int[] dbArray = new int[] {
            15, 12, 8, 4, 0, -4, -8, -12, -15
        };
        #endregion

        #region 目前用来显示显示X轴坐标
        /// <summary>
        /// Every entry gets a vertical grid line in DrawMark; only the 1-2-5 values among them get
        /// a text label.
        /// </summary>
        public int[] FArray = new int[] {
            20, 30, 40, 50, 60, 70, 80, 90, 100,
            200, 300, 400, 500, 600, 700, 800, 900, 1000, 
            2000, 3000, 4000, 5000, 6000, 7000, 8000, 9000, 10000,
            20000
        };
        #endregion
        /// <summary>
        /// When set, DrawGrid stretches this image into GridRect instead of filling a rectangle,
        /// and SetdefautSize sizes the control from it.
        /// </summary>
        protected virtual Image gridBackImage { get; set; }


        /// <summary>
        /// EQMinFreQ and EQMaxFreQ bound the pixel range that InvalidFreLength and FreTable cover.
        /// </summary>
        private int maxFreQ = 24000;//均衡最大频率
        private int minFreQ = 10;//均衡最小频率
        /// <summary>
        /// Only exposed through EQSamplingRate; nothing in this class computes with it.
        /// </summary>
        private int samplingRate = 48000;  //均衡采样频率
        private double[] Dbs = new double[MaxLenForFreqTable];
        /// <summary>
        /// Buffer that FreTable fills and returns; the same array comes back on every read, so a
        /// later read overwrites values a caller still holds.
        /// </summary>
        private double[] fres = new double[MaxLenForFreqTable];

        //生成频响表的最大长度（从低频到高频）
        public const int MaxLenForFreqTable = 2048;
        /// <summary>
        /// Divisor in GetX and multiplier in GetF: the number of decades above 10 Hz that fit
        /// across GraphWidth.
        /// </summary>
        private const double MaxF = 3.3802112417116055;
        /// <summary>
        /// ln 10; Math.Log is the natural log, so Math.Log(f) / log gives log10(f).
        /// </summary>
        private const double log = 2.30258509299405;
        /// <summary>
        /// Set while DrawMark runs so a nested call returns at once instead of drawing the marks
        /// twice.
        /// </summary>
        private bool blnBusi = false;
        private bool isHaveHighXover;
        private bool isHaveLowXover;
        #endregion

        /// <summary>
        /// Takes Width and Height from DefaultSize so a new control starts at that size.
        /// </summary>
        public BasicDiagram()
        {
            InitElementStyle();
        }

        /// <summary>
        /// Renders the chart into DiagramMap with anti-aliasing in the same grid, marks, curve
        /// order as OnPaint, then switches back to high-speed mode and disposes the Graphics it
        /// created.
        /// </summary>
        public override void GetLineAndPointImage()
        {
            base.GetLineAndPointImage();
            Graphics g = Graphics.FromImage(DiagramMap);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            DrawGrid(g);
            DrawMark(g);
            this.Draw(g); ;
            g.SmoothingMode = SmoothingMode.HighSpeed;
            g.Dispose();
        }

        /// <summary>
        /// The clip is widened to the whole client area for drawing and the caller's region is put
        /// back afterwards. In design mode only the grid is drawn, since marks and curve are
        /// skipped.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Region oldRegion = e.Graphics.Clip;   //两个控件均存在该调色板，旧区域在绘制前将区域调用新内容绘制，将绘制完成显示的区域,重绘完毕后重新设置为原区域
            e.Graphics.Clip = new Region(ClientRectangle);       //剪切画面,将总的绘制画面对像使用,以下内容将显示至控件中
            DrawGrid(e.Graphics);
            if (!DesignMode)
            {
                DrawMark(e.Graphics);
                Draw(e.Graphics);
            }
            e.Graphics.SmoothingMode = SmoothingMode.HighSpeed;
            e.Graphics.Clip = oldRegion;
        }
        private void InitElementStyle()
        {
            Width = DefaultSize.Width;
            Height = DefaultSize.Height;
        }

        /// <summary>
        /// Needs gridBackImage to be non-null. Adds the current margins to the image size so
        /// GridRect ends up exactly as large as the image and DrawGrid draws it without scaling.
        /// </summary>
        protected void SetdefautSize()
        {
            Width = gridBackImage.Width + gridMargin.Left + gridMargin.Right;
            Height = gridBackImage.Height + gridMargin.Top + gridMargin.Bottom;
        }
        #region 属性

        //设计器中窗口最小尺寸        
        [Browsable(false)]
        protected Size MinSize
        {
            get { return minSize; }
            set { minSize = value; }
        }

        //主界面图和背景线条中的颜色
        [Category("CurveDiagram")]
        public Color GridColor
        {
            get { return gridPen.Color; }
            set { gridPen.Color = value; }
        }

        [Category("CurveDiagram")]
        public Color LineColor
        {
            get { return LinePen.Color; }
            set { LinePen.Color = value; }
        }

        //背景颜色
        [Category("CurveDiagram")]
        public Color GridBackColor
        {
            get { return gridBursh.Color; }
            set { gridBursh.Color = value; }
        }

        public Image GridBackImage
        {
            get { return gridBackImage; }
            set { gridBackImage = value; }
        }

        //描述时哪个方向控件显示
        [Category("CurveDiagram")]
        public AnchorStyles MarkAround
        {
            get { return markAround; }
            set
            {
                // Setting the same value does nothing. UpdateSize must run before the field is
                // assigned because it compares the old sides with the new ones; UpdateGridMargin
                // then rebuilds the margins from the new value, and LocationChanged is raised for
                // listeners.
                if (value != markAround)
                {
                    UpdateSize(markAround, value);
                    markAround = value;
                    UpdateGridMargin();
                    OnLocationChanged(EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// Grows or shrinks the control by the difference between a side's mark padding and
        /// gridNotMarkWidth each time that side is turned on or off, so the grid keeps its size
        /// while the margin changes. Example: with Left padding 20 and gridNotMarkWidth 10,
        /// dropping Left makes Width 10 smaller.
        /// </summary>
        private void UpdateSize(AnchorStyles oldAround, AnchorStyles newAround)
        {
            //oldLeft和newLeft等表示原来处于的状态
            bool oldLeft = (oldAround & AnchorStyles.Left) == AnchorStyles.Left;
            bool oldRight = (oldAround & AnchorStyles.Right) == AnchorStyles.Right;
            bool oldTop = (oldAround & AnchorStyles.Top) == AnchorStyles.Top;
            bool oldBottom = (oldAround & AnchorStyles.Bottom) == AnchorStyles.Bottom;
            bool newLeft = (newAround & AnchorStyles.Left) == AnchorStyles.Left;
            bool newRight = (newAround & AnchorStyles.Right) == AnchorStyles.Right;
            bool newTop = (newAround & AnchorStyles.Top) == AnchorStyles.Top;
            bool newBottom = (newAround & AnchorStyles.Bottom) == AnchorStyles.Bottom;


            if (oldLeft && !newLeft)
                Width -= defaultMarkPadding.Left - gridNotMarkWidth;
            else if (!oldLeft & newLeft)
                Width += defaultMarkPadding.Left - gridNotMarkWidth;
            if (oldRight && !newRight)
                Width -= defaultMarkPadding.Right - gridNotMarkWidth;
            else if (!oldRight & newRight)
                Width += defaultMarkPadding.Right - gridNotMarkWidth;
            if (oldTop && !newTop)
                Height -= defaultMarkPadding.Top - gridNotMarkWidth;
            else if (!oldTop & newTop)
                Height += defaultMarkPadding.Top - gridNotMarkWidth;
            if (oldBottom && !newBottom)
                Height -= defaultMarkPadding.Bottom - gridNotMarkWidth;
            else if (!oldBottom & newBottom)
                Height += defaultMarkPadding.Bottom - gridNotMarkWidth;
        }

        //更新网格的显示区域
        private void UpdateGridMargin()
        {
            // Every side starts at gridNotMarkWidth and only sides present in markAround get their
            // mark padding. The field's initial 20 on all sides holds until a setter first calls
            // this.
            Padding newMargin = new Padding(gridNotMarkWidth);
            if ((markAround & AnchorStyles.Left) == AnchorStyles.Left)
                newMargin.Left = defaultMarkPadding.Left;
            if ((markAround & AnchorStyles.Top) == AnchorStyles.Top)
                newMargin.Top = defaultMarkPadding.Top;
            if ((markAround & AnchorStyles.Right) == AnchorStyles.Right)
                newMargin.Right = defaultMarkPadding.Right;
            if ((markAround & AnchorStyles.Bottom) == AnchorStyles.Bottom)
                newMargin.Bottom = defaultMarkPadding.Bottom;
            gridMargin = newMargin;
        }

        //不是坐标显示方向的宽度，
        public int GridNotMarkWidth
        {
            get { return gridNotMarkWidth; }
            set
            {
                // Negative widths are ignored. Unlike MarkAround, this only rebuilds gridMargin
                // and does not resize the control, so the grid itself shrinks or grows.
                if (value >= 0)
                {
                    gridNotMarkWidth = value;
                    UpdateGridMargin();
                }
            }
        }

        //默认描述的内边距
        public Padding MarkPadding
        {
            get { return defaultMarkPadding; }
            set
            {
                // Only gridMargin is rebuilt; the control keeps its size.
                defaultMarkPadding = value;
                UpdateGridMargin();
            }
        }

        //网格画图区域
        [Browsable(false)]
        public Rectangle GridRect
        {
            get
            {
                // Area inside gridMargin. Example: a 150 x 150 control with 20 px margins gives a
                // 110 x 110 rectangle at (20, 20). It has negative size if the control is smaller
                // than its margins.
                return new Rectangle(
                    new Point(gridMargin.Left, gridMargin.Top),
                    new Size(Width - gridMargin.Left - gridMargin.Right,
                        Height - gridMargin.Top - gridMargin.Bottom));
            }
        }

        //显示坐标区域，gridMargin.Left和gridMargin.Right是显示坐标的区域最大值
        public Rectangle GridValueRect
        {
            get
            {
                // GridRect inset by gridPadding on each side; all coordinate conversions scale by
                // this inner rectangle, so with the default 1 px padding a 110 px grid gives a 108
                // px value area.
                Rectangle rectangle = GridRect;
                return new Rectangle(rectangle.X + gridPadding.Left, rectangle.Y + gridPadding.Top,
                            rectangle.Width - gridPadding.Left - gridPadding.Right,
                            rectangle.Height - gridPadding.Top - gridPadding.Bottom);
            }
        }

        //显示坐标区域到网格区域的最大空白值
        [Category("CurveDiagram")]
        [TypeConverter(typeof(PaddingConverter))]
        public Padding GridPadding
        {
            get { return gridPadding; }
            // No margin update or repaint follows; GridValueRect picks up the new value on its
            // next read.
            set { gridPadding = value; }
        }
        #endregion

        //绘制二阶段曲线
        protected void DrawCurve(Graphics g, Point ptStart, Point ptEnd, int indexStart, int indexEnd, ArrayList pointsList)
        {
            // Builds one closed outline: down from the start point to the 0 dB row, along it to
            // the end's X, up to the end point, then a cardinal spline through points indexStart
            // up to but not including indexEnd. Filling it as a Region shades the area between the
            // curve and 0 dB with translucent light gray.
            GraphicsPath mPath = new GraphicsPath();
            mPath.AddLine(ptStart, new Point(ptStart.X, (int)GetY(0)));
            mPath.AddLine(new Point(ptStart.X, (int)GetY(0)), new Point(ptEnd.X, (int)GetY(0)));
            mPath.AddLine(new Point(ptEnd.X, (int)GetY(0)), ptEnd);
            Point[] curvePoints = new Point[indexEnd - indexStart];
            for (int i = 0; i < indexEnd - indexStart; i++)
            {
                curvePoints[i] = new Point((int)((EQLinePoint)pointsList[i + indexStart]).x, (int)((EQLinePoint)pointsList[i + indexStart]).y);
            }
            mPath.AddCurve(curvePoints);
            Region r = new Region(mPath);
            Color c = System.Drawing.Color.FromArgb(50, Color.LightGray);
            g.FillRegion(new SolidBrush(c), r);//填充颜色区域
        }

        /// <summary>
        /// 绘制二阶段下部的颜色阴影
        /// </summary>
        /// <param name="g"></param>
        /// <param name="listarry">list存储了每个部分曲线的集合不同ArrayList对象</param>
        protected void DrawCurve(Graphics g, List<ArrayList> listarry)
        {
            // Each inner list is shaded separately between its own first and last points; every
            // inner list needs at least one element because item 0 is read unguarded.
            int length = 0;
            for (int i = 0; i < listarry.Count; i++)
            {
                length = listarry[i].Count;
                Point ptStart = new Point((int)((EQLinePoint)listarry[i][0]).x, (int)((EQLinePoint)listarry[i][0]).y);
                Point ptEnd = new Point((int)((EQLinePoint)listarry[i][length - 1]).x, (int)((EQLinePoint)listarry[i][length - 1]).y);
                DrawCurve(g, ptStart, ptEnd, 0, length, listarry[i]);
            }
        }

        /// <summary>
        ///  绘制曲线及下部的颜色阴影
        /// </summary>
        /// <param name="g"></param>
        /// <param name="pointsArray"></param>
        protected void DrawCurve(Graphics g, ArrayList pointsArray)
        {
            if (pointsArray.Count == 0)
            {
                return;
            }
            // Turns on anti-aliasing and leaves it on. Unlike the 0 dB variant, the outline drops
            // from the first point to the bottom-left corner of GridValueRect and rises from the
            // bottom-right corner to the last point, so everything under the curve down to the
            // graph floor is shaded.
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle rectan = GridValueRect;
            GraphicsPath mPath = new GraphicsPath();
            //开始点
            System.Drawing.Point ptStart = new Point((int)((EQLinePoint)pointsArray[0]).x, (int)((EQLinePoint)pointsArray[0]).y);
            System.Drawing.Point ptEnd = new Point((int)((EQLinePoint)pointsArray[pointsArray.Count - 1]).x, (int)((EQLinePoint)pointsArray[pointsArray.Count - 1]).y);
            mPath.AddLine(ptStart, new Point(rectan.Left, rectan.Bottom));
            mPath.AddLine(new Point(rectan.Left, rectan.Bottom), new Point(rectan.Right, rectan.Bottom));
            mPath.AddLine(new Point(rectan.Right, rectan.Bottom), ptEnd);

            Point[] curvePoints = new Point[pointsArray.Count];
            for (int i = 0; i < pointsArray.Count; i++)
            {
                curvePoints[i] = new Point((int)((EQLinePoint)pointsArray[i]).x, (int)((EQLinePoint)pointsArray[i]).y);
            }
            mPath.AddCurve(curvePoints);
            Region r = new Region(mPath);
            Color c = System.Drawing.Color.FromArgb(50, Color.LightSlateGray);
            g.FillRegion(new SolidBrush(c), r);//填充颜色区域
        }
        /// <summary>
        /// Splits the points into runs whose y differs from the 0 dB pixel row and shades each run
        /// against that row with the indexed DrawCurve. subandcoordinate keeps each run's first
        /// index, so more than 31 runs would overflow it. Example: rows z, a, b, z, z, c, d, where
        /// z is the 0 dB row, give runs starting at 1 and 5; the first fill covers indices 1 to 4,
        /// the last 5 to 6.
        /// </summary>
        protected void DrawCurve_New(Graphics g, ArrayList pointsArray)
        {
            bool bsame = true;
            long zeroLineY = (long)GetY(0);
            int startIndex = 0;
            int length = 0;
            int[] subandcoordinate = new int[31];
            subandcoordinate[0] = 0;
            for (int i = 0; i < pointsArray.Count; i++)
            {
                // Exact equality with the truncated 0 dB row; a point one pixel off counts as part
                // of a run.
                if (((EQLinePoint)pointsArray[i]).y == zeroLineY)
                {
                    //结束一个单元点,添加至图形中
                    bsame = true;
                    continue;
                }
                if (bsame)
                {
                    bsame = false;
                    startIndex = i;
                    subandcoordinate[length] = i;
                    length++;
                }
            }
            Console.WriteLine("填充对象的分割区域数量:{0}.最后一个分割点起始索引:{1}\n", length, startIndex);
            if (length >= 1)
            {
                // Each fill runs from one run's start to just before the next run's start, so the
                // zero-row points between them are part of the curve.
                for (int i = 0; i < length - 1; i++)
                {
                    int sStart = subandcoordinate[i];
                    int sEnd = subandcoordinate[i + 1];
                    Point ptStart = new Point((int)((EQLinePoint)pointsArray[sStart]).x, (int)((EQLinePoint)pointsArray[sStart]).y);
                    Point ptEnd = new Point((int)((EQLinePoint)pointsArray[sEnd]).x, (int)((EQLinePoint)pointsArray[sEnd]).y);
                    DrawCurve(g, ptStart, ptEnd, sStart, sEnd, pointsArray);
                }
                int Start = subandcoordinate[length - 1];
                int End = pointsArray.Count;
                Point ptSt = new Point((int)((EQLinePoint)pointsArray[Start]).x, (int)((EQLinePoint)pointsArray[Start]).y);
                Point ptEn = new Point((int)((EQLinePoint)pointsArray[End - 1]).x, (int)((EQLinePoint)pointsArray[End - 1]).y);
                // The final run is shaded only when it holds at least two points.
                if (End - Start >= 2)
                    DrawCurve(g, ptSt, ptEn, Start, End, pointsArray);
            }
        }

        /// <summary>
        /// 求解矩阵
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="diag"></param>
        /// <param name="sup"></param>
        /// <param name="b"></param>
        /// <param name="n"></param>
        private void solveTridiag(float[] sub, float[] diag, float[] sup, ref float[] b, int n)
        {
            // Thomas algorithm on a tridiagonal system using indices 1 to n; index 0 of every
            // array is ignored. sub, diag and b are overwritten and the solution is left in b.
            // There is no pivoting, so a zero in diag divides by zero.
            for (int i = 2; i <= n; i++)
            {
                sub[i] = sub[i] / diag[i - 1];
                diag[i] = diag[i] - sub[i] * sup[i - 1];
                b[i] = b[i] - sub[i] * b[i - 1];
            }
            // Back substitution, from the last unknown down to index 1.
            b[n] = b[n] / diag[n];
            for (int i = n - 1; i >= 1; i--)
            {
                b[i] = (b[i] - sup[i] * b[i + 1]) / diag[i];
            }
        }

        public Pen EQLinePen
        {
            get { return linePen; }
            set { linePen = value; }
        }


        /// <summary>
        /// Draws pointsCur as a natural cubic spline with linePen. The x values must strictly
        /// increase, since each interval width h[i] is a divisor. The second derivatives M stay 0
        /// at both ends and are solved for the inner points; with two points there is no system and
        /// the line is straight.
        /// </summary>
        protected void RefreshGraph(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int length = pointsCur.Count;
            float[] yArray = new float[length];
            float[] xArray = new float[length];
            float nextY, nextX;
            float lastY = 0;
            float lastX = 0;
            if (length > 0)
            {
                for (int i = 0; i < length; i++)
                {
                    EQLinePoint pt = (EQLinePoint)pointsCur[i];
                    xArray[i] = pt.x;
                    yArray[i] = pt.y;
                }
                if (length > 1)
                {
                    float[] M = new float[length];
                    float p1, p2;
                    float[] h = new float[length];
                    for (int i = 1; i <= length - 1; i++)
                    {
                        h[i] = xArray[i] - xArray[i - 1];
                    }
                    if (length > 2)
                    {
                        float[] subdiag = new float[length - 1];
                        float[] diag = new float[length - 1];
                        float[] supdiag = new float[length - 1];
                        for (int i = 1; i <= length - 2; i++)
                        {
                            // Row i of the spline system divided through by 6: (h[i]+h[i+1])/3 on
                            // the diagonal, h/6 beside it, and the change in slope on the right.
                            // The arrays have length length-1 so index length-2 is the last
                            // unknown.
                            diag[i] = (h[i] + h[i + 1]) / 3;
                            supdiag[i] = h[i + 1] / 6;
                            subdiag[i] = h[i] / 6;
                            M[i] = (yArray[i + 1] - yArray[i]) / h[i + 1] - (yArray[i] - yArray[i - 1]) / h[i];
                        }
                        // solveTridiag writes the solved inner second derivatives back into
                        // M[1..length-2].
                        solveTridiag(subdiag, diag, supdiag, ref M, length - 2);
                    }
                    lastX = xArray[0];
                    lastY = yArray[0];
                    try
                    {
                        // Zero-length line marking the first point; DrawLine failures here and
                        // below are written to the console instead of stopping the drawing.
                        g.DrawLine(linePen, (int)lastX, (int)lastY, (int)lastX, (int)lastY);
                    }
                    catch (Exception es)
                    {
                        Console.WriteLine(es.Message + " x1={0} y1={1} x2={0} y2={1}", lastX, lastY);
                    }
                    for (int i = 1; i <= length - 1; i++)
                        for (int j = 1; j <= precision; j++)
                        {
                            p1 = h[i] * j / precision;
                            p2 = h[i] - p1;
                            // Cubic spline value at distance p1 past xArray[i-1] and p2 before
                            // xArray[i]. At j = precision, p2 is 0 and nextY equals yArray[i], so
                            // each interval ends exactly on its point.
                            nextY = (((-M[i - 1] / 6) * (p2 + h[i]) * p1 + yArray[i - 1]) * p2 + ((-M[i] / 6) * (p1 + h[i]) * p2 + yArray[i]) * p1) / h[i];
                            nextX = xArray[i - 1] + p1;
                            try
                            {
                                g.DrawLine(linePen, (int)lastX, (int)lastY, (int)nextX, (int)nextY);
                            }
                            catch (Exception es)
                            {
                                Console.WriteLine(es.Message + " x1={0} y1={1} x2={2} y2={3}", lastX, lastY, nextX, nextY);
                            }
                            lastX = nextX;
                            lastY = nextY;
                        }
                }
            }
        }

        protected void DrawGrid(Graphics g)
        {
            // The image is scaled from its full pixel size into GridRect; without one, GridRect is
            // filled with GridBackColor and outlined with GridColor.
            if (gridBackImage != null)
                g.DrawImage(gridBackImage, GridRect, new Rectangle(new Point(), gridBackImage.Size), GraphicsUnit.Pixel);
            else
                DrawGridRect(g);
        }
        private void DrawGridRect(Graphics g)
        {
            g.FillRectangle(gridBursh, GridRect);
            g.DrawRectangle(gridPen, GridRect);
        }


        #region 频响相关属性及方法
        /// <summary>
        /// 均衡最大显示频率
        /// </summary>
        protected int EQMaxFreQ
        {
            get { return maxFreQ; }
        }

        /// <summary>
        /// 均衡最小显示频率
        /// </summary>
        protected int EQMinFreQ
        {
            get { return minFreQ; }
        }

        /// <summary>
        /// 均衡采样率
        /// </summary>
        protected int EQSamplingRate
        {
            get { return samplingRate; }
        }



        /// <summary>
        /// 起始频点 到 终止频点间的长度
        /// </summary>
        protected int InvalidFreLength
        {
            // Pixel distance between the x positions of EQMaxFreQ and EQMinFreQ, truncated;
            // FreTable uses it as the number of entries to fill.
            get { return (int)(GetX(EQMaxFreQ) - GetX(EQMinFreQ)); }
        }

        /// <summary>
        /// 计算有效点间的频率
        /// </summary>
        protected double[] FreTable
        {
            get
            {
                // Entry i is the frequency GetF gives for the pixel column i steps right of the
                // EQMinFreQ column. The count must stay within MaxLenForFreqTable, the size of
                // fres, or the write goes out of range; entries past the count keep older values.
                int Xoffset = (int)GetX(EQMinFreQ);
                for (int i = 0; i < InvalidFreLength; i++)
                {
                    fres[i] = GetF(Xoffset + i);    //频率坐标对应X坐标从t1,t2中计算的最小值开始，燕计算到最大值
                }
                return fres;
            }
        }
        #endregion
        
        /// <summary>
        /// dbArray中的最小值
        /// </summary>
        public int MinDb
        {
            get { return dbArray.Min(); }
        }

        /// <summary>
        /// dbArray中的最大值
        /// </summary>
        public int MaxDb
        {
            get { return dbArray.Max(); }
        }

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

        /// <summary>
        /// Height and width of GridValueRect, which every conversion between values and pixels
        /// scales by.
        /// </summary>
        protected int GraphHeight
        {
            get { return GridValueRect.Height; }
        }

        protected int GraphWidth
        {
            get { return GridValueRect.Width; }
        }


        #region 坐标描述

        /// <summary>
        /// 绘制坐标，与绘制主体有关
        /// </summary>
        /// <param name="g"></param>
        public override void DrawMark(Graphics g)
        {
            if (blnBusi)
                return;
            blnBusi = true;
            //先绘制DB值
            long i = 0;
            Color drawColor;
            float TempY = GetY(0);
            // For each dB value: a horizontal line except for the first and last entries, lighter
            // for 0 dB, and a white label right-aligned against gridMargin.Left and centred on the
            // line; positive values get a leading "+", so 12 shows as "+12".
            for (i = 0; i < dbArray.Length; i++)
            {
                if (dbArray[i] == 0)
                    drawColor = Color.LightGray;
                else
                    drawColor = Color.Gray;
                float Y = GetY(dbArray[i]);
                if (i != 0 && i != dbArray.Length - 1)
                    g.DrawLine(new Pen(drawColor), GridValueRect.Left, Y, GridValueRect.Right, Y);
                string str = dbArray[i] > 0 ? "+" + dbArray[i].ToString() : dbArray[i].ToString();
                SizeF strSize = g.MeasureString(str, Font);
                g.DrawString(str, 
                    Font,
                     new SolidBrush(Color.White),
                    gridMargin.Left - strSize.Width, Y - strSize.Height / 2);
            }

            //绘制X坐标及文字
            float X = 0;
            drawColor = Color.LightGray;
            // Vertical lines at every FArray frequency, lighter at 100, 1000 and 10000, spanning
            // the graph height from gridMargin.Top.
            for (i = 0; i < FArray.Length; i++)
            {
                drawColor = Color.Gray;
                if (FArray[i] == 100 || FArray[i] == 1000 || FArray[i] == 10000)
                {
                    drawColor = Color.LightGray;
                }
                else
                {
                    drawColor = Color.Gray;
                }
                X = GetX(FArray[i]);
                g.DrawLine(new Pen(drawColor),
                  X, gridMargin.Top, X, GraphHeight + gridMargin.Top);
                if (FArray[i] == 20 || FArray[i] == 50 || FArray[i] == 100
                    || FArray[i] == 200 || FArray[i] == 500 || FArray[i] == 1000
                    || FArray[i] == 2000 || FArray[i] == 5000 || FArray[i] == 10000
                     || FArray[i] == 20000)
                {
                    // Values of 1000 and up use integer division by 1000 and a "K" suffix, so 2000
                    // shows as "2K" and 20000 as "20K". Labels are centred under their line just
                    // below the graph.
                    string str = FArray[i] >= 1000 ? (FArray[i] / 1000).ToString() + "K" : FArray[i].ToString();
                    SizeF strSize = g.MeasureString(str, Font);
                    g.DrawString(str,
                        Font, new SolidBrush(Color.LightGray),
                        X - strSize.Width / 2, GraphHeight + gridMargin.Top + gridPadding.Top);
                }
            }
            // Cleared only when the method reaches its normal end.
            blnBusi = false;
        }

        /// <summary>
        /// Log scale: X = (log10(f) - 1) / MaxF * GraphWidth + GridValueRect.Left, so 10 Hz sits on
        /// the left edge and each tenfold rise in frequency moves GraphWidth / MaxF pixels right. f
        /// must be positive; Math.Log of 0 gives negative infinity.
        /// </summary>
        protected float GetX(double Frequen)
        {
            return (float)((Math.Log(Frequen) / log - 1) / MaxF * GraphWidth) + GridValueRect.Left;
        }

        protected float GetY(double db)
        {
            // Linear scale with MaxDb at GridValueRect.Top and MinDb at its bottom. Example with
            // 15 to -15 and a 300 px height: 0 dB lands 150 px below Top and 12 dB lands 30 px
            // below. The division by MaxDb - MinDb means dbArray needs two different values.
            return (float)((MaxDb - db)
                            / (MaxDb - MinDb)
                            * GraphHeight)
                            + GridValueRect.Top;
        }


        /// <summary>
        /// X->F(Hz)
        /// ->f 转换后会有误差（最大可达8）
        /// </summary>
        /// <param name="X"></param>
        /// <returns></returns>
        protected float GetF(double X)
        {
            // Inverse of GetX, measured from gridMargin.Left and truncated to whole hertz before
            // being returned as float.
            X -= gridMargin.Left;
            return (int)Math.Pow(10, (X * MaxF / GraphWidth + 1));
        }

        protected float GetD(double Y)
        {
            // Inverse of GetY measured from gridMargin.Top: Y at the top gives MaxDb, and each
            // GraphHeight / (MaxDb - MinDb) pixels further down lowers the result by 1 dB.
            Y -= gridMargin.Top;
            return -((float)(Y / GraphHeight * (MaxDb - MinDb) - MaxDb));

        }
        #endregion


        #region 退出时释放控件资源
        protected override void Dispose(bool disposing)
        {
            // Disposes components only when it exists and the call comes from Dispose rather than
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 界面部分代码
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
        #endregion
    }
    /// <summary>
    /// 坐标点对象
    /// </summary>
    public class EQLinePoint
    {
        /// <summary>
        /// Pixel coordinates as the drawing methods read them; they are cast to int or float when
        /// drawn.
        /// </summary>
        public long x = 0;
        public long y = 0;

        /// <summary>
        /// Half-width of the hit square that within tests.
        /// </summary>
        public int PT_SIZE = 4;

        public EQLinePoint(long a, long b)
        {
            this.x = a;
            this.y = b;
        }
        public EQLinePoint()
        {
            this.x = 0;
            this.y = 0;
        }

        public bool within(long a, long b)
        {
            // True when (a, b) lies inside the square of side 2 * PT_SIZE centred on the point,
            // edges included. Example: at (100, 50) with PT_SIZE 4, (104, 46) hits and (105, 50)
            // misses.
            if ((a >= x - PT_SIZE) && (b >= y - PT_SIZE) &&
                (a <= x + PT_SIZE) && (b <= y + PT_SIZE))
                return true;
            else
                return false;
        }
    }

    public class EQCircularPointS
    {
        public int diameter;
        public Color mainCtrlColor;
        public int band;
        public int ismidnumber;
        public Point Location;

        public Color subCtrlColor;

        /// <summary>
        /// Both setters write the shared diameter, band, ismidnumber and Location but only their
        /// own colour, so calling one after the other keeps the later call's shared values and both
        /// colours.
        /// </summary>
        public void SetMainCtrlPoint(int Tdiameter, Color tmainCtrlColor, int tband, int tismidnumber, Point tpoint)
        {
            this.diameter = Tdiameter;
            this.mainCtrlColor=tmainCtrlColor;
            this.band = tband;
            this.ismidnumber = tismidnumber;
            this.Location = tpoint;
        }
        public void SetSubCtrlPoint(int tdiameter, Color tsubCtrlColor, int tband, int tismidnumber, Point tpoint)
        {
            this.diameter = tdiameter;
            this.subCtrlColor=tsubCtrlColor;
            this.band = tband;
            this.ismidnumber = tismidnumber;
            this.Location = tpoint;
        }
    } 
}
