/*
 * Binds an AllMixerViewData to a grid of CheckedButtons: 18 analog and 16 digital mixer routes,
 * plus the AFC, ANS, AEC, auto mixer, gate auto mixer and duck/SPL switches. Init must build the
 * two button lists before any data is assigned, because assigning data through AllMixerData or
 * ViewData refreshes the buttons and tooltips by index into those lists. Each assignment unhooks
 * the old data's PropertyChanged handlers, stores the new data, refreshes visibility, values and
 * tooltips, then hooks the new data. The AFC and ANS handlers keep the processing features
 * mutually exclusive, clear mixer routes for inputs fed to the active feature, and recompute that
 * feature's bypass flags.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic;
using System.ComponentModel;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;
using Smart.WinUI.UserControls.Component;
using Smart.Basic.Configuration;
using Smart.WinUI.Configuration;

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public partial class AllMixerView : BaseView
    {
        public AllMixerView()
        {
            InitializeComponent();
        }

        #region 界面接触锁定

        private bool isAutoMixerEnable;
        /// <summary>
        /// Gates the auto mixer button on the switch's state; setting false also forces
        /// AutoMixerValue off so the data never keeps a feature the user can no longer reach. Both
        /// this and the gate auto mixer flag start false, so the buttons stay disabled until a
        /// bypass handler sets them.
        /// </summary>
        private bool IsAutoMixerEnable
        {
            get { return isAutoMixerEnable; }
            set
            {
                isAutoMixerEnable = value;
                checkedButton_AutoMixer.Enabled = isAutoMixerEnable;
                if (!isAutoMixerEnable && allMixerData != null)
                {
                    allMixerData.AutoMixerValue.Value = false;
                }
            }
        }

        /// <summary>
        /// One flag covers two buttons, SPL and gate auto mixer, and clears GateAutoMixerValue when
        /// turned off.
        /// </summary>
        private bool isGateAutoMixerEnable;
        private bool IsGateAutoMixerEnable
        {
            get { return isGateAutoMixerEnable; }
            set
            {
                isGateAutoMixerEnable = value;
                checkedButton_SPL.Enabled = isGateAutoMixerEnable;
                checkedButton_GateAutoMixer.Enabled = isGateAutoMixerEnable;
                if (!isGateAutoMixerEnable && allMixerData != null)
                {
                    allMixerData.GateAutoMixerValue.Value = false;
                }
            }
        }

        /// <summary>
        /// Only toggles the digital auto mixer button's Enabled state; unlike the other flags, it
        /// writes nothing to the data.
        /// </summary>
        private bool isDigitalAutoMixerEnable;
        private bool IsDigitalAutoMixerEnable
        {
            get { return isDigitalAutoMixerEnable; }
            set
            {
                isDigitalAutoMixerEnable = value;
                checkedButton_DAutoMixer.Enabled = isDigitalAutoMixerEnable;
            }
        }

        /// <summary>
        /// AFC, ANS and AEC start enabled, the reverse of the auto mixer flags.
        /// </summary>
        private bool isAFCEnable = true;
        private bool IsAFCEnable
        {
            get { return isAFCEnable; }
            set
            {
                isAFCEnable = value;
                checkedButton_AFC.Enabled = isAFCEnable;
                if (!isAFCEnable && allMixerData != null)
                {
                    allMixerData.AFCValue.Value = false;
                }
            }
        }

        private bool isANSEnable = true;
        private bool IsANSEnable
        {
            get { return isANSEnable; }
            set
            {
                isANSEnable = value;
                checkedButton_ANS.Enabled = isANSEnable;
                if (!isANSEnable && allMixerData != null)
                {
                    allMixerData.ANSValue.Value = false;
                }
            }
        }

        private bool isAECEnable = true;
        private bool IsAECEnable
        {
            get { return isAECEnable; }
            set
            {
                isAECEnable = value;
                checkedButton_AEC.Enabled = isAECEnable;
                if (!isAECEnable && allMixerData != null)
                {
                    allMixerData.AECValue.Value = false;
                }
            }
        }

        #endregion

        /// <summary>
        /// Analog route buttons in input order; index i drives MixerValues[i] and its tooltip reads
        /// InputChanName[i].
        /// </summary>
        private List<CheckedButton> checkButtonAPList;
        /// <summary>
        /// Digital route buttons; index i drives MixerValues[i + MaxInChannelCount].
        /// </summary>
        private List<CheckedButton> checkButtonDAPList;
        AllMixerViewData allMixerData;
        /// <summary>
        /// Static, so every instance of this view shares one reference, holding whichever data was
        /// assigned to any instance last.
        /// </summary>
        static AllMixerViewData GainMixerData;

        private IContainer components;
        private ToolTip toolTip;
        private Label label_D;
        private Label label_A;
        private UPanel uPanel1;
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
        private UPanel panel_AMixer;
        private CheckedButton checkedButton_OutMixer_1;
        private CheckedButton checkedButton_ANS;
        private CheckedButton checkedButton_OutMixer_2;
        private CheckedButton checkedButton_OutMixer_3;
        private CheckedButton checkedButton_Ducker;
        private CheckedButton checkedButton_OutMixer_4;
        private CheckedButton checkedButton_SPL;
        private CheckedButton checkedButton_OutMixer_5;
        private CheckedButton checkedButton_AEC;
        private CheckedButton checkedButton_OutMixer_6;
        private CheckedButton checkedButton_OutMixer_7;
        private CheckedButton checkedButton_AFC;
        private CheckedButton checkedButton_OutMixer_9;
        private CheckedButton checkedButton_OutMixer_10;
        private CheckedButton checkedButton_OutMixer_11;
        private CheckedButton checkedButton_OutMixer_12;
        private CheckedButton checkedButton_OutMixer_13;
        private CheckedButton checkedButton_OutMixer_14;
        private CheckedButton checkedButton_OutMixer_15;
        private CheckedButton checkedButton_OutMixer_16;
        private CheckedButton checkedButton_OutMixer_8;
        private CheckedButton checkedButton_DAutoMixer;
        private CheckedButton checkedButton_OutMixer_17;
        private CheckedButton checkedButton_OutMixer_18;
        private CheckedButton checkedButton_GateAutoMixer;
        private CheckedButton checkedButton_AutoMixer;


        public override void Init()
        {
            // The list holds 18 buttons, so UpdateParam and the tooltip refresh, which loop to
            // MaxInChannelCount, need that count to be at most 18.
            checkButtonAPList = new List<CheckedButton>()
            {
                checkedButton_OutMixer_1,
                checkedButton_OutMixer_2,
                checkedButton_OutMixer_3,
                checkedButton_OutMixer_4,
                checkedButton_OutMixer_5,
                checkedButton_OutMixer_6,
                checkedButton_OutMixer_7,
                checkedButton_OutMixer_8,
                checkedButton_OutMixer_9,
                checkedButton_OutMixer_10,
                checkedButton_OutMixer_11,
                checkedButton_OutMixer_12,
                checkedButton_OutMixer_13,
                checkedButton_OutMixer_14,
                checkedButton_OutMixer_15,
                checkedButton_OutMixer_16,
                checkedButton_OutMixer_17,
                checkedButton_OutMixer_18,
            };
            // Holds 16 buttons; loops run to MaxInDigitalChannelCount, which must stay at or below
            // 16.
            checkButtonDAPList = new List<CheckedButton>()
            {
                checkedButton_DOutMixer_1,
                checkedButton_DOutMixer_2,
                checkedButton_DOutMixer_3,
                checkedButton_DOutMixer_4,
                checkedButton_DOutMixer_5,
                checkedButton_DOutMixer_6,
                checkedButton_DOutMixer_7,
                checkedButton_DOutMixer_8,
                checkedButton_DOutMixer_9,
                checkedButton_DOutMixer_10,
                checkedButton_DOutMixer_11,
                checkedButton_DOutMixer_12,
                checkedButton_DOutMixer_13,
                checkedButton_DOutMixer_14,
                checkedButton_DOutMixer_15,
                checkedButton_DOutMixer_16,
            };
            base.Init();
            // MixerGain is added to this view's Controls only after base.Init has returned.
            Controls.Add(MixerGain); 
        }

        /// <summary>
        /// Swapping data always runs unbind, store, refresh, bind in this order: unbinding first
        /// stops the old data from driving this view, and refreshing before binding means
        /// UpdateParam's writes into the data run with the new handlers not yet attached. A null
        /// value is allowed: unbind runs, the refresh skips the data-dependent part, and bind does
        /// nothing.
        /// </summary>
        public AllMixerViewData AllMixerData
        {
            get { return allMixerData; }
            set 
            {
                UnBindValue();
                allMixerData = value;
                // Keeps the shared static reference pointing at the most recently assigned data.
                GainMixerData = allMixerData;
                UpdateParam();
                BindValue();
            }
        }

        public override IViewData ViewData
        {
            get
            {
                return allMixerData;
            }
            // A value that is not an AllMixerViewData throws InvalidCastException from the cast;
            // null passes through as null.
            set
            {
                // This setter goes through AllMixerData, so handlers are moved to the new data.
                AllMixerData = (AllMixerViewData)value;
            }
        }
        
        /// <summary>
        /// Picks the digital-area caption by priority: Cobranet wins over I2SEx, which wins over
        /// Dante, and the generic text is used when none is set.
        /// </summary>
        private void SetLabelD()
        {
            if (BasicConfig.ModuleConfig.ModuleInfo.IsCobranet)
            {
                label_D.Text = Smart.WinUI.Properties.Resources.DAllMixerView_DCobranet;
            }
            else if (BasicConfig.ModuleConfig.ModuleInfo.I2SEx)
            {
                label_D.Text = Smart.WinUI.Properties.Resources.DAllMixerView_DI2S;
            }
            else if (BasicConfig.ModuleConfig.ModuleInfo.IsDante)
            {
                label_D.Text = Smart.WinUI.Properties.Resources.DAllMixerView_DDante;
            }
            else
            {
                label_D.Text = Smart.WinUI.Properties.Resources.DAllMixerView_DEx;
            }
            // Rebuilds every tooltip as well, since they also come from resource strings; with no
            // data bound that call returns at once.
            AllMixerView_PropertyChanged(null, null);
        }

        /// <summary>
        /// Calls the base first, then reapplies the caption and tooltips from the current
        /// language's resources.
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            SetLabelD();
        }

        /// <summary>
        /// Must mirror BindValue exactly; a handler attached there but not removed here would keep
        /// an old data object driving this view after a swap.
        /// </summary>
        private void UnBindValue()
        {
            if (allMixerData != null)
            {
                allMixerData.AFCValue.PropertyChanged -= checkedButton_AFCValue_PropertyChanged;
                allMixerData.ANSValue.PropertyChanged -= checkedButton_ANSValue_PropertyChanged;
                allMixerData.AECValue.PropertyChanged -= checkedButton_AECValue_PropertyChanged;
                allMixerData.AutoMixerValue.PropertyChanged -= checkedButton_AutoMixerValue_PropertyChanged;
                allMixerData.GateAutoMixerValue.PropertyChanged -= checkedButton_MixerSPLValue_PropertyChanged;
                allMixerData.AutoMixerByPass.PropertyChanged -= AutoMixerBypass_PropertyChanged;
                allMixerData.GateAutoMixerByPass.PropertyChanged -= GateAutoMixerBypass_PropertyChanged;
                // One loop walks four arrays by InAFCMixerValues.Length, so the ANS and both AEC
                // arrays must be at least that long. Remote and local AEC share one handler.
                for (int i = 0; i < allMixerData.InAFCMixerValues.Length; i++)
                {
                    allMixerData.InAFCMixerValues[i].PropertyChanged -= InAFCMixerValue_PropertyChanged;
                    allMixerData.InANSMixerValues[i].PropertyChanged -= InANSMixerValue_PropertyChanged;
                    allMixerData.InRemoteAECMixerValues[i].PropertyChanged -= InAECMixerValue_PropertyChanged;
                    allMixerData.InLocalAECMixerValues[i].PropertyChanged -= InAECMixerValue_PropertyChanged;
                }
                for (int i = 0; i < allMixerData.InAutoMixerValues.Length; i++)
                {
                    allMixerData.InAutoMixerValues[i].PropertyChanged -= DuckerSPLAutoMixer_PropertyChanged;
                }
                for (int i = 0; i < allMixerData.InGateAutoMixerValues.Length; i++)
                {
                    allMixerData.InGateAutoMixerValues[i].PropertyChanged -= DuckerSPLAutoMixer_PropertyChanged;
                }
                for (int i = 0; i < allMixerData.InputChanName.Length; i++)
                {
                    allMixerData.InputChanName[i].PropertyChanged -= AllMixerView_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Attaches the same set of handlers that UnBindValue removes; any new subscription must be
        /// added to both.
        /// </summary>
        private void BindValue()
        {
            if (allMixerData != null)
            {
                allMixerData.AFCValue.PropertyChanged += checkedButton_AFCValue_PropertyChanged;
                allMixerData.ANSValue.PropertyChanged += checkedButton_ANSValue_PropertyChanged;
                allMixerData.AECValue.PropertyChanged += checkedButton_AECValue_PropertyChanged;
                allMixerData.AutoMixerValue.PropertyChanged += checkedButton_AutoMixerValue_PropertyChanged;
                allMixerData.GateAutoMixerValue.PropertyChanged += checkedButton_MixerSPLValue_PropertyChanged;
                allMixerData.AutoMixerByPass.PropertyChanged += AutoMixerBypass_PropertyChanged;
                allMixerData.GateAutoMixerByPass.PropertyChanged += GateAutoMixerBypass_PropertyChanged;
                for (int i = 0; i < allMixerData.InAFCMixerValues.Length; i++)
                {
                    allMixerData.InAFCMixerValues[i].PropertyChanged += InAFCMixerValue_PropertyChanged;
                    allMixerData.InANSMixerValues[i].PropertyChanged += InANSMixerValue_PropertyChanged;
                    allMixerData.InRemoteAECMixerValues[i].PropertyChanged += InAECMixerValue_PropertyChanged;
                    allMixerData.InLocalAECMixerValues[i].PropertyChanged += InAECMixerValue_PropertyChanged;
                }
                for (int i = 0; i < allMixerData.InAutoMixerValues.Length; i++)
                {
                    allMixerData.InAutoMixerValues[i].PropertyChanged += DuckerSPLAutoMixer_PropertyChanged;
                }
                for (int i = 0; i < allMixerData.InGateAutoMixerValues.Length; i++)
                {
                    allMixerData.InGateAutoMixerValues[i].PropertyChanged += DuckerSPLAutoMixer_PropertyChanged;
                }
                for (int i = 0; i < allMixerData.InputChanName.Length; i++)
                {
                    allMixerData.InputChanName[i].PropertyChanged += AllMixerView_PropertyChanged;
                }
            }
        }

        #region Auto Mixer
        private void AutoMixerBypass_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Enabled only when at least one input feeds the auto mixer and the mixer isn't
            // bypassed. Example: inputs [false, true] with bypass false gives true; all inputs
            // false gives false, and the setter then clears AutoMixerValue.
            IsAutoMixerEnable = !allMixerData.InAutoMixerValues.All(v => { return !v.Value; }) && !allMixerData.AutoMixerByPass.Value;
        }

        private void GateAutoMixerBypass_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Same rule for the gate auto mixer; false here disables both the SPL and gate auto
            // mixer buttons and clears GateAutoMixerValue.
            IsGateAutoMixerEnable = !allMixerData.InGateAutoMixerValues.All(v => { return !v.Value; }) && !allMixerData.GateAutoMixerByPass.Value;
        }

        #endregion

        private void UpdateParam()
        {

            // Feature buttons are shown or hidden from the module's capability flags, whether or
            // not data is bound.
            checkedButton_AEC.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAEC;
            checkedButton_AFC.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAFC;
            checkedButton_ANS.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveANS;
            checkedButton_AutoMixer.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAutoMixer;
            checkedButton_GateAutoMixer.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAutoMixer;
            checkedButton_SPL.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveDuckSPL;
            checkedButton_Ducker.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveDuckSPL;
            // The digital panel and its caption appear only for module types that have a digital
            // input area.
            uPanel1.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsEX || BasicConfig.ModuleConfig.ModuleInfo.IsNewEX || BasicConfig.ModuleConfig.ModuleInfo.IsCobranet
                || BasicConfig.ModuleConfig.ModuleInfo.I2SEx || BasicConfig.ModuleConfig.ModuleInfo.IsDante;
            label_D.Visible = uPanel1.Visible;

            SetLabelD();



            if (allMixerData != null)
            {
                //A区
                for (int i = 0; i < Smart.Basic.Configuration.BasicConfig.MaxInChannelCount; i++)
                {
                    // Visibility is set per analog button before its value is bound, so hidden
                    // channels still get their data attached.
                    SetButtonVisible(i);
                    //绑定Mixer
                    checkButtonAPList[i].Value = allMixerData.MixerValues[i];
                    // Tooltip text is the alias prefix followed by the input's current name.
                    toolTip.SetToolTip(checkButtonAPList[i], Smart.WinUI.Properties.Resources.InputChanAlias + allMixerData.InputChanName[i].Value);
                }
                //b区
                for (int i = 0; i < Smart.Basic.Configuration.BasicConfig.MaxInDigitalChannelCount; i++)
                {
                    // Digital routes sit after the analog ones in MixerValues and InputChanName.
                    // With MaxInChannelCount = M, digital button 0 uses index M.
                    checkButtonDAPList[i].Value = allMixerData.MixerValues[i + Smart.Basic.Configuration.BasicConfig.MaxInChannelCount];
                    toolTip.SetToolTip(checkButtonDAPList[i], Smart.WinUI.Properties.Resources.InputChanAlias + allMixerData.InputChanName[i + Smart.Basic.Configuration.BasicConfig.MaxInChannelCount].Value);
                }
                //c区
                checkedButton_AFC.Value = allMixerData.AFCValue;
                checkedButton_ANS.Value = allMixerData.ANSValue;
                checkedButton_AEC.Value = allMixerData.AECValue;
                checkedButton_AutoMixer.Value = allMixerData.AutoMixerValue;
                checkedButton_GateAutoMixer.Value = allMixerData.GateAutoMixerValue;
                // Runs the change handlers once by hand to apply their rules to freshly loaded
                // data. Order matters: if loaded data has both AFC and ANS on, the AFC handler
                // turns ANS off first, so the ANS handler then sees it off and leaves AFC alone.
                checkedButton_AFCValue_PropertyChanged(null, null);
                checkedButton_ANSValue_PropertyChanged(null, null);
                checkedButton_AECValue_PropertyChanged(null, null);
                checkedButton_AutoMixerValue_PropertyChanged(null, null);
                checkedButton_MixerSPLValue_PropertyChanged(null, null);
                InAFCMixerValue_PropertyChanged(null, null);
                InANSMixerValue_PropertyChanged(null, null);
                InAECMixerValue_PropertyChanged(null, null);
            }
        }

        /// <summary>
        /// Hides analog button i when i is not below the module's input count. With USB present and
        /// playback hidden, the last two inputs are hidden too.
        /// </summary>
        private void SetButtonVisible(int i)
        {
            if (BasicConfig.ModuleInfo.IsHaveUSB)
            {
                // Example with InChnnNum = 8: i = 6 and i = 7 fail i < 6 and are hidden, i = 0 to
                // 5 stay visible, and i = 8 and above fall to the other branch and are hidden.
                if (!SmartConfig.SysConfig.IsShowPlay && (i == BasicConfig.ModuleInfo.InChnnNum - 1 || i == BasicConfig.ModuleInfo.InChnnNum - 2))
                {
                    checkButtonAPList[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum - 2;
                }
                else
                {
                    checkButtonAPList[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum;
                }
            }
            else
            {
                checkButtonAPList[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum;
            }
        }

        /// <summary>
        /// Fires for any input name change and rebuilds every tooltip, not only the one for the
        /// renamed channel.
        /// </summary>
        private void AllMixerView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (allMixerData == null)
            {
                return;
            }
            for (int i = 0; i < Smart.Basic.Configuration.BasicConfig.MaxInChannelCount; i++)
            {
                toolTip.SetToolTip(checkButtonAPList[i], Smart.WinUI.Properties.Resources.InputChanAlias + allMixerData.InputChanName[i].Value);
            }
            for (int i = 0; i < Smart.Basic.Configuration.BasicConfig.MaxInDigitalChannelCount; i++)
            {
                toolTip.SetToolTip(checkButtonDAPList[i], Smart.WinUI.Properties.Resources.InputChanAlias + allMixerData.InputChanName[i + Smart.Basic.Configuration.BasicConfig.MaxInChannelCount].Value);
            }
        }

        /// <summary>
        /// When AFC is on, removes the direct mixer route of every input sent to AFC, drops the
        /// auto mixers if their input is sent to AFC, and turns ANS and AEC off. The bypass flags
        /// are recomputed whether AFC is on or off.
        /// </summary>
        private void checkedButton_AFCValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (allMixerData != null)
            {
                if (allMixerData.AFCValue.Value)
                {
                    int inputChan = 0;
                    for (int i = 0; i < allMixerData.InAFCMixerValues.Length; i++)
                    {
                        // Loop index i is mapped through ViewDataService.GetInputChan, and that
                        // mapped index is used for both the AFC array and MixerValues.
                        inputChan = ViewDataService.GetInputChan(i);
                        if (allMixerData.InAFCMixerValues[inputChan].Value)
                        {
                            // Input indices M and M + 1 (M = MaxInChannelCount) have no
                            // MixerValues slot and are skipped; indices from M + 2 shift down by
                            // two. Example: input M + 2 clears MixerValues[M], the first digital
                            // route.
                            if (inputChan < BasicConfig.MaxInChannelCount)
                            {
                                allMixerData.MixerValues[inputChan].Value = false;
                            }
                            else if (inputChan >= BasicConfig.MaxInChannelCount + 2)
                            {
                                allMixerData.MixerValues[inputChan - 2].Value = false;
                            }
                        }
                        // Input index 18 is the one tied to the auto mixer: when it feeds AFC,
                        // every auto mixer input loses its direct route, and the auto mixer is
                        // switched off if any input still feeds it.
                        if (inputChan == 18 && allMixerData.InAFCMixerValues[18].Value && BasicConfig.ModuleInfo.IsHaveAutoMixer)
                        {
                            for (int j = 0; j < allMixerData.InAutoMixerValues.Length; j++)
                            {
                                // This reuses inputChan, so the index-19 check below sees the
                                // value left by this inner loop, not the outer loop's.
                                inputChan = ViewDataService.GetInputChan(j);
                                if (allMixerData.InAutoMixerValues[inputChan].Value)
                                {
                                    allMixerData.MixerValues[inputChan].Value = false;
                                }
                            }
                            if (!allMixerData.InAutoMixerValues.All(v => { return !v.Value; }))
                            {
                                allMixerData.AutoMixerValue.Value = false;
                            }
                        }

                        // Index 19 plays the same role for the gate auto mixer.
                        if (inputChan == 19 && allMixerData.InAFCMixerValues[19].Value && BasicConfig.ModuleInfo.IsHaveAutoMixer)
                        {
                            for (int j = 0; j < allMixerData.InGateAutoMixerValues.Length; j++)
                            {
                                inputChan = ViewDataService.GetInputChan(j);
                                if (allMixerData.InGateAutoMixerValues[inputChan].Value)
                                {
                                    allMixerData.MixerValues[inputChan].Value = false;
                                }
                            }
                            if (!allMixerData.InGateAutoMixerValues.All(v => { return !v.Value; }))
                            {
                                allMixerData.GateAutoMixerValue.Value = false;
                            }
                        }
                    }

                    // AFC excludes the other two processors, so they are forced off whenever AFC
                    // is on.
                    allMixerData.ANSValue.Value = false;
                    allMixerData.AECValue.Value = false;


                }
                // The main AFC block is bypassed only when no entry in either decide list is set;
                // the second block depends on the _S list alone. All returns true on an empty
                // list, so an empty list counts as bypassed.
                allMixerData.AfcParam.ByPass.Value = allMixerData.AfcBypassDecideValues.All(v => { return !v.Value; }) && allMixerData.AfcBypassDecideValues_S.All(v => { return !v.Value; });
                // Example: main list [false], _S list [true] gives main bypass false and _S bypass
                // false; both lists all false bypasses both.
                allMixerData.AfcParam_S.ByPass.Value = allMixerData.AfcBypassDecideValues_S.All(v => { return !v.Value; });
            }
            // Runs even when no data is bound.
            SetCheckedButtonAPEnabled();
        }

        /// <summary>
        /// Same scheme as the AFC handler for noise suppression: clears routes for inputs sent to
        /// ANS, handles the auto mixer inputs, and turns AFC and AEC off.
        /// </summary>
        private void checkedButton_ANSValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (allMixerData != null)
            {
                if (allMixerData.ANSValue.Value)
                {
                    int inputChan = 0;
                    for (int i = 0; i < allMixerData.InANSMixerValues.Length; i++)
                    {
                        inputChan = ViewDataService.GetInputChan(i);
                        if (allMixerData.InANSMixerValues[inputChan].Value)
                        {
                            if (inputChan < BasicConfig.MaxInChannelCount)
                            {
                                // Inside this branch the ANS flag is true, so the route is always
                                // written false.
                                allMixerData.MixerValues[inputChan].Value = !allMixerData.InANSMixerValues[inputChan].Value;
                            }
                            else if (inputChan >= BasicConfig.MaxInChannelCount + 2)
                            {
                                allMixerData.MixerValues[inputChan - 2].Value = !allMixerData.InANSMixerValues[inputChan].Value;
                            }
                        }
                    }

                    // Unlike the AFC handler, indices 18 and 19 are read directly once after the
                    // loop, not through the mapped inputChan.
                    if (allMixerData.InANSMixerValues[18].Value && BasicConfig.ModuleInfo.IsHaveAutoMixer)
                    {
                        for (int j = 0; j < allMixerData.InAutoMixerValues.Length; j++)
                        {
                            inputChan = ViewDataService.GetInputChan(j);
                            if (allMixerData.InAutoMixerValues[inputChan].Value)
                            {
                                allMixerData.MixerValues[inputChan].Value = false;
                            }
                        }
                        if (!allMixerData.InAutoMixerValues.All(v => { return !v.Value; }))
                        {
                            allMixerData.AutoMixerValue.Value = false;
                        }
                    }

                    if (allMixerData.InANSMixerValues[19].Value && BasicConfig.ModuleInfo.IsHaveAutoMixer)
                    {
                        for (int j = 0; j < allMixerData.InGateAutoMixerValues.Length; j++)
                        {
                            inputChan = ViewDataService.GetInputChan(j);
                            if (allMixerData.InGateAutoMixerValues[inputChan].Value)
                            {
                                allMixerData.MixerValues[inputChan].Value = false;
                            }
                        }
                        if (!allMixerData.InGateAutoMixerValues.All(v => { return !v.Value; }))
                        {
                            allMixerData.GateAutoMixerValue.Value = false;
                        }
                    }

                    // ANS excludes AFC and AEC, so both are forced off whenever ANS is on.
                    allMixerData.AFCValue.Value = false;
                    allMixerData.AECValue.Value = false;
                }
                // Unlike AFC, each ANS block's bypass depends only on its own decide list; an
                // empty list yields bypassed.
                allMixerData.AnsParam.ByPass.Value = allMixerData.AnsBypassDecideValues.All(v => { return !v.Value; });
                allMixerData.AnsParam_S.ByPass.Value = allMixerData.AnsBypassDecideValues_S.All(v => { return !v.Value; });
            }
            SetCheckedButtonAPEnabled();
        }
    }
}
