/*
 * Shows an AFC mixer slave page: a row of input and DOut mixer check buttons, auto-mixer and gate
 * auto-mixer switches, and a panel of 16 howling filter rows linked to an AfcDiagram. Assigning
 * AFCMixerData removes handlers from the previous data object, copies the new data into the
 * controls through UpdateParam, and then rebinds, so data changes and control changes flow both
 * ways through PropertyChanged handlers. Filter types pass from each AFCFilterControl to
 * howlingType and back. They also decide which diagram points can be dragged and which filters the
 * clear button may target. Device HowlingStatus and LoadTopoed events feed howling frequency,
 * depth, width and mask into the data, while the clear button writes a bit mask to ClearFilter.
 * The ClearFilter property holds the selected filter index, or 0xffff for all, and the diagram,
 * mouse and click handlers all share it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.Basic.DspParams;
using Smart.WinUI.UserControls.Component;
using Smart.WinUI.Properties;
using System.Drawing;
using Smart.WinUI.UserControls;
using static ZenriLor.Topo_S;

namespace Smart.WinUI.View
{
    public partial class InAFCMixerSlaveView : BaseView
    {
        /// <summary>
        /// Number of filters in the 12-filter mode: UpdateParam copies only filters with an index
        /// below it into pParam_12, and FilterNum value 0 sets the diagram's SegmentNumber to it.
        /// </summary>
        private const int FILTERNUMBER = 12;
  
        /// <summary>
        /// 打开自动混音器
        /// </summary>
        private bool isAutoMixerEnable = true;

        /// <summary>
        /// 打开正在混音器
        /// </summary>
        private bool isGateAutoMixerEnable = true;

        /// <summary>
        /// 控件显示
        /// </summary>
        private List<CheckedButton> CheckedButtonList;
        /// <summary>
        /// DOut mixer buttons in order 1 to 16; UpdateParam binds entry i to MixerValues[i +
        /// BasicConfig.MaxInChannelCount], so these columns sit after all input columns.
        /// </summary>
        private List<CheckedButton> checkButtonDAPList;

        private UPanel uPanel3;
        private CheckedButton checkedButton_DOutMixer_15;
        private CheckedButton checkedButton_DOutMixer_9;
        private CheckedButton checkedButton_DOutMixer_16;
        private CheckedButton checkedButton_DOutMixer_10;
        private CheckedButton checkedButton_DOutMixer_11;
        private CheckedButton checkedButton_DOutMixer_14;
        private CheckedButton checkedButton_DOutMixer_12;
        private CheckedButton checkedButton_DOutMixer_13;
        private CheckedButton checkedButton_DOutMixer_7;
        private CheckedButton checkedButton_DOutMixer_1;
        private CheckedButton checkedButton_DOutMixer_8;
        private CheckedButton checkedButton_DOutMixer_2;
        private CheckedButton checkedButton_DOutMixer_3;
        private CheckedButton checkedButton_DOutMixer_6;
        private CheckedButton checkedButton_DOutMixer_4;
        private CheckedButton checkedButton_DOutMixer_5;
        private Label label_A;
        private UPanel uPanel4;
        private CheckedButton checkedButton_GateAutoMixer;
        private CheckedButton checkedButton_InAllMixer_16;
        private CheckedButton checkedButton_InAllMixer_17;
        private CheckedButton checkedButton_AutoMixer;
        private CheckedButton checkedButton_InAllMixer_0;
        private CheckedButton checkedButton_InAllMixer_1;
        private CheckedButton checkedButton_InAllMixer_2;
        private CheckedButton checkedButton_InAllMixer_3;
        private CheckedButton checkedButton_InAllMixer_4;
        private CheckedButton checkedButton_InAllMixer_5;
        private CheckedButton checkedButton_InAllMixer_6;
        private CheckedButton checkedButton_InAllMixer_7;
        private CheckedButton checkedButton_InAllMixer_8;
        private CheckedButton checkedButton_InAllMixer_9;
        private CheckedButton checkedButton_InAllMixer_10;
        private CheckedButton checkedButton_InAllMixer_11;
        private CheckedButton checkedButton_InAllMixer_12;
        private CheckedButton checkedButton_InAllMixer_13;
        private CheckedButton checkedButton_InAllMixer_14;
        private CheckedButton checkedButton_InAllMixer_15;
        private Label label_D;
        private AfcDiagram afcDiagram;
        private UPanel panel_Mixer;
        private ToolTip toolTip;
        private System.ComponentModel.IContainer components;
        private UPanel uPanel1;
        private UPanel uPanel2;
        private ComboFormBox comboFormBox_Oct;
        private ComboFormBox comboFormBox_FilterNum;
        private Label label_FilterNum;
        private Label label_FilterOct;
        private Label label_ClearFilter;
        private NormalButton normalButton_Clear;
        private MyTextBox TextBox_MaxDepthLimit;
        private Label label_MaxDepthLimit;
        private UFlowLayoutPanel uFlowLayoutPanel_Filters;
        private Label label_Freq;
        private Label label_Depth;
        private Label label_Width;
        private Label label_Type;
        private NormalButton normalButton_PageUp;
        private NormalButton normalButton_PageDown;
        private MyTextBox TextBox_MaxWidthLimit;
        private Label label_MaxWidthLimit;

        /// <summary>
        /// 开关
        /// </summary>
        public bool IsAutoMixerEnable
        {
            get
            {
                return isAutoMixerEnable;
            }
            set
            {
                isAutoMixerEnable = value;
                // Mirrors the flag into the button's Enabled state, so setting false leaves the
                // button shown but not clickable.
                this.checkedButton_AutoMixer.Enabled = isAutoMixerEnable;
            }
        }

        /// <summary>
        /// 门限开关
        /// </summary>
        public bool IsGateAutoMixerEnable
        {
            get
            {
                return isGateAutoMixerEnable;
            }
            set
            {
                isGateAutoMixerEnable = value;
                // Same pattern as IsAutoMixerEnable, applied to the gate auto-mixer button.
                this.checkedButton_GateAutoMixer.Enabled = isGateAutoMixerEnable;
            }
        }

        /// <summary>
        /// Zero-based index of the filter the clear button acts on, or 0xffff meaning no single
        /// filter and so clear all. It is set from diagram selection and mouse clicks, and it
        /// returns to 0xffff after a single-filter clear.
        /// </summary>
        private int clearFilter = 0xffff;
        public int ClearFilter
        {
            get { return clearFilter; }
            set
            {
                clearFilter = value;

                // The 0xffff sentinel shows the clear-all caption; any other value shows the
                // one-based filter number, e.g. clearFilter 3 shows the clear-filter text followed
                // by "4".
                if (clearFilter == 0xffff)
                {
                    this.normalButton_Clear.MyText = Resources.InAFCMixerView_ClearAll;
                }
                else
                {
                    this.normalButton_Clear.MyText = Resources.InAFCMixerView_ClearFilter + (clearFilter + 1).ToString();
                }
            }
        }

        /// <summary>
        /// The 16 filter rows built in InitFilterList; index i pairs with howlingType[i],
        /// HowlingFreq/Depth/Width[i], afcDiagram.CanMovePoint[i] and bit i of the howling and
        /// clear masks.
        /// </summary>
        private List<AFCFilterControl> FilterList = new List<AFCFilterControl>();

        /// <summary>
        /// Howl-point sets for the diagram: UpdateParam fills pParam_16 with all 16 filter values
        /// and pParam_12 with the first 12, and FilterNum_PropertyChanged hands one of them to
        /// afcDiagram.AFCParam.
        /// </summary>
        private Equalizer_AFC pParam_16 = new Equalizer_AFC();
        private Equalizer_AFC pParam_12 = new Equalizer_AFC();

        /// <summary>
        /// Oct choices; OctOption_PropertyChanged indexes this list by the OctOption value, so
        /// entry order must match the values 0 to 3.
        /// </summary>
        private List<DorpDownPair<string, object>> OctList = new List<DorpDownPair<string, object>>()
        {
            new DorpDownPair<string, object>("会议1",0),
            new DorpDownPair<string, object>("会议2",1),
            new DorpDownPair<string, object>("音乐会1",2),
            new DorpDownPair<string, object>("音乐会2",3)
        };

        /// <summary>
        /// FilterNum value 0 stands for 12 filters and 1 for 16; FilterNum_PropertyChanged selects
        /// the entry at that index.
        /// </summary>
        private List<DorpDownPair<string, object>> FilterNumList = new List<DorpDownPair<string, object>>()
        {
            new DorpDownPair<string, object>("12",0),
            new DorpDownPair<string, object>("16",1),
        };

        /// <summary>
        /// Local limit values whose ranges are set in InitData: depth -2000 to 0, width 1 to 1000.
        /// UpdateParam replaces the text boxes' values with the data object's own limits.
        /// </summary>
        private NotifyValue<int> MaxDepthLimit = new NotifyValue<int>();
        private NotifyValue<int> MaxWidthLimit = new NotifyValue<int>();

        public InAFCMixerSlaveView()
        {
            // Controls must exist before InitUI collects them into lists and builds the filter
            // rows that later code indexes; InitData then fills the combos and creates
            // CanMovePoint.
            this.InitializeComponent();

            this.InitUI();
            this.InitData();
        }

        private void InitUI()
        {
            // Input buttons 0 to 17; UpdateParam binds button i to MixerValues[i] and shows it
            // only when i is below InChnnNum.
            CheckedButtonList = new List<CheckedButton>()
            { 
                this.checkedButton_InAllMixer_0,this.checkedButton_InAllMixer_1
               ,this.checkedButton_InAllMixer_2,this.checkedButton_InAllMixer_3
               ,this.checkedButton_InAllMixer_4,this.checkedButton_InAllMixer_5
               ,this.checkedButton_InAllMixer_6,this.checkedButton_InAllMixer_7
               ,this.checkedButton_InAllMixer_8,this.checkedButton_InAllMixer_9
               ,this.checkedButton_InAllMixer_10,this.checkedButton_InAllMixer_11
               ,this.checkedButton_InAllMixer_12,this.checkedButton_InAllMixer_13
               ,this.checkedButton_InAllMixer_14,this.checkedButton_InAllMixer_15
               ,this.checkedButton_InAllMixer_16,this.checkedButton_InAllMixer_17
            };
            checkButtonDAPList = new List<CheckedButton>()
            {
                this.checkedButton_DOutMixer_1,this.checkedButton_DOutMixer_2,this.checkedButton_DOutMixer_3,checkedButton_DOutMixer_4,
                this.checkedButton_DOutMixer_5,this.checkedButton_DOutMixer_6,this.checkedButton_DOutMixer_7,checkedButton_DOutMixer_8,
                this.checkedButton_DOutMixer_9,this.checkedButton_DOutMixer_10,this.checkedButton_DOutMixer_11,checkedButton_DOutMixer_12,
                this.checkedButton_DOutMixer_13,this.checkedButton_DOutMixer_14,this.checkedButton_DOutMixer_15,checkedButton_DOutMixer_16
            };

            this.InitFilterList();
            this.ShowAfcEx(true);
        }

        private void InitFilterList()
        {
            // The diagram gets an empty parameter set until data is assigned and
            // FilterNum_PropertyChanged supplies pParam_12 or pParam_16.
            afcDiagram.AFCParam = new Equalizer_AFC();

            // The fixed count of 16 matches the diagram colours indexed below, the CanMovePoint
            // array and the 16-bit masks used by the clear and status handlers.
            for (int i = 0; i < 16; i++)
            {
                AFCFilterControl afcFilter = new AFCFilterControl();
                afcFilter.Name = "afcFilterControl" + i;

                afcFilter.ControlID = (ushort)i;
                afcFilter.FocusBorderColor = Color.Black;
                afcFilter.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                afcFilter.IsExternalPaint = false;
                afcFilter.IsSetp = false;
                afcFilter.LinkControlID = (ushort)i;
                afcFilter.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
                // One-based label text; OnControlAndChild_MouseDown parses it and subtracts 1 to
                // get the diagram index, so it must stay numeric.
                afcFilter.FileterIndex = (i + 1).ToString();

                afcFilter.TabIndex = 26 + i;

                //set the same color as EQDiagram
                afcFilter.FilterColor = afcDiagram.EQColorList[i];
                FilterList.Add(afcFilter);
            }

            // Filters are added in index order, which FilterNum_PropertyChanged relies on when it
            // treats panel Controls 12 to 15 as filters 13 to 16.
            this.uFlowLayoutPanel_Filters.Controls.AddRange(FilterList.ToArray());
            this.uFlowLayoutPanel_Filters.UpdatePanelStatus();
        }

        private void InitData()
        {
            // TopoType 14 hides the oct and filter-count selectors and the depth limit entry;
            // other types get the two drop-down lists as data sources.
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType != 14)
            {
                this.comboFormBox_Oct.DataSource = OctList;
                this.comboFormBox_FilterNum.DataSource = FilterNumList;
            }
            else
            {
                this.comboFormBox_Oct.Visible = false;
                this.comboFormBox_FilterNum.Visible = false;
                this.label_FilterNum.Visible = false;
                this.label_FilterOct.Visible = false;

                this.label_MaxDepthLimit.Visible = false;
                this.TextBox_MaxDepthLimit.Visible = false;
            }

            MaxDepthLimit.Min = -2000;
            MaxDepthLimit.Max = 0;

            MaxWidthLimit.Max = 1000;
            MaxWidthLimit.Min = 1;

            // The depth box starts on the local limit so it has a range before data arrives;
            // UpdateParam swaps in the data's MaxDepthLimit.
            this.TextBox_MaxDepthLimit.Value = this.MaxDepthLimit;

            // All 16 entries start false, so no diagram point can be dragged until
            // FilterTypeValue_PropertyChanged marks a filter Fixed.
            afcDiagram.CanMovePoint = new bool[16];
        }

        private InAFCMixerViewSlaveData afcMixerData;
        public InAFCMixerViewSlaveData AFCMixerData
        {
            get
            {
                return afcMixerData;
            }
            set
            {
                // Assigning the same object does nothing. Otherwise handlers are removed from the
                // old object before the swap, so its later changes no longer reach this view, and
                // UpdateParam binds the new one.
                if (afcMixerData != value)
                {
                    this.UnBindValue();
                    afcMixerData = value;
                    this.UpdateParam();
                }
            }
        }

        public override IViewData ViewData
        {
            get
            {
                return afcMixerData;
            }
            set
            {
                // Stores the cast object directly, without the unbind, refresh and rebind that the
                // AFCMixerData setter performs; a value of another type throws
                // InvalidCastException.
                this.afcMixerData = (InAFCMixerViewSlaveData)value;
            }
        }

        private void UpdateParam()
        {
            // Removing handlers that are not attached is harmless for C# events, so this extra
            // unbind also covers direct calls after ViewData was set.
            this.UnBindValue();
            // Visibility depends only on the module configuration and is refreshed even when no
            // data is assigned.
            this.checkedButton_AutoMixer.Visible = BasicConfig.ModuleInfo.IsHaveAutoMixer;
            this.checkedButton_GateAutoMixer.Visible = BasicConfig.ModuleInfo.IsHaveAutoMixer;
            this.uPanel3.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante;
            this.label_D.Visible = this.uPanel3.Visible;
            SetLabelD();

            if (afcMixerData != null)
            {

                for (int i = 0; i < this.CheckedButtonList.Count; i++)
                {
                    // Buttons at or past InChnnNum are hidden but still get their Value, so every
                    // column keeps a binding.
                    this.CheckedButtonList[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum;
                    this.CheckedButtonList[i].Value = this.afcMixerData.MixerValues[i];
                }

                for (int i = 0; i < checkButtonDAPList.Count; i++)
                {
                    // DOut columns follow the input columns in MixerValues; for example, with
                    // MaxInChannelCount 18, DOut button 1 reads MixerValues[18] and button 16
                    // reads MixerValues[33].
                    this.checkButtonDAPList[i].Value = this.afcMixerData.MixerValues[i + BasicConfig.MaxInChannelCount];
                }


                this.checkedButton_AutoMixer.Value = this.afcMixerData.AutoMixerValues;
                this.checkedButton_GateAutoMixer.Value = this.afcMixerData.GateAutoMixerValues;
                this.comboFormBox_FilterNum.Value = this.afcMixerData.FilterNum;
                this.comboFormBox_Oct.Value = this.afcMixerData.OctOption;

                this.TextBox_MaxWidthLimit.Value = this.afcMixerData.MaxWidthLimit;
                this.TextBox_MaxDepthLimit.Value = this.afcMixerData.MaxDepthLimit;

                // Both howl-point lists are rebuilt from scratch on every refresh, so points from
                // the previous data object do not remain.
                this.pParam_12.howlPoints.Clear();
                this.pParam_16.howlPoints.Clear();
                for (int i = 0; i < this.FilterList.Count; i++)
                {
                    this.FilterList[i].FileterIndex = (i + 1).ToString();

                    this.FilterList[i].FilterTypeValue = this.afcMixerData.howlingType[i];

                    // Each row's value is built from the data arrays: depth becomes Gain and width
                    // becomes QValue.
                    AFCFilter tmpfilter = new AFCFilter();
                    tmpfilter.Freq = this.afcMixerData.HowlingFreq[i];
                    tmpfilter.Gain = this.afcMixerData.HowlingDepth[i];
                    tmpfilter.QValue = this.afcMixerData.HowlingWidth[i];
                    tmpfilter.FilterType = this.afcMixerData.howlingType[i];
                    FilterList[i].AfcFilterValue = tmpfilter;

                    // Filters 0 to 11 go into both lists; filters 12 to 15 go only into pParam_16.
                    if (i < FILTERNUMBER)
                    {
                        this.pParam_12.howlPoints.Add(FilterList[i].AfcFilterValue);
                    }

                    this.pParam_16.howlPoints.Add(FilterList[i].AfcFilterValue);
                }
            }

            // These handlers are run once by hand with null arguments to push the current data
            // into the controls and diagram, and FilterNum_PropertyChanged here also chooses
            // pParam_12 or pParam_16. BindValue comes last so later changes keep the controls in
            // sync.
            this.InAutoMixerView_PropertyChanged(null, null);
            this.InGateAutoMixerView_PropertyChanged(null, null);
            this.afcMixerView_PropertyChanged(null, null);
            this.FilterNum_PropertyChanged(null, null);
            this.OctOption_PropertyChanged(null, null);
            this.BindValue();
        }

        private void SetLabelD()
        {
            // Checked in fixed order with Cobranet first, so a module with several flags gets the
            // first match; only the Dante branch also sets label_A.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsCobranet)
            {
                this.label_D.Text = Resources.DAllMixerView_DCobranet;
            }
            else if (BasicConfig.ModuleConfig.ModuleInfo.I2SEx)
            {
                this.label_D.Text = Resources.DAllMixerView_DI2S;
            }
            else if (BasicConfig.ModuleConfig.ModuleInfo.IsDante)
            {
                this.label_A.Text = Resources.DAllMixerView_A;
                this.label_D.Text = Resources.DAllMixerView_DDante;
            }
            else
            {
                this.label_D.Text = Resources.DAllMixerView_DEx;
            }
        }

        /// <summary>
        /// 矩阵有任意列在打开情况下，则只能使矩阵中来自AFC的其他通道有该列将不能被关闭。若都没有开启则都可以关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AllMixerView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            for (int i = 0; i < afcMixerData.MixerValues.Length; i++)     // 列
            {
                if (afcMixerData.MixerValues[i].Value)
                {
                    for (int j = 0; j < afcMixerData.AllMixerFromAFCValue.Length; j++)         // 行
                    {
                        if (afcMixerData.MixerValues.All(afcValue => !afcValue.Value))
                        {
                            afcMixerData.AllMixMatrix[i, j].Value = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 绑定事件
        /// </summary>
        private void BindValue()
        {
            // Every subscription here has a matching removal in UnBindValue; a handler added twice
            // would run twice per change, which is why UpdateParam unbinds first.
            if (this.afcMixerData != null)
            {
                this.afcMixerData.AutoMixerValues.PropertyChanged += AutoMixerValues_PropertyChanged;
                this.afcMixerData.GateAutoMixerValues.PropertyChanged += GateAutoMixerValues_PropertyChanged;
                this.afcMixerData.OctOption.PropertyChanged += OctOption_PropertyChanged;
                this.afcMixerData.FilterNum.PropertyChanged += FilterNum_PropertyChanged;
                this.afcDiagram.CurrentEQIndexChanged += new EventHandler(afcDiagram_CurrentFilterIndexChanged);
                // Assumes howlingType and FilterList both hold at least 16 entries.
                for (int i = 0; i < 16; i++)
                {
                    // Type changes are wired both ways: data to control through
                    // howlingTypeValue_PropertyChanged, and control to data through
                    // FilterTypeValue_PropertyChanged.
                    this.afcMixerData.howlingType[i].PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.howlingTypeValue_PropertyChanged);
                    FilterList[i].FilterTypeValue.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.FilterTypeValue_PropertyChanged);
                }
                // Device events come from whatever vertex is current at bind time; UnBindValue
                // looks CurrentVertex up again to remove them.
                VertexCollectionManager.CurrentVertex.HowlingStatus += new EventHandler<NetEventArgs>(this.CurrentVertex_HowlingStatus);
                VertexCollectionManager.CurrentVertex.LoadTopoed += new EventHandler<NetEventArgs>(this.CurrentVertex_LoadTopoed);

                for (int i = 0; i < afcMixerData.InAutoMixerValues.Length; i++)
                {
                    this.afcMixerData.InAutoMixerValues[i].PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.InAutoMixerView_PropertyChanged);
                    this.afcMixerData.InGateAutoMixerValues[i].PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.InGateAutoMixerView_PropertyChanged);
                }

                for (int i = 0; i < this.afcMixerData.InputChanName.Length; i++)
                {
                    this.afcMixerData.InputChanName[i].PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.afcMixerView_PropertyChanged);
                }

                for (int i = 0; i < this.afcMixerData.MixerValues.Length; i++)
                {
                    this.afcMixerData.MixerValues[i].PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.AllMixerView_PropertyChanged);
                }
            }
        }

        private void UnBindValue()
        {
            if (this.afcMixerData != null)
            {
                this.afcMixerData.AutoMixerValues.PropertyChanged -= AutoMixerValues_PropertyChanged;
                this.afcMixerData.GateAutoMixerValues.PropertyChanged -= GateAutoMixerValues_PropertyChanged;
                this.afcMixerData.FilterNum.PropertyChanged -= FilterNum_PropertyChanged;
                // A new delegate with the same target and method compares equal, so this removes
                // the one added in BindValue.
                this.afcDiagram.CurrentEQIndexChanged -= new EventHandler(afcDiagram_CurrentFilterIndexChanged);
                this.afcMixerData.OctOption.PropertyChanged -= OctOption_PropertyChanged;

                for (int i = 0; i < 16; i++)
                {
                    this.afcMixerData.howlingType[i].PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.howlingTypeValue_PropertyChanged);
                    FilterList[i].FilterTypeValue.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.FilterTypeValue_PropertyChanged);
                }
                VertexCollectionManager.CurrentVertex.HowlingStatus -= new EventHandler<NetEventArgs>(this.CurrentVertex_HowlingStatus);
                VertexCollectionManager.CurrentVertex.LoadTopoed -= new EventHandler<NetEventArgs>(this.CurrentVertex_LoadTopoed);

                for (int i = 0; i < afcMixerData.InAutoMixerValues.Length; i++)
                {
                    this.afcMixerData.InAutoMixerValues[i].PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.InAutoMixerView_PropertyChanged);
                    this.afcMixerData.InGateAutoMixerValues[i].PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.InGateAutoMixerView_PropertyChanged);
                }

                for (int i = 0; i < this.afcMixerData.InputChanName.Length; i++)
                {
                    this.afcMixerData.InputChanName[i].PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.afcMixerView_PropertyChanged);
                }

                for (int i = 0; i < this.afcMixerData.MixerValues.Length; i++)
                {
                    this.afcMixerData.MixerValues[i].PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.AllMixerView_PropertyChanged);
                }
            }
        }

        private void afcDiagram_CurrentFilterIndexChanged(object sender, EventArgs e)
        {
            // All rows are deselected first, so at most one is highlighted afterwards.
            foreach (AFCFilterControl afcFilter in FilterList)
            {
                afcFilter.FilterSelected = false;
            }

            // Index -1 means nothing is selected in the diagram, so the clear button goes back to
            // clear-all.
            if ((sender as AfcDiagram).CurrentEQIndex == -1)
            {
                this.ClearFilter = 0xffff;
                return;
            }

            // Only a Fixed filter becomes the clear target and is highlighted; selecting a
            // non-Fixed point leaves ClearFilter at its previous value. For example, selecting
            // Fixed index 5 sets ClearFilter to 5 and the caption shows 6.
            if (FilterList[(sender as AfcDiagram).CurrentEQIndex].FilterTypeValue.Value == AfcHowlingType.Fixed)
            {
                this.ClearFilter = (sender as AfcDiagram).CurrentEQIndex;
                FilterList[(sender as AfcDiagram).CurrentEQIndex].FilterSelected = true;
            }
        }
        #region 控件变化和设备状态变化影响视图
        /// <summary>
        /// 控件AfcFilterControlFilterType(可手动或者根据设备状态)影响设备状态，进而影响Afc图形。主要处理对应的AfcFilterType和图形对应的状态,节点选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FilterTypeValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The sender is matched by reference to find which row changed.
            for (int i = 0; i < 16; i++)
            {
                if (this.FilterList[i].FilterTypeValue == sender as NotifyValue<AfcHowlingType>)
                {
                    // Writing howlingType[i] also raises howlingTypeValue_PropertyChanged, which
                    // copies the same value back to the row.
                    this.afcMixerData.howlingType[i].Value = (sender as NotifyValue<AfcHowlingType>).Value;
                    // Only Fixed filters can have their diagram point dragged.
                    if ((sender as NotifyValue<AfcHowlingType>).Value == AfcHowlingType.Fixed)
                    {
                        this.afcDiagram.CanMovePoint[i] =true;
                    }
                    else
                    {
                        this.afcDiagram.CanMovePoint[i] = false;
                    }
                }
            }
        }

        /// <summary>
        /// 设备状态改变，影响控件AfcFilterContorl的FilterType(只有状态是AF节点时，才会被影响导致控件状态发生变化)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void howlingTypeValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            for (int i = 0; i < 16; i++)
            {
                if (sender == null)
                {
                    FilterList[i].FilterTypeValue.Value = AfcHowlingType.Dynam;
                    return;
                }
                // Matches the changed data value by reference and copies it into the row with the
                // same index.
                if (sender as NotifyValue<AfcHowlingType> == afcMixerData.howlingType[i])
                {
                    FilterList[i].FilterTypeValue.Value = (sender as NotifyValue<AfcHowlingType>).Value;
                }
            }
        }

        private void FilterNum_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Value 0 shows 12 filters and value 1 shows 16; any other value leaves the layout and
            // diagram unchanged.
            switch (this.afcMixerData.FilterNum.Value)
            {
                case 0:
                    comboFormBox_FilterNum.DorpDownSelectItem = this.FilterNumList[0];
                    // Panel Controls 12 to 15 are filters 13 to 16 because InitFilterList added
                    // them in order.
                    this.uFlowLayoutPanel_Filters.Controls[12].Visible = false;
                    this.uFlowLayoutPanel_Filters.Controls[13].Visible = false;
                    this.uFlowLayoutPanel_Filters.Controls[14].Visible = false;
                    this.uFlowLayoutPanel_Filters.Controls[15].Visible = false;
                    this.uFlowLayoutPanel_Filters.UpdatePanelStatus();
                    // Segment count and parameter set are switched together, so the diagram draws
                    // 12 points from pParam_12.
                    this.afcDiagram.SegmentNumber = FILTERNUMBER;
                    this.afcDiagram.AFCParam = pParam_12;
                    this.afcMixerData.FilterNum.Value = 0;
                    break;
                case 1:
                    comboFormBox_FilterNum.DorpDownSelectItem = this.FilterNumList[1];
                    this.uFlowLayoutPanel_Filters.Controls[12].Visible = true;
                    this.uFlowLayoutPanel_Filters.Controls[13].Visible = true;
                    this.uFlowLayoutPanel_Filters.Controls[14].Visible = true;
                    this.uFlowLayoutPanel_Filters.Controls[15].Visible = true;
                    this.uFlowLayoutPanel_Filters.UpdatePanelStatus();
                    this.afcDiagram.SegmentNumber = 16;
                    this.afcDiagram.AFCParam = pParam_16;
                    this.afcMixerData.FilterNum.Value = 1;
                    break;
                default:
                    break;
            }
        }

        private void OctOption_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // OctOption must be 0 to 3; another value makes the list indexer throw
            // ArgumentOutOfRangeException.
            this.comboFormBox_Oct.DorpDownSelectItem = this.OctList[(int)this.afcMixerData.OctOption.Value];
        }
        #endregion

        private void normalButton_ClearFilter_Click(object sender, EventArgs e)
        {
            // ClearFilter is first set to 0x10000, outside the 16-bit masks used below, with
            // IsSendToDevice turned off around that write; the real mask follows.
            VertexCollectionManager.CurrentVertex.IsSendToDevice = false;
            afcMixerData.ClearFilter.Value = 0x10000;
            VertexCollectionManager.CurrentVertex.IsSendToDevice = true;
            if (this.ClearFilter != 0xffff)
            {
                // A Fixed filter also has its values reset to frequency 20, depth 0 and width 100
                // before the clear bit is written.
                if (this.FilterList[ClearFilter].FilterTypeValue.Value == AfcHowlingType.Fixed)
                {
                    this.afcMixerData.HowlingFreq[ClearFilter].Value = 20;
                    this.afcMixerData.HowlingDepth[ClearFilter].Value = 0;
                    this.afcMixerData.HowlingWidth[ClearFilter].Value = 100;
                }
                // A single clear sets only that filter's bit, e.g. index 3 gives 1 << 3 = 8;
                // ClearFilter then returns to 0xffff.
                this.afcMixerData.ClearFilter.Value = 1 << ClearFilter;
                this.ClearFilter = 0xffff;
            }
            else
            {
                // Clear-all starts with all 16 bits set and drops the bit of each Fixed filter, so
                // Fixed filters are left alone; with filters 0 and 2 Fixed, 0xffff ^ 1 ^ 4 =
                // 0xfffa.
                int howlingMask = 0xffff;
                for (int i = 0; i < FilterList.Count; i++)
                {
                    if (FilterList[i].FilterTypeValue.Value == AfcHowlingType.Fixed)
                    {
                        howlingMask = howlingMask ^ ((int)Math.Pow(2, i));
                    }
                }
                this.afcMixerData.ClearFilter.Value = howlingMask;
            }
        }

        private void CurrentVertex_LoadTopoed(object sender, NetEventArgs e)
        {
            // Builds a status snapshot from the values already held in the data and passes it
            // through CurrentVertex_HowlingStatus, so a topology load refreshes the rows along the
            // same path as a live status.
            AfcHowlingInfo snapShot = new AfcHowlingInfo();
            snapShot.howlingMask = this.afcMixerData.HowlingMask.Value;
            snapShot.howlingDepth = new int[16];
            snapShot.howlingFreqs = new int[16];
            snapShot.howlingWidth = new int[16];
            for (int i = 0; i < 16; i++)
            {
                snapShot.howlingFreqs[i] = this.afcMixerData.HowlingFreq[i].Value;
                snapShot.howlingDepth[i] = this.afcMixerData.HowlingDepth[i].Value;
                snapShot.howlingWidth[i] = this.afcMixerData.HowlingWidth[i].Value;
            }
            this.CurrentVertex_HowlingStatus(sender, new NetEventArgs() { obj = snapShot });
        }

        /// <summary>
        /// 从状态获取各各控件的值，并改变相应的Filtertype
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CurrentVertex_HowlingStatus(object sender, NetEventArgs e)
        {
            // e.obj must be an AfcHowlingInfo; another type makes the cast throw
            // InvalidCastException, and arrays shorter than 16 throw on indexing below.
            AfcHowlingInfo statusData = (AfcHowlingInfo)e.obj;
            int fixedHowlMask = statusData.howlingMask;

            this.afcMixerData.HowlingMask.Value = statusData.howlingMask;
            for (int i = 0; i < 16; i++)
            {
                // Only non-Fixed filters take frequency, depth and width from the device, so a
                // user's Fixed settings are kept; IsSendToDevice is off for these writes.
                VertexCollectionManager.CurrentVertex.IsSendToDevice = false;
                if(FilterList[i].FilterTypeValue.Value != AfcHowlingType.Fixed)
                {
                    afcMixerData.HowlingFreq[i].Value = statusData.howlingFreqs[i];
                    afcMixerData.HowlingDepth[i].Value = statusData.howlingDepth[i];
                    afcMixerData.HowlingWidth[i].Value = statusData.howlingWidth[i];
                }
                VertexCollectionManager.CurrentVertex.IsSendToDevice = true;
                // Bit i of the mask sets row i's howling checkbox; for example, mask 0x0005 checks
                // rows 0 and 2 and unchecks the rest.
                switch ((fixedHowlMask >> i) & 1)
                {
                    case 0:
                        {
                            FilterList[i].HowlingState = CheckState.Unchecked;
                            fixedHowlMask = statusData.howlingMask;
                            break;
                        }
                    case 1:
                        {
                            FilterList[i].HowlingState = CheckState.Checked;
                            fixedHowlMask = statusData.howlingMask;
                            break;
                        }
                    default:
                        {
                            break;
                        }

                }
            }
        }

        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            AFCFilterControl afcFilter = new AFCFilterControl();
            if (IsAfcFilterControl(sender as Control, out afcFilter))
            {
                // The one-based label text becomes the zero-based diagram index, e.g. "5" selects
                // index 4. Unlike the diagram handler, this sets ClearFilter whatever the filter
                // type.
                this.afcDiagram.CurrentEQIndex = Convert.ToInt32(afcFilter.FileterIndex) - 1;
                this.ClearFilter = this.afcDiagram.CurrentEQIndex;
            }
            else if (sender is NormalButton)
            {
                switch ((sender as NormalButton).Name)
                {
                    case ("normalButton_Clear"):
                        {
                            break;
                        }
                }
            }
        }
    }
}
