/*
 * Displays and edits one acoustic feedback filter: an index label, a colour strip, a
 * howling-status lamp, three numeric boxes bound to the Freq, Gain and QValue parts of an
 * AFCFilter, and a combo box that picks the filter type. The constructor builds the child controls
 * and then runs InitData, which sets the value ranges, binds the boxes and chooses the type list.
 * Assigning AfcFilterValue rebinds the boxes and attaches the type-change handler. That handler
 * and the combo's own handler both make the numeric boxes read-only for the Dynam and Fixed types
 * and editable for Param. Load attaches the combo and device-logoff handlers, and Dispose detaches
 * them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.Basic.DspParams;
using Smart.WinUI.Properties;

namespace Smart.WinUI.UserControls.Component
{
    /// <summary>
    /// 声反馈控制
    /// </summary>
    public partial class AFCFilterControl : ControlBase
    {
        private string filterIndex;

        /// <summary>
        /// 滤波器索引
        /// </summary>
        [Browsable(true)]
        public string FileterIndex
        {
            get { return filterIndex; }
            set
            {
                filterIndex = value;
                // Update repaints the label at once instead of waiting for a queued paint message.
                label_FilterIndex.Text = filterIndex;
                label_FilterIndex.Update();
            }
        }

        private bool filterSelected;

        /// <summary>
        /// 滤波器是否选中
        /// </summary>
        public bool FilterSelected
        {
            get { return filterSelected; }
            set
            {
                filterSelected = value;
                // Invalidating with children forces OnPaint to run again, and OnPaint resizes the
                // colour strip to match the new selection state.
                Invalidate(true);
            }
        }

        /// <summary>
        /// 滤波器类型值结点
        /// </summary>
        public NotifyValue<AfcHowlingType> FilterTypeValue =
            new NotifyValue<AfcHowlingType>();

        /// <summary>
        /// 滤波器类型集合
        /// </summary>
        public List<DorpDownPair<string, object>> FilterTypeList =
            new List<DorpDownPair<string, object>>
            {
                new DorpDownPair<string, object>(
                    Resources.InAFCMixerView_Dynamic.ToString(), (int) AfcHowlingType.Dynam),
                new DorpDownPair<string, object>(
                    Resources.InAFCMixerView_Fixed.ToString(), (int) AfcHowlingType.Fixed),
                new DorpDownPair<string, object>(
                    Resources.InAFCMixerView_Manual.ToString(), (int) AfcHowlingType.Param)
            };

        /// <summary>
        /// 简单标准类型集合
        /// </summary>
        public List<DorpDownPair<string, object>> SimpleFilterTypeList =
            new List<DorpDownPair<string, object>>
            {
                new DorpDownPair<string, object>(
                    Resources.InAFCMixerView_Dynamic.ToString(), (int) AfcHowlingType.Dynam),
                new DorpDownPair<string, object>(
                    Resources.InAFCMixerView_Fixed.ToString(), (int) AfcHowlingType.Fixed),
            };

        private AFCFilter afcFilterValue = new AFCFilter();

        /// <summary>
        ///  声反馈滤波器
        /// </summary>
        public AFCFilter AfcFilterValue
        {
            get { return afcFilterValue; }
            set
            {
                afcFilterValue = value;
                // The boxes keep references to the old filter's values until UpdateParam rebinds
                // them to the new one.
                UpdateParam();
            }
        }

        private void UnBinding()
        {
            if (FilterTypeValue != null)
            {
                FilterTypeValue.PropertyChanging -= FilterTypeValue_PropertyChanging;
            }
        }

        /// <summary>
        /// 参数更新
        /// </summary>
        private void UpdateParam()
        {
            TextBox_HowlingFreq.Value = afcFilterValue.Freq;
            TextBox_Depth.Value = afcFilterValue.Gain;
            TextBox_Width.Value = afcFilterValue.QValue;

            // Only this method attaches the handler, so FilterTypeValue changes reach
            // FilterTypeValue_PropertyChanging only after AfcFilterValue has been assigned at
            // least once.
            FilterTypeValue.PropertyChanging += FilterTypeValue_PropertyChanging;
            comboFormBox_FilterFixedMask.Value = FilterTypeValue;
        }

        private void FilterTypeValue_PropertyChanging(object sender, PropertyChangingEventArgs e)
        {
            // Reads NewValue, the incoming type, rather than Value, so the combo text and the
            // read-only state follow the value being set.
            if ((AfcHowlingType) FilterTypeValue.NewValue == AfcHowlingType.Dynam)
            {
                comboFormBox_FilterFixedMask.MyText = Resources.InAFCMixerView_Dynamic.ToString();
                TextBox_HowlingFreq.ReadOnly = true;
                TextBox_Width.ReadOnly = true;
                TextBox_Depth.ReadOnly = true;
            }
            else if ((AfcHowlingType) FilterTypeValue.NewValue == AfcHowlingType.Fixed)
            {
                comboFormBox_FilterFixedMask.MyText = Resources.InAFCMixerView_Fixed.ToString();
                TextBox_HowlingFreq.ReadOnly = true;
                TextBox_Width.ReadOnly = true;
                TextBox_Depth.ReadOnly = true;
            }
            else
            {
                comboFormBox_FilterFixedMask.MyText = Resources.InAFCMixerView_Manual.ToString();
                TextBox_HowlingFreq.ReadOnly = false;
                
                // Param restores the same limits InitData sets: Gain from -3000 to 0, and QValue
                // from 10 to 6000.
                afcFilterValue.Gain.Min = -1 * 30 * 100;
                afcFilterValue.Gain.Max = 0;
                TextBox_Width.ReadOnly = false;

                afcFilterValue.QValue.Min = 1 * 10;
                afcFilterValue.QValue.Max = 6 * 1000;
                TextBox_Depth.ReadOnly = false;
            }
        }

        private CheckState howlingState;

        /// <summary>
        /// 声反馈状态
        /// </summary>
        public CheckState HowlingState
        {
            get { return howlingState; }
            set
            {
                howlingState = value;
                instructLamp_HowlingStatus.CheckState = howlingState;

                // A new picture is chosen only for the Checked state. For Unchecked or
                // Indeterminate the previous CheckedBackPic stays in place, and the lamp shows its
                // other pictures.
                if (FilterTypeValue.Value == AfcHowlingType.Dynam && howlingState == CheckState.Checked)
                {
                    instructLamp_HowlingStatus.CheckedBackPic = Resources.HowlingState_Dynamic;
                }
                else if (FilterTypeValue.Value == AfcHowlingType.Fixed && howlingState == CheckState.Checked)
                {
                    instructLamp_HowlingStatus.CheckedBackPic = Resources.HowlingState_Fixed;
                }
                else if (FilterTypeValue.Value == AfcHowlingType.Param && howlingState == CheckState.Checked)
                {
                    instructLamp_HowlingStatus.CheckedBackPic = Resources.HowlingState_Hand;
                }

                instructLamp_HowlingStatus.Invalidate(true);
            }
        }

        private Color filterColor;

        /// <summary>
        /// 滤波器颜色
        /// </summary>
        [Browsable(true), Category("FilterColor")]
        public Color FilterColor
        {
            get { return filterColor; }
            set
            {
                filterColor = value;
                label_Color.BackColor = filterColor;
                label_Color.Invalidate(true);
            }
        }

        /// <summary>
        /// InitializeComponent must come first, because InitData writes to the child controls it
        /// creates.
        /// </summary>
        public AFCFilterControl()
        {
            InitializeComponent();

            InitData();
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        private void AFCFilterControl_Load(object sender, EventArgs e)
        {
            // These handlers are attached on Load, not in the constructor, and Dispose removes
            // both of them.
            comboFormBox_FilterFixedMask.SelectItemChanged += comboFormBox_FilterFixedMask_SelectItemChanged;
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
        }

        private void comboFormBox_FilterFixedMask_SelectItemChanged(object sender, EventArgs e)
        {
            // Decides from FilterTypeValue.Value, so only Param leaves the three boxes editable.
            if (FilterTypeValue.Value == AfcHowlingType.Dynam || FilterTypeValue.Value == AfcHowlingType.Fixed)
            {
                TextBox_HowlingFreq.ReadOnly = true;
                TextBox_Width.ReadOnly       = true;
                TextBox_Depth.ReadOnly       = true;
            }
            else
            {
                TextBox_HowlingFreq.ReadOnly = false;

                afcFilterValue.Gain.Min = -1 * 30 * 100;
                afcFilterValue.Gain.Max = 0;
                TextBox_Width.ReadOnly = false;

                afcFilterValue.QValue.Min = 1 * 10;
                afcFilterValue.QValue.Max = 6 * 1000;
                TextBox_Depth.ReadOnly = false;
            }
        }

        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            instructLamp_HowlingStatus.CheckState = CheckState.Unchecked;
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
            // Frequency limits are 2000 to 2,000,000 (200 × 10 × 1000), in the raw units the box
            // receives.
            afcFilterValue.Freq.Min = 2 * 1000;
            afcFilterValue.Freq.Max = 200 * 10 * 1000;
            // Each box gets its value node after the node's Min and Max are set, so the box sees
            // the final range.
            TextBox_HowlingFreq.Value = afcFilterValue.Freq;

            afcFilterValue.Gain.Min = -1 * 30 * 100;
            afcFilterValue.Gain.Max = 0;
            TextBox_Depth.Value = afcFilterValue.Gain;

            afcFilterValue.QValue.Min = 1 * 10;
            afcFilterValue.QValue.Max = 6 * 1000;
            TextBox_Width.Value = afcFilterValue.QValue;

            // When the topology type equals 14, the two-item list without the manual (Param) entry
            // is used.
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType != 14)
            {
                comboFormBox_FilterFixedMask.DataSource = FilterTypeList;
            }
            else
            {
                comboFormBox_FilterFixedMask.DataSource = SimpleFilterTypeList;
            }

            // The same FilterTypeValue node that UpdateParam later reassigns is bound to the combo
            // here.
            comboFormBox_FilterFixedMask.Value = FilterTypeValue;

            // Called directly with null arguments to apply the read-only state for the initial
            // type. The handler never reads sender or e.
            comboFormBox_FilterFixedMask_SelectItemChanged(null,null);
        }

        /// <summary>
        /// 语言改变回调
        /// </summary>
        public void ChangeLanguage()
        {
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType != 14)
            {
                // The names are rewritten in place, so the combo's data source keeps the same item
                // objects.
                FilterTypeList[0].Name = Resources.InAFCMixerView_Dynamic.ToString();
                FilterTypeList[1].Name = Resources.InAFCMixerView_Fixed.ToString();
                FilterTypeList[2].Name = Resources.InAFCMixerView_Manual.ToString();
                // The enum value is used as a list index, so each item's position must equal its
                // type's integer value.
                comboFormBox_FilterFixedMask.MyText = FilterTypeList[(int) FilterTypeValue.Value].Name;
            }
            else
            {
                SimpleFilterTypeList[0].Name = Resources.InAFCMixerView_Dynamic.ToString();
                SimpleFilterTypeList[1].Name = Resources.InAFCMixerView_Fixed.ToString();
                comboFormBox_FilterFixedMask.MyText = SimpleFilterTypeList[(int) FilterTypeValue.Value].Name;
            }
        }
#region 内部控件绘制
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // A transparent pen draws no visible border. The rest of this method only lays out the
            // colour strip.
            e.Graphics.DrawRectangle(Pens.Transparent, 0, 0, Width - 4, Height - 4);

            // Selected: the strip starts at x = 0 and spans the full width (81 px at the designer
            // size). Unselected: it is 12 px wide and centred, e.g. 81 / 2 − 6 = 34, which matches
            // the designer location (34, 1).
            if (FilterSelected)
            {
                label_Color.Location = new Point(0, label_Color.Location.Y);
                label_Color.Width = Width;
            }
            else
            {
                label_Color.Location = new Point(Width / 2 - 6, label_Color.Location.Y);
                label_Color.Width = 12;
            }
        }
#endregion

        /// <summary>
        /// 销毁
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The handlers are detached only on an explicit dispose. Removing the DeviceLogoff
            // handler drops the reference that DevManager's event holds to this control.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                comboFormBox_FilterFixedMask.SelectItemChanged -= comboFormBox_FilterFixedMask_SelectItemChanged;

                DevManager.DeviceLogoff -= DevManager_DeviceLogoff;
            }

            base.Dispose(disposing);
        }
    }
}
