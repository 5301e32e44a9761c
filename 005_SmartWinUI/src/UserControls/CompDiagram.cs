/*
 * Shows an input/output line with a knee for a Compress parameter object and lets its handles edit
 * that object. Assigning CompParam moves the PropertyChanged subscriptions on CThresHold and
 * CRatio from the old object to the new one, so any value change repaints the control.
 * UpdateLineAndPoint turns the stored integers into three line points and two handle paths, and
 * UpdateParamValueByCtrlPoint writes dragged positions back as integers.
 */
using System;
using System.Drawing;
using System.ComponentModel;

namespace Smart.WinUI.UserControls
{
    [Serializable]
    public class CompDiagram: DynamicDiagram 
    {
        Smart.Basic.DspParams.Compress compParam;
        
        public CompDiagram()
        { }

        public Smart.Basic.DspParams.Compress CompParam
        {
            get { return compParam; }
            set
            {
                // Reassigning the same object is skipped, so handlers are not subscribed twice;
                // the old object is unbound before the swap so its changes stop repainting this
                // control.
                if (!ReferenceEquals(compParam, value))
                {
                    UnBindToParam();
                    compParam = value;
                    BindToParam();
                    Invalidate();
                }
            }
        }

        #region 压缩参数变化事件
        private void UnBindToParam()
        {
            if (compParam != null)
            {
                // A new delegate for the same instance and method compares equal, so -= removes
                // the handler that BindToParam added.
                compParam.CThresHold.PropertyChanged -= new PropertyChangedEventHandler(COMP_PropertyChanged);
                compParam.CRatio.PropertyChanged -= new PropertyChangedEventHandler(COMP_PropertyChanged);
            }
        }
        private void BindToParam()
        {
            if (compParam != null)
            {
                compParam.CThresHold.PropertyChanged += new PropertyChangedEventHandler(COMP_PropertyChanged);
                compParam.CRatio.PropertyChanged += new PropertyChangedEventHandler(COMP_PropertyChanged);
            }
        }

        protected override void InitParmEvent()
        {
        }

        private void COMP_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Invalidate();
        }
        private void COMPStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Invalidate();
        }
        #endregion
        /// <summary>
        /// Stored values are integers; they are divided by GetMultiple with these offsets to get
        /// working values and multiplied by it when written back.
        /// </summary>
        private int cThresHoldDecimalOffset=2;
        private int cRatioDecimalOffset=2;

        protected override void UpdateLineAndPoint()
        {
            Rectangle rectan = GridValueRect;
            // Needs compParam to be set. Point 1 sits where input and output both equal the
            // threshold; point 2 sits on the right edge, rising by the remaining width divided by
            // the ratio. Example: point 1 at X 100, right edge 300, ratio 4 puts point 2 50 px
            // above point 1; at the maximum ratio it is only 4 px above.
            float ratio = (float)compParam.CRatio.Value / GetMultiple(cRatioDecimalOffset);
            float threshold = (float)compParam.CThresHold.Value / GetMultiple(cThresHoldDecimalOffset);
            LinePoints[0] = new Point(rectan.Left,rectan.Bottom);
            LinePoints[1] = GetPointByFreqGain(threshold, threshold);
            LinePoints[2] = new Point(rectan.Right,//在压缩比为最大值是，threshold线段应在图形范围之外
                compParam.CRatio.Value == compParam.CRatio.max ? LinePoints[1].Y - 4 : (int)(LinePoints[1].Y - (rectan.Right - LinePoints[1].X) / ratio));

            UpdateCtrlPointPath(CtrlPointPaths[1], LinePoints[2], true);
            UpdateCtrlPointPath(CtrlPointPaths[0], LinePoints[1], true);
        }

        /// <summary>
        /// 在移动控制器的操作之后，根据当前坐标来重新设置各参数取值
        /// </summary>
        protected override void UpdateParamValueByCtrlPoint(Point point)
        {
            // Handle 0 sets the threshold from its X; handle 1 sets the ratio from how far above
            // point 1 it is, the inverse of UpdateLineAndPoint. Example: 200 px to the right edge
            // and 50 px up gives 4 times the multiple. A drag to or below point 1 yields the
            // maximum ratio, avoiding a zero or negative divisor.
            if (IsControlPoints[0])
            {
                compParam.CThresHold.Value
                    = Convert.ToInt32(GetFreqByHorizontalPoint(point.X) * GetMultiple(cThresHoldDecimalOffset));
            }
            else if (IsControlPoints[1])
            {
                if (point.Y >= LinePoints[1].Y)
                {
                    compParam.CRatio.Value = compParam.CRatio.max; ;
                    return;
                }
                compParam.CRatio.Value
                    = Convert.ToInt32((GridRect.Right - LinePoints[1].X)
                     * GetMultiple(cRatioDecimalOffset) / (LinePoints[1].Y - point.Y));
            }
        }
    }
}
