/*
 * Concrete diagram that shows the filters of an Equalizer_AFC parameter set and lets the user edit
 * filters of type Param by dragging. Assigning AFCParam subscribes to each filter's Freq, Gain and
 * QValue change events and rebuilds the handle list, so an edit made anywhere selects the changed
 * filter and redraws. GetCtrlPoints maps stored integer values to handle positions, and
 * OnLeftMouseMove maps drag positions back to stored values. GetEQLine loads every filter into the
 * native library and turns the returned response into at most one curve point per pixel column.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Smart.Basic;
using Smart.Common.Lib;
using Smart.Basic.DspParams;
using Smart.WinUI.Lib;
using System.Diagnostics;

#endregion

namespace Smart.WinUI.UserControls
{
    [Serializable]
    public class AfcDiagram : AfcBasicDiagram
    {
        private int[] verticalMarkValuePoints;
        /// <summary>
        /// Gain marks for the dB axis; the constructor passes the same values to dbArray through
        /// HorizontalMarkValuePoints.
        /// </summary>
        private int[] horizontalMarkValuePoints = new int[] { 5, 0, -5, -10, -15, -20, -25, -30 };
        /// <summary>
        /// Decimal offsets of the stored integers: values are read through TransferValueToRealValue
        /// with these offsets and written back multiplied by GetMultiple of them.
        /// </summary>
        private const int gainDecimalOffset = 2;
        private const int qValueDecimalOffset = 3;
        private const int freqlDecimalOffset = 2;
        private IContainer components;

        /// <summary>
        /// Allocates one handle per filter, unlike the three-per-filter layout that
        /// UpdateCtrlPoints expects.
        /// </summary>
        protected void InitGEQCircularPointList()
        {
            EQCircularPointList = new EQCircularPointS[FilterParamList.Count];
            for (int i = 0; i < EQCircularPointList.Length; i++)
            {
                EQCircularPointList[i] = new EQCircularPointS();
            }
        }

        protected override Point[] GetCtrlPoints(AFCFilter filterParam)
        {
            Point outV = new Point((int)GetX(10), (int)GetY(0));
            Rectangle rect = GridValueRect;
            Point[] pointArrayResult = new Point[3];
            // Integer division by 100 gives whole hertz; for example, a stored 100000 becomes
            // 1000.
            int freq = filterParam.Freq.Value / 100;
            float gain = TransferValueToRealValue(filterParam.Gain.Value, gainDecimalOffset);

            float Q = TransferValueToRealValue(filterParam.QValue.Value, qValueDecimalOffset);

            // Centre of the main handle, at the filter's frequency and gain.
            pointArrayResult[0] = new Point((int)GetX(freq), (int)GetY(gain));

            // Side handles sit Q * 5 + 10 px on either side of the centre; for example, Q 2.0
            // gives 20 px, the inverse of the mapping in OnLeftMouseMove.
            pointArrayResult[1] = new Point(pointArrayResult[0].X - (int)(Q * 5f) - 10, pointArrayResult[0].Y);
            pointArrayResult[2] = new Point(pointArrayResult[0].X + (int)(Q * 5f) + 10, pointArrayResult[0].Y);

            // Shifts centres to top-left corners, because handles are located by their bounding
            // square.
            pointArrayResult[0] = new Point(pointArrayResult[0].X - centerPointRadius, pointArrayResult[0].Y - centerPointRadius);

            // With BypassAll set, the side handles lie on the 0 dB line; otherwise they sit at the
            // main handle's height.
            if (BypassAll)
            {
                pointArrayResult[1] = new Point(pointArrayResult[1].X - sidePointRadius, outV.Y - sidePointRadius);
                pointArrayResult[2] = new Point(pointArrayResult[2].X - sidePointRadius, outV.Y - sidePointRadius);
            }
            else
            {
                pointArrayResult[1] = new Point(pointArrayResult[1].X - sidePointRadius, pointArrayResult[1].Y - sidePointRadius);
                pointArrayResult[2] = new Point(pointArrayResult[2].X - sidePointRadius, pointArrayResult[2].Y - sidePointRadius);

            }
            // A side handle past the grid edge gets X -10, which puts it outside the grid clip.
            pointArrayResult[1].X = pointArrayResult[1].X < rect.Left ? -10 : pointArrayResult[1].X;
            pointArrayResult[2].X = pointArrayResult[2].X > rect.Right ? -10 : pointArrayResult[2].X;
            return pointArrayResult;
        }

        public AfcDiagram()
        {
            SetdefautSize();
            HorizontalMarkValuePoints = new int[] { 5, 0, -5, -10, -15, -20, -25, -30 };
            // Differs from the base default, so the setter creates the native drawing handle for
            // 16 segments.
            SegmentNumber = 16;
        }

        /// <summary>
        /// Write-only mark arrays, forwarded to the base class's dbArray and FArray.
        /// </summary>
        public int[] HorizontalMarkValuePoints
        {
            set
            {
                horizontalMarkValuePoints = value;
                dbArray = horizontalMarkValuePoints;
            }
        }

        public int[] VerticalMarkValuePoints
        {
            set
            {
                verticalMarkValuePoints = value;
                FArray = value;
            }
        }

        Equalizer_AFC afcParam;
        public Equalizer_AFC AFCParam
        {
            get { return afcParam; }
            set
            {
                // Unsubscribes the old value before the new one is bound; assigning the same
                // object again rebinds it and rebuilds the handles.
                UnBindToParam();
                if (afcParam != value)
                {
                    afcParam = value;
                }
                BindToParam();
            }
        }

        private void UnBindToParam()
        {
            if (afcParam != null)
            {
                // Cleared here and set again by BindToParam. If value is null, it stays empty.
                FilterParamList = new List<AFCFilter>();
                // Detaches every handler that BindToParam attached, so the old set no longer
                // drives this diagram.
                for (int i = 0; i < AFCParam.howlPoints.Count; i++)
                {
                    AFCParam.howlPoints[i].Freq.PropertyChanged -= PEQ_PropertyChanged;
                    AFCParam.howlPoints[i].Gain.PropertyChanged -= PEQ_PropertyChanged;
                    AFCParam.howlPoints[i].QValue.PropertyChanged -= PEQ_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// True for every filter type except Param (set by hand), and such filters cannot be dragged.
        /// </summary>
        bool isUnDrawProgram(AfcHowlingType type)
        {
            return type != AfcHowlingType.Param ? true : false;
        }

        private void BindToParam()
        {
            if (afcParam != null)
            {
                // EQFilter is a copy of the list and FilterParamList refers to that same copy, so
                // both see the same filter objects but not items added to howlPoints later.
                EQFilter = AFCParam.howlPoints.ToList();
                FilterParamList = EQFilter;
                for (int i = 0; i < AFCParam.howlPoints.Count; i++)
                {
                    AFCParam.howlPoints[i].Freq.PropertyChanged += PEQ_PropertyChanged;
                    AFCParam.howlPoints[i].Gain.PropertyChanged += PEQ_PropertyChanged;
                    AFCParam.howlPoints[i].QValue.PropertyChanged += PEQ_PropertyChanged;
                }
                // The handle array must be resized before UpdateControl fills it.
                InitEQCircularPointList();
                UpdateControl();
            }
        }

        [Browsable(false)]
        protected override Size DefaultSize
        {
            // 650 x 257 minus the margins.
            get { return new Size(650 - Margin.Left - Margin.Right, 257 - Margin.Top - Margin.Bottom); }
        }

        void PEQ_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Finds the filter that owns the changed value, repositions its main handle and makes
            // it the selected band; if it already was, the CurrentEQIndex setter does nothing
            // more.
            if (sender is INotifyValue)
            {
                INotifyValue sa = (INotifyValue)sender;
                for (int i = 0; i < AFCParam.howlPoints.Count; i++)
                {
                    if (sa == AFCParam.howlPoints[i].Freq || sa == AFCParam.howlPoints[i].QValue || sa == AFCParam.howlPoints[i].Gain || sa == AFCParam.howlPoints[i].FilterType)
                    {
                        ResetCurrentMidEQ(AFCParam.howlPoints[i], i);
                        CurrentEQIndex = i;
                        break;
                    }
                }
            }
            // Runs for any sender, so handles and curve are refreshed even when no filter matched.
            UpdateControl();
        }

        protected override bool OnLeftMouseMove(Point location)
        {
            if (MouseEQ == null)
                return false;

            // Only filters of type Param can be dragged; drags on other filter types are rejected.
            if (CurrentEQIndex != -1 && isUnDrawProgram(AFCParam.howlPoints[CurrentEQIndex].FilterType.Value))
            {
                return false;
            }

            if (MouseEQ.ismidnumber == 0 && CurrentEQIndex != -1)//中心点控制
            {
                Point mp = this.PointToClient(Control.MousePosition);
                float freq = GetF(location.X);
                float gain = GetD(location.Y);

                // Converts the pixel position to frequency and gain through GetF and GetD and
                // stores them as scaled integers; a frequency above 20000 is stored as 2000000,
                // which GetCtrlPoints reads back as 20000 Hz.
                AFCParam.howlPoints[CurrentEQIndex].Gain.Value = Convert.ToInt32(gain * GetMultiple(gainDecimalOffset));
                AFCParam.howlPoints[CurrentEQIndex].Freq.Value = (int)(freq > 20000 ? 2000000 : freq * GetMultiple(freqlDecimalOffset));
            }
            else if (MouseEQ.ismidnumber == -1 || MouseEQ.ismidnumber == 1)//边侧2点控制
            {
                if (CurrentEQIndex == -1)
                {
                    return true;
                }
                // -100 means no main handle was found for the selected band, and in that case the
                // drag is rejected.
                int xCenter = -100;
                foreach (EQCircularPointS p in EQCircularPointList)
                {
                    if (p.band == CurrentEQIndex && p.ismidnumber == 0)
                    {
                        xCenter = p.Location.X + p.diameter / 2;
                        break;
                    }
                }
                if (xCenter < 0)
                {
                    return false;
                }
                PointToClient(location);
                // Inverse of the side-handle spacing in GetCtrlPoints, clamped to 0.01..6; for
                // example, 25 px from the centre gives (25 - 10) / 5 = 3, and 45 px gives 7, which
                // is clamped to 6.
                float q = (Math.Abs(xCenter - location.X) - 10) / 5f;
                if (q > 6f)
                {
                    q = 6f;
                }
                if (q < 0.01f)
                {
                    q = 0.01f;
                }

                AFCParam.howlPoints[CurrentEQIndex].QValue.Value = Convert.ToInt32(q * GetMultiple(qValueDecimalOffset));
            }
            return true;
        }
        protected override void GetEQLine(Graphics g)
        {
            System.Diagnostics.Stopwatch sw = new Stopwatch();
            sw.Start();
            // Creates the native handle on first paint if none exists yet.
            if (EqAdress == 0)
            {
                InitEQ();
            }
            // With no filters, the curve in pointsCur is left as it was and is not redrawn here.
            if (FilterParamList.Count == 0)
            {
                return;
            }
            // Elapsed-time traces written to the console.
            Console.WriteLine("AFC图形算法库截止246行耗时{0}", sw.ElapsedMilliseconds);
            Win32.SetFreqTable((IntPtr)EqAdress, InvalidFreLength, FreTable);
            double[] hArray = new double[MaxLenForFreqTable];
            int outValueY = (int)GetY(0);
            double[] algorithmInAndOut = new double[2];

            // Loads each filter into the native library by index; Q is first converted with
            // CalcFormOctN2Q from the stored real value.
            for (int i = 0; i < FilterParamList.Count; i++)
            {

                double Q = Win32.CalcFormOctN2Q(TransferValueToRealValue(FilterParamList[i].QValue.Value, qValueDecimalOffset));
                Win32.SetEqPara((IntPtr)EqAdress, i, false, 1,
                    TransferValueToRealValue(FilterParamList[i].Freq.Value, freqlDecimalOffset),
                    TransferValueToRealValue(FilterParamList[i].Gain.Value, gainDecimalOffset),
                    Q);
            }
            ChangeAll = false;
            // Cleared on every curve computation, so afterwards GetCtrlPoints places the side
            // handles at the main handle's height.
            BypassAll = false;
            Console.WriteLine("AFC图形算法库截止266行耗时{0}", sw.ElapsedMilliseconds);
            // Fills hArray with the response for each entry of FreTable.
            Win32.GetW((IntPtr)EqAdress, InvalidFreLength, EQSamplingRate, FreTable, hArray);
            Console.WriteLine("AFC图形算法库截止268行耗时{0}", sw.ElapsedMilliseconds);
            pointsCur.Clear();

            List<Point> pointList = new List<Point>();
            EQLinePoint ptOld = new EQLinePoint();
            int length = InvalidFreLength;
            double[] tmpFArray = FreTable;
            // Converts frequency/response pairs to pixels and stops at the first zero frequency.
            // When several frequencies fall into the same pixel column only one point is kept:
            // above the 0 dB line (smaller y) the higher one, below it the lower one, so peaks and
            // dips keep their full height.
            for (int i = 0; i < length; i++)
            {
                if (tmpFArray[i] == 0)
                {
                    break;
                }
                EQLinePoint pt = new EQLinePoint(
                            (int)GetX(tmpFArray[i]),
                            (int)GetY(hArray[i]));
                if (pt.x == ptOld.x)
                {
                    if (pt.y < outValueY)
                    {
                        if (pt.y < ptOld.y)
                        {
                            pointsCur.RemoveAt(pointsCur.Count - 1);
                            pointsCur.Add(pt);
                            pointList.Add(new Point((int)pt.x, (int)pt.y));
                        }
                    }
                    else
                    {
                        if (pt.y > ptOld.y)
                        {
                            if (pointsCur.Count > 0)
                            {
                                pointsCur.RemoveAt(pointsCur.Count - 1);
                            }
                            pointsCur.Add(pt);
                            pointList.Add(new Point((int)pt.x, (int)pt.y));
                        }
                    }
                }
                else
                {
                    pointsCur.Add(pt);
                    pointList.Add(new Point((int)pt.x, (int)pt.y));
                }
                ptOld = pt;
            }
            Console.WriteLine("AFC图形算法库截止313行耗时{0}", sw.ElapsedMilliseconds);
            // Adds the reference line's offsets before the curve is painted.
            MergeEQLines();
            // Clips to the grid's left, top and bottom margins while the curve is drawn.
            g.Clip = new Region(
                new Rectangle(gridMargin.Left, gridMargin.Top, Width, Height - gridMargin.Top - gridMargin.Bottom));
            Console.WriteLine("AFC图形算法库截止320行耗时{0}", sw.ElapsedMilliseconds);
            RefreshGraph(g);
            Console.WriteLine("AFC图形算法库截止322行耗时{0}", sw.ElapsedMilliseconds);
            sw.Stop();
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
            // 
            // AfcDiagram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "AfcDiagram";
            this.ResumeLayout(false);

        }
    }
}
