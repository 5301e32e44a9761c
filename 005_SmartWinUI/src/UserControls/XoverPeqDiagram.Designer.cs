namespace Smart.WinUI.UserControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using Topo_S = ZenriLor.Topo_S;
    using Smart.WinUI.Lib;
    using System.Windows.Forms;
    using Smart.WinUI.UserControls;

    [Serializable]
    public class XoverPeqDiagram
        : PeqDiagram
    {
        private Smart.Basic.DspParams.XOVER xoverParam;

        /// <summary>
        /// PEQ("Parametric Equalizer")均衡器图。
        /// </summary>
        public XoverPeqDiagram()
        {
            this.InitializeComponent();
            this.qValueDecimalOffset = 0;
            this.IsHaveLowXover = true;
            this.IsHaveHighXover = true;
        }

        #region 域
        /// <summary>
        /// 设置分频控件参数
        /// </summary>
        public Smart.Basic.DspParams.XOVER XoverParam
        {
            get
            {
                return this.xoverParam;
            }
            set
            {
                if (this.xoverParam != value)
                {
                    this.UnBindToParam();
                    this.xoverParam = value;
                    this.BindToParam();
                    this.UpdateControl();
                }
            }
        }

        private void UnBindToParam()
        {
            if (this.xoverParam != null)
            {
                this.xoverParam.LowCorner.ByPass.PropertyChanged -= this.GEQ_PropertyChanged;
                this.xoverParam.LowCorner.Freq.PropertyChanged -= this.GEQ_PropertyChanged;
                this.xoverParam.LowCorner.Gain.PropertyChanged -= this.GEQ_PropertyChanged;
                this.xoverParam.LowCorner.SubType.PropertyChanged -= this.GEQ_PropertyChanged;
                this.xoverParam.HighCorner.ByPass.PropertyChanged -= this.GEQ_PropertyChanged;
                this.xoverParam.HighCorner.Freq.PropertyChanged -= this.GEQ_PropertyChanged;
                this.xoverParam.HighCorner.Gain.PropertyChanged -= this.GEQ_PropertyChanged;
                this.xoverParam.HighCorner.SubType.PropertyChanged -= this.GEQ_PropertyChanged;
            }
        }

        private void BindToParam()
        {
            if (this.xoverParam != null)
            {
                this.xoverParam.LowCorner.ByPass.PropertyChanged += this.GEQ_PropertyChanged;
                this.xoverParam.LowCorner.Freq.PropertyChanged += this.GEQ_PropertyChanged;
                this.xoverParam.LowCorner.Gain.PropertyChanged += this.GEQ_PropertyChanged;
                this.xoverParam.LowCorner.SubType.PropertyChanged += this.GEQ_PropertyChanged;
                this.xoverParam.HighCorner.ByPass.PropertyChanged += this.GEQ_PropertyChanged;
                this.xoverParam.HighCorner.Freq.PropertyChanged += this.GEQ_PropertyChanged;
                this.xoverParam.HighCorner.Gain.PropertyChanged += this.GEQ_PropertyChanged;
                this.xoverParam.HighCorner.SubType.PropertyChanged += this.GEQ_PropertyChanged;
            }
        }

        private void GEQ_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.UpdateControl();
        }
        #endregion
        #region 球形区域

        protected override void UpdateLinePoints()
        {
            base.UpdateLinePoints();
            this.UpdateXoverLinePoints();
        }
        #endregion

        #region crossover

        private void UpdateXoverLinePoints()
        {
            if (this.xoverParam != null)
            {

                this.GetFilterPoints(this.LinePoints, this.xoverParam.HighCorner, false);
                this.GetFilterPoints(this.LinePoints, this.xoverParam.LowCorner, true);
            }
        }

        private void GetXoverABParam(Topo_S.FilterType_e filterType, out float A, out int B)
        {
            A = 0.01f;
            B = 20;
            switch (filterType)
            {
                case Topo_S.FilterType_e.bqLinkwitzRiley1:
                    A = 0.02f;
                    B = 20;
                    break;
                case Topo_S.FilterType_e.bqLinkwitzRiley2:
                    A = 0.04f;
                    B = 20;
                    break;
                case Topo_S.FilterType_e.bqLinkwitzRiley3:
                    A = 0.06f;
                    B = 20;
                    break;
                case Topo_S.FilterType_e.bqLinkwitzRiley4:
                    A = 0.08f;
                    B = 20;
                    break;

                case Topo_S.FilterType_e.bqButterworth1:
                    A = 0.01f;
                    B = 40;
                    break;
                case Topo_S.FilterType_e.bqButterworth2:
                    A = 0.02f;
                    B = 40;
                    break;
                case Topo_S.FilterType_e.bqButterworth3:
                    A = 0.03f;
                    B = 40;
                    break;
                case Topo_S.FilterType_e.bqButterworth4:
                    A = 0.04f;
                    B = 40;
                    break;
                case Topo_S.FilterType_e.bqButterworth5:
                    A = 0.05f;
                    B = 40;
                    break;
                case Topo_S.FilterType_e.bqButterworth6:
                    A = 0.06f;
                    B = 40;
                    break;
                case Topo_S.FilterType_e.bqButterworth7:
                    A = 0.07f;
                    B = 40;
                    break;
                case Topo_S.FilterType_e.bqButterworth8:
                    A = 0.08f;
                    B = 40;
                    break;
            }
        }
        
        private void GetFilterPoints(Point[] points, Smart.Basic.DspParams.MonoFilter filter, bool isHighPass)
        {
            float gain = this.TransferValueToRealValue(filter.Gain.Value, levelDecimalOffset);
            Win32.SetCrossoverPara((IntPtr)EqAdress, !isHighPass, filter.ByPass.Value, (int)filter.SubType.Value,
                  (double)filter.Freq.Value, (double)gain);

        }

        #endregion

         private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XoverPeqDiagram));
            this.SuspendLayout();
            // 
            // XoverPeqDiagram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.GridBackImage = ((System.Drawing.Image)(resources.GetObject("$this.GridBackImage")));
            this.Name = "XoverPeqDiagram";
            this.Load += new System.EventHandler(this.XoverPeqDiagram_Load);
            this.ResumeLayout(false);

        }

        private void XoverPeqDiagram_Load(object sender, EventArgs e)
        {

        }

        
    }
}
