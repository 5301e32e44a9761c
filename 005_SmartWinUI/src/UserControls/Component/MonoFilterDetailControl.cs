/*
 * Edits one MonoFilter's frequency and gain, each shown on a horizontal track bar with a numeric
 * text box beside it. Assigning MonoFilterParam copies Freq and Gain into all four child controls,
 * ObjectSet records the control the panel currently serves, and the panel hides once focus leaves
 * every child.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Smart.Common.Lib;
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.UserControls.Component
{
    public partial class MonoFilterDetailControl : ControlBase
    {
        MonoFilter mfParam;

        public object ObjectSet
        {
            set
            {
                // The field starts as a fresh object, so the first owner always differs. On a
                // change, a previous MonoFilterSimpleComboControl has its drop-down button
                // unchecked before the new owner is stored, and setting the same owner again does
                // nothing.
                if (this.objectSet != value)
                {
                    if (this.objectSet is MonoFilterSimpleComboControl)
                    {
                        (this.objectSet as MonoFilterSimpleComboControl).checkedButton_DropDown.Checked = false;
                    }
                    this.objectSet = value;
                }
            }
            get
            {
                return this.objectSet;
            }
        }
        object objectSet = new object();

        public MonoFilterDetailControl()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!this.DesignMode)
            {
                // Runs at load rather than in the constructor and swaps the frequency bar's
                // designer scale for ten divisions from 20 to 20000.
                Init();
            }
        }

        private void Init()
        {
            int[] DividedArray = { 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000 };
            this.levelTrackBar_Freq.DividedPoints = DividedArray;
        }

        public MonoFilter MonoFilterParam
        {
            set
            {
                this.mfParam = value;
                UpdateParam();
            }
            get
            {
                return this.mfParam;
            }
        }

        private void UpdateParam()
        {
            // A null parameter leaves the values already shown in place.
            if (this.mfParam != null)
            {
                //显示值
                this.levelTrackBar_Freq.Value = mfParam.Freq;
                this.levelTrackBar_Gain.Value = mfParam.Gain;
                //编辑框值
                this.myTextBox_Freq.Value = mfParam.Freq;
                this.myTextBox_Gain.Value = mfParam.Gain;
            }
        }

        private void MonoFilterDetailControl_Leave(object sender, EventArgs e)
        {
            // Hide only once no child holds focus. Focus has not always moved yet when Leave
            // fires, so the check waits until it has.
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
