/*
 * Binds a mixer strip to a DAllMixerViewData: two rows of 16 route buttons, the
 * AFC/ANS/AEC/AutoMixer/Ducker/SPL switches, mute, gain and a meter. Init builds the button lists
 * and enables the processing buttons by module features. The DAllMixerData setter detaches
 * handlers from the old data, pushes the new data into the controls through UpdateParam, and then
 * attaches handlers to the new data. The AFC handler keeps routes consistent: turning AFC on
 * clears the direct routes of inputs routed to AFC and switches ANS and AEC off. GainMixerData is
 * static, so all instances share the data that was set last.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic.Configuration;
using Smart.Common;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;

namespace Smart.WinUI.View
{
    /// <summary>
    /// Main part of DAllMixerView: the controls its InitializeComponent creates, the constructor,
    /// Init and the data binding, after the sibling DChanAllMixerView.
    /// </summary>
    public partial class DAllMixerView : BaseView
    {
        /// <summary>
        /// Filled in Init. While these lists are null, UpdateParam returns without touching the
        /// controls.
        /// </summary>
        private List<CheckedButton> checkButtonAPList;
        private List<CheckedButton> checkButtonDAPList;
        private DAllMixerViewData dallMixerData = null;
        // Gain data of the view whose data was set last; the gain popup reads it.
        private static DAllMixerViewData GainMixerData;

        private IContainer components;
        private CheckedButton checkedButton_AEC;
        private CheckedButton checkedButton_AFC;
        private CheckedButton checkedButton_ANS;
        private CheckedButton checkedButton_AutoMixer;
        private CheckedButton checkedButton_DOutMixer_10;
        private CheckedButton checkedButton_DOutMixer_11;
        private CheckedButton checkedButton_DOutMixer_12;
        private CheckedButton checkedButton_DOutMixer_13;
        private CheckedButton checkedButton_DOutMixer_14;
        private CheckedButton checkedButton_DOutMixer_15;
        private CheckedButton checkedButton_DOutMixer_16;
        private CheckedButton checkedButton_DOutMixer_1;
        private CheckedButton checkedButton_DOutMixer_2;
        private CheckedButton checkedButton_DOutMixer_3;
        private CheckedButton checkedButton_DOutMixer_4;
        private CheckedButton checkedButton_DOutMixer_5;
        private CheckedButton checkedButton_DOutMixer_6;
        private CheckedButton checkedButton_DOutMixer_7;
        private CheckedButton checkedButton_DOutMixer_8;
        private CheckedButton checkedButton_DOutMixer_9;
        private CheckedButton checkedButton_Ducker;
        private CheckedButton checkedButton_OutMixer_10;
        private CheckedButton checkedButton_OutMixer_11;
        private CheckedButton checkedButton_OutMixer_12;
        private CheckedButton checkedButton_OutMixer_13;
        private CheckedButton checkedButton_OutMixer_14;
        private CheckedButton checkedButton_OutMixer_15;
        private CheckedButton checkedButton_OutMixer_16;
        private CheckedButton checkedButton_OutMixer_1;
        private CheckedButton checkedButton_OutMixer_2;
        private CheckedButton checkedButton_OutMixer_3;
        private CheckedButton checkedButton_OutMixer_4;
        private CheckedButton checkedButton_OutMixer_5;
        private CheckedButton checkedButton_OutMixer_6;
        private CheckedButton checkedButton_OutMixer_7;
        private CheckedButton checkedButton_OutMixer_8;
        private CheckedButton checkedButton_OutMixer_9;
        private CheckedButton checkedButton_SPL;
        private InstructLamp instructLamp_InputStatus;
        private InstructLamp instructLamp_OutputStatus;
        private Label label_A;
        private Label label_D;
        private Label label_InputBundleIndex;
        private Label label_OutputBundleIndex;
        private LevelDisplay levelDisplay_OutputMeter;
        private LevelTrackBar levelTrackBar_Gain;
        private MyTextBox myTextBox_Gain;
        private MyTextBox myTextBox_Input;
        private MyTextBox myTextBox_Output;
        private RadioCheckButton radioCheckButton_M;
        private ToolTip toolTip;
        private UPanel panel_AMixer;
        private UPanel uPanel1;

        public DAllMixerView()
        {
            InitializeComponent();
            // Subscribed once per instance at construction, before Init or any data.
            ContextMenuService.RightMouseDown += ContextMenuService_RightMouseDown;
        }

        /// <summary>
        /// Static, so this flag is one value shared by all instances.
        /// </summary>
        public static bool IsSendToDevice
        {
            get { return isSendToDevice; }
            set { isSendToDevice = value; }
        }

        public override void Init()
        {
            base.Init();
            // Button i is bound to MixerValues[i]; digital button i to MixerValues[i + MaxInChannelCount].
            checkButtonAPList = new List<CheckedButton>(16) { checkedButton_OutMixer_1, checkedButton_OutMixer_2, checkedButton_OutMixer_3, checkedButton_OutMixer_4,
                                                              checkedButton_OutMixer_5, checkedButton_OutMixer_6, checkedButton_OutMixer_7, checkedButton_OutMixer_8,
                                                              checkedButton_OutMixer_9, checkedButton_OutMixer_10, checkedButton_OutMixer_11, checkedButton_OutMixer_12,
                                                              checkedButton_OutMixer_13, checkedButton_OutMixer_14, checkedButton_OutMixer_15, checkedButton_OutMixer_16 };
            checkButtonDAPList = new List<CheckedButton>(16) { checkedButton_DOutMixer_1, checkedButton_DOutMixer_2, checkedButton_DOutMixer_3, checkedButton_DOutMixer_4,
                                                               checkedButton_DOutMixer_5, checkedButton_DOutMixer_6, checkedButton_DOutMixer_7, checkedButton_DOutMixer_8,
                                                               checkedButton_DOutMixer_9, checkedButton_DOutMixer_10, checkedButton_DOutMixer_11, checkedButton_DOutMixer_12,
                                                               checkedButton_DOutMixer_13, checkedButton_DOutMixer_14, checkedButton_DOutMixer_15, checkedButton_DOutMixer_16 };
            // Each processing button is enabled only when the module reports that function.
            checkedButton_AEC.Enabled = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAEC;
            checkedButton_AFC.Enabled = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAFC;
            checkedButton_ANS.Enabled = BasicConfig.ModuleConfig.ModuleInfo.IsHaveANS;
            checkedButton_AutoMixer.Enabled = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAutoMixer;
            // MixerGain is static: adding it here moves the one popup to this view.
            Controls.Add(MixerGain);
            UpdateParam();
        }

        public DAllMixerViewData DAllMixerData
        {
            get { return dallMixerData; }
            set
            {
                // Handlers leave the old data first, so its later changes stop reaching this view.
                UnBindValue();
                dallMixerData = value;
                // Every instance writes this static field, so the gain popup follows whichever
                // view received data last.
                GainMixerData = dallMixerData;
                UpdateParam();
                // Attached only after UpdateParam, so value changes made while UpdateParam runs
                // the route handlers do not raise this view's property handlers on the new data.
                BindValue();
            }
        }

        public override IViewData ViewData
        {
            get { return dallMixerData; }
            // A value of another IViewData type throws InvalidCastException here.
            set { DAllMixerData = (DAllMixerViewData)value; }
        }

        private void checkedButton_AFCValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // With no data, only the button enable states are refreshed.
            if (dallMixerData != null)
            {
                // The handler runs when AFC changes either way; only turning it on clears the
                // conflicting routes.
                if (dallMixerData.AFCValue.Value)
                {
                    // Example: with InChnnNum 4 and InAFCMixerValues[1] and [3] true,
                    // MixerValues[1] and MixerValues[3] become false and slots 0 and 2 are left as
                    // they are.
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        if (dallMixerData.InAFCMixerValues[i].Value)
                        {
                            dallMixerData.MixerValues[i].Value = false;
                        }
                    }
                    // When slot 16 of the AFC routes is set and the module has an auto mixer, the
                    // same clearing is applied to inputs routed to the auto mixer.
                    if (dallMixerData.InAFCMixerValues[16].Value && BasicConfig.ModuleInfo.IsHaveAutoMixer)
                    {
                        for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                        {
                            if (dallMixerData.InAutoMixerValues[i].Value)
                            {
                                dallMixerData.MixerValues[i].Value = false;
                            }
                        }
                        // The double negative means "any auto-mixer route is set"; in that case
                        // the auto-mixer switch is turned off.
                        if (!dallMixerData.InAutoMixerValues.All(v => !v.Value))
                        {
                            dallMixerData.AutoMixerValue.Value = false;
                        }
                    }
                    // AFC excludes ANS and AEC here. These writes can raise their own handlers,
                    // which BindValue attaches.
                    dallMixerData.ANSValue.Value = false;
                    dallMixerData.AECValue.Value = false;
                }
                // Called whether AFC went on or off. ToList passes copies of both bypass decision
                // lists.
                ByPassRet.ByPass(dallMixerData.AfcParam.ByPass, dallMixerData.AfcBypassDecideValues.ToList(), dallMixerData.AfcBypassDecideValues_S.ToList());
            }
            SetCheckedButtonAPEnabled();
        }

        /// <summary>
        /// Must remove exactly what BindValue adds; a missed pair would keep the old data calling
        /// into this view after a swap.
        /// </summary>
        private void UnBindValue()
        {
            if (dallMixerData != null)
            {
                dallMixerData.AFCValue.PropertyChanged -= checkedButton_AFCValue_PropertyChanged;
                dallMixerData.ANSValue.PropertyChanged -= checkedButton_ANSValue_PropertyChanged;
                dallMixerData.AECValue.PropertyChanged -= checkedButton_AECValue_PropertyChanged;
                dallMixerData.AutoMixerValue.PropertyChanged -= checkedButton_MixerDuckerValue_PropertyChanged;
                dallMixerData.GateAutoMixerValue.PropertyChanged -= checkedButton_SPLValue_PropertyChanged;
                // The loop length comes from InAFCMixerValues, so the ANS array and both AEC route
                // arrays must be at least that long.
                for (int i = 0; i < dallMixerData.InAFCMixerValues.Length; i++)
                {
                    dallMixerData.InAFCMixerValues[i].PropertyChanged -= InAFCMixerValue_PropertyChanged;
                    dallMixerData.InANSMixerValues[i].PropertyChanged -= InANSMixerValue_PropertyChanged;
                    // Remote and local AEC routes share one handler.
                    dallMixerData.InRemoteAECMixerValues[i].PropertyChanged -= InAECMixerValue_PropertyChanged;
                    dallMixerData.InLocalAECMixerValues[i].PropertyChanged -= InAECMixerValue_PropertyChanged;
                }
                // Auto-mixer and gate auto-mixer routes share one handler.
                foreach (var v in dallMixerData.InAutoMixerValues) v.PropertyChanged -= DuckerSPLAutoMixer_PropertyChanged;
                foreach (var v in dallMixerData.InGateAutoMixerValues) v.PropertyChanged -= DuckerSPLAutoMixer_PropertyChanged;
            }
        }

        private void BindValue()
        {
            if (dallMixerData != null)
            {
                // Each += here has its -= in UnBindValue. The AutoMixerValue handler also serves
                // the Ducker button, which shows the same value.
                dallMixerData.AFCValue.PropertyChanged += checkedButton_AFCValue_PropertyChanged;
                dallMixerData.ANSValue.PropertyChanged += checkedButton_ANSValue_PropertyChanged;
                dallMixerData.AECValue.PropertyChanged += checkedButton_AECValue_PropertyChanged;
                dallMixerData.AutoMixerValue.PropertyChanged += checkedButton_MixerDuckerValue_PropertyChanged;
                dallMixerData.GateAutoMixerValue.PropertyChanged += checkedButton_SPLValue_PropertyChanged;
                for (int i = 0; i < dallMixerData.InAFCMixerValues.Length; i++)
                {
                    dallMixerData.InAFCMixerValues[i].PropertyChanged += InAFCMixerValue_PropertyChanged;
                    dallMixerData.InANSMixerValues[i].PropertyChanged += InANSMixerValue_PropertyChanged;
                    dallMixerData.InRemoteAECMixerValues[i].PropertyChanged += InAECMixerValue_PropertyChanged;
                    dallMixerData.InLocalAECMixerValues[i].PropertyChanged += InAECMixerValue_PropertyChanged;
                }
                foreach (var v in dallMixerData.InAutoMixerValues) v.PropertyChanged += DuckerSPLAutoMixer_PropertyChanged;
                foreach (var v in dallMixerData.InGateAutoMixerValues) v.PropertyChanged += DuckerSPLAutoMixer_PropertyChanged;
            }
        }

        /// <summary>
        /// Pushes the data into the controls, then runs the change handlers once so the enable
        /// states match it. Runs again from Init, since the button lists are made there.
        /// </summary>
        private void UpdateParam()
        {
            if (dallMixerData == null || checkButtonAPList == null)
            {
                return;
            }
            for (int i = 0; i < checkButtonAPList.Count; i++)
            {
                // Buttons past the module's input count are disabled: with InChnnNum 8, buttons 8
                // to 15 are disabled but may still be bound.
                checkButtonAPList[i].Enabled = i < BasicConfig.ModuleInfo.InChnnNum;
                // Binding also needs a matching MixerValues slot. InputChanName is indexed by the
                // same i, so it must be at least as long.
                if (i < BasicConfig.MaxInChannelCount && i < dallMixerData.MixerValues.Length)
                {
                    checkButtonAPList[i].Value = dallMixerData.MixerValues[i];
                    toolTip.SetToolTip(checkButtonAPList[i], Properties.Resources.InputChanAlias + dallMixerData.InputChanName[i].Value);
                }
            }
            // Digital button i takes slot i + MaxInChannelCount. With MaxInChannelCount 16 and 24
            // mixer values, buttons 0 to 7 get slots 16 to 23 and buttons 8 to 15 keep their
            // previous binding.
            for (int i = 0; i < checkButtonDAPList.Count && i + BasicConfig.MaxInChannelCount < dallMixerData.MixerValues.Length; i++)
            {
                checkButtonDAPList[i].Value = dallMixerData.MixerValues[i + BasicConfig.MaxInChannelCount];
                toolTip.SetToolTip(checkButtonDAPList[i], Properties.Resources.InputChanNo + (i + 1));
            }
            checkedButton_AFC.Value = dallMixerData.AFCValue;
            checkedButton_ANS.Value = dallMixerData.ANSValue;
            checkedButton_AEC.Value = dallMixerData.AECValue;
            checkedButton_AutoMixer.Value = dallMixerData.AutoMixerValue;
            // The Ducker and AutoMixer buttons share AutoMixerValue, so toggling one shows on the
            // other.
            checkedButton_Ducker.Value = dallMixerData.AutoMixerValue;
            checkedButton_SPL.Value = dallMixerData.GateAutoMixerValue;
            radioCheckButton_M.Value = dallMixerData.Mute;
            // The track bar and the text box share ChanGain, so both show the same gain.
            levelTrackBar_Gain.Value = dallMixerData.ChanGain;
            myTextBox_Gain.Value = dallMixerData.ChanGain;
            levelDisplay_OutputMeter.Value = dallMixerData.MeterValue;
            // Called directly with null sender and args, so these handlers must not use either.
            InAFCMixerValue_PropertyChanged(null, null);
            InANSMixerValue_PropertyChanged(null, null);
            InAECMixerValue_PropertyChanged(null, null);
        }

        private bool IsAFCEnable
        {
            set
            {
                // Disabling also forces the function off, so a disabled button never shows it as
                // on; enabling leaves the value as it is.
                checkedButton_AFC.Enabled = value;
                if (!value && dallMixerData != null)
                {
                    // When the data is bound, this write raises the AFC handler.
                    dallMixerData.AFCValue.Value = false;
                }
            }
        }

        private bool IsANSEnable
        {
            set
            {
                checkedButton_ANS.Enabled = value;
                if (!value && dallMixerData != null)
                {
                    dallMixerData.ANSValue.Value = false;
                }
            }
        }

        private bool IsAECEnable
        {
            set
            {
                checkedButton_AEC.Enabled = value;
                if (!value && dallMixerData != null)
                {
                    dallMixerData.AECValue.Value = false;
                }
            }
        }

        private bool IsDuckerEnable
        {
            // Unlike the three setters above, only the enabled state changes and the value is left
            // as it is.
            set { checkedButton_Ducker.Enabled = value; }
        }

        private bool IsSPLEnable
        {
            set { checkedButton_SPL.Enabled = value; }
        }
    }
}
