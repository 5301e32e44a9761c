using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Smart.WinUI.Properties;
using Smart.Basic;
using Smart.Basic.DspParams;
using System.ComponentModel;

namespace Smart.WinUI.UserControls.Component
{
    public partial class FilterDetailControl : ControlBase
    {
        private Filter filterParam;
        private ComboBoxEx.FilterClick filterClicked;

        public object ObjectSet
        {
            get { return this.objectSet; }
            set
            {
                // Unchecks the previous owner's drop-down button, so only the current owner shows
                // as open.
                if (objectSet != value)
                {
                    if (objectSet is FilterSimpleControl)
                    {
                        (this.objectSet as FilterSimpleControl).checkedButton_DropDown.Checked = false;
                    }
                    this.objectSet = value;
                }
            }
        }

        private object objectSet = new object();

        /// <summary>
        /// Values are filter-type codes checked by the filterClick handler. List order is only
        /// display order: Notch is 1 but shown last.
        /// </summary>
        public List<DorpDownPair<string, object>> FilterDetailTypeList = new List<DorpDownPair<string, object>>()
        {
            new DorpDownPair<string, object>("Peaking",0),
            new DorpDownPair<string, object>("H-Shelf",2),
            new DorpDownPair<string, object>("L-Shelf",3),
            new DorpDownPair<string, object>("Notch",1)
        };

        public FilterDetailControl()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                Init();
            }
        }

        private void Init()
        {
            // Replaces the designer's {20, 20000} with 1-2-5 breakpoints per decade across the
            // 20–20000 range.
            int[] divedPoints = new int[] 
            { 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000 };
            this.levelTrackBar_Freq.DividedPoints = divedPoints;


            this.comboFormBox_QType.DataSource = FilterDetailTypeList;

            // Codes come from FilterDetailTypeList: 2 and 3 are the shelf types, which lock Q; 1
            // is Notch, which caps gain at 0. The handler is kept so that Dispose can detach it
            // from the static event, and so that a second Load (the handle made again) replaces it.
            ComboBoxEx.filterClick -= filterClicked;
            filterClicked = value =>
            {
                // Every type box raises the static event; only this editor's own type applies here.
                if (this.comboFormBox_QType.FilterTypeValue == null || this.comboFormBox_QType.FilterTypeValue.Value != value)
                    return;
                if (value == 2 || value == 3)
                {
                    this.levelTrackBar_QValue.Enabled = false;
                    this.myTextBox_QValue.ReadOnly = true;
                }
                else
                {
                    this.levelTrackBar_QValue.Enabled = true;
                    this.myTextBox_QValue.ReadOnly = false;
                }

                if (value == 1)
                {
                    this.levelTrackBar_Gain.MaxValue = 0;
                    // Moves a positive gain down to the new maximum of 0.
                    if (this.filterParam.Gain.Value > 0)
                        this.levelTrackBar_Gain.CurrentValue = 0;
                }
                else
                {
                    this.levelTrackBar_Gain.MaxValue = 1500;
                }

            };
            ComboBoxEx.filterClick += filterClicked;

        }

        public Filter FilterParam
        {
            get { return this.filterParam; }
            set
            {
                this.filterParam = value;
                UpdateParam();
            }
        }

        private void UpdateParam()
        {
            // A null filter leaves the previous values on screen.
            if (this.filterParam != null)
            {
                this.levelTrackBar_Freq.Value = this.filterParam.Freq;
                this.levelTrackBar_Gain.Value = this.filterParam.Gain;
                this.levelTrackBar_QValue.Value = this.filterParam.QValue;
                this.myTextBox_Freq.Value = this.filterParam.Freq;
                this.myTextBox_Gain.Value = this.filterParam.Gain;
                this.myTextBox_QValue.Value = this.filterParam.QValue;
                this.comboFormBox_QType.FilterTypeValue = this.filterParam.QType;
            }
        }

        private void FilterDetailControl_Leave(object sender, EventArgs e)
        {
            // Leave is wired to every child and to the panel itself. Focus has not always moved yet
            // when Leave fires, so the check waits until it has: focus outside the panel means it
            // left the panel, not just moved between its own fields.
            this.BeginInvoke(new Action(() =>
            {
                if (!this.ContainsFocus)
                {
                    this.Hide();
                }
            }));
        }
    }
}
