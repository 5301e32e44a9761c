/*
 * Diagram for expander settings. It draws a three-point line from the grid's top-right corner to
 * the threshold point, then down to the bottom edge with a slope set by the ratio. ExpParam
 * subscribes to threshold and ratio changes so that any change repaints the control. Dragging
 * control point 0 writes the threshold and control point 1 writes the ratio, and the next
 * UpdateLineAndPoint rebuilds the line from those values.
 */
namespace Smart.WinUI.UserControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using Smart.Basic.DspParams;

    /// <summary>
    /// Graph ExpanderDiagram
    /// </summary>
    [Serializable]
    public class ExpanderDiagram : DynamicDiagram
    {
        #region 小数位数相关的偏移 Decimal Offset
        public int thresHoldDecimalOffset = 2;
        public int ratioDecimalOffset = 2;
        #endregion 小数位数相关的偏移 Decimal Offset

        #region 参数对象 Parameter Object
        private Expander expParam;
        #endregion 参数对象 Parameter Object

        #region 构造函数 Constructor
        public ExpanderDiagram()
        { }
        #endregion 构造函数 Constructor

        #region 属性设置/获取 Property Settings/Get
        public Expander ExpParam
        {
            get
            {
                return this.expParam;
            }

            set
            {
                if (!Object.ReferenceEquals(this.expParam, value))
                {
                    // Handlers come off the old parameter before the new one is bound, so the old
                    // object no longer repaints this control.
                    UnBindToParam();
                    this.expParam = value;
                    BindToParam();
                    this.Invalidate();
                }
            }
        }
        #endregion 属性设置/获取 Property Settings/Get

        #region 消息响应 Message Response
        private void UnBindToParam()
        {
            if (this.expParam != null)
            {
                this.expParam.EThresHold.PropertyChanged -=
                    new PropertyChangedEventHandler(Expander_PropertyChanged);
                this.expParam.ERatio.PropertyChanged -=
                     new PropertyChangedEventHandler(Expander_PropertyChanged);
            }
        }

        private void BindToParam()
        {
            if (this.expParam != null)
            {
                this.expParam.EThresHold.PropertyChanged +=
                            new PropertyChangedEventHandler(Expander_PropertyChanged);
                this.expParam.ERatio.PropertyChanged +=
                    new PropertyChangedEventHandler(Expander_PropertyChanged);
            }
        }

        private void Expander_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.Invalidate();
        }

        private void ExpanderStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.Invalidate();
        }
        #endregion 消息响应 Message Response

        /// <summary>
        /// 更新折线和控制点
        /// Update line and control point
        /// </summary>
        protected override void UpdateLineAndPoint()
        {
            Rectangle rect = GridValueRect;
            // The stored integers are divided by GetMultiple of each decimal offset to get real
            // values.
            float threshold = (float)expParam.EThresHold.Value / (float)GetMultiple(thresHoldDecimalOffset);
            float ratio = (float)expParam.ERatio.Value / (float)GetMultiple(ratioDecimalOffset);

            LinePoints[0] = new Point(rect.Right, rect.Top);
            // Both coordinates of the threshold point come from the threshold value.
            LinePoints[1] = GetPointByFreqGain(threshold, threshold);
            // The horizontal run is the vertical drop to the bottom edge divided by the ratio. For
            // example, a 100 px drop with ratio 2 ends 50 px left of the threshold point.
            LinePoints[2] = new Point(LinePoints[1].X - Convert.ToInt32((rect.Bottom - LinePoints[1].Y) / ratio), rect.Bottom);
            //两条线的交点不能小于图形左边界值 The end of the lower line can not be less than the left boundary of the graph
            if (LinePoints[2].X < rect.Left)
            {
                LinePoints[2].X = rect.Left;
            }

            // CtrlPointPaths[1] follows the lower end and CtrlPointPaths[0] follows the threshold
            // point.
            UpdateCtrlPointPath(CtrlPointPaths[1], LinePoints[2], true);
            UpdateCtrlPointPath(CtrlPointPaths[0], LinePoints[1], true);
        }

        /// <summary>
        /// 根据控制点位置更新参数值
        /// Update the parameter values from the position of the dragged control point
        /// </summary>
        protected override void UpdateParamValueByCtrlPoint(Point point)
        {
            if (IsControlPoints[0])
            {
                // The threshold comes from the dragged x alone.
                expParam.EThresHold.Value = Convert.ToInt32(GetFreqByHorizontalPoint(point.X) * GetMultiple(thresHoldDecimalOffset));
            }
            else if (IsControlPoints[1])
            {
                // Inverts the line construction: ratio = drop over run, so 100 px over 50 px gives
                // 2, then it is scaled by GetMultiple. At or right of the threshold x the run
                // would be zero or negative, so the ratio is set to its maximum instead.
                if (point.X < LinePoints[1].X)
                {
                    expParam.ERatio.Value = Convert.ToInt32((float)(GridValueRect.Bottom - LinePoints[1].Y) / (float)(LinePoints[1].X - point.X) * GetMultiple(ratioDecimalOffset));
                }
                else
                {
                    expParam.ERatio.Value = expParam.ERatio.max;
                }
            }
        }
    }
}
