/*
 * Draws a chart grid with a frequency axis across and a gain axis down, and converts between chart
 * values and pixel positions. Horizontal positions come from an array of frequencies placed at
 * equal steps by index, so the values themselves need not be evenly spread and the mapping is
 * piecewise linear between neighbours; gain values are likewise spaced evenly from top to bottom.
 * Every paint recomputes the position arrays from the current size and margins, then draws the
 * grid or background image, the axis labels and, outside the designer, the Draw hook for derived
 * classes. MarkAround, MarkPadding and GridNotMarkWidth together decide gridMargin, the space left
 * around the grid for labels.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Smart.WinUI.Lib;

namespace Smart.WinUI.UserControls
{
    public class DiagramBase : UserControl
    {
        /// <summary>
        /// Default frequency marks, used both as labels and as the evenly spaced points along the
        /// width until InitCoordRange replaces them; each neighbouring pair gets the same width,
        /// e.g. 20 to 50 takes as much room as 10000 to 20000.
        /// </summary>
        public static float[] Feqr_MarkValue_Points = new float[] { 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000 };
        protected Pen LinePen = new Pen(Color.White);
        private SolidBrush markBrush = new SolidBrush(Color.White);
        /// <summary>
        /// A 31-value table from 20 to 20000; given as the bisectrix array to the three-array
        /// InitCoordRange, it spreads these values evenly across the width while the labels come
        /// from a separate mark array.
        /// </summary>
        public static float[] Feqr_31Bisectrix_Points = new float[] { 20, 25, 31.5f, 40, 50, 63, 80, 100, 125, 160, 200, 250, 315, 400, 500, 630, 
                                                                     800, 1000, 1250, 1600, 2000, 2500, 3150, 4000, 5000, 6300, 8000, 10000, 12500, 16000, 20000 };
        
        /// <summary>
        /// 初始化曲线图
        /// </summary>
        public DiagramBase()
        {
            // Repaints on every resize and paints off-screen only in OnPaint, so the grid is
            // redrawn without flicker when the control is stretched.
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            UpdateStyles();//刷新样式
            DoubleBuffered = true;
            InitializeComponent();
            InitElementStyle();
        }

        private void InitElementStyle()
        {
            // Starts from DefaultSize; the MarkAround setter and SetdefautSize can change the size
            // afterwards.
            Width = DefaultSize.Width;
            Height = DefaultSize.Height;
        }

        protected void SetdefautSize()
        {
            // Sizes the control so that GridRect matches the background image pixel for pixel; it
            // needs GridBackImage to be non-null and gridMargin to be current.
            this.Width = gridBackImage.Width + gridMargin.Left + gridMargin.Right;
            this.Height = gridBackImage.Height + gridMargin.Top + gridMargin.Bottom;
        }

        /// <summary>
        /// Static backing field, so assigning MinSize on any instance changes it for every
        /// DiagramBase.
        /// </summary>
        private static Size minSize = new Size(150, 150);
        [Browsable(false)]
        protected Size MinSize
        {
            get { return minSize; }
            set { minSize = value; }
        }

        #region 坐标区域

        /// <summary>
        /// 初始化坐标刻度标注的范围
        /// </summary>
        /// <param name="horizontalMarkValuePoints">水平刻度值</param>
        /// <param name="verticalMarkValuePoints">垂直刻度值</param>
        public void InitCoordRange(float[] verticalMarkValuePoints, float[] horizontalMarkValuePoints)
        {
            // The mark values double as the bisectrix array, so every labelled value is also an
            // evenly spaced grid point.
            InitCoordRange(verticalMarkValuePoints, verticalMarkValuePoints, horizontalMarkValuePoints);
        }

        /// <summary>
        /// 初始化坐标刻度标注的范围
        /// </summary>
        /// <param name="minVerticalValue">垂直最小值</param>
        /// <param name="maxVerticalValue">垂直最大值</param>
        /// <param name="verticalStep">垂直刻度步长</param>
        /// <param name="minHorizontalValue">水平最小值</param>
        /// <param name="maxHorizontalValue">水平最大值</param>
        /// <param name="horizontalStep">水平刻度步长</param>
        public void InitCoordRange(float minVerticalValue, float maxVerticalValue, float verticalStep, float minHorizontalValue, float maxHorizontalValue, float horizontalStep)
        {
            // Builds both axes from ranges, e.g. min -48, max 0, step 6 gives -48, -42, ..., -6,
            // 0; the vertical array again doubles as the bisectrix array.
            float[] verticalArray = GetArrayByMaxMinStep(minVerticalValue, maxVerticalValue, verticalStep);
            float[] horizontalArray = GetArrayByMaxMinStep(minHorizontalValue, maxHorizontalValue, horizontalStep);
            InitCoordRange(verticalArray, verticalArray, horizontalArray);

        }

        /// <summary>
        /// 按坐标的垂直标记值与自定义的水平二等分点初始化坐标图
        /// </summary>
        /// <param name="verticalMarkValuePoints">垂直坐标的刻度标记值</param>
        /// <param name="verticalBisectrixPoints_Feqr">垂直坐标的刻度标记值</param>
        /// <param name="horizontalMarkValuePoints">水平坐标的刻度标记值</param>
        public void InitCoordRange(float[] verticalMarkValuePoints, float[] verticalBisectrixPoints_Feqr, float[] horizontalMarkValuePoints)
        {           
            // All three arrays are stored before the positions are recalculated, because the mark
            // positions are looked up against the bisectrix array.
            HorizontalMarkValuePoints = horizontalMarkValuePoints;
            VerticalMarkValuePoints = verticalMarkValuePoints;
            VerticalBisectrixPoints_Feqr = verticalBisectrixPoints_Feqr;
            UpdateBisectrixPoints();
        }

        /// <summary>
        /// 根据垂直标记值初始化垂直坐标刻度平均分布
        /// </summary>
        /// <param name="verticalMarkValuePoints">垂直固定的标记值</param>
        public void InitVerticalCoordRange(float[] verticalMarkValuePoints)
        {          
            // Replaces only the labelled frequencies; their positions are interpolated inside the
            // existing bisectrix array, so values outside its range are clamped to its ends.
            VerticalMarkValuePoints = verticalMarkValuePoints;
            UpdateBisectrixPoints();
        }
        

        /// <summary>
        /// Frequencies that get a vertical grid line and a label.
        /// </summary>
        private float[] VerticalMarkValuePoints = Feqr_MarkValue_Points;
        /// <summary>
        /// Gain values, one for each evenly spaced horizontal line, from the top (first entry) to
        /// the bottom (last entry) of GridValueRect.
        /// </summary>
        private float[] HorizontalMarkValuePoints = new float[] { 16, 12, 8, 4, 0, -4, -8, -12, -16 };
        
        /// <summary>
        /// Frequencies placed at equal steps across GridValueRect; this array defines how x pixels
        /// map to frequency.
        /// </summary>
        private float[] VerticalBisectrixPoints_Feqr = Feqr_MarkValue_Points;
        /// <summary>
        /// Pixel arrays parallel to the value arrays above, filled by UpdateBisectrixPoints, which
        /// runs on resize, on move and on each paint.
        /// </summary>
        private float[] VerticalMarkValuePoints_Position;
        private float[] VerticalBisectrixPoints_Position;
        private float[] HorizontalBisectrixPoints_Position;
        #endregion

        #region 属性

        /// <summary>
        /// 坐标区格线颜色
        /// </summary>
        [Category("CurveDiagram")]
        public Color GridColor
        {
            get { return gridPen.Color; }
            set { gridPen.Color = value; Invalidate(); }
        }

        /// <summary>
        /// 曲线颜色
        /// </summary>
        [Category("CurveDiagram")]
        public Color LineColor
        {
            get { return LinePen.Color; }
            set { LinePen.Color = value; Invalidate(); }
        }

        /// <summary>
        /// 坐标区背景颜色
        /// </summary>
        [Category("CurveDiagram")]
        public Color GridBackColor
        {
            // gridBursh fills the grid only when no background image is set.
            get { return gridBursh.Color; }
            set { gridBursh.Color = value; Invalidate(); }
        }

        /// <summary>
        /// Also used by SetdefautSize to size the control.
        /// </summary>
        private Image gridBackImage = Properties.Resources.Diagram_EqGridBack;
        /// <summary>
        /// 坐标区背景图片，如果这个值为null的话就是颜色填充
        /// </summary>
        public Image GridBackImage
        {
            get { return gridBackImage; }
            set { gridBackImage = value; Invalidate(); }
        }

        #endregion

        #region 栅格属性
        /// <summary>
        /// Pen for the grid outline and lines; DrawLine_Test also uses it.
        /// </summary>
        Pen gridPen = new Pen(Color.Green);
        SolidBrush gridBursh = new SolidBrush(Color.LightSteelBlue);
    
        #endregion
       
        #region 栅格宽度相关环绕方向
        /// <summary>
        /// Sides of the grid that carry value labels; this default matches the initial gridMargin
        /// (30, 10, 30, 20), built from MarkPadding (30, 20, 30, 20) and a 10-pixel unlabelled
        /// width.
        /// </summary>
        private AnchorStyles markAround = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        
        /// <summary>
        /// 栅格宽度相对于刻度宽度的方向,缺点双击设计器控件后消除值
        /// </summary>
        [Category("CurveDiagram")]
        public AnchorStyles MarkAround
        {
            get { return markAround; }
            set
            {
                if (value != markAround)
                {
                    // The control is resized while the old value is still stored, and then the
                    // margins are rebuilt from the new value. The resize already triggers a
                    // position update with stale margins, so OnLocationChanged forces a second
                    // update once gridMargin is current.
                    UpdateSize(markAround, value);                    
                    markAround = value;
                    UpdateGridMargin();
                    OnLocationChanged(EventArgs.Empty);
                    Invalidate();
                }
            }
        }
        /// <summary>
        /// 根据原来的anchor和现在anchor的值来频繁的更新控件大小
        /// </summary>
        /// <param name="oldAround"></param>
        /// <param name="newAround"></param>
        private void UpdateSize(AnchorStyles oldAround, AnchorStyles newAround)
        {
            bool oldLeft = (oldAround & AnchorStyles.Left) == AnchorStyles.Left;
            bool oldRight = (oldAround & AnchorStyles.Right) == AnchorStyles.Right;
            bool oldTop = (oldAround & AnchorStyles.Top) == AnchorStyles.Top;
            bool oldBottom = (oldAround & AnchorStyles.Bottom) == AnchorStyles.Bottom;
            bool newLeft = (newAround & AnchorStyles.Left) == AnchorStyles.Left;
            bool newRight = (newAround & AnchorStyles.Right) == AnchorStyles.Right;
            bool newTop = (newAround & AnchorStyles.Top) == AnchorStyles.Top;
            bool newBottom = (newAround & AnchorStyles.Bottom) == AnchorStyles.Bottom;
            // Each side that changes state adds or removes the difference between its label margin
            // and the plain margin, e.g. dropping Right with MarkPadding.Right 30 and
            // GridNotMarkWidth 10 narrows the control by 20; sides that keep their state leave the
            // size alone.
            if (oldLeft && !newLeft)
            {
                //减少数值的宽度
                Width -= defaultMarkPadding.Left - gridNotMarkWidth;
                
            }
            else if (!oldLeft & newLeft)
            {
                //增加数值的宽度
                Width += defaultMarkPadding.Left - gridNotMarkWidth;
            }
            if (oldRight && !newRight)
            {
                //减少数值的宽度
                Width -= defaultMarkPadding.Right - gridNotMarkWidth;
                
            }
            else if (!oldRight & newRight)
            {
                //增加数值的宽度
                Width += defaultMarkPadding.Right - gridNotMarkWidth;
            }
            if (oldTop && !newTop)
            {
                //减少数值的宽度
                Height -= defaultMarkPadding.Top - gridNotMarkWidth;
                
            }
            else if (!oldTop & newTop)
            {
                //增加数值的宽度
                Height += defaultMarkPadding.Top - gridNotMarkWidth;
            }
            if (oldBottom && !newBottom)
            {
                //减少数值的宽度
                Height -= defaultMarkPadding.Bottom - gridNotMarkWidth;
                
            }
            else if (!oldBottom & newBottom)
            {
                //增加数值的宽度
                Height += defaultMarkPadding.Bottom - gridNotMarkWidth;
            }
        }

        /// <summary>
        /// 更新Grid边距变量,需要在调用UpdateSize之后
        /// </summary>
        private void UpdateGridMargin()
        {
            // Every side starts at the plain width and labelled sides take the MarkPadding value,
            // e.g. Bottom|Left with the defaults gives Left 30, Top 10, Right 10, Bottom 20.
            Padding newGridMargin = new Padding(gridNotMarkWidth);
            if ((markAround & AnchorStyles.Left) == AnchorStyles.Left)
            {
                newGridMargin.Left = defaultMarkPadding.Left;
            }
            if ((markAround & AnchorStyles.Top) == AnchorStyles.Top)
            {
                newGridMargin.Top = defaultMarkPadding.Top;
            }
            if ((markAround & AnchorStyles.Right) == AnchorStyles.Right)
            {
                newGridMargin.Right = defaultMarkPadding.Right;
            }
            if ((markAround & AnchorStyles.Bottom) == AnchorStyles.Bottom)
            {
                newGridMargin.Bottom = defaultMarkPadding.Bottom;
            }
            gridMargin = newGridMargin;
        }

        private int gridNotMarkWidth = 10;
        /// <summary>
        /// 没有刻度的栅格宽度
        /// </summary>
        public int GridNotMarkWidth
        {
            get { return gridNotMarkWidth; }
            set
            {
                // Negative values are ignored; unlike MarkAround, the control size is kept, so the
                // grid area itself shrinks or grows.
                if (value >= 0)
                {
                    gridNotMarkWidth = value;
                    UpdateGridMargin();
                    Invalidate();
                }
            }
        }

        private Padding defaultMarkPadding = new Padding(30, 20, 30, 20);
        /// <summary>
        /// 刻度边距
        /// </summary>
        public Padding MarkPadding
        {
            get { return defaultMarkPadding; }
            set 
            {
                // Only the margins follow; the control keeps its size, so the grid area absorbs
                // the change.
                defaultMarkPadding = value;
                UpdateGridMargin();
                Invalidate(); 
            }
        }
        #endregion   

        #region 栅格边距
        /// <summary>
        /// Space between the control edge and GridRect on each side, rebuilt by UpdateGridMargin.
        /// </summary>
        private Padding gridMargin = new Padding(30, 10, 30, 20);
        /// <summary>
        /// 栅格整体的左侧宽度数值
        /// </summary>
        [TypeConverter(typeof(System.Windows.Forms.PaddingConverter))]
        [Category("CurveDiagram")]
        public Padding GridPadding
        {
            // Reads and writes gridPadding, the inset from GridRect to GridValueRect, not
            // gridMargin.
            get { return gridPadding; }
            set { gridPadding = value; Invalidate(); }
        }
        #endregion       
     
        #region 栅格四向内边距
        /// <summary>
        /// Inset from GridRect to GridValueRect: line and label positions are spread inside it,
        /// while the outline and the image fill the whole GridRect.
        /// </summary>
        private Padding gridPadding = new Padding(5, 5, 5, 6);
        #endregion

        #region 根据最大值 最小值 和间隔获取数组值

        /// <summary>
        /// 获取10的X次方
        /// </summary>
        /// <param name="decimalOffset">X</param>
        /// <returns></returns>
        protected int GetMultiple(int decimalOffset)
        {      
            // Builds "1" followed by decimalOffset zeros and parses it, e.g. 3 gives "1000" and so
            // 1000. Both 0 and -1 give 1. From 10 upward the number no longer fits an int and
            // int.Parse throws, and below -1 PadRight throws.
            return int.Parse("1".PadRight(decimalOffset + 1, '0'));
        }

        /// <summary>
        /// 根据最大值，最小值，步长，算出均匀的数组数据
        /// </summary>
        /// <param name="min">最小值</param>
        /// <param name="max">最大值</param>
        /// <param name="step">步长</param>
        /// <returns></returns>
        private float[] GetArrayByMaxMinStep(float min, float max, float step)
        {
            //属性错误
            if ((min < max && step <= 0) || (min > max && step >= 0))
            {
                // A step pointing away from max would never reach it; equal min and max pass with
                // any step and yield the single value max.
                throw new Exception(string.Format("参数错误. 最小值: {0}, 最大值{1}, 步长{2}.", min, max, step));
            }
            List<float> keyArray = new List<float>();
            float nextData = min;
            // The loop direction follows the sign of step, and max is always appended last. A step
            // that does not divide the range leaves a shorter final interval, e.g. 0 to 10 by 4
            // gives 0, 4, 8, 10, and float rounding in the running sum can put a value just short
            // of max right before it.
            while (step > 0 ? nextData < max:nextData > max)
            {
                keyArray.Add(nextData);
                nextData += step;
            }
            keyArray.Add(max);
            return keyArray.ToArray();
        }
        #endregion
        #region OnPaint 

        /// <summary>
        /// 重载输出控件背景函数
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The previous clip is saved and restored at the end, so drawing is cut off at
            // ClientRectangle only during this paint.
            Region oldRegion = e.Graphics.Clip;
            e.Graphics.Clip = new Region(ClientRectangle);           
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // Positions are recomputed first because size, margins, padding or arrays may have
            // changed since the last update.
            UpdateBisectrixPoints();
            DrawGrid(e.Graphics);
            DrawMark(e.Graphics);
            // Derived drawing is skipped in the designer, where only the grid and labels are
            // shown.
            if (!DesignMode)
            {
                Draw(e.Graphics);
            }
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
            e.Graphics.Clip = oldRegion;
        }
        /// <summary>
        /// 在主区域绘制曲线或其他
        /// </summary>
        /// <param name="g"></param>
        protected virtual void Draw(Graphics g)
        {
        }
        #region 绘制栅格

        private void DrawGrid(Graphics g)
        {
            //优先使用背景图片
            if (gridBackImage != null)
            {
                // The whole image is stretched to GridRect, and no grid lines are drawn over it.
                g.DrawImage(gridBackImage, GridRect, new Rectangle(new Point(), gridBackImage.Size), GraphicsUnit.Pixel);
            }
            else
            {
                DrawGridRect(g);
                DrawVerticalLine(g);
                DrawHorizontalLine(g);
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
        }
        /// <summary>
        /// 绘制栅格区域
        /// </summary>
        /// <param name="g"></param>
        private void DrawGridRect(Graphics g)
        {
            g.FillRectangle(gridBursh, GridRect);
            g.DrawRectangle(gridPen, GridRect);
        }
        #endregion
        #endregion
        #region 坐标转换
        /// <summary>
        /// 更新垂直方向的等分点的位置
        /// </summary>
        private void UpdateVerticalBisectrixPoints()
        {
            // The bisectrix positions must be filled before the mark positions, since each mark is
            // interpolated against them; e.g. a 310-pixel-wide value area at x 35 with ten
            // bisectrix values spaces them 310/9 ≈ 34.4 pixels apart, from 35 to 345.
            Rectangle valueRect = GridValueRect;
            VerticalBisectrixPoints_Position = new float[VerticalBisectrixPoints_Feqr.Length];
            for (int i = 0; i < VerticalBisectrixPoints_Feqr.Length; i++)
            {
                VerticalBisectrixPoints_Position[i] = valueRect.Left + (float)valueRect.Width / (VerticalBisectrixPoints_Feqr.Length - 1) * i;
            }
            //安排垂直刻度线
            VerticalMarkValuePoints_Position = new float[VerticalMarkValuePoints.Length];
            for (int i = 0; i < VerticalMarkValuePoints.Length; i++)
            {
                // A mark between two bisectrix values lies linearly between their positions, e.g.
                // with 1000 at x 100 and 2000 at x 140, the mark 1250 lands at x 110.
                VerticalMarkValuePoints_Position[i] = GetVerticalPointByFreq(VerticalMarkValuePoints[i]);
            }
        }
        /// <summary>
        /// 更新水平方向的等分点的位置
        /// </summary>
        private void UpdateHorizontalBisectrixPoints()
        {
            Rectangle valueRect = GridValueRect;
            HorizontalBisectrixPoints_Position = new float[HorizontalMarkValuePoints.Length];
            for (int i = 0; i < HorizontalMarkValuePoints.Length; i++)
            {
                // Position i depends only on the index, so the first gain sits at the top and the
                // last at the bottom, e.g. nine values over a height of 160 are 20 pixels apart.
                HorizontalBisectrixPoints_Position[i] = valueRect.Top + (float)valueRect.Height / (HorizontalMarkValuePoints.Length - 1) * i;
            }
        }

        private float GetVerticalPointByFreq(float freq)
        {
            return GetPointByValue(freq, VerticalBisectrixPoints_Feqr, VerticalBisectrixPoints_Position);
        }

        private float GetHorizontalPointByGain(float gain)
        {
            return GetPointByValue(gain, HorizontalMarkValuePoints, HorizontalBisectrixPoints_Position);
        }
        /// <summary>
        /// 根据栅格的垂直位置返回实际的增益值
        /// </summary>
        /// <param name="y"></param>
        /// <returns></returns>
        public float GetGainByVerticalPoint(int y)
        {
            // The same interpolation run in reverse: the pixel positions act as the value range
            // and the gains as the result, so a y above or below the grid is clamped to the end
            // values.
            return GetPointByValue(y, HorizontalBisectrixPoints_Position, HorizontalMarkValuePoints);
        }

        /// <summary>
        /// 根据栅格的水平位置返回实际的频率值，左右小，右侧大
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public float GetFreqByHorizontalPoint(int x)
        {
            // An x left or right of the value area is clamped to the first or last bisectrix
            // frequency.
            return GetPointByValue(x, VerticalBisectrixPoints_Position, VerticalBisectrixPoints_Feqr);
        }
        /// <summary>
        /// 将频率和增益值转换为坐标点
        /// </summary>
        /// <param name="freq"></param>
        /// <param name="gain"></param>
        /// <returns></returns>
        public Point GetPointByFreqGain(float freq, float gain)
        {
            // Each coordinate is interpolated separately and then rounded to whole pixels.
            return Point.Round(new PointF(GetVerticalPointByFreq(freq), GetHorizontalPointByGain(gain)));
        }
        /// <summary>
        /// 通过值求出坐标点
        /// </summary>
        /// <param name="value">值</param>
        /// <param name="valueRegion">值的区域取值</param>
        /// <param name="PointRegion">坐标区域的取值</param>
        private float GetPointByValue(float value,float[] valueRegion,float[] PointRegion)
        {            
            // The bounds come from the first and last entries, so only a monotonic array,
            // ascending or descending, has its extremes there.
            float maxValue = Math.Max(valueRegion[0], valueRegion[valueRegion.Length - 1]);
            float minValue = Math.Min(valueRegion[0], valueRegion[valueRegion.Length - 1]);
            // Arrays of different lengths give 0 rather than a position.
            if (valueRegion.Length != PointRegion.Length)
            {
                return 0;
            }

            value = Math.Max(minValue, Math.Min(value, maxValue));          
            // No segment starts at the last entry, so its position is returned directly.
            if (value == valueRegion[valueRegion.Length - 1])
            {
                return PointRegion[valueRegion.Length - 1];
            }
            else
            {
                // Worked example: values 20, 50, 100 at positions 0, 50, 100 and value 75 select
                // segment 1, giving 50 + (100 - 50) / (100 - 50) * 25 = 75.
                int sectionIndex = GetValueRegionIndex(value, valueRegion);
                if (sectionIndex != -1)
                {
                    float startPoint = PointRegion[sectionIndex];
                    float endPoint = PointRegion[sectionIndex + 1];
                    float valueStart = valueRegion[sectionIndex];
                    float valueEnd = valueRegion[sectionIndex + 1];                 
                    float part = value - valueStart;
                    return startPoint + (endPoint - startPoint) / (valueEnd - valueStart) * part;
                }
                else
                { 
                    return 0;                
                }
            }
        }
        private int GetValueRegionIndex(float value, float[] valueRegion)
        {
            // Returns the first segment whose ends strictly enclose the value, in either order so
            // descending gain arrays work, or whose start equals it; e.g. gains 16, 12, 8 and
            // value 10 give 1, and no match gives -1.
            for (int i = 0; i < valueRegion.Length - 1; i++)
            {
                float valueMin = Math.Max(valueRegion[i], valueRegion[i + 1]);
                if((value>Math.Min(valueRegion[i],valueRegion[i+1])&&value<valueMin)||
                    value==valueRegion[i])
                {
                    return i;
                }
            }
            return -1;
        }

        #region 更新坐标区值数组
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Positions follow the new size at once, so conversions called between paints use the
            // current geometry.
            UpdateBisectrixPoints();
        }
        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            // Also reached from the MarkAround setter to refresh positions after the margins
            // change.
            UpdateBisectrixPoints();
        }
        /// <summary>
        /// 更新坐标点值
        /// </summary>
        private void UpdateBisectrixPoints()
        {
            UpdateVerticalBisectrixPoints();
            UpdateHorizontalBisectrixPoints();
        }
        #endregion

        #endregion

        #region 获取Rect
        [Browsable(false)]
        /// <summary>
        /// 获取实际的坐标区大小，不包括有更网络的栅格值区域
        /// </summary>
        public Rectangle GridRect
        {
            get
            {
                // Control size minus gridMargin on each side, e.g. a 200 by 150 control with
                // margins (30, 10, 30, 20) gives a grid at (30, 10) sized 140 by 120.
                return new Rectangle(new Point(gridMargin.Left, gridMargin.Top),
                    new Size(Width - gridMargin.Left - gridMargin.Right, Height - gridMargin.Top - gridMargin.Bottom));
            }
        }

        /// <summary>
        /// 获取栅格里面没有直接贴近数值的Rect区域
        /// </summary>
        public Rectangle GridValueRect
        {
            get
            {
                Rectangle r = GridRect;
                // GridRect shrunk by gridPadding; with padding (5, 5, 5, 6) that 140 by 120 grid
                // becomes 130 by 109 at (35, 15).
                return new Rectangle(r.X + gridPadding.Left, r.Y + gridPadding.Top, r.Width - gridPadding.Left - gridPadding.Right,
                    r.Height - gridPadding.Top - gridPadding.Bottom);                
            }        
        }
        #endregion


        #region 绘制坐标区
        /// <summary>
        /// 绘制竖直方向的线条
        /// </summary>
        /// <param name="g"></param>
        public void DrawVerticalLine(Graphics g)
        {
            // Lines are drawn only at labelled frequencies, not at every bisectrix point, and span
            // the full GridRect height including its padding.
            int top = GridRect.Top;
            int bottom = GridRect.Bottom;
            foreach (float t in VerticalMarkValuePoints_Position)
            {
                int tmp1 = Convert.ToInt32(t);                
                g.DrawLine(gridPen, new Point(tmp1, top), new Point(tmp1, bottom));
            }
        }
        /// <summary>
        /// 绘制水平方向的线条
        /// </summary>
        /// <param name="g"></param>
        public void DrawHorizontalLine(Graphics g)
        {
            int left = GridRect.Left;
            int right = GridRect.Right;            
            // One line for each gain value, across the full GridRect width.
            foreach (float t in HorizontalBisectrixPoints_Position)
            {
                int tmp1 = Convert.ToInt32(t);
                g.DrawLine(gridPen, new Point(left, tmp1), new Point(right, tmp1));            
            }
        }

        /// <summary>
        /// 绘制相应的数值
        /// </summary>
        public void DrawMark(Graphics g)
        {
            DrawHorizontalMark(g);
            DrawVerticalMark(g);
        }
        /// <summary>
        /// 绘制垂直方向的频率数值刻度
        /// </summary>
        private void DrawHorizontalMark(Graphics g)
        {
            int top = GridRect.Top;
            int bottom = GridRect.Bottom;
            for (int i = 0; i < VerticalMarkValuePoints.Length; i++)
            {
                // Each label is centred on its line and placed below the grid for Bottom and above
                // it for Top; Left and Right are handled by DrawVerticalMark.
                string s = GetMarkString(VerticalMarkValuePoints[i]);
                Size strBound = Size.Ceiling(g.MeasureString(s, Font));
                
                if((MarkAround & AnchorStyles.Bottom) == AnchorStyles.Bottom)
                    g.DrawString(s, Font, markBrush, new PointF(VerticalMarkValuePoints_Position[i] - strBound.Width / 2, bottom));
                if ((MarkAround & AnchorStyles.Top) == AnchorStyles.Top)
                    g.DrawString(s, Font, markBrush, new PointF(VerticalMarkValuePoints_Position[i] - strBound.Width / 2, top - strBound.Height));                
            }
        }
        private string GetMarkString(float mark)
        {
            // Values from 1000 up are shown in thousands with up to three decimals and a K, e.g.
            // 1250 gives 1.25K and 20000 gives 20K.
            if(mark<1000)
                return mark.ToString();
            else
                return (System.Math.Round(mark/1000,3)).ToString("g") + "K";
        }
        /// <summary>
        /// 绘制水平方向的增益数值刻度
        /// </summary>
        private void DrawVerticalMark(Graphics g)
        {
            int right = GridRect.Right;
            int left = GridRect.Left;
            // The height of a fixed two-character sample centres every gain label in the same way
            // on its line.
            Size strMaxBound = Size.Ceiling(g.MeasureString("##", Font));
            for (int i = 0; i < HorizontalMarkValuePoints.Length; i++)
            {
                float value = this.HorizontalMarkValuePoints[i];
                // Zero and positive gains get a plus sign, e.g. +0 and +16, while -4 keeps its own
                // sign.
                string s = (value >= 0 ? "+" : "") + value;
                if ((MarkAround & AnchorStyles.Right) == AnchorStyles.Right)
                   g.DrawString(s, Font, markBrush, new PointF(right, HorizontalBisectrixPoints_Position[i] - strMaxBound.Height / 2));
                if ((MarkAround & AnchorStyles.Left) == AnchorStyles.Left)
                {
                    // Left labels are measured so that they end at the grid edge; right labels
                    // start at it.
                    SizeF size = g.MeasureString(s, Font);
                    g.DrawString(s, Font, markBrush, new PointF(left - size.Width, HorizontalBisectrixPoints_Position[i] - strMaxBound.Height / 2));
                }                
            }
        }
        #endregion

        public void DrawLine_Test(Graphics g, Point[] p)
        {
            // Draws a smooth cardinal spline through the points with the grid pen.
            g.DrawCurve(gridPen, p);
        }
      
        /// <summary>
        /// Sets the font that the label drawing measures and draws with.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            DoubleBuffered = true;
            Font = new System.Drawing.Font("微软雅黑", 8F);
            Name = "DiagramBase";
            ResumeLayout(false);
        }
        /// <summary>
        /// The base method is not called, so the base enabled-change handling, including raising
        /// EnabledChanged, does not run.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
        }        
    }
}
