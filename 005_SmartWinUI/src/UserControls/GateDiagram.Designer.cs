namespace Smart.WinUI.UserControls
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;

    /// <summary>
    /// Mer门图
    /// </summary>
    [Serializable]
    public class GateDiagram
        : DynamicDiagram
    {
        private Smart.Basic.DspParams.Gate gateParam;
        private int gThresHoldDecimalOffset = 2;
        private int gDepthDecimalOffset = 2;

        /// <summary>
        /// 梅门。
        /// </summary>
        public GateDiagram()
        {
        }

        /// <summary>
        /// 梅门参数
        /// </summary>
        public Smart.Basic.DspParams.Gate GateParam
        {
            get
            {
                return this.gateParam;
            }
            set
            {
                if (this.gateParam != value)
                {
                    this.UnBindToParam();
                    this.gateParam = value;
                    this.BindToParam();
                    this.Invalidate();
                }
            }
        }

        private void UnBindToParam()
        {
            if (this.gateParam != null)
            {
                this.gateParam.GThresHold.PropertyChanged -= this.Gate_PropertyChanged;
                this.gateParam.GDepth.PropertyChanged -= this.Gate_PropertyChanged;
            }
        }

        private void BindToParam()
        {
            if (this.gateParam != null)
            {
                this.gateParam.GThresHold.PropertyChanged += this.Gate_PropertyChanged;
                this.gateParam.GDepth.PropertyChanged += this.Gate_PropertyChanged;
            }
        }

        /// <summary>
        /// 线图上均衡器点的点数
        /// </summary>
        protected override int LinePointNumber
        {
            get
            {
                return 4;
            }
        }

        #region base override

        /// <summary>
        /// 初始化界面表格
        /// </summary>
        protected override void InitParmEvent()
        {
        }

        private void Gate_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.Invalidate();
        }

        private void GateStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.Invalidate();
        }
      
        

        /// <summary>
        /// 更新线图参数点值
        /// </summary>
        protected override void UpdateLineAndPoint()
        {
            Rectangle gridValue = this.GridRect;
            float gThresHold = (float)this.gateParam.GThresHold.Value / GetMultiple(this.gThresHoldDecimalOffset);
            float gDepth = (float)this.gateParam.GDepth.Value / GetMultiple(this.gDepthDecimalOffset);

            this.LinePoints[0] = new Point(gridValue.Right, gridValue.Top);
            this.LinePoints[1] = this.GetPointByFreqGain(gThresHold, gThresHold);
            this.LinePoints[2] = this.GetPointByFreqGain(gThresHold, gThresHold - gDepth);
            if (this.MinScale + gDepth < gThresHold)
            {
                this.LinePoints[3] = this.GetPointByFreqGain(this.MinScale + gDepth, this.MinScale);
            }
            else
            {
                this.LinePoints[3] = this.LinePoints[2];
            }

            this.UpdateCtrlPointPath(this.CtrlPointPaths[1], this.LinePoints[2], (gThresHold - gDepth) >= this.MinScale);
            this.UpdateCtrlPointPath(this.CtrlPointPaths[0], this.LinePoints[1], true);
        }

        /// <summary>
        /// 更新参数值
        /// </summary>
        /// <param name="point">参数对应的控制点</param>
        protected override void UpdateParamValueByCtrlPoint(Point point)
        {
            if (this.IsControlPoints[0])
            {
                this.gateParam.GThresHold.Value = Convert.ToInt32(this.GetFreqByHorizontalPoint(point.X) * this.GetMultiple(this.gThresHoldDecimalOffset));
            }
            else if (this.IsControlPoints[1])
            {
                int gainValue = Convert.ToInt32(this.GetGainByVerticalPoint(point.Y) * this.GetMultiple(this.gDepthDecimalOffset));
                this.gateParam.GDepth.Value = this.gateParam.GThresHold.Value - gainValue;
            }
        }
        #endregion
    }
}
