/*
 * Concrete EQ diagram that turns each band's frequency, gain and Q into control-point positions
 * and gets the response curve from the native EQ object. GetEQLine creates that object if needed
 * and pushes every band's parameters with SetEqPara. It reads the total response with GetW and
 * each band's response with GetEqW, and UpdatePointList turns each response into screen points.
 * The total curve goes to pointsCur and the per-band curves to pointsCurList, before MergeEQLines
 * and RefreshGraph. GetCtrlPoints syncs BypassAll from ParamByPassAll, and GetEQLine resets it
 * after use.
 */
namespace Smart.WinUI.UserControls
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using Smart.Basic;
    using Smart.Basic.DspParams;
    using Smart.WinUI.Lib;

    /// <summary>
    /// Graph EQDiagram
    /// </summary>
    public class EQDiagram : EQBasicDiagram
    {
        #region 仪表变量 Instrument variable
        /// <summary>
        /// 设置EQ开关状态
        /// Setting EQ switch status
        /// </summary>
        protected NotifyValue<bool> ParamByPassAll;
        #endregion 仪表变量 Instrument variable

        #region 小数位数相关的偏移 Decimal Offset
        protected int qValueDecimalOffset = 2;
        #endregion 小数位数相关的偏移 Decimal Offset

        #region 构造函数 Constructor
        public EQDiagram()
        {
            InitializeComponent();
            SetdefautSize();
        }
        #endregion 构造函数 Constructor

        #region 绘图 Plot
        /// <summary>
        /// Inserts pt in X order and skips it if its X is already present. When pt.X is larger than
        /// every X, pt is appended.
        /// </summary>
        protected void PointInsertToList(List<Point> pointList, Point pt)
        {
            // index starts at Count, so the point is appended unless the loop stops earlier. For
            // example, with X values [10,20,30] and pt.X 25, the loop stops at i=3 because 25 <
            // 30, giving index 2 and the list [10,20,25,30]. An empty list simply gets the point.
            int index = pointList.Count;
            for (int i = 1; i <= pointList.Count; i++)
            {
                if (pt.X < pointList[i - 1].X)
                {
                    index = i - 1;
                    break;
                }

                if (i < pointList.Count && pt.X > pointList[i].X)
                {
                    if (pt.X < pointList[i - 1].X)
                    {
                        index = i;
                        break;
                    }
                }

                // A point whose X already matches the current or next entry is dropped without
                // changing the list.
                if (i < pointList.Count && pt.X == pointList[i].X)
                {
                    return;
                }

                if (pt.X == pointList[i - 1].X)
                {
                    return;
                }
            }

            pointList.Insert(index, pt);
        }

        /// <summary>
        /// 更新控制点范围
        /// Update control point range
        /// </summary>
        protected void UpdateCtrlRangePoint(List<Point> pointList, List<Filter> filterParamList)
        {
            // GridRect serves only as the vertical clamp for the shifted points.
            Rectangle rect = GridRect;
            foreach (Filter filterParam in filterParamList)
            {
                if (!filterParam.ByPass.Value)
                {
                    int freqPoint = filterParam.Freq.Value;
                    //原始数值 Original value
                    float gainValue = filterParam.Gain.Value;
                    // The half-width comes from the natural log of the raw Q, or of 1/Q when QType
                    // is 1. Gain and Q here are raw stored values, not converted with a decimal
                    // offset.
                    float qValue = (float)Math.Log(filterParam.QValue.Value);

                    if (filterParam.QType.Value == 1)
                    {
                        qValue = (float)Math.Log(1.0 / filterParam.QValue.Value);
                    }

                    Point zero = new Point((int)GetX(20), (int)GetY(0.0));
                    Point center = new Point((int)GetX(freqPoint), (int)GetY(gainValue));
                    // Side markers sit halfway between the 0 dB row and the band's peak.
                    int centerH = zero.Y - (zero.Y - center.Y) / 2;
                    Point sideLeft = new Point(center.X - (int)(qValue * 10), centerH);
                    Point sideRight = new Point(center.X + (int)(qValue * 10), centerH);

                    double h = Math.Abs(zero.Y - center.Y);
                    double l = Math.Abs(qValue * 10.0);

                    // A Q of 1 gives log 0. l is raised to 1 so that X is non-zero and k stays
                    // finite.
                    if (l == 0)
                    {
                        l = 1;
                    }

                    // Parabola through the peak: offset = k*(d - X)^2 with k = h/X^2 gives h at
                    // the centre (d = 0) and 0 at d = X = 3.414*l. For example, h = 40 and l = 10
                    // give X = 34.14 and k ≈ 0.0343, so a column 10 px away gets about
                    // 0.0343*582.7 ≈ 20, half the peak.
                    double X = 3.414 * l;
                    int newX = (int)(X + 1);
                    double k = h / X / X;
                    int minX = center.X - newX;
                    int maxX = center.X + newX;
                    for (int j = 0; j < pointList.Count; j++)
                    {
                        Point p = new Point(pointList[j].X, pointList[j].Y);
                        int offsetY = 0;
                        // Only columns within newX of the centre change. The exact centre and
                        // side-marker columns get h and h/2 directly.
                        if (p.X >= minX && p.X <= maxX)
                        {
                            if (p.X == center.X)
                            {
                                offsetY = (int)h;
                            }
                            else if (p.X == sideLeft.X) //滤波器突起控制点的横坐标改变
                            {
                                offsetY = (int)(h / 2);
                            }
                            else if (p.X == sideRight.X)
                            {
                                offsetY = (int)(h / 2);
                            }
                            else
                            {
                                int length = center.X - p.X;
                                length = length > 0 ? length : length * -1;
                                offsetY = (int)(k * (length - X) * (length - X));
                                if (offsetY > h)
                                {
                                    offsetY = (int)h;
                                }

                                if (offsetY < 0)
                                {
                                    offsetY = 0;
                                }
                            }
                        }

                        if (offsetY != 0)
                        {
                            // Boosts lift points (smaller screen Y) and cuts push them down. The
                            // sign test truncates gain*10/2, so a gain of -0.1 gives 0 and counts
                            // as a boost.
                            if ((int)(gainValue * 10 / 2) >= 0)
                            {
                                p.Y = (int)(p.Y - offsetY);
                            }
                            else
                            {
                                p.Y = (int)(p.Y + offsetY);
                            }

                            p.Y = Math.Max(rect.Y, Math.Min(p.Y, rect.Bottom));
                            // List<Point> hands out copies, so the changed point is written back
                            // by replacing the entry.
                            pointList.RemoveAt(j);
                            pointList.Insert(j, p);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 获取控制点
        /// Get control points
        /// </summary>
        protected override Point[] GetCtrlPoints(Filter filterParam)
        {
            // zero marks the 0 dB row, where the side points rest when the band is bypassed.
            Point zero = new Point((int)GetX(10), (int)GetY(0));
            Rectangle rect = GridValueRect;
            Point[] points = new Point[3];

            int newFreq = filterParam.Freq.Value;
            float newLevel = TransferValueToRealValue(filterParam.Gain.Value, levelDecimalOffset);
            float newQValue = TransferValueToRealValue(filterParam.QValue.Value, levelDecimalOffset);

            points[0] = new Point((int)GetX(newFreq), (int)GetY(newLevel));  //Point1:中间点，即滤波器频率点和增益对应的坐标，Point2和Point3为Point1的平行点
            // Side points sit ln(Q*10)*5 + 20 pixels either side of the centre. A real Q of 1
            // gives ln 10 * 5 ≈ 11.5, truncated to 11, so they sit 31 px away.
            points[1] = new Point(points[0].X - (int)(Math.Log(newQValue * 10) * 5) - 20, points[0].Y); // Point1: the middle point, the coordinates of the filter frequency and gain points, Point2 and Point3 is a parallel point Point1
            points[2] = new Point(points[0].X + (int)(Math.Log(newQValue * 10) * 5) + 20, points[0].Y);

            // Each point is shifted from its circle centre to its top-left corner by the relevant
            // radius, matching how Location is drawn and hit-tested.
            points[0] = new Point(points[0].X - centerPointRadius, points[0].Y - centerPointRadius);
            // A bound ParamByPassAll overrides BypassAll here, before the bypass test.
            if (this.ParamByPassAll != null)
            {
                BypassAll = ParamByPassAll.Value;
            }

            // Bypassed bands keep the centre at the stored gain but drop both side points onto the
            // 0 dB row.
            if (filterParam.ByPass.Value || BypassAll)
            {
                points[1] = new Point(points[1].X - sidePointRadius, zero.Y - sidePointRadius);
                points[2] = new Point(points[2].X - sidePointRadius, zero.Y - sidePointRadius);
            }
            else
            {
                points[1] = new Point(points[1].X - sidePointRadius, points[1].Y - sidePointRadius);
                points[2] = new Point(points[2].X - sidePointRadius, points[2].Y - sidePointRadius);
            }

            return points;
        }

        private ArrayList UpdatePointList(double[] innerFreTable, int invalidLen, double[] Dbs)
        {
            ArrayList pointList = new ArrayList();
            int zeroPoint = (int)GetY(0);
            List<Point> drawPointList = new List<Point>();
            EQLinePoint lastPoint = new EQLinePoint();
            for (int j = 0; j < invalidLen; j++)
            {
                EQLinePoint p = new EQLinePoint((long)GetX(innerFreTable[j]), (long)GetY(Dbs[j]));
                // A sample that lands on the same x column as the previous sample replaces it only
                // when it reaches further from the 0 dB row: higher (smaller y) above the row,
                // lower (larger y) below it. For example, with zeroPoint 80, a previous y of 50
                // and a new y of 45 at the same x, 45 replaces 50.
                if (p.x == lastPoint.x)
                {
                    if (p.y < zeroPoint)
                    {
                        if (p.y < lastPoint.y)
                        {
                            pointList.RemoveAt(pointList.Count - 1);
                            pointList.Add(p);
                            drawPointList.Add(new Point((int)p.x, (int)p.y));
                        }
                    }
                    else
                    {
                        if (p.y > lastPoint.y)
                        {
                            pointList.RemoveAt(pointList.Count - 1);
                            pointList.Add(p);
                            drawPointList.Add(new Point((int)p.x, (int)p.y));
                        }
                    }
                }
                else
                {
                    pointList.Add(p);
                    drawPointList.Add(new Point((int)p.x, (int)p.y));
                }
                if (p.y < 0)
                {
                    p.y = lastPoint.y;
                }
                // lastPoint follows every sample, kept or not, so each comparison is against the
                // sample just before it.
                lastPoint = p;
            }
            return pointList;
        }

        protected override void GetEQLine(Graphics g)
        {
            #region 性能测试 Performance Testing
            Stopwatch watch = new Stopwatch();
            watch.Start();
            #endregion 性能测试 Performance Testing

            // The native object is created on the first draw that finds EqAdress at 0.
            if (EqAdress == 0)
            {
                InitEQ();
            }


            #region 性能测试 Performance Testing
            // The frequency table is sent on every draw, so the native object uses the current
            // table and width.
            Win32.SetFreqTable((IntPtr)EqAdress, InvalidFreLength, FreTable);
            // With no bands, pointsCur and pointsCurList keep their previous contents.
            if (FilterParamList.Count == 0)
            {
                return;
            }

            int freq = FilterParamList[CurrentEQIndex].Freq.Value;
            int gain = FilterParamList[CurrentEQIndex].Gain.Value;
            // qValue starts as the selected band's raw Q and is reassigned for each band below.
            float qValue = FilterParamList[CurrentEQIndex].QValue.Value;
            bool byPass = FilterParamList[CurrentEQIndex].ByPass.Value;
            Console.WriteLine("画图算法GetEQLine，截止287行耗时{0}", watch.ElapsedMilliseconds);
            #endregion 性能测试 Performance Testing

            for (int i = 0; i < FilterParamList.Count; i++)
            {
                switch (SegmentNumber)
                {
                    // With 31 segments the raw Q is an index: 0, 1 and 2 map to 4, 2 and 1. Any
                    // other value leaves qValue as the previous band, or the initial value, set
                    // it.
                    case 31:
                        switch (FilterParamList[i].QValue.Value)
                        {
                            case 0:
                                qValue = 4f;
                                break;
                            case 1:
                                qValue = 2f;
                                break;
                            case 2:
                                qValue = 1f;
                                break;
                        }
                        break;

                    default:
                        qValue = TransferValueToRealValue(FilterParamList[i].QValue.Value, levelDecimalOffset);
                        break;
                }
                // BypassAll sends every band as bypassed while keeping its other parameters.
                if (BypassAll)
                {
                    Win32.SetEqPara(
                        (IntPtr)EqAdress, i, true, FilterParamList[i].QType.Value,
                        FilterParamList[i].Freq.Value,
                        TransferValueToRealValue(FilterParamList[i].Gain.Value, levelDecimalOffset),
                        qValue);
                }
                else
                {
                    Win32.SetEqPara(
                        (IntPtr)EqAdress, i, FilterParamList[i].ByPass.Value, FilterParamList[i].QType.Value,
                        FilterParamList[i].Freq.Value,
                        TransferValueToRealValue(FilterParamList[i].Gain.Value, levelDecimalOffset), qValue);
                }
            }

            // BypassAll is cleared after each push, so an all-bypass state lasts only until the
            // next draw unless GetCtrlPoints reloads it from ParamByPassAll.
            ChangeAll = false;
            BypassAll = false;

            #region 性能测试 Performance Testing
            Console.WriteLine("画图算法GetEQLine，截止341行耗时{0}", watch.ElapsedMilliseconds);
            #endregion 性能测试 Performance Testing

            pointsCur.Clear();
            pointsCurList.Clear();

            // One buffer is reused: GetW fills it with the total response, then GetEqW overwrites
            // it for each band. UpdatePointList copies the values into new lists, so earlier
            // results are kept. Only the first InvalidFreLength entries are read.
            double[] dbsCur = new double[MaxLenForFreqTable];
            Win32.GetW((IntPtr)EqAdress, InvalidFreLength, (double)EQSamplingRate, FreTable, dbsCur);

            #region 性能测试 Performance Testing
            Console.WriteLine("画图算法GetEQLine，截止351行耗时{0}", watch.ElapsedMilliseconds);
            #endregion 性能测试 Performance Testing
            double[] tb = FreTable;
            int length = InvalidFreLength;
            pointsCur = UpdatePointList(tb, length, dbsCur);

            for (int i = 0; i < FilterParamList.Count; i++)
            {
                Win32.GetEqW((IntPtr)EqAdress, i, dbsCur);
                pointsCurList.Add(UpdatePointList(tb, length, dbsCur));
            }

            #region 性能测试 Performance Testing
            Console.WriteLine("画图算法GetEQLine，截止386行耗时{0}", watch.ElapsedMilliseconds);
            #endregion 性能测试 Performance Testing
            MergeEQLines();

            #region 性能测试 Performance Testing
            Console.WriteLine("画图算法GetEQLine，截止388行耗时{0}", watch.ElapsedMilliseconds);
            #endregion 性能测试 Performance Testing

            // Clips to the graph area before RefreshGraph so the curve stays inside the margins.
            g.Clip = new Region(new Rectangle(gridMargin.Left, gridMargin.Top, GraphWidth, GraphHeight));
            RefreshGraph(g);

            #region 性能测试 Performance Testing
            Console.WriteLine("画图算法GetEQLine，截止388行耗时{0}", watch.ElapsedMilliseconds);
            #endregion 性能测试 Performance Testing
            watch.Stop();
        }
        #endregion 绘图 Plot

        #region 组件设计器 Component designer
        /// <summary>
        /// 设计器
        /// Designer
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // EQDiagram
            // 
            this.Name = "EQDiagram";
            this.Size = new System.Drawing.Size(624, 188);
            this.ResumeLayout(false);
        }



        #endregion 组件设计器 Component designer
    }
}
