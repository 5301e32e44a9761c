/*
 * Builds the geometry of an editable curve from an AGC object and writes dragged control points
 * back into it. Threshold, target level and ratio are stored as integers with two implied decimal
 * places, and they are divided back to floats for the geometry. Assigning AGCParam moves the
 * PropertyChanged subscriptions from the old object to the new one, so a change to any of the
 * three values invalidates the control. UpdateLineAndPoint turns the values into four line points
 * and three control-point paths. UpdateParamValueByCtrlPoint inverts that geometry for whichever
 * control point is flagged.
 */
using Smart.Basic.DspParams;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// agc 图形
    /// </summary>
    [Serializable]
    public class AgcDiagram : DynamicDiagram
    {
        private AGC agcParam;

        public AgcDiagram():base()
        {

        }

        /// <summary>
        /// Each offset of 2 makes GetMultiple return 100, so a stored value of 1250 means 12.5.
        /// </summary>
        private int thresHoldDecimalOffset = 2;
        private int targetLevelDecimalOffset = 2;
        private int ratioDecimalOffset = 2;

        public AGC AGCParam
        {
            get { return agcParam; }
            set
            {
                // Rebinding happens only when a different object is assigned. Unsubscribing first
                // stops the old object's changes from invalidating this control, and the final
                // call repaints for the new values.
                if (agcParam != value)
                {
                    UnBindToParam();
                    agcParam = value;
                    BindToParam();
                    AGC_PropertyChanged(null, null);
                }
            }
        }
        void UnBindToParam()
        {
            if (agcParam != null)
            {
                this.agcParam.Ratio.PropertyChanged -= AGC_PropertyChanged;
                this.agcParam.Threshold.PropertyChanged -= AGC_PropertyChanged;
                this.agcParam.TargetLevel.PropertyChanged -= AGC_PropertyChanged;
            }
        }

        void BindToParam()
        {
            if (agcParam != null)
            {
                this.agcParam.Ratio.PropertyChanged += AGC_PropertyChanged;
                this.agcParam.Threshold.PropertyChanged += AGC_PropertyChanged;
                this.agcParam.TargetLevel.PropertyChanged += AGC_PropertyChanged;
            }
        }

        /// <summary>
        /// UpdateLineAndPoint writes LinePoints indices 0 to 3, which matches this count.
        /// </summary>
        protected override int LinePointNumber
        {
            get { return 4; }
        }

        /// <summary>
        /// Matches the CtrlPointPaths indices 0 to 2 that UpdateLineAndPoint fills.
        /// </summary>
        protected override int CtrlPointNumber
        {
            get { return 3; }
        }

        protected override void InitParmEvent()
        {
        }

        void AGC_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.Invalidate();
        }

        //AGC样式变化
        void AGCStyle_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.Invalidate();
        }

        protected override void UpdateLineAndPoint()
        {
            Rectangle rec = GridValueRect;
            // Requires AGCParam to be set. For example, a stored threshold of -2000 becomes -20.0.
            float threshHold = (float)agcParam.Threshold.Value / GetMultiple(thresHoldDecimalOffset);
            float targetLevel = (float)agcParam.TargetLevel.Value / GetMultiple(targetLevelDecimalOffset);
            float ratio = (float)agcParam.Ratio.Value / GetMultiple(ratioDecimalOffset);


            //计算LinePoints
            LinePoints[0] = new Point(rec.Left, rec.Bottom);
            LinePoints[1] = GetPointByFreqGain(threshHold, threshHold);
            Point PT2 = GetPointByFreqGain(targetLevel, targetLevel);
            // Point 2 takes point 1's X and lies on a line through PT2 with slope 1/ratio. For
            // example, P1.X = 100, PT2 = (200, 50) and ratio 2 give (100, 50 + 100/2) = (100,
            // 100).
            LinePoints[2] = new Point(LinePoints[1].X, PT2.Y + Convert.ToInt32((PT2.X - LinePoints[1].X) / ratio));
            // Extends the same slope to the grid's right edge. With Right = 300 the Y is 100 -
            // 200/2 = 0, so point 2, PT2 and point 3 are collinear.
            LinePoints[3] = new Point(rec.Right, LinePoints[2].Y - Convert.ToInt32((rec.Right - LinePoints[2].X) / ratio));

            //计算CtrlPointPaths
            UpdateCtrlPointPath(CtrlPointPaths[2], LinePoints[2], true);
            UpdateCtrlPointPath(CtrlPointPaths[1], PT2, true);
            UpdateCtrlPointPath(CtrlPointPaths[0], LinePoints[1], true);
        }

        //根据拖动的控制点更改对应参数值
        protected override void UpdateParamValueByCtrlPoint(Point point)
        {
            // The flags are tested in the order 0, 1, 2, and the first one that is set wins.
            // Points 0 and 1 use only the horizontal position, scaled by 100, and the int cast
            // truncates toward zero.
            if (IsControlPoints[0])
            {
                agcParam.Threshold.Value =  (int)(GetFreqByHorizontalPoint(point.X) * GetMultiple(thresHoldDecimalOffset));
                return;
            }
            if (IsControlPoints[1])
            {
                agcParam.TargetLevel.Value = (int)(GetFreqByHorizontalPoint(point.X) * GetMultiple(targetLevelDecimalOffset));
                return;
            }

            if (IsControlPoints[2])
            {
                float targetLevel = (float)agcParam.TargetLevel.Value / GetMultiple(targetLevelDecimalOffset);
                Point p = GetPointByFreqGain(targetLevel, targetLevel);
                // Inverts the slope using only the dragged Y. With p.X - P1.X = 100 and point.Y -
                // p.Y = 50 the ratio is 2.0, stored as 200. A drag at or above the target point's
                // Y would give a zero or negative divisor, so the maximum is stored instead.
                if (point.Y > p.Y)
                {
                    agcParam.Ratio.Value =
                        Convert.ToInt32((float)(p.X - LinePoints[1].X) / (point.Y - p.Y) * GetMultiple(ratioDecimalOffset));
                }
                else
                {
                    agcParam.Ratio.Value = agcParam.Ratio.max;
                }
            }

        }
    }
}
