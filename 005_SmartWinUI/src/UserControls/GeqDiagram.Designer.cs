namespace Smart.WinUI.UserControls
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;

    /// <summary>
    /// GEQ("Graphical Equalizer")均衡器图。
    /// </summary>
    [Serializable]
    public class GeqDiagram
        : EQDiagram
    {
        private Smart.Basic.DspParams.Equalizer_G geqParam;

        #region 属性
        [Browsable(false)]
        protected override Size DefaultSize
        {
            get
            {
                return new Size(650 - this.Margin.Left - this.Margin.Right, 186 - this.Margin.Top - this.Margin.Bottom);
            }
        }
        public bool IsChangeAll
        {
            set { ChangeAll = true; }
        }
        #endregion

        #region constructor and do with param
        /// <summary>
        /// GEQ("Graphical Equalizer")均衡器图。
        /// </summary>
        public GeqDiagram()
        {
            this.IsShowSubCtrlPoint = false;
        }

        /// <summary>
        /// 设置GEQ控件参数
        /// </summary>
        public Smart.Basic.DspParams.Equalizer_G GeqParam
        {
            get
            {
                return this.geqParam;
            }
            set
            {
                if (this.geqParam != value)
                {
                    this.UnBindToParam();
                    this.geqParam = value;
                    this.BindToParam();
                }
            }
        }

        private void BindToParam()
        {
            if (this.geqParam != null)
            {
                this.FilterParamList = this.EQFilter;
                this.ParamByPassAll = this.geqParam.BypassAll;
                this.geqParam.Bandwidth.PropertyChanged += this.GEQValue_PropertyChanged;
                for (int i = 0; i < this.geqParam.GEQGain.Count; i++)
                {
                    this.geqParam.GEQGain[i].PropertyChanged += this.GEQValue_PropertyChanged;
                }
                this.geqParam.BypassAll.PropertyChanged += this.GEQValue_PropertyChanged;
                this.geqParam.BypassAll.PropertyChanged += this.ByPassAll_PropertyChanged;
                this.geqParam.FalttenAll.PropertyChanged += this.Filterall_PropertyChanged;

                this.InitEQCircularPointList();
                this.UpdateControl();
            }
        }

        private void UnBindToParam()
        {
            if (this.geqParam != null)
            {
                this.ParamByPassAll = null;
                this.geqParam.Bandwidth.PropertyChanged -= this.GEQValue_PropertyChanged;
                for (int i = 0; i < this.geqParam.GEQGain.Count; i++)
                {
                    this.geqParam.GEQGain[i].PropertyChanged -= this.GEQValue_PropertyChanged;
                }
                this.geqParam.BypassAll.PropertyChanged -= this.GEQValue_PropertyChanged;
                this.geqParam.BypassAll.PropertyChanged -= this.ByPassAll_PropertyChanged;
                this.geqParam.FalttenAll.PropertyChanged -= this.Filterall_PropertyChanged;
            }
        }


        private void Filterall_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.geqParam.FalttenAll.Value == false) return;
            for (int i = 0; i < this.geqParam.GEQGain.Count; i++)
            {
                this.geqParam.GEQGain[i].Value = 0;
            }
            this.IsChangeAll = true;
        }

        private void GEQValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is Smart.Basic.INotifyValue)
            {
                Smart.Basic.INotifyValue notify = sender as Smart.Basic.INotifyValue;
                if (notify == this.geqParam.Bandwidth || notify == this.geqParam.BypassAll)
                {
                    for (int i = 0; i < this.EQFilter.Count; i++)
                    {
                        this.ResetCurrentMidEQ(this.EQFilter[i], i);
                    }
                }
                else
                {
                    for (int i = 0; i < this.EQFilter.Count; i++)
                    {
                        if (notify == this.EQFilter[i].Gain)
                        {
                            this.ResetCurrentMidEQ(this.EQFilter[i], i);
                            this.CurrentEQIndex = i;
                            break;
                        }
                    }
                }
            }
            this.UpdateControl();
        }

        private void ByPassAll_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.ChangeAll = true;
            this.BypassAll = (sender as Smart.Basic.NotifyValue<bool>).Value;
        }

        protected override bool OnLeftMouseMove(Point location)
        {
            if (this.MouseEQ != null && this.MouseEQ.ismidnumber == 0)
            {
                float gain = (float)((float)this.GetD(location.Y));
                //  band   每个band表示一个EQ         ismidnumber ==0  是方点    否则是圆点
                this.geqParam.GEQGain[this.MouseEQ.band].Value = (int)(gain * 100);
            }
            this.Invalidate();
            return true;
        }

        #endregion
    }
}
