namespace Smart.WinUI.UserControls
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;
    using System.Linq;

    /// <summary>
    /// PEQ("Parametric Equalizer")均衡器图。
    /// </summary>
    [Serializable]
    public class PeqDiagram
        : EQDiagram
    {
        private Smart.Basic.DspParams.Equalizer_P peqParam;

        #region 属性
        [Browsable(false)]
        protected override Size DefaultSize
        {            
            get
            {
                return new Size(650 - Margin.Left - Margin.Right, 257 - Margin.Top - Margin.Bottom);
            }
        }

        public bool IsChangeAll
        {
            set { ChangeAll = value; }
        }
        #endregion

        #region constructor and do with param

        /// <summary>
        /// PEQ("Parametric Equalizer")均衡器图。
        /// </summary>
        public PeqDiagram()
        {
            this.qValueDecimalOffset = 0;
        }

        /// <summary>
        /// 设置PEQ控件参数
        /// </summary>
        public Smart.Basic.DspParams.Equalizer_P PeqParam
        {
            get
            {
                return this.peqParam;
            }
            set
            {
                if (this.peqParam != value)
                {
                    this.UnBindToParam();
                    this.peqParam = value;
                    this.BindToParam();
                }
            }
        }

        private void UnBindToParam()
        {
            if (this.peqParam != null)
            {
                this.FilterParamList = null;
                this.ParamByPassAll = null;
                this.peqParam.BypassAll.PropertyChanged -= this.ByPassAll_PropertyChanged;
                this.peqParam.BypassAll.PropertyChanged -= this.PEQ_PropertyChanged;
                for (int i = 0; i < this.peqParam.EQFilter.Count; i++)
                {
                    this.peqParam.EQFilter[i].Freq.PropertyChanged -= this.PEQ_PropertyChanged;
                    this.peqParam.EQFilter[i].Gain.PropertyChanged -= this.PEQ_PropertyChanged;
                    this.peqParam.EQFilter[i].QValue.PropertyChanged -= this.PEQ_PropertyChanged;
                    this.peqParam.EQFilter[i].ByPass.PropertyChanged -= this.PEQ_PropertyChanged;
                    this.peqParam.EQFilter[i].QType.PropertyChanged -= this.PEQ_PropertyChanged;
                }
            }
        }

        private void BindToParam()
        {
            if (this.peqParam != null)
            {
                this.EQFilter = this.peqParam.EQFilter.ToList<Smart.Basic.DspParams.Filter>();
                this.FilterParamList = this.EQFilter;
                this.ParamByPassAll = this.peqParam.BypassAll;
                this.peqParam.BypassAll.PropertyChanged += this.ByPassAll_PropertyChanged;
                this.peqParam.BypassAll.PropertyChanged += this.PEQ_PropertyChanged;
                for (int i = 0; i < this.peqParam.EQFilter.Count; i++)
                {
                    this.peqParam.EQFilter[i].Freq.PropertyChanged += this.PEQ_PropertyChanged;
                    this.peqParam.EQFilter[i].Gain.PropertyChanged += this.PEQ_PropertyChanged;
                    this.peqParam.EQFilter[i].QValue.PropertyChanged += this.PEQ_PropertyChanged;
                    this.peqParam.EQFilter[i].ByPass.PropertyChanged += this.PEQ_PropertyChanged;
                    this.peqParam.EQFilter[i].QType.PropertyChanged += this.PEQ_PropertyChanged;
                }

                this.InitEQCircularPointList();
                this.UpdateControl();
            }
        }

        private void flattenAll_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }
        private void ByPassAll_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.ChangeAll = true;
            this.BypassAll = (sender as Smart.Basic.NotifyValue<bool>).Value;
        }

        private void PEQ_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is Smart.Basic.INotifyValue)
            {
                Smart.Basic.INotifyValue notify = sender as Smart.Basic.INotifyValue;
                for (int i = 0; i < this.peqParam.EQFilter.Count; i++)
                {
                    if (notify == this.peqParam.EQFilter[i].QValue ||
                        notify == this.peqParam.EQFilter[i].Gain ||
                        notify == this.peqParam.EQFilter[i].Freq ||
                        notify == this.peqParam.EQFilter[i].ByPass ||
                        notify == this.peqParam.EQFilter[i].QType)
                    {
                        this.ResetCurrentMidEQ(this.peqParam.EQFilter[i], i);
                        this.CurrentEQIndex = i;
                        break;
                    }
                }

            }

            this.UpdateControl();
        }

        protected override bool OnLeftMouseMove(Point location)
        {
            if (this.MouseEQ == null)
            {
                return false;
            }
            if (this.MouseEQ.ismidnumber == 0)
            {
                Point mPos = this.PointToClient(MousePosition);//屏幕坐标转客户区坐标
                float freq = (float)this.GetF(location.X);
                float gain = (float)this.GetD(location.Y);
                     
                this.peqParam.EQFilter[this.CurrentEQIndex].Freq.Value = Convert.ToUInt16(freq > 20000 || freq < 0 ? 20000 : freq);
               
                if (this.peqParam.EQFilter[this.CurrentEQIndex].QType.Value <= 3)
                {
                    this.peqParam.EQFilter[this.CurrentEQIndex].Gain.Value = Convert.ToInt32(gain * GetMultiple(this.levelDecimalOffset));
                
                }
            }
            else if (this.MouseEQ.ismidnumber == -1 || this.MouseEQ.ismidnumber == 1)
            {
                if (this.MouseEQ.band == this.CurrentEQIndex)
                {
                    int circularcenter = -100;
                    foreach (EQCircularPointS item in this.EQCircularPointList)
                    {
                        if (item.band == this.MouseEQ.band && item.ismidnumber == 0)
                        {
                            circularcenter = item.Location.X + item.diameter / 2;  //圆心点
                            break;
                        }
                    }

                    if (circularcenter < 0)
                    {
                        return false;
                    }

                    float qValue = (float)Math.Exp((Math.Abs(circularcenter - location.X) - 10) / 5d) / 10;  //距离
                    if (qValue > 50)
                    {
                        qValue = 50f;
                    }
                    if (qValue < 0.02f)
                    {
                        qValue = 0.02f;
                    }

                    if (this.peqParam.EQFilter[this.CurrentEQIndex].QType.Value <= 1)
                    {
                        this.peqParam.EQFilter[this.MouseEQ.band].QValue.Value = (int)(qValue * GetMultiple(this.levelDecimalOffset));
                    }

                }
            }
            return true;
        }

        #endregion
    }
}
