/*
 * Shows one channel's mixer routing in a WinForms view: up to 18 analog and 16 digital
 * output-mixer buttons, plus AFC, ANS, AEC, auto-mixer and gate auto-mixer buttons, each tied to a
 * value in a DAllMixerViewData object. The constructor creates the controls, and Init groups the
 * mixer buttons into ordered lists and enables buttons by module capability. Assigning
 * DAllMixerData, directly or through ViewData, detaches handlers from the old data, points the
 * buttons at the new values, refreshes, then attaches handlers. ContentMenu_Click turns
 * select-all, clear and invert commands into writes on the data values. GainMixerData and
 * IsSendToDevice are static, so every instance shares them.
 */
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.Common;
using Smart.WinUI.UserControls;
using Smart.WinUI.UserControls.Component;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Smart.WinUI.View
{
    public partial class DChanAllMixerView : BaseView
    {
        /// <summary>
        /// Starts as an empty NotifyValue, so the ChanName setter can always detach its handler
        /// from the current object, even on the first assignment.
        /// </summary>
        private NotifyValue<string> channame = new NotifyValue<string>();
        /// <summary>
        /// Write-only. A null value is ignored and the current name object is kept.
        /// </summary>
        public NotifyValue<string> ChanName
        {
            set
            {
                if (value != null)
                {
                    // The handler is moved from the old object to the new one. Without the
                    // removal, changes to a discarded name object would still reach this view.
                    channame.PropertyChanged -= Name_PropertyChanged;
                    channame = value;
                    channame.PropertyChanged += Name_PropertyChanged;
                    // Swapping objects raises no change event, so the handler is run once by hand
                    // to show the new name at once.
                    Name_PropertyChanged(null, null);
                }
            }
        }
        private string chanMatrixName;
        /// <summary>
        /// The same matrix name is shown on both the analog and the digital name button. Only one
        /// of them is visible at a time (see IsChanName). Setting an unchanged value does nothing.
        /// </summary>
        public string ChanMatrixName
        {
            get
            {
                return chanMatrixName;
            }
            set
            {
                if (chanMatrixName!=value)
                {
                    chanMatrixName = value;
                    checkedButton_ChanName.MyText = chanMatrixName;
                    checkedButton_DigitalChanName.MyText= chanMatrixName;
                }
            }
        }

        /// <summary>
        /// Backing fields for the private enable properties below. Their setters don't compare
        /// values, so each assignment reapplies the button state.
        /// </summary>
        private bool isAFCEnable = true;
        private bool isAutoMixerEnable = false;
        private bool isDigitalAutoMixer = false;
        private bool isANSEnable = true;
        private bool isGateAutoMixerEnable = false;

        private bool isAECEnable = true;
        /// <summary>
        /// These start false. Setting false first is therefore a no-op, and the panel and
        /// name-button visibility set at design time stay in place.
        /// </summary>
        private bool isShowAnolog;
        private bool isChanName;
        private bool isShowDigital;

        /// <summary>
        /// Analog and digital mixer buttons in channel order, built in Init. Position i in the
        /// analog list matches MixerValues[i]. Position i in the digital list matches MixerValues[i
        /// + MaxInChannelCount].
        /// </summary>
        private List<CheckedButton> checkButtonAPList;
        private List<CheckedButton> checkButtonDAPList;
        /// <summary>
        /// Null until DAllMixerData is assigned. UnBindValue, BindValue and UpdateParam all do
        /// nothing while it is null.
        /// </summary>
        private DAllMixerViewData dallMixerData = null;
        /// <summary>
        /// Static, so it holds the data last assigned through DAllMixerData on any instance of this
        /// view.
        /// </summary>
        private static DAllMixerViewData GainMixerData;
        

        /// <summary>
        /// Controls created by InitializeComponent. The mixer buttons are mostly reached through
        /// the two lists built in Init.
        /// </summary>
        private IContainer components;
        private ToolTip toolTip;
        private CheckedButton checkedButton_ChanName;
        private UPanel uPanel_Analog;
        private CheckedButton checkedButton_OutMixer_4;
        private CheckedButton checkedButton_OutMixer_9;
        private CheckedButton checkedButton_OutMixer_11;
        private CheckedButton checkedButton_ANS;
        private CheckedButton checkedButton_OutMixer_12;
        private CheckedButton checkedButton_OutMixer_13;
        private CheckedButton checkedButton_OutMixer_14;
        private CheckedButton checkedButton_GateAutoMixer;
        private CheckedButton checkedButton_OutMixer_15;
        private CheckedButton checkedButton_OutMixer_5;
        private CheckedButton checkedButton_OutMixer_16;
        private CheckedButton checkedButton_OutMixer_6;
        private CheckedButton checkedButton_OutMixer_17;
        private CheckedButton checkedButton_OutMixer_7;
        private CheckedButton checkedButton_OutMixer_18;
        private CheckedButton checkedButton_AEC;
        private CheckedButton checkedButton_AutoMixer;
        private CheckedButton checkedButton_OutMixer_8;
        private CheckedButton checkedButton_OutMixer_10;
        private CheckedButton checkedButton_AFC;
        private UPanel uPanel_Digital;
        private CheckedButton checkedButton_DOutMixer_1;
        private CheckedButton checkedButton_DOutMixer_6;
        private CheckedButton checkedButton_DOutMixer_7;
        private CheckedButton checkedButton_DOutMixer_8;
        private CheckedButton checkedButton_DOutMixer_5;
        private CheckedButton checkedButton_DOutMixer_4;
        private CheckedButton checkedButton_DOutMixer_3;
        private CheckedButton checkedButton_DOutMixer_2;
        private CheckedButton checkedButton_DOutMixer_10;
        private CheckedButton checkedButton_DOutMixer_12;
        private CheckedButton checkedButton_DOutMixer_13;
        private CheckedButton checkedButton_DOutMixer_11;
        private CheckedButton checkedButton_DOutMixer_14;
        private CheckedButton checkedButton_DOutMixer_9;
        private CheckedButton checkedButton_DOutMixer_15;
        private CheckedButton checkedButton_DOutMixer_16;
        private CheckedButton checkedButton_Digital_AutoMixer;
        private CheckedButton checkedButton_OutMixer_3;
        private CheckedButton checkedButton_OutMixer_2;
        private CheckedButton checkedButton_OutMixer_1;
        private CheckedButton checkedButton_DigitalChanName;

        /// <summary>
        /// Static, so every instance reads and writes one shared flag. The setter writes only when
        /// the value differs and has no other effect.
        /// </summary>
        public static bool IsSendToDevice
        {
            get { return DChanAllMixerView.isSendToDevice; }
            set 
            { 
                if (DChanAllMixerView.isSendToDevice != value)
                {
                    DChanAllMixerView.isSendToDevice = value;

                }

            }
        }
        /// <summary>
        /// Only creates the controls. The button lists stay null until Init runs.
        /// </summary>
        public DChanAllMixerView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before DAllMixerData is given non-null data, because UpdateParam walks the
        /// lists built here.
        /// </summary>
        public override void Init()
        {
            base.Init();
            // List order fixes the index mapping used by ContentMenu_Click and UpdateParam. For
            // example, checkedButton_OutMixer_1 sits at index 0 and drives MixerValues[0].
            this.checkButtonAPList = new List<CheckedButton>(18) { checkedButton_OutMixer_1, checkedButton_OutMixer_2, checkedButton_OutMixer_3, checkedButton_OutMixer_4, checkedButton_OutMixer_5, 
                                                                  checkedButton_OutMixer_6, checkedButton_OutMixer_7, checkedButton_OutMixer_8, checkedButton_OutMixer_9, checkedButton_OutMixer_10,
                                                                  checkedButton_OutMixer_11, checkedButton_OutMixer_12, checkedButton_OutMixer_13, checkedButton_OutMixer_14, checkedButton_OutMixer_15,
                                                                  checkedButton_OutMixer_16, checkedButton_OutMixer_17, checkedButton_OutMixer_18};
            this.checkButtonDAPList = new List<CheckedButton>(16) { checkedButton_DOutMixer_1, checkedButton_DOutMixer_2, checkedButton_DOutMixer_3, checkedButton_DOutMixer_4, checkedButton_DOutMixer_5, 
                                                                  checkedButton_DOutMixer_6, checkedButton_DOutMixer_7, checkedButton_DOutMixer_8, checkedButton_DOutMixer_9, checkedButton_DOutMixer_10,
                                                                  checkedButton_DOutMixer_11, checkedButton_DOutMixer_12, checkedButton_DOutMixer_13, checkedButton_DOutMixer_14, checkedButton_DOutMixer_15,
                                                                  checkedButton_DOutMixer_16};

            // Buttons for features the module lacks start disabled. The context-menu commands skip
            // disabled buttons, so those features can't be switched on from there either.
            this.checkedButton_AEC.Enabled = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAEC;
            this.checkedButton_AFC.Enabled = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAFC;
            this.checkedButton_ANS.Enabled = BasicConfig.ModuleConfig.ModuleInfo.IsHaveANS;
            this.checkedButton_GateAutoMixer.Enabled = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAutoMixer;
            this.checkedButton_Digital_AutoMixer.Enabled = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAutoMixer;
            Controls.Add(MixerGain);
        }

        /// <summary>
        /// Runs the same handler that reacts to input channel name changes, so text is refreshed in
        /// the current language.
        /// </summary>
        public override void ChangeLanguage()
        {
            AllMixerView_PropertyChanged(null, null);
        }

        /// <summary>
        /// The setter detaches from the old data first, then stores the new data (also in the
        /// static GainMixerData), then refreshes the buttons, and only then attaches handlers.
        /// Unbinding after the swap would detach from the new object and leave handlers on the old
        /// one. A null value unbinds and stores null. UpdateParam and BindValue then do nothing,
        /// and the buttons keep their previous values.
        /// </summary>
        public DAllMixerViewData DAllMixerData
        {
            set
            {
                UnBindValue();
                dallMixerData = value;
                GainMixerData = dallMixerData;
                UpdateParam();
                BindValue();
            }
            get
            {
                return dallMixerData;
            }
        }

        /// <summary>
        /// Returns the same object as DAllMixerData.
        /// </summary>
        public override IViewData ViewData
        {
            get
            {
                return dallMixerData;
            }

            // A non-null value that is not a DAllMixerViewData throws InvalidCastException. A null
            // value passes through the cast.
            set
            {
                // This setter goes through DAllMixerData, so handlers are moved to the new data.
                DAllMixerData = (DAllMixerViewData)value;
            }
        }

        /// <summary>
        /// Applies a context-menu command to the data values. An index of 0xFF means every item.
        /// For the analog commands, 18 to 21 mean the auto-mixer, gate auto-mixer, AFC and AEC/ANS
        /// buttons, and these are tested before the channel range. Other indexes select a mixer
        /// channel. A disabled button's value is left as it is by every command. For the digital
        /// commands, the index is a digital button position, offset by MaxInChannelCount in
        /// MixerValues.
        /// </summary>
        public void ContentMenu_Click(ContentMenuHandle behavior, int index)
        {
            switch (behavior)
            {
                case ContentMenuHandle.emSelectAll:///全选
                    if (index == 0xFF)
                    {
                        // Select-all computes enabled OR current. An enabled button becomes true.
                        // A disabled one keeps its value, so a false AFC on a module without AFC
                        // stays false. The "& true" has no effect.
                        dallMixerData.AutoMixerValue.Value = (checkedButton_AutoMixer.Enabled & true) | (dallMixerData.AutoMixerValue.Value);
                        dallMixerData.GateAutoMixerValue.Value = (checkedButton_GateAutoMixer.Enabled & true) | (dallMixerData.GateAutoMixerValue.Value);
                        dallMixerData.AFCValue.Value = (checkedButton_AFC.Enabled & true) | (dallMixerData.AFCValue.Value);
                        // AEC and ANS also need their button to be visible before they can be set.
                        dallMixerData.AECValue.Value = (checkedButton_AEC.Enabled & true & checkedButton_AEC.Visible) | (dallMixerData.AECValue.Value);
                        dallMixerData.ANSValue.Value = (checkedButton_ANS.Enabled & true & checkedButton_ANS.Visible) | (dallMixerData.ANSValue.Value);
                        // 输出Mixer
                        for (int i = 0; i < checkButtonAPList.Count; i++)
                        {
                            // Only channels below the module's InChnnNum are set here, which
                            // matches the analog buttons UpdateParam leaves enabled.
                            if (i < BasicConfig.ModuleInfo.InChnnNum)
                            {
                                dallMixerData.MixerValues[i].Value = (checkButtonAPList[i].Enabled & true) | (dallMixerData.MixerValues[i].Value);
                            }
                        }
                    }
                    else if (index == 18)
                    {
                        dallMixerData.AutoMixerValue.Value = (checkedButton_AutoMixer.Enabled & true) | (dallMixerData.AutoMixerValue.Value);
                    }
                    else if (index == 19)
                    {
                        dallMixerData.GateAutoMixerValue.Value = (checkedButton_GateAutoMixer.Enabled & true) | (dallMixerData.GateAutoMixerValue.Value);
                    }
                    else if (index == 20)
                    {
                        dallMixerData.AFCValue.Value = (checkedButton_AFC.Enabled & true) | (dallMixerData.AFCValue.Value);
                    }
                    else if (index == 21)
                    {
                        dallMixerData.AECValue.Value = (checkedButton_AEC.Enabled & true & checkedButton_AEC.Visible) | (dallMixerData.AECValue.Value);
                        dallMixerData.ANSValue.Value = (checkedButton_ANS.Enabled & true & checkedButton_ANS.Visible) | (dallMixerData.ANSValue.Value);
                    }
                    else if (index < BasicConfig.MaxInChannelCount)
                    {
                        // The single-channel path accepts any index below MaxInChannelCount that
                        // is not 18 to 21. The index must also be valid for checkButtonAPList and
                        // MixerValues.
                        dallMixerData.MixerValues[index].Value = (checkButtonAPList[index].Enabled & true) | (dallMixerData.MixerValues[index].Value);
                    }
                    break;
                case ContentMenuHandle.emDSelectAll:///全选
                    if (index == 0xFF)
                    {
                        // 输出Mixer
                        for (int i = 0; i < checkButtonDAPList.Count; i++)
                        {
                            if (i < BasicConfig.MaxInDigitalChannelCount)
                            {
                                // Digital values come after the analog block. For example, if
                                // MaxInChannelCount is 18, digital button index 1 drives
                                // MixerValues[19].
                                dallMixerData.MixerValues[i + BasicConfig.MaxInChannelCount].Value = (checkButtonDAPList[i].Enabled & true) | (dallMixerData.MixerValues[i + BasicConfig.MaxInChannelCount].Value);
                            }
                        }
                    }
                    else if (index < BasicConfig.MaxInDigitalChannelCount)
                    {
                        // Single digital channel, bounded by MaxInDigitalChannelCount, using the
                        // same offset into MixerValues.
                        dallMixerData.MixerValues[index + BasicConfig.MaxInChannelCount].Value = (checkButtonDAPList[index].Enabled & true) | (dallMixerData.MixerValues[index + BasicConfig.MaxInChannelCount].Value);
                    }
                    break;
                case ContentMenuHandle.emClear:///取消全选
                    if (index == 0xFF)
                    {
                        // Clear computes NOT enabled AND current. An enabled button becomes false,
                        // and a disabled one keeps its value.
                        dallMixerData.AutoMixerValue.Value = (!checkedButton_AutoMixer.Enabled & dallMixerData.AutoMixerValue.Value);
                        dallMixerData.GateAutoMixerValue.Value = (!checkedButton_GateAutoMixer.Enabled & dallMixerData.GateAutoMixerValue.Value);
                        dallMixerData.AFCValue.Value = (!checkedButton_AFC.Enabled & dallMixerData.AFCValue.Value);
                        // AEC and ANS are cleared only when their button is both enabled and
                        // visible. Otherwise their value is kept.
                        dallMixerData.AECValue.Value = !(checkedButton_AEC.Enabled & true & checkedButton_AEC.Visible) & dallMixerData.AECValue.Value;
                        dallMixerData.ANSValue.Value = !(checkedButton_ANS.Enabled & true & checkedButton_ANS.Visible) & dallMixerData.ANSValue.Value;
                        for (int i = 0; i < checkButtonAPList.Count; i++)
                        {
                            // Clear-all and invert-all bound the loop by MaxInChannelCount rather
                            // than InChnnNum. Channels beyond InChnnNum are still left alone,
                            // because UpdateParam disabled their buttons.
                            if (i < BasicConfig.MaxInChannelCount)
                            {
                                dallMixerData.MixerValues[i].Value = (!checkButtonAPList[i].Enabled & dallMixerData.MixerValues[i].Value);
                            }
                        }
                    }
                    else if (index == 18)
                    {
                        dallMixerData.AutoMixerValue.Value = (!checkedButton_AutoMixer.Enabled & dallMixerData.AutoMixerValue.Value);
                    }
                    else if (index == 19)
                    {
                        dallMixerData.GateAutoMixerValue.Value = (!checkedButton_GateAutoMixer.Enabled & dallMixerData.GateAutoMixerValue.Value);
                    }
                    else if (index == 20)
                    {
                        dallMixerData.AFCValue.Value = (!checkedButton_AFC.Enabled & dallMixerData.AFCValue.Value);
                    }
                    else if (index == 21)
                    {
                        dallMixerData.AECValue.Value = !(checkedButton_AEC.Enabled & true & checkedButton_AEC.Visible) & dallMixerData.AECValue.Value;
                        dallMixerData.ANSValue.Value = !(checkedButton_ANS.Enabled & true & checkedButton_ANS.Visible) & dallMixerData.ANSValue.Value;
                    }
                    else if (index < BasicConfig.MaxInChannelCount)
                    {
                        dallMixerData.MixerValues[index].Value = (!checkButtonAPList[index].Enabled & dallMixerData.MixerValues[index].Value);
                    }
                    break;
                case ContentMenuHandle.emDClear:///取消全选
                    if (index == 0xFF)
                    {
                        // 输出Mixer
                        for (int i = 0; i < checkButtonDAPList.Count; i++)
                        {
                            if (i < BasicConfig.MaxInDigitalChannelCount)
                            {
                                dallMixerData.MixerValues[i + BasicConfig.MaxInChannelCount].Value = (!checkButtonDAPList[i].Enabled & dallMixerData.MixerValues[i + BasicConfig.MaxInChannelCount].Value);
                            }
                        }
                    }
                    else
                    {
                        // This branch does no range check. The caller must pass an index that is
                        // valid for checkButtonDAPList and for the offset MixerValues slot.
                        dallMixerData.MixerValues[index + BasicConfig.MaxInChannelCount].Value = (!checkButtonDAPList[index].Enabled & dallMixerData.MixerValues[index + BasicConfig.MaxInChannelCount].Value);
                    }
                    break;
                case ContentMenuHandle.emInvert:///反选
                    if (index == 0xFF)
                    {
                        // Invert flips a value only when the gating button is enabled. Otherwise
                        // the current value is written back unchanged.
                        dallMixerData.AutoMixerValue.Value = checkedButton_AutoMixer.Enabled ? (!dallMixerData.AutoMixerValue.Value) : dallMixerData.AutoMixerValue.Value;
                        dallMixerData.GateAutoMixerValue.Value = checkedButton_AutoMixer.Enabled ? (!dallMixerData.GateAutoMixerValue.Value) : dallMixerData.GateAutoMixerValue.Value;
                        dallMixerData.AFCValue.Value = checkedButton_AFC.Enabled ? (!dallMixerData.AFCValue.Value) : dallMixerData.AFCValue.Value;
                        // As with select and clear, AEC and ANS flip only when their button is
                        // both enabled and visible.
                        dallMixerData.AECValue.Value = (checkedButton_AEC.Enabled & true & checkedButton_AEC.Visible) ? (!dallMixerData.AECValue.Value) : dallMixerData.AECValue.Value;
                        dallMixerData.ANSValue.Value = (checkedButton_ANS.Enabled & true & checkedButton_ANS.Visible) ? (!dallMixerData.ANSValue.Value) : dallMixerData.ANSValue.Value;
                        for (int i = 0; i < checkButtonAPList.Count; i++)
                        {
                            if (i < BasicConfig.MaxInChannelCount)
                            {
                                // Each enabled analog channel flips, so a true value becomes false
                                // and a false one true. Disabled channels keep their value.
                                dallMixerData.MixerValues[i].Value = checkButtonAPList[i].Enabled ? (!dallMixerData.MixerValues[i].Value) : dallMixerData.MixerValues[i].Value;
                            }
                        }
                    }
                    else if (index == 18)
                    {
                        dallMixerData.AutoMixerValue.Value = checkedButton_GateAutoMixer.Enabled ? (!dallMixerData.AutoMixerValue.Value) : dallMixerData.AutoMixerValue.Value;
                    }
                    else if (index == 19)
                    {
                        dallMixerData.GateAutoMixerValue.Value = checkedButton_GateAutoMixer.Enabled ? (!dallMixerData.GateAutoMixerValue.Value) : dallMixerData.GateAutoMixerValue.Value;
                    }
                    else if (index == 20)
                    {
                        dallMixerData.AFCValue.Value = checkedButton_AFC.Enabled ? (!dallMixerData.AFCValue.Value) : dallMixerData.AFCValue.Value;
                    }
                    else if (index == 21)
                    {
                        dallMixerData.AECValue.Value = (checkedButton_AEC.Enabled & true & checkedButton_AEC.Visible) ? (!dallMixerData.AECValue.Value) : dallMixerData.AECValue.Value;
                        dallMixerData.ANSValue.Value = (checkedButton_ANS.Enabled & true & checkedButton_ANS.Visible) ? (!dallMixerData.ANSValue.Value) : dallMixerData.ANSValue.Value;
                    }
                    else if (index < BasicConfig.MaxInChannelCount)
                    {
                        dallMixerData.MixerValues[index].Value = checkButtonAPList[index].Enabled ? (!dallMixerData.MixerValues[index].Value) : dallMixerData.MixerValues[index].Value;
                    }
                    break;
                case ContentMenuHandle.emDInvert:///反选
                    if (index == 0xFF)
                    {
                        // 输出Mixer
                        for (int i = 0; i < checkButtonDAPList.Count; i++)
                        {
                            if (i < BasicConfig.MaxInDigitalChannelCount)
                            {
                                // Each enabled digital channel flips in its offset MixerValues
                                // slot.
                                dallMixerData.MixerValues[i + BasicConfig.MaxInChannelCount].Value = checkButtonDAPList[i].Enabled ? (!dallMixerData.MixerValues[i + BasicConfig.MaxInChannelCount].Value) : dallMixerData.MixerValues[i + BasicConfig.MaxInChannelCount].Value;
                            }
                        }
                    }
                    else
                    {
                        // Like the digital clear branch, this one has no range check on index.
                        dallMixerData.MixerValues[index + BasicConfig.MaxInChannelCount].Value = checkButtonDAPList[index].Enabled ? (!dallMixerData.MixerValues[index + BasicConfig.MaxInChannelCount].Value) : dallMixerData.MixerValues[index + BasicConfig.MaxInChannelCount].Value;
                    }
                    break;
                default:
                    break;
            }
        }
        #region 模型模型参数设置
        /// <summary>
        /// Must remove exactly the handlers BindValue adds. Anything left attached would keep
        /// calling into this view from data that is no longer shown.
        /// </summary>
        private void UnBindValue()
        {
            if (dallMixerData != null)
            {
                dallMixerData.AFCValue.PropertyChanged -= this.checkedButton_AFCValue_PropertyChanged;
                dallMixerData.ANSValue.PropertyChanged -= this.checkedButton_ANSValue_PropertyChanged;
                dallMixerData.AECValue.PropertyChanged -= this.checkedButton_AECValue_PropertyChanged;
                dallMixerData.AutoMixerValue.PropertyChanged -= this.checkedButton_MixerDuckerValue_PropertyChanged;
                dallMixerData.GateAutoMixerValue.PropertyChanged -= this.checkedButton_SPLValue_PropertyChanged;
                // The loop length comes from InAFCMixerValues, so the ANS, remote AEC and local
                // AEC arrays must be at least as long. Remote and local AEC share one handler.
                for (int i = 0; i < dallMixerData.InAFCMixerValues.Length; i++)
                {
                    dallMixerData.InAFCMixerValues[i].PropertyChanged -= this.InAFCMixerValue_PropertyChanged;
                    dallMixerData.InANSMixerValues[i].PropertyChanged -= this.InANSMixerValue_PropertyChanged;
                    dallMixerData.InRemoteAECMixerValues[i].PropertyChanged -= this.InAECMixerValue_PropertyChanged;
                    dallMixerData.InLocalAECMixerValues[i].PropertyChanged -= this.InAECMixerValue_PropertyChanged;
                }
                // Auto-mixer and gate auto-mixer channel values share one handler.
                for (int i = 0; i < dallMixerData.InAutoMixerValues.Length; i++)
                {
                    dallMixerData.InAutoMixerValues[i].PropertyChanged -= this.DuckerSPLAutoMixer_PropertyChanged;
                }
                for (int i = 0; i < dallMixerData.InGateAutoMixerValues.Length; i++)
                {
                    dallMixerData.InGateAutoMixerValues[i].PropertyChanged -= this.DuckerSPLAutoMixer_PropertyChanged;
                }
                // Channel name changes go to the same handler ChangeLanguage runs.
                for (int i = 0; i < dallMixerData.InputChanName.Length; i++)
                {
                    dallMixerData.InputChanName[i].PropertyChanged -= this.AllMixerView_PropertyChanged;
                }
            }
        }
        /// <summary>
        /// Runs after UpdateParam in the DAllMixerData setter. Calling it twice without UnBindValue
        /// would attach each handler twice.
        /// </summary>
        private void BindValue()
        {
            if (dallMixerData != null)
            {
                dallMixerData.AFCValue.PropertyChanged += this.checkedButton_AFCValue_PropertyChanged;
                dallMixerData.ANSValue.PropertyChanged += this.checkedButton_ANSValue_PropertyChanged;
                dallMixerData.AECValue.PropertyChanged += this.checkedButton_AECValue_PropertyChanged;
                dallMixerData.AutoMixerValue.PropertyChanged += this.checkedButton_MixerDuckerValue_PropertyChanged;
                dallMixerData.GateAutoMixerValue.PropertyChanged += this.checkedButton_SPLValue_PropertyChanged;
                for (int i = 0; i < dallMixerData.InAFCMixerValues.Length; i++)
                {
                    dallMixerData.InAFCMixerValues[i].PropertyChanged += this.InAFCMixerValue_PropertyChanged;
                    dallMixerData.InANSMixerValues[i].PropertyChanged += this.InANSMixerValue_PropertyChanged;
                    dallMixerData.InRemoteAECMixerValues[i].PropertyChanged += this.InAECMixerValue_PropertyChanged;
                    dallMixerData.InLocalAECMixerValues[i].PropertyChanged += this.InAECMixerValue_PropertyChanged;
                }
                for (int i = 0; i < dallMixerData.InAutoMixerValues.Length; i++)
                {
                    dallMixerData.InAutoMixerValues[i].PropertyChanged += this.DuckerSPLAutoMixer_PropertyChanged;
                }
                for (int i = 0; i < dallMixerData.InGateAutoMixerValues.Length; i++)
                {
                    dallMixerData.InGateAutoMixerValues[i].PropertyChanged += this.DuckerSPLAutoMixer_PropertyChanged;
                }
                for (int i = 0; i < dallMixerData.InputChanName.Length; i++)
                {
                    dallMixerData.InputChanName[i].PropertyChanged += this.AllMixerView_PropertyChanged;
                }
            }
        }
        /// <summary>
        /// Points each button at its value in the data and sets the tooltips. Then it runs the AFC,
        /// ANS and AEC handlers directly, because assigning the values raises no change event and
        /// the handlers are attached only afterwards. The auto-mixer and name handlers are not run
        /// here.
        /// </summary>
        private void UpdateParam()
        {
            if (dallMixerData != null)
            {
                for (int i = 0; i < checkButtonAPList.Count; i++)
                {
                    // Analog buttons beyond the module's real channel count are disabled, and the
                    // context-menu commands skip disabled buttons.
                    checkButtonAPList[i].Enabled = i < BasicConfig.ModuleInfo.InChnnNum;
                    // A button with no matching value keeps its previous Value. The InputChanName
                    // array must cover every index used here.
                    if (i < dallMixerData.MixerValues.Length)
                    {
                        checkButtonAPList[i].Value = dallMixerData.MixerValues[i];
                        // The analog tooltip adds the channel's current name to the InputChanAlias
                        // resource text.
                        this.toolTip.SetToolTip(this.checkButtonAPList[i], WinUI.Properties.Resources.InputChanAlias + dallMixerData.InputChanName[i].Value);
                    }
                }
                for (int i = 0; i < checkButtonDAPList.Count; i++)
                {
                    // There is no length check, so MixerValues must hold at least
                    // MaxInChannelCount plus 16 entries.
                    checkButtonDAPList[i].Value = dallMixerData.MixerValues[i + BasicConfig.MaxInChannelCount];
                    // The digital tooltip numbers channels from 1, so index 0 shows 1.
                    this.toolTip.SetToolTip(this.checkButtonDAPList[i], WinUI.Properties.Resources.InputChanNo + (i + 1));
                }
                checkedButton_AFC.Value = dallMixerData.AFCValue;
                checkedButton_ANS.Value = dallMixerData.ANSValue;
                checkedButton_AEC.Value = dallMixerData.AECValue;
                checkedButton_AutoMixer.Value = dallMixerData.AutoMixerValue;
                checkedButton_GateAutoMixer.Value = dallMixerData.GateAutoMixerValue;
                // Called with null sender and arguments, the handlers re-read state from the newly
                // assigned data.
                checkedButton_AFCValue_PropertyChanged(null, null);
                checkedButton_ANSValue_PropertyChanged(null, null);
                checkedButton_AECValue_PropertyChanged(null, null);
                InAFCMixerValue_PropertyChanged(null, null);
                InANSMixerValue_PropertyChanged(null, null);
                InAECMixerValue_PropertyChanged(null, null);
            }
        }

        /// <summary>
        /// Showing the analog panel hides the analog name button and shows the digital one. For
        /// example, true sets IsChanName to false, which hides checkedButton_ChanName and shows
        /// checkedButton_DigitalChanName.
        /// </summary>
        public bool IsShowAnolog
        {
            get { return isShowAnolog; }
            set
            {
                if (isShowAnolog != value)
                {
                    isShowAnolog = value;
                    uPanel_Analog.Visible = isShowAnolog;
                    IsChanName = !isShowAnolog;
                }
            }
        }
        /// <summary>
        /// After any change, exactly one of the two name buttons is visible.
        /// </summary>
        public bool IsChanName
        {
            get { return isChanName; }
            set
            {
                if (isChanName != value)
                {
                    isChanName = value;
                    checkedButton_ChanName.Visible = isChanName;
                    checkedButton_DigitalChanName.Visible = !isChanName;
                }
            }
        }
        /// <summary>
        /// Only changes the digital panel's visibility, and only when the value differs.
        /// </summary>
        public bool IsShowDigital
        {
            get { return isShowDigital; }
            set
            {
                if (isShowDigital != value)
                {
                    isShowDigital = value;
                    uPanel_Digital.Visible = isShowDigital;
                }
            }
        }
        /// <summary>
        /// The button is enabled only when requested and the module reports an auto mixer.
        /// </summary>
        private bool IsAutoMixerEnable
        {
            get { return isAutoMixerEnable; }
            set
            {
                isAutoMixerEnable = value;
                this.checkedButton_AutoMixer.Enabled = isAutoMixerEnable && BasicConfig.ModuleInfo.IsHaveAutoMixer;
            }
        }
        /// <summary>
        /// Unlike the analog auto-mixer properties, this one doesn't check IsHaveAutoMixer, so it
        /// can enable a button that Init disabled.
        /// </summary>
        private bool IsDigitalAutoMixer
        {
            get { return isDigitalAutoMixer; }
            set
            {
                isDigitalAutoMixer = value;
                this.checkedButton_Digital_AutoMixer.Enabled = isDigitalAutoMixer;
            }
        }
        /// <summary>
        /// Enabled only when requested and the module reports an auto mixer, the same gate Init
        /// applied.
        /// </summary>
        private bool IsGateAutoMixerEnable
        {
            get { return isGateAutoMixerEnable; }
            set
            {
                isGateAutoMixerEnable = value;
                this.checkedButton_GateAutoMixer.Enabled = isGateAutoMixerEnable && BasicConfig.ModuleInfo.IsHaveAutoMixer;
            }
        }
        /// <summary>
        /// Disabling also forces the AFC value to false. Enabling again doesn't restore the earlier
        /// value.
        /// </summary>
        private bool IsAFCEnable
        {
            get { return isAFCEnable; }
            set
            {
                isAFCEnable = value;
                this.checkedButton_AFC.Enabled = isAFCEnable;
                if (!isAFCEnable && dallMixerData != null)
                {
                    dallMixerData.AFCValue.Value = false;
                }
            }
        }
        private bool IsANSEnable
        {
            get { return isANSEnable; }
            set
            {
                isANSEnable = value;
                this.checkedButton_AEC.Visible = true;
                this.checkedButton_ANS.Enabled = isANSEnable;
                // Disabling forces the ANS value to false. Re-enabling leaves it false.
                if (!isANSEnable && dallMixerData != null)
                {
                    dallMixerData.ANSValue.Value = false;
                }
            }
        }
        private bool IsAECEnable
        {
            get { return isAECEnable; }
            set
            {
                isAECEnable = value;
                this.checkedButton_ANS.Visible = false;
                this.checkedButton_AEC.Enabled = isAECEnable;
                // Disabling forces the AEC value to false. Re-enabling leaves it false.
                if (!isAECEnable && dallMixerData != null)
                {
                    dallMixerData.AECValue.Value = false;
                }
            }
        }
        #endregion
    }
}
