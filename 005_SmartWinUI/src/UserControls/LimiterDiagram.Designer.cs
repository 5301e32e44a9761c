namespace Smart.WinUI.UserControls
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;

    /// <summary>
    /// Limit限度图。
    /// </summary>
    [Serializable]
    public class LimiterDiagram
        : DynamicDiagram
    {
        private Smart.Basic.DspParams.Limiter limitParam;

        private int lThresHoldDecimalOffset = 2;

        /// <summary>
        /// Limit限度图。
        /// </summary>
        public LimiterDiagram()
        {
        }

        /// <summary>
        /// 显示控制点的个数
        /// </summary>
        protected override int CtrlPointNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Limit参数
        /// </summary>
        public Smart.Basic.DspParams.Limiter LimitParam
        {
            get
            {
                return this.limitParam;
            }
            set
            {
                if (this.limitParam != value)
                {
                    this.UnBindToParam();
                    this.limitParam = value;
                    this.BindToParam();
                    this.Invalidate();
                }
            }
        }

        private void UnBindToParam()
        {
            if (this.limitParam != null)
            {
                this.limitParam.LThresHold.PropertyChanged -= this.Limiter_PropertyChanged;
            }
        }

        private void BindToParam()
        {
            if (this.limitParam != null)
            {
                this.limitParam.LThresHold.PropertyChanged += this.Limiter_PropertyChanged;
            }
        }

        /// <summary>
        /// 初始化界面表格
        /// </summary>
        protected override void InitParmEvent()
        {
        }

        #region event method

        private void Limiter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.Invalidate();
        }
        #endregion


        #region base override

        protected override void UpdateLineAndPoint()
        {
            Rectangle gridValue = this.GridValueRect;
            float lThresHold = (float)this.limitParam.LThresHold.Value / GetMultiple(this.lThresHoldDecimalOffset);

            this.LinePoints[0] = new Point(gridValue.Left, gridValue.Bottom);
            this.LinePoints[1] = this.GetPointByFreqGain(lThresHold, lThresHold);
            this.LinePoints[2] = new Point(gridValue.Right, this.LinePoints[1].Y);
            this.UpdateCtrlPointPath(this.CtrlPointPaths[0], this.LinePoints[1], true);
        }

        protected override void UpdateParamValueByCtrlPoint(Point point)
        {
            if (this.IsControlPoints[0])
            {
                this.limitParam.LThresHold.Value = Convert.ToInt32(this.GetFreqByHorizontalPoint(point.X) * this.GetMultiple(this.lThresHoldDecimalOffset));
            }
        }
        #endregion
    }
}
