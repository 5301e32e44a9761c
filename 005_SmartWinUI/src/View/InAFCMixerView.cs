/*
 * Edits an AFC mixer module in WinForms: input and digital-output mixer routing buttons,
 * auto-mixer toggles, and sixteen howling-filter controls drawn on an AfcDiagram. The constructor
 * builds the controls first (InitUI), then sets combo sources and value limits (InitData). When an
 * InAFCMixerViewData is assigned through AFCMixerData, the handlers on the old data are detached.
 * UpdateParam then copies the new data into the controls, rebuilds the 12- and 16-filter point
 * sets for the diagram, runs the change handlers once to sync the display, and attaches the
 * handlers again with BindValue. Changes to filter type flow both ways between the filter controls
 * and the data's howlingType values. The clear button writes a filter bitmask to the data's
 * ClearFilter value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.Basic.DspParams;
using Smart.WinUI.Configuration;
using Smart.WinUI.UserControls;
using Smart.WinUI.UserControls.Component;
using Smart.WinUI.Properties;
using static ZenriLor.Topo_S;
namespace Smart.WinUI.View
{
    public partial class InAFCMixerView : BaseView
    {

        /// <summary>
        /// The smaller filter count; the larger count, 16, is written as a literal throughout.
        /// </summary>
        private const int FILTERNUMBER = 12;

        /// <summary>
        /// Input mixer buttons, indexed 0–17, that map one-to-one onto the first 18 MixerValues
        /// entries in UpdateParam.
        /// </summary>
        private List<CheckedButton> CheckedButtonList;
        /// <summary>
        /// Sixteen digital-output mixer buttons; entry 0 is checkedButton_DOutMixer_1, so list
        /// index = button suffix − 1.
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
        /// <summary>
        /// Setting either flag enables or disables the matching toggle button but does not change
        /// its value.
        /// </summary>
        private bool isAutoMixerEnable = true;
        public bool IsAutoMixerEnable
        {
            get { return isAutoMixerEnable; }
            set
            {
                isAutoMixerEnable = value;
                checkedButton_AutoMixer.Enabled = isAutoMixerEnable;
            }
        }
        private bool isGateAutoMixerEnable = true;
        public bool IsGateAutoMixerEnable
        {
            get { return isGateAutoMixerEnable; }
            set
            {
                isGateAutoMixerEnable = value;
                checkedButton_GateAutoMixer.Enabled = isGateAutoMixerEnable;
            }
        }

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
        private InAFCMixerViewData afcMixerData;
        private AfcDiagram afcDiagram;

        /// <summary>
        /// Holds the sixteen filter controls in creation order, so index i is filter i in the
        /// data's howling arrays.
        /// </summary>
        private List<AFCFilterControl> FilterList = new List<AFCFilterControl>();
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

        /// <summary>
        /// Diagram parameter sets for the two filter-count modes; FilterNum_PropertyChanged swaps
        /// which one the diagram shows.
        /// </summary>
        private Equalizer_AFC pParam_16 = new Equalizer_AFC();
        private Equalizer_AFC pParam_12 = new Equalizer_AFC();
        /// <summary>
        /// Four octave presets whose object values 0–3 are the indexes OctOption_PropertyChanged
        /// uses to pick the displayed item.
        /// </summary>
        private List<DorpDownPair<string, object>> OctList = new List<DorpDownPair<string, object>>()
        {
            new DorpDownPair<string,object>("会议1",0),
            new DorpDownPair<string,object>("会议2",1),
            new DorpDownPair<string,object>("音乐会1",2),
            new DorpDownPair<string,object>("音乐会2",3)
        };
        /// <summary>
        /// Object value 0 means 12 filters and 1 means 16, matching the cases in
        /// FilterNum_PropertyChanged.
        /// </summary>
        private List<DorpDownPair<string, object>> FilterNumList = new List<DorpDownPair<string, object>>()
        {
            new DorpDownPair<string,object>("12",0),
            new DorpDownPair<string,object>("16",1)

        };



        /// <summary>
        /// Local value holders that carry only the limit ranges set in InitData; UpdateParam
        /// replaces the text boxes' values with the data's own.
        /// </summary>
        private NotifyValue<int> MaxDepthLimit = new NotifyValue<int>();
        private MyTextBox TextBox_MaxWidthLimit;
        private Label label_MaxWidthLimit;
        private NotifyValue<int> MaxWidthLimit = new NotifyValue<int>();

        /// <summary>
        /// 0xFFFF means no single filter is chosen, so the clear button acts on all filters.
        /// </summary>
        private int clearFilter = 0XFFFF;

        /// <summary>
        /// Setting this also relabels the clear button: 0xFFFF shows the clear-all text, any other
        /// index shows the single-filter text with a one-based number, e.g. 3 shows "…4".
        /// </summary>
        public int ClearFilter
        {
            get { return clearFilter; }
            set
            {
                clearFilter = value;
                if (clearFilter == 0XFFFF)
                {
                    normalButton_Clear.MyText = Resources.InAFCMixerView_ClearAll; 
                }
                else
                {

                    normalButton_Clear.MyText = Resources.InAFCMixerView_ClearFilter + (clearFilter + 1);
                }
            }
        }
        /// <summary>
        /// InitUI must follow InitializeComponent because it puts the designer-created buttons and
        /// panels into lists; InitData then sets the diagram's CanMovePoint array.
        /// </summary>
        public InAFCMixerView()
        {
            InitializeComponent();
            InitUI();
            InitData();
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitUI()
        {
            // Order matters: position i is matched to MixerValues[i] and to the channel-count test
            // in SetButtonVisible.
            CheckedButtonList = new List<CheckedButton>()
             {
                 checkedButton_InAllMixer_0, checkedButton_InAllMixer_1, checkedButton_InAllMixer_2, 
                 checkedButton_InAllMixer_3, checkedButton_InAllMixer_4, checkedButton_InAllMixer_5,
                 checkedButton_InAllMixer_6, checkedButton_InAllMixer_7, checkedButton_InAllMixer_8, 
                 checkedButton_InAllMixer_9, checkedButton_InAllMixer_10, checkedButton_InAllMixer_11,
                 checkedButton_InAllMixer_12, checkedButton_InAllMixer_13, checkedButton_InAllMixer_14, 
                 checkedButton_InAllMixer_15, checkedButton_InAllMixer_16, checkedButton_InAllMixer_17
             };
            checkButtonDAPList = new List<CheckedButton>()
             {

                 checkedButton_DOutMixer_1, checkedButton_DOutMixer_2, checkedButton_DOutMixer_3, 
                 checkedButton_DOutMixer_4, checkedButton_DOutMixer_5, checkedButton_DOutMixer_6,
                 checkedButton_DOutMixer_7, checkedButton_DOutMixer_8, checkedButton_DOutMixer_9, 
                 checkedButton_DOutMixer_10, checkedButton_DOutMixer_11, checkedButton_DOutMixer_12,
                 checkedButton_DOutMixer_13, checkedButton_DOutMixer_14, checkedButton_DOutMixer_15,
                 checkedButton_DOutMixer_16
             };
            // Filter controls must exist before ShowAfcEx runs and before any data is bound,
            // because the handlers index FilterList directly.
            InitFilterList();
            ShowAfcEx(true);
        }
        /// <summary>
        /// Creates the sixteen filter controls. The diagram starts with an empty parameter set
        /// until UpdateParam supplies data.
        /// </summary>
        private void InitFilterList()
        {
            afcDiagram.AFCParam = new Equalizer_AFC();
            for (int i = 0; i < 16; i++)
            {
                AFCFilterControl afcFilterControl = new AFCFilterControl();
                afcFilterControl.Name = "afcFilterControl" + i;
                afcFilterControl.ControlID = (ushort)(i);
                afcFilterControl.FocusBorderColor = Color.Black;
                afcFilterControl.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                afcFilterControl.IsExternalPaint = false;
                afcFilterControl.IsSetp = false;
                // ControlID and LinkControlID both equal the filter's index, and the label shows
                // the one-based number.
                afcFilterControl.LinkControlID = (ushort)(i);
                afcFilterControl.Margin = new Padding(1, 1, 1, 1);
                afcFilterControl.FileterIndex = (i + 1).ToString();
                afcFilterControl.TabIndex = 26 + i;

                // Each filter takes its colour from the diagram's colour list, so that list needs
                // at least sixteen entries.
                afcFilterControl.FilterColor = afcDiagram.AFCEQColorList[i];
                FilterList.Add(afcFilterControl);
            }
            // The controls are added in index order, so the panel's order matches FilterList.
            uFlowLayoutPanel_Filters.Controls.AddRange(FilterList.ToArray());
            uFlowLayoutPanel_Filters.UpdatePanelStatus();
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
            // On topology type 14, the octave, filter-count and depth-limit controls are hidden
            // instead of being given data sources.
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType != 14)
            {
                comboFormBox_Oct.DataSource = OctList;
                comboFormBox_FilterNum.DataSource = FilterNumList;
            }
            else
            {
                comboFormBox_Oct.Visible = false;
                comboFormBox_FilterNum.Visible = false;
                label_FilterNum.Visible = false;
                label_FilterOct.Visible = false;
                label_MaxDepthLimit.Visible = false;
                TextBox_MaxDepthLimit.Visible = false;
            }

            // Depth limit ranges from -2000 to 0 and width limit from 1 to 1000.
            MaxDepthLimit.Min = -2000;
            MaxDepthLimit.Max = 0;

            MaxWidthLimit.Max = 1000;
            MaxWidthLimit.Min = 1;
            TextBox_MaxDepthLimit.Value = MaxDepthLimit;
            // Every filter starts as not draggable; FilterTypeValue_PropertyChanged sets entries
            // to true for Fixed filters.
            afcDiagram.CanMovePoint = new bool[16];
        }

        /// <summary>
        /// Assigning the same instance again does nothing. A new instance has the old handlers
        /// detached first, while afcMixerData still refers to the old data, and is then loaded and
        /// bound.
        /// </summary>
        public InAFCMixerViewData AFCMixerData
        {
            get { return afcMixerData; }
            set
            {
                if (afcMixerData != value)
                {
                    UnBindValue();
                    afcMixerData = value;
                    UpdateParam();
                }
            }
        }

        /// <summary>
        /// Casts and stores the data without the unbind, refresh and bind steps that AFCMixerData
        /// performs.
        /// </summary>
        public override IViewData ViewData
        {
            get { return afcMixerData; }
            set
            {
                afcMixerData = (InAFCMixerViewData)value;
            }
        }

        /// <summary>
        /// Loads afcMixerData into every control. It is safe to call with null data: only the
        /// visibility and label updates run before the handlers.
        /// </summary>
        private void UpdateParam()
        {
            // Detaches the handlers from the current data, so calling this again does not leave
            // them attached twice.
            UnBindValue();//解綁
            checkedButton_AutoMixer.Visible = BasicConfig.ModuleInfo.IsHaveAutoMixer;
            checkedButton_GateAutoMixer.Visible = BasicConfig.ModuleInfo.IsHaveAutoMixer;
            // The digital-output panel and its label show only on Dante modules, though SetLabelD
            // still picks the label text for other network types.
            uPanel3.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante;
            label_D.Visible = uPanel3.Visible;
            SetLabelD();

            if (afcMixerData != null)
            {

                // Each input button first gets its visibility from the channel count, then is
                // bound to the matching MixerValues entry.
                for (int i = 0; i < CheckedButtonList.Count; i++)
                {
                    SetButtonVisible(i);
                    CheckedButtonList[i].Value = afcMixerData.MixerValues[i];

                }

                for (int i = 0; i < checkButtonDAPList.Count; i++)
                {
                    // Digital-output entries follow the input block in MixerValues, e.g. DAP
                    // button 0 reads MixerValues[MaxInChannelCount].
                    checkButtonDAPList[i].Value = afcMixerData.MixerValues[i + BasicConfig.MaxInChannelCount];
                }
                checkedButton_AutoMixer.Value = afcMixerData.AutoMixerValues;
                checkedButton_GateAutoMixer.Value = afcMixerData.GateAutoMixerValues;
                comboFormBox_FilterNum.Value = afcMixerData.FilterNum;
                comboFormBox_Oct.Value = afcMixerData.OctOption;
                TextBox_MaxWidthLimit.Value = afcMixerData.MaxWidthLimit;
                TextBox_MaxDepthLimit.Value = afcMixerData.MaxDepthLimit;
                // Both point sets are cleared and refilled so they match the new data and no stale
                // filters remain.
                pParam_12.howlPoints.Clear();
                pParam_16.howlPoints.Clear();
                for (int i = 0; i < FilterList.Count; i++)
                {
                    FilterList[i].FileterIndex = (i + 1).ToString();
                    FilterList[i].FilterTypeValue = afcMixerData.howlingType[i];
                    // Builds the filter value from the data: depth becomes Gain and width becomes
                    // QValue.
                    AFCFilter temp = new AFCFilter();
                    temp.Freq = afcMixerData.HowlingFreq[i];
                    temp.Gain = afcMixerData.HowlingDepth[i];
                    temp.QValue = afcMixerData.HowlingWidth[i];
                    temp.FilterType = afcMixerData.howlingType[i];
                    FilterList[i].AfcFilterValue = temp;
                    // Filters 0–11 go to both sets, and filters 12–15 only to the 16-filter set.
                    if (i < FILTERNUMBER)
                    {
                        pParam_12.howlPoints.Add(FilterList[i].AfcFilterValue);
                    }
                    pParam_16.howlPoints.Add(FilterList[i].AfcFilterValue);

                }

            }
            // Calls the handlers directly with null arguments so the controls show the current
            // values before change events are attached.
            InAutoMixerView_PropertyChanged(null, null);
            InGateAutoMixerView_PropertyChanged(null, null);
            afcMixerView_PropertyChanged(null, null);
            FilterNum_PropertyChanged(null, null);
            OctOption_PropertyChanged(null, null);
            // Attached last, so the loading above does not trigger the change handlers.
            BindValue();//綁綁

        }
        /// <summary>
        /// 根据通道数设置按键是否可见
        /// </summary>
        /// <param name="i"></param>
        private void SetButtonVisible(int i)
        {
            // With USB and playback hidden, the last two input channels are hidden. For example,
            // with InChnnNum 10, buttons 8 and 9 are hidden, 0–7 are visible and 10 and above are
            // hidden by the general rule.
            if (BasicConfig.ModuleInfo.IsHaveUSB)
            {
                if (!SmartConfig.SysConfig.IsShowPlay)
                {
                    // Visible is set to false for these two indexes, since neither is below
                    // InChnnNum − 2.
                    if (i == BasicConfig.ModuleInfo.InChnnNum - 1 || i == BasicConfig.ModuleInfo.InChnnNum - 2)
                    {
                        CheckedButtonList[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum - 2;
                        return;
                    }
                }

                CheckedButtonList[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum;
            }
            else
            {
                CheckedButtonList[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum;
            }
        }

        /// <summary>
        /// Chooses the digital label in priority order: Cobranet, then I2S, then Dante, then the
        /// generic text.
        /// </summary>
        private void SetLabelD()
        {
            if (BasicConfig.ModuleConfig.ModuleInfo.IsCobranet)
            {
                label_D.Text = Resources.DAllMixerView_DCobranet;
            }
            else if (BasicConfig.ModuleConfig.ModuleInfo.I2SEx)
            {
                label_D.Text = Resources.DAllMixerView_DI2S;
            }
            else if (BasicConfig.ModuleConfig.ModuleInfo.IsDante)
            {
                label_D.Text = Resources.DAllMixerView_DDante;
            }
            else
            {
                label_D.Text = Resources.DAllMixerView_DEx;
            }
            label_A.Text = Resources.DAllMixerView_A;
        }



        /// <summary>
        /// Attached to every MixerValues entry by BindValue and runs on each change to any of them.
        /// </summary>
        private void AllMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            for (int i = 0; i < afcMixerData.MixerValues.Length; i++)
            {
                if (afcMixerData.MixerValues[i].Value)
                {
                    for (int j = 0; j < afcMixerData.AllMixerFromAFCValue.Length; j++)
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
        /// Each subscription here has a matching removal in UnBindValue; adding one here without
        /// the other leaves handlers attached to old data.
        /// </summary>
        private void BindValue()
        {
            if (afcMixerData != null)
            {
                afcMixerData.AutoMixerValues.PropertyChanged += AutoMixerValues_PropertyChanged;
                afcMixerData.GateAutoMixerValues.PropertyChanged += GateAutoMixerValues_PropertyChanged;
                afcMixerData.AutoMixerBypass.PropertyChanged += InAutoMixerView_PropertyChanged;
                afcMixerData.GateAutoMixerBypass.PropertyChanged += InGateAutoMixerView_PropertyChanged;
                afcMixerData.OctOption.PropertyChanged += OctOption_PropertyChanged;
                afcMixerData.FilterNum.PropertyChanged += FilterNum_PropertyChanged;
                afcDiagram.CurrentEQIndexChanged += afcDiagram_CurrentFilterIndexChanged;
                // Links both sides of each filter's type: data changes update the control, and
                // control changes update the data.
                for (int i = 0; i < 16; i++)
                {
                    afcMixerData.howlingType[i].PropertyChanged += howlingTypeValue_PropertyChanged;
                    FilterList[i].FilterTypeValue.PropertyChanged += FilterTypeValue_PropertyChanged;
                }
                // These events belong to the vertex that is current at bind time.
                VertexCollectionManager.CurrentVertex.HowlingStatus += CurrentVertex_HowlingStatus;
                
                VertexCollectionManager.CurrentVertex.LoadTopoed += CurrentVertex_LoadTopoed;
                for (int i = 0; i < afcMixerData.InAutoMixerValues.Length; i++)
                {
                    afcMixerData.InAutoMixerValues[i].PropertyChanged += InAutoMixerView_PropertyChanged;
                    afcMixerData.InGateAutoMixerValues[i].PropertyChanged += InGateAutoMixerView_PropertyChanged;
                }
                for (int i = 0; i < afcMixerData.InputChanName.Length; i++)
                {
                    afcMixerData.InputChanName[i].PropertyChanged += afcMixerView_PropertyChanged;

                }
                for (int i = 0; i < afcMixerData.MixerValues.Length; i++)
                {
                    afcMixerData.MixerValues[i].PropertyChanged += AllMixerView_PropertyChanged;
                }
            }
        }
        /// <summary>
        /// Removes exactly the subscriptions made by BindValue; the order of removals differs but
        /// does not matter.
        /// </summary>
        private void UnBindValue()
        {
            if (afcMixerData != null)
            {
                afcMixerData.AutoMixerValues.PropertyChanged -= AutoMixerValues_PropertyChanged;
                afcMixerData.GateAutoMixerValues.PropertyChanged -= GateAutoMixerValues_PropertyChanged;
                afcMixerData.AutoMixerBypass.PropertyChanged -= InAutoMixerView_PropertyChanged;
                afcMixerData.GateAutoMixerBypass.PropertyChanged -= InGateAutoMixerView_PropertyChanged;
                afcMixerData.FilterNum.PropertyChanged -= FilterNum_PropertyChanged;
                afcDiagram.CurrentEQIndexChanged -= afcDiagram_CurrentFilterIndexChanged;
                afcMixerData.OctOption.PropertyChanged -= OctOption_PropertyChanged;
                for (int i = 0; i < 16; i++)
                {
                    afcMixerData.howlingType[i].PropertyChanged -= howlingTypeValue_PropertyChanged;
                    FilterList[i].FilterTypeValue.PropertyChanged -= FilterTypeValue_PropertyChanged;
                }
                VertexCollectionManager.CurrentVertex.HowlingStatus -= CurrentVertex_HowlingStatus;
                
                VertexCollectionManager.CurrentVertex.LoadTopoed -= CurrentVertex_LoadTopoed;
                for (int i = 0; i < afcMixerData.InAutoMixerValues.Length; i++)
                {
                    afcMixerData.InAutoMixerValues[i].PropertyChanged -= InAutoMixerView_PropertyChanged;
                    afcMixerData.InGateAutoMixerValues[i].PropertyChanged -= InGateAutoMixerView_PropertyChanged;
                }
                for (int i = 0; i < afcMixerData.InputChanName.Length; i++)
                {
                    afcMixerData.InputChanName[i].PropertyChanged -= afcMixerView_PropertyChanged;
                }
                for (int i = 0; i < afcMixerData.MixerValues.Length; i++)
                {
                    afcMixerData.MixerValues[i].PropertyChanged -= AllMixerView_PropertyChanged;
                }
            }

        }

        /// <summary>
        /// Runs when the diagram's selected filter changes. It clears every filter's highlight
        /// first, so at most one is highlighted afterwards.
        /// </summary>
        private void afcDiagram_CurrentFilterIndexChanged(object sender, EventArgs e)
        {
            foreach (var filterControl in FilterList)
            {
                filterControl.FilterSelected = false;
            }
            // Index -1 means no selection, so the clear button goes back to clear-all.
            if ((sender as AfcDiagram).CurrentEQIndex == -1)
            {
                ClearFilter = 0XFFFF;
                return;
            }
            // Only a Fixed filter becomes the single clear target and is highlighted. Selecting
            // any other type leaves ClearFilter as it was.
            if (FilterList[(sender as AfcDiagram).CurrentEQIndex].FilterTypeValue.Value == AfcHowlingType.Fixed)
            {

                ClearFilter = (sender as AfcDiagram).CurrentEQIndex;
                FilterList[(sender as AfcDiagram).CurrentEQIndex].FilterSelected = true;
            }
        }
        /// <summary>
        /// Finds which filter control raised the change by reference, copies its type into the
        /// data, and lets the diagram drag that point only when the type is Fixed.
        /// </summary>
        private void FilterTypeValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            for (int i = 0; i < 16; i++)
            {
                // The sender is compared by reference, so only the control whose own value holder
                // changed matches.
                if (FilterList[i].FilterTypeValue == (sender as NotifyValue<AfcHowlingType>))
                {
                    afcMixerData.howlingType[i].Value = (sender as NotifyValue<AfcHowlingType>).Value;
                    if ((sender as NotifyValue<AfcHowlingType>).Value == AfcHowlingType.Fixed)//显示EQ
                    {

                        afcDiagram.CanMovePoint[i] = true;
                    }

                    else      // 不显示EQ
                    {
                        afcDiagram.CanMovePoint[i] = false;
                    }
                }

            }

        }
        /// <summary>
        /// Pushes a data-side type change into the matching filter control.
        /// </summary>
        private void howlingTypeValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            for (int i = 0; i < 16; i++)
            {
                // With a null sender the method returns during the first loop pass, so only
                // FilterList[0] is set to Dynam.
                if (sender == null)
                {
                    FilterList[i].FilterTypeValue.Value = AfcHowlingType.Dynam;
                    return;
                }
                if ((sender as NotifyValue<AfcHowlingType>) == afcMixerData.howlingType[i])
                {
                    FilterList[i].FilterTypeValue.Value = (sender as NotifyValue<AfcHowlingType>).Value;

                }

            }

        }

        /// <summary>
        /// Switches between 12 and 16 filters. It hides or shows controls 12–15, sets the diagram's
        /// segment count, and swaps the diagram's parameter set. Values other than 0 and 1 change
        /// nothing.
        /// </summary>
        private void FilterNum_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (afcMixerData.FilterNum.Value)
            {
                case 0:
                    comboFormBox_FilterNum.DorpDownSelectItem = FilterNumList[0];
                    // FILTERNUMBER (12) is the first of the four extra controls, followed by 13,
                    // 14 and 15.
                    uFlowLayoutPanel_Filters.Controls[FILTERNUMBER].Visible = false;
                    uFlowLayoutPanel_Filters.Controls[13].Visible = false;
                    uFlowLayoutPanel_Filters.Controls[14].Visible = false;
                    uFlowLayoutPanel_Filters.Controls[15].Visible = false;
                    uFlowLayoutPanel_Filters.UpdatePanelStatus();
                    afcDiagram.SegmentNumber = FILTERNUMBER;
                    afcDiagram.AFCParam = pParam_12;
                    // Writes back the same value that selected this case.
                    afcMixerData.FilterNum.Value = 0X00;
                    break;
                case 1:
                    comboFormBox_FilterNum.DorpDownSelectItem = FilterNumList[1];
                    uFlowLayoutPanel_Filters.Controls[FILTERNUMBER].Visible = true;
                    uFlowLayoutPanel_Filters.Controls[13].Visible = true;
                    uFlowLayoutPanel_Filters.Controls[14].Visible = true;
                    uFlowLayoutPanel_Filters.Controls[15].Visible = true;
                    uFlowLayoutPanel_Filters.UpdatePanelStatus();
                    afcDiagram.SegmentNumber = 16;
                    afcDiagram.AFCParam = pParam_16;
                    afcMixerData.FilterNum.Value = 0X01;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Casts the stored option to an index into OctList, so it must be between 0 and 3.
        /// </summary>
        private void OctOption_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            comboFormBox_Oct.DorpDownSelectItem = OctList[(int)afcMixerData.OctOption.Value];
        }

        /// <summary>
        /// 清除陷波滤波器事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void normalButton_ClearFilter_Click(object sender, EventArgs e)
        {
            // 0x10000 is written while sending is off; it lies above 16 bits, so it differs from
            // every mask written below.
            VertexCollectionManager.CurrentVertex.IsSendToDevice = false;
            afcMixerData.ClearFilter.Value = 0X10000;
            VertexCollectionManager.CurrentVertex.IsSendToDevice = true;
            // Single-filter mode. A Fixed filter is reset to 20 for frequency, 0 for depth and 100
            // for width, then only its bit is written: e.g. index 5 gives 0x20.
            if (ClearFilter != 0XFFFF)
            {
                if (FilterList[ClearFilter].FilterTypeValue.Value == AfcHowlingType.Fixed)
                {
                    afcMixerData.HowlingFreq[ClearFilter].Value = 20;
                    afcMixerData.HowlingDepth[ClearFilter].Value = 0;
                    afcMixerData.HowlingWidth[ClearFilter].Value = 100;
                }
                // Goes back to clear-all mode after one filter is cleared.
                afcMixerData.ClearFilter.Value = 1 << ClearFilter;
                ClearFilter = 0XFFFF;
                return;
            }
            // Clear-all mode starts with all sixteen bits set and clears the bit of each Fixed
            // filter after resetting it. For example, with filters 0 and 2 Fixed, the mask is
            // 0xFFFF ^ 1 ^ 4 = 0xFFFA.
            int temp = 0XFFFF;
            for (int i = 0; i < FilterList.Count; i++)
            {
                if (FilterList[i].FilterTypeValue.Value == AfcHowlingType.Fixed)
                {

                    afcMixerData.HowlingFreq[i].Value = 20;
                    afcMixerData.HowlingDepth[i].Value = 0;
                    afcMixerData.HowlingWidth[i].Value = 100;
                    // Math.Pow(2, i) is exact for i below 16, so the cast to int gives 1 << i.
                    temp ^= (int)Math.Pow(2, i);
                }
            }
            afcMixerData.ClearFilter.Value = temp;
        }
        /// <summary>
        /// 拓扑加载后刷新啸叫状态
        /// </summary>
        private void CurrentVertex_LoadTopoed(object sender, NetEventArgs e)
        {
            // Rebuilds a howling status from the values already stored in the data and feeds it to
            // the HowlingStatus handler, so the display is refreshed after a topology load as if
            // the device had reported it.
            AfcHowlingInfo temp = new AfcHowlingInfo();
            temp.howlingMask = afcMixerData.HowlingMask.Value;
            temp.howlingDepth = new int[16];
            temp.howlingFreqs = new int[16];
            temp.howlingWidth = new int[16];
            for (int i = 0; i < 16; i++)
            {
                temp.howlingFreqs[i] = afcMixerData.HowlingFreq[i].Value;
                temp.howlingDepth[i] = afcMixerData.HowlingDepth[i].Value;
                temp.howlingWidth[i] = afcMixerData.HowlingWidth[i].Value;
            }
            // Passes the built status in the event's obj field, where the HowlingStatus handler
            // reads it.
            CurrentVertex_HowlingStatus(sender, new NetEventArgs() { obj = temp });
        }
    }
}
