/*
 * A mixer panel for a near-end AEC mix, bound to a LocalAECMixerViewSlaveData, with one toggle per
 * local input and per digital input. Assigning the data unhooks the old object, pushes the new
 * values into the buttons, runs the change handlers once by hand to settle derived state, and only
 * then subscribes to change events. After that, flag changes flow back through the handlers. They
 * clear mixer routes that clash with the auto-mixer, gate auto-mixer or remote routes, keep the
 * two auto-mixer modes mutually exclusive, and recompute which buttons are enabled. Tooltips,
 * labels and user rights are applied on demand through ChangeLanguage and OperateByRight.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;
using Smart.WinUI.Properties;

namespace Smart.WinUI.View
{
    public class LocalAECMixerSlaveView : BaseView
    {
        /// <summary>
        /// Local input buttons in channel order, so list position i is MixerValues[i],
        /// InputChanName[i] and the index returned by ViewDataService.GetInputChan for local
        /// channels.
        /// </summary>
        private List<CheckedButton> CheckedButtonList;
        /// <summary>
        /// Digital input buttons in order; position k maps to data index k +
        /// BasicConfig.MaxInChannelCount. Were that count 18, button 0 would map to index 18.
        /// </summary>
        private List<CheckedButton> checkButtonDAPList;

        /// <summary>
        /// Currently shown data. Null means no handlers are bound and most handlers return without
        /// doing anything.
        /// </summary>
        private LocalAECMixerViewSlaveData localAECMixerData;

        /// <summary>
        /// Owns the toolTip, which is created with this container, so Dispose(bool) releases it.
        /// </summary>
        private IContainer components;
        private UPanel panel_Mixer;
        private CheckedButton checkedButton_Ducker;
        private CheckedButton checkedButton_SPL;
        private ToolTip toolTip;
        private ComboFormBox comboFormBox_Level;
        private Label label_Level;
        private Label label_ANSLabel;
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
        private Label label_A;
        private UPanel uPanel2;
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

        public LocalAECMixerViewSlaveData LocalAECMixerData
        {
            get
            {
                return localAECMixerData;
            }
            set
            {
                // Reference comparison, so assigning the same object again skips the unbind and
                // rebind. Handlers must be removed from the old object before the field changes,
                // or its events would keep driving this view.
                if (localAECMixerData != value)
                {
                    UnBindValue();
                    localAECMixerData = value;
                    UpdateParam();
                }
            }
        }

        public override IViewData ViewData
        {
            get
            {
                return localAECMixerData;
            }
            // Unlike LocalAECMixerData, this setter stores the object directly; it neither unbinds
            // the previous data nor refreshes or binds the controls.
            set { localAECMixerData = (LocalAECMixerViewSlaveData)value; }
        }

        public LocalAECMixerSlaveView()
        {
            InitializeComponent();
            // The order of these initializers defines the index mapping used everywhere else, so
            // buttons must not be reordered.
            CheckedButtonList = new List<CheckedButton> { checkedButton_InAllMixer_0,		
            checkedButton_InAllMixer_1,	checkedButton_InAllMixer_2,	checkedButton_InAllMixer_3,	checkedButton_InAllMixer_4,	checkedButton_InAllMixer_5,	
            checkedButton_InAllMixer_6,	checkedButton_InAllMixer_7,	checkedButton_InAllMixer_8,	checkedButton_InAllMixer_9,	checkedButton_InAllMixer_10,
            checkedButton_InAllMixer_11,checkedButton_InAllMixer_12,checkedButton_InAllMixer_13,checkedButton_InAllMixer_14,checkedButton_InAllMixer_15,
            checkedButton_InAllMixer_16,checkedButton_InAllMixer_17
                                                            };
            checkButtonDAPList = new List<CheckedButton>{ checkedButton_DOutMixer_1, checkedButton_DOutMixer_2,checkedButton_DOutMixer_3,checkedButton_DOutMixer_4,
            checkedButton_DOutMixer_5,checkedButton_DOutMixer_6,checkedButton_DOutMixer_7,checkedButton_DOutMixer_8,checkedButton_DOutMixer_9,checkedButton_DOutMixer_10,
            checkedButton_DOutMixer_11,checkedButton_DOutMixer_12,checkedButton_DOutMixer_13,checkedButton_DOutMixer_14,checkedButton_DOutMixer_15,checkedButton_DOutMixer_16
            };
            // The level list holds the five values 0 through 4, each shown as its own number, with
            // the int as the value.
            List<DorpDownPair<string, object>> data = new List<DorpDownPair<string, object>>();
            for (int i = 0; i <= 4; i++)
            {
                DorpDownPair<string, object> item = new DorpDownPair<string, object>(i.ToString(), i);
                data.Add(item);
            }
            comboFormBox_Level.DataSource = data;
        }

        private void UpdateParam()
        {
            // The setter already unbinds. This extra call keeps UpdateParam balanced if it is ever
            // called on data that is still bound, because BindValue at the end would otherwise
            // subscribe twice.
            UnBindValue();
            checkedButton_AutoMixer.Visible = BasicConfig.ModuleInfo.IsHaveAutoMixer;
            checkedButton_GateAutoMixer.Visible = BasicConfig.ModuleInfo.IsHaveAutoMixer;
            checkedButton_Ducker.Visible = BasicConfig.ModuleInfo.IsHaveDuckSPL;
            checkedButton_SPL.Visible = BasicConfig.ModuleInfo.IsHaveDuckSPL;
            uPanel1.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante;
            label_D.Visible = uPanel1.Visible;
            SetLabelD();
            if (localAECMixerData != null)
            {
                for (int i = 0; i < CheckedButtonList.Count; i++)
                {
                    // Buttons past InChnnNum are hidden but still get their value assigned below.
                    // MixerValues must therefore have at least as many entries as this list.
                    CheckedButtonList[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum;
                    CheckedButtonList[i].Value = localAECMixerData.MixerValues[i];
                }
                for (int i = 0; i < checkButtonDAPList.Count; i++)
                {
                    // Digital routes live after the local block, at offset MaxInChannelCount.
                    checkButtonDAPList[i].Value = localAECMixerData.MixerValues[i + BasicConfig.MaxInChannelCount];
                }
                checkedButton_AutoMixer.Value = localAECMixerData.AutoMixerValues;
                checkedButton_GateAutoMixer.Value = localAECMixerData.GateAutoMixerValues;
                comboFormBox_Level.Value = localAECMixerData.ANSLevel;
            }
            // Called with null arguments to derive the enable states and the tooltip and level
            // text from the freshly assigned data. This happens before BindValue, so any values
            // these calls write back do not re-enter this view's handlers.
            InAutoMixerView_PropertyChanged(null, null);
            InGateAutoMixerView_PropertyChanged(null, null);
            LocalAECMixerSlaveView_PropertyChanged(null, null);
            ANSLevel_PropertyChanged(null, null);
            // Subscribing last ensures the initial sync above runs exactly once per assignment.
            BindValue();
        }

        private void SetLabelD()
        {
            // The first matching flag wins: Cobranet, then I2SEx, then Dante, otherwise the
            // default text. A module with several flags set gets the earlier label.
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
            // Tooltips are rebuilt here too, so a label refresh also picks up current resource
            // strings for the aliases.
            LocalAECMixerSlaveView_PropertyChanged(null, null);
        }

        private void BindValue()
        {
            if (localAECMixerData != null)
            {
                localAECMixerData.AutoMixerValues.PropertyChanged += new PropertyChangedEventHandler(AutoMixerValues_PropertyChanged);
                localAECMixerData.GateAutoMixerValues.PropertyChanged += new PropertyChangedEventHandler(GateAutoMixerValues_PropertyChanged);
                localAECMixerData.ANSLevel.PropertyChanged += new PropertyChangedEventHandler(ANSLevel_PropertyChanged);
                // This loop also indexes InGateAutoMixerValues, so both membership arrays must be
                // at least as long as InAutoMixerValues.
                for (int i = 0; i < localAECMixerData.InAutoMixerValues.Length; i++)
                {
                    localAECMixerData.InAutoMixerValues[i].PropertyChanged += new PropertyChangedEventHandler(InAutoMixerView_PropertyChanged);
                    localAECMixerData.InGateAutoMixerValues[i].PropertyChanged += new PropertyChangedEventHandler(InGateAutoMixerView_PropertyChanged);
                }
                for (int i = 0; i < localAECMixerData.RemoteMixerValues.Length; i++)
                {
                    localAECMixerData.RemoteMixerValues[i].PropertyChanged += new PropertyChangedEventHandler(LocalAECMixerSlaveViewValue_PropertyChanged);
                }
                for (int i = 0; i < localAECMixerData.MixerValues.Length; i++)
                {
                    // PropertyChanging, not PropertyChanged, is hooked so the handler can override
                    // the pending value before it is stored.
                    localAECMixerData.MixerValues[i].PropertyChanging += new PropertyChangingEventHandler(LocalAECMixerLocalValues_PropertyChanging);
                }
                // Only names that have a button get a handler; the ranges match the two lists, not
                // the length of InputChanName.
                for (int i = 0; i < CheckedButtonList.Count; i++)
                {
                    localAECMixerData.InputChanName[i].PropertyChanged += new PropertyChangedEventHandler(LocalAECMixerSlaveView_PropertyChanged);

                }
                for (int i = 0; i < checkButtonDAPList.Count; i++)
                {
                    localAECMixerData.InputChanName[i + BasicConfig.MaxInChannelCount].PropertyChanged += new PropertyChangedEventHandler(LocalAECMixerSlaveView_PropertyChanged);
                }
                
                
            }
        }

        private void UnBindValue()
        {
            if (localAECMixerData != null)
            {
                // Removal with a new delegate instance works because C# delegates compare equal
                // when their target and method match. Each line must mirror a line in BindValue.
                localAECMixerData.AutoMixerValues.PropertyChanged -= new PropertyChangedEventHandler(AutoMixerValues_PropertyChanged);
                localAECMixerData.GateAutoMixerValues.PropertyChanged -= new PropertyChangedEventHandler(GateAutoMixerValues_PropertyChanged);
                localAECMixerData.ANSLevel.PropertyChanged -= new PropertyChangedEventHandler(ANSLevel_PropertyChanged);

                for (int i = 0; i < localAECMixerData.InAutoMixerValues.Length; i++)
                {
                    localAECMixerData.InAutoMixerValues[i].PropertyChanged -= new PropertyChangedEventHandler(InAutoMixerView_PropertyChanged);
                    localAECMixerData.InGateAutoMixerValues[i].PropertyChanged -= new PropertyChangedEventHandler(InGateAutoMixerView_PropertyChanged);
                }
                for (int i = 0; i < localAECMixerData.RemoteMixerValues.Length; i++)
                {
                    localAECMixerData.RemoteMixerValues[i].PropertyChanged -= new PropertyChangedEventHandler(LocalAECMixerSlaveViewValue_PropertyChanged);
                }
                for (int i = 0; i < localAECMixerData.MixerValues.Length; i++)
                {
                    localAECMixerData.MixerValues[i].PropertyChanging -= new PropertyChangingEventHandler(LocalAECMixerLocalValues_PropertyChanging);
                }
                for (int i = 0; i < CheckedButtonList.Count; i++)
                {
                    localAECMixerData.InputChanName[i].PropertyChanged -= new PropertyChangedEventHandler(LocalAECMixerSlaveView_PropertyChanged);
                }
                for (int i = 0; i < checkButtonDAPList.Count; i++)
                {
                    localAECMixerData.InputChanName[i + BasicConfig.MaxInChannelCount].PropertyChanged -= new PropertyChangedEventHandler(LocalAECMixerSlaveView_PropertyChanged);
                }
                
            }
        }

        private void ANSLevel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (localAECMixerData != null)
            {
                // Shows the level as plain text, for example 3 becomes "3", the same text as the
                // entry added in the constructor.
                comboFormBox_Level.MyText = localAECMixerData.ANSLevel.Value.ToString();
            }
        }

        public override void ChangeLanguage()
        {
            // The base runs first so its own resources are updated before the tooltips and labels
            // are rebuilt from Resources.
            base.ChangeLanguage();
            LocalAECMixerSlaveView_PropertyChanged(null, null);
            SetLabelD();
        }

        /// <summary>
        /// Tooltips are rebuilt from the current alias names. This runs on any alias change and on
        /// a language switch. It does nothing while localAECMixerData is not set, and assumes that
        /// MaxInChannelCount and MaxInDigitalChannelCount do not exceed the two button lists.
        /// </summary>
        private void LocalAECMixerSlaveView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (localAECMixerData == null)
            {
                return;
            }
            for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
            {
                toolTip.SetToolTip(this.CheckedButtonList[i], Resources.InputChanAlias + localAECMixerData.InputChanName[i].Value);
            }
            for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount; i++)
            {
                // Digital aliases are read at offset MaxInChannelCount, matching the data layout
                // used for MixerValues.
                toolTip.SetToolTip(this.checkButtonDAPList[i], Resources.InputChanAlias + localAECMixerData.InputChanName[i + BasicConfig.MaxInChannelCount].Value);
            }
        }

      
       

        private void AutoMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Runs only for modules with an auto-mixer; otherwise it just refreshes the enable
            // states.
            if (localAECMixerData != null && BasicConfig.ModuleInfo.IsHaveAutoMixer)
            {
                if (localAECMixerData.AutoMixerValues.Value)
                {
                    // Turning the auto-mixer on drops every direct route of a channel that belongs
                    // to it. Turning the gate mode off keeps the two modes exclusive.
                    for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount + BasicConfig.MaxInChannelCount; i++)
                    {
                        if (localAECMixerData.InAutoMixerValues[i].Value)
                        {
                            localAECMixerData.MixerValues[i].Value = false;
                        }
                    }
                    // If this raises the gate handler, that handler sees false and only refreshes
                    // enable states, so the pair does not loop.
                    localAECMixerData.GateAutoMixerValues.Value = false;
                }
            }
            SetCheckedButtonAPEnabled();
        }


        private void GateAutoMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (localAECMixerData != null && BasicConfig.ModuleInfo.IsHaveAutoMixer)
            {
                // The mirror of AutoMixerValues_PropertyChanged: enabling the gate auto-mixer
                // drops routes of its member channels and switches the plain auto-mixer off.
                if (localAECMixerData.GateAutoMixerValues.Value)
                {
                    for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount + BasicConfig.MaxInChannelCount; i++)
                    {
                        if (localAECMixerData.InGateAutoMixerValues[i].Value)
                        {
                            localAECMixerData.MixerValues[i].Value = false;
                        }
                    }
                    localAECMixerData.AutoMixerValues.Value = false;
                }
            }
            SetCheckedButtonAPEnabled();
        }

        /// <summary>
        /// Each button is enabled unless its channel is taken by an active auto-mixer, an active
        /// gate auto-mixer, or a remote route, checked in that order. GetInputChan maps a display
        /// position to a data index, and that index also selects the button. For the digital loop,
        /// the returned index must be at least MaxInChannelCount so that value - MaxInChannelCount
        /// lands inside checkButtonDAPList.
        /// </summary>
        private void SetCheckedButtonAPEnabled()
        {
            int value = 0;
            if (localAECMixerData != null && (localAECMixerData.AutoMixerValues.Value || localAECMixerData.GateAutoMixerValues.Value))
            {
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    value = ViewDataService.GetInputChan(i);
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer && localAECMixerData.AutoMixerValues.Value && localAECMixerData.InAutoMixerValues[value].Value)
                    {
                        CheckedButtonList[value].Enabled = false;
                    }
                    else if (BasicConfig.ModuleInfo.IsHaveAutoMixer && localAECMixerData.GateAutoMixerValues.Value && localAECMixerData.InGateAutoMixerValues[value].Value)
                    {
                        CheckedButtonList[value].Enabled = false;
                    }
                    else if (localAECMixerData.RemoteMixerValues[value].Value)
                    {
                        CheckedButtonList[value].Enabled = false;
                    }
                    else
                    {
                        CheckedButtonList[value].Enabled = true;
                    }
                }
                // Digital positions run from MaxInChannelCount up to MaxInChannelCount +
                // MaxInDigitalChannelCount - 1, the same block the tooltips and values use.
                for (int i = BasicConfig.MaxInChannelCount; i < BasicConfig.MaxInDigitalChannelCount + BasicConfig.MaxInChannelCount; i++)
                {
                    value = ViewDataService.GetInputChan(i);
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer && localAECMixerData.AutoMixerValues.Value && localAECMixerData.InAutoMixerValues[value].Value)
                    {
                        checkButtonDAPList[value - BasicConfig.MaxInChannelCount].Enabled = false;
                    }
                    else if (BasicConfig.ModuleInfo.IsHaveAutoMixer && localAECMixerData.GateAutoMixerValues.Value && localAECMixerData.InGateAutoMixerValues[value].Value)
                    {
                        checkButtonDAPList[value - BasicConfig.MaxInChannelCount].Enabled = false;
                    }
                    else if (localAECMixerData.RemoteMixerValues[value].Value)
                    {
                        checkButtonDAPList[value - BasicConfig.MaxInChannelCount].Enabled = false;
                    }
                    else
                    {
                        checkButtonDAPList[value - BasicConfig.MaxInChannelCount].Enabled = true;
                    }
                }
            }
            else
            {
                // With neither auto-mixer mode on, only remote routes can disable a button.
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    value = ViewDataService.GetInputChan(i);
                    if (localAECMixerData.RemoteMixerValues[value].Value)
                    {
                        CheckedButtonList[value].Enabled = false;
                    }
                    else
                    {
                        CheckedButtonList[value].Enabled = true;
                    }
                }
                for (int i = BasicConfig.MaxInChannelCount; i < BasicConfig.MaxInDigitalChannelCount + BasicConfig.MaxInChannelCount; i++)
                {
                    value = ViewDataService.GetInputChan(i);
                    if (localAECMixerData.RemoteMixerValues[value].Value)
                    {
                        checkButtonDAPList[value - BasicConfig.MaxInChannelCount].Enabled = false;
                    }
                    else
                    {
                        checkButtonDAPList[value - BasicConfig.MaxInChannelCount].Enabled = true;
                    }
                }
            }
        }

        private void LocalAECMixerSlaveViewValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (localAECMixerData != null)
            {
                // Remote and local routes exclude each other: any channel routed remotely loses
                // its local route. The button is then disabled by SetCheckedButtonAPEnabled.
                for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount + BasicConfig.MaxInChannelCount; i++)
                {
                    if (localAECMixerData.RemoteMixerValues[i].Value)
                    {
                        localAECMixerData.MixerValues[i].Value = false;
                    }
                }
            }
            SetCheckedButtonAPEnabled();
        }

        private void LocalAECMixerLocalValues_PropertyChanging(object sender, PropertyChangingEventArgs e)
        {
            if (localAECMixerData != null)
            {
                // Caps the number of active local routes. For example, with InChnnNum 8 and 16
                // digital channels the cap is 23; once 23 are on, every pending change is forced
                // to false. A route can still be turned off, but no further one can be turned on.
                // The count reads the stored values, so it does not include the change being made.
                if (localAECMixerData.MixerValues.Where(info => info.Value).Count() >= BasicConfig.ModuleInfo.InChnnNum + BasicConfig.MaxInDigitalChannelCount - 1)
                {
                    (sender as NotifyValue<bool>).newValue = false;
                }
            }
        }

        private void InAutoMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (localAECMixerData != null && BasicConfig.ModuleInfo.IsHaveAutoMixer)
            {
                // The auto-mixer button is usable only while at least one channel belongs to it.
                // With no members the mode is forced off.
                IsAutoMixerEnable = !localAECMixerData.InAutoMixerValues.All(v => !v.Value);
                if (!IsAutoMixerEnable)
                {
                    localAECMixerData.AutoMixerValues.Value = false;
                }
                // Called directly so routes of newly added members are cleared even when
                // AutoMixerValues itself did not change.
                AutoMixerValues_PropertyChanged(null, null);
            }
        }

        private void InGateAutoMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (localAECMixerData != null && BasicConfig.ModuleInfo.IsHaveAutoMixer)
            {
                // The same rule for the gate auto-mixer: it needs at least one member channel or
                // it is switched off.
                IsGateAutoMixerEnable = !localAECMixerData.InGateAutoMixerValues.All(v => !v.Value);
                if (!IsGateAutoMixerEnable)
                {
                    localAECMixerData.GateAutoMixerValues.Value = false;
                }
                GateAutoMixerValues_PropertyChanged(null, null);
            }
        }
        /// <summary>
        /// Both start true, so the first false assignment is what actually disables the button.
        /// </summary>
        private bool isAutoMixerEnable = true;
        private bool isGateAutoMixerEnable = true;

        /// <summary>
        /// The button is touched only when the flag changes, so repeated handler runs do not
        /// reassign Enabled.
        /// </summary>
        private bool IsAutoMixerEnable
        {
            get
            {
                return isAutoMixerEnable;
            }
            set
            {
                if (isAutoMixerEnable != value)
                {
                    isAutoMixerEnable = value;
                    checkedButton_AutoMixer.Enabled = isAutoMixerEnable;
                }
            }
        }

        private bool IsGateAutoMixerEnable
        {
            get
            {
                return isGateAutoMixerEnable;
            }
            set
            {
                if (isGateAutoMixerEnable != value)
                {
                    isGateAutoMixerEnable = value;
                    checkedButton_GateAutoMixer.Enabled = isGateAutoMixerEnable;
                }
            }
        }

        public override void OperateByRight()
        {
            if (DevManager.ConnState)
            {
                // When connected, editing is allowed only for user types whose numeric value is 2
                // or lower. Offline, everything is editable.
                EnableCtrl(this, (int)UserInfoManager.CurrentUser.UserType <= 2);
            }
            else
            {
                EnableCtrl(this, true);
            }
        }

        /// <summary>
        /// Walks the control tree. Labels stay enabled so text remains readable. A UPanel stops the
        /// recursion and hands off to SetPanelEnable. Because panel_Mixer is a UPanel, its Ducker
        /// and SPL buttons are not reached on this path.
        /// </summary>
        public void EnableCtrl(Control ctrl, bool enable)
        {
            if (ctrl is UPanel)
            {
                SetPanelEnable(ctrl, enable);
                return;
            }
            if (ctrl.Controls.Count > 0)
            {
                foreach (Control item in ctrl.Controls)
                {
                    EnableCtrl(item, enable);
                }
            }
            else
            {
                if (ctrl is Label)
                {
                    ctrl.Enabled = true;
                }
                else
                {
                    ctrl.Enabled = enable;
                }
            }
        }

        private void SetPanelEnable(Control ctrl, bool enable)
        {
            // Matches children by the Name strings set in InitializeComponent. Renaming uPanel1 or
            // uPanel2 there would leave their buttons untouched here.
            foreach (Control item in ctrl.Controls)
            {
                if (item.Name == "uPanel1" || item.Name == "uPanel2")
                {
                    item.Enabled = enable;
                }
            }
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // Unbinding before Dispose removes this view's handlers from the data object, which
            // may outlive the view.
            UnBindValue();
            this.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; base.Dispose handles the child
            // controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. panel_Mixer holds label_A, uPanel2 (the 18 local buttons plus AutoMixer
        /// and GAM), label_D, uPanel1 (the 16 digital buttons), Ducker and SPL. The ANS label,
        /// level label and level combo sit directly on the view.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocalAECMixerSlaveView));
            this.panel_Mixer = new UPanel();
            this.label_A = new Label();
            this.uPanel2 = new UPanel();
            this.checkedButton_GateAutoMixer = new CheckedButton();
            this.checkedButton_InAllMixer_16 = new CheckedButton();
            this.checkedButton_InAllMixer_17 = new CheckedButton();
            this.checkedButton_AutoMixer = new CheckedButton();
            this.checkedButton_InAllMixer_0 = new CheckedButton();
            this.checkedButton_InAllMixer_1 = new CheckedButton();
            this.checkedButton_InAllMixer_2 = new CheckedButton();
            this.checkedButton_InAllMixer_3 = new CheckedButton();
            this.checkedButton_InAllMixer_4 = new CheckedButton();
            this.checkedButton_InAllMixer_5 = new CheckedButton();
            this.checkedButton_InAllMixer_6 = new CheckedButton();
            this.checkedButton_InAllMixer_7 = new CheckedButton();
            this.checkedButton_InAllMixer_8 = new CheckedButton();
            this.checkedButton_InAllMixer_9 = new CheckedButton();
            this.checkedButton_InAllMixer_10 = new CheckedButton();
            this.checkedButton_InAllMixer_11 = new CheckedButton();
            this.checkedButton_InAllMixer_12 = new CheckedButton();
            this.checkedButton_InAllMixer_13 = new CheckedButton();
            this.checkedButton_InAllMixer_14 = new CheckedButton();
            this.checkedButton_InAllMixer_15 = new CheckedButton();
            this.label_D = new Label();
            this.uPanel1 = new UPanel();
            this.checkedButton_DOutMixer_15 = new CheckedButton();
            this.checkedButton_DOutMixer_9 = new CheckedButton();
            this.checkedButton_DOutMixer_16 = new CheckedButton();
            this.checkedButton_DOutMixer_10 = new CheckedButton();
            this.checkedButton_DOutMixer_11 = new CheckedButton();
            this.checkedButton_DOutMixer_14 = new CheckedButton();
            this.checkedButton_DOutMixer_12 = new CheckedButton();
            this.checkedButton_DOutMixer_13 = new CheckedButton();
            this.checkedButton_DOutMixer_7 = new CheckedButton();
            this.checkedButton_DOutMixer_1 = new CheckedButton();
            this.checkedButton_DOutMixer_8 = new CheckedButton();
            this.checkedButton_DOutMixer_2 = new CheckedButton();
            this.checkedButton_DOutMixer_3 = new CheckedButton();
            this.checkedButton_DOutMixer_6 = new CheckedButton();
            this.checkedButton_DOutMixer_4 = new CheckedButton();
            this.checkedButton_DOutMixer_5 = new CheckedButton();
            this.checkedButton_Ducker = new CheckedButton();
            this.checkedButton_SPL = new CheckedButton();
            this.toolTip = new ToolTip(this.components);
            this.comboFormBox_Level = new ComboFormBox();
            this.label_Level = new Label();
            this.label_ANSLabel = new Label();
            this.panel_Mixer.SuspendLayout();
            this.uPanel2.SuspendLayout();
            this.uPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Mixer
            // 
            this.panel_Mixer.Controls.Add(this.label_A);
            this.panel_Mixer.Controls.Add(this.uPanel2);
            this.panel_Mixer.Controls.Add(this.label_D);
            this.panel_Mixer.Controls.Add(this.uPanel1);
            this.panel_Mixer.Controls.Add(this.checkedButton_Ducker);
            this.panel_Mixer.Controls.Add(this.checkedButton_SPL);
            this.panel_Mixer.Location = new Point(10, 24);
            this.panel_Mixer.Name = "panel_Mixer";
            this.panel_Mixer.PenBottomColor = Color.FromArgb(127, 127, 130);
            this.panel_Mixer.PenTopColor = Color.FromArgb(45, 45, 47);
            this.panel_Mixer.PenWidth = 2F;
            this.panel_Mixer.Size = new Size(185, 330);
            this.panel_Mixer.TabIndex = 2;
            // 
            // label_A
            // 
            this.label_A.AutoSize = true;
            this.label_A.Font = new Font("微软雅黑", 9F);
            this.label_A.Location = new Point(10, 3);
            this.label_A.Name = "label_A";
            this.label_A.Size = new Size(56, 17);
            this.label_A.TabIndex = 40;
            this.label_A.Text = "本地输入";
            // 
            // uPanel2
            // 
            this.uPanel2.Controls.Add(this.checkedButton_GateAutoMixer);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_16);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_17);
            this.uPanel2.Controls.Add(this.checkedButton_AutoMixer);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_0);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_1);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_2);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_3);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_4);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_5);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_6);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_7);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_8);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_9);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_10);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_11);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_12);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_13);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_14);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_15);
            this.uPanel2.Location = new Point(3, 12);
            this.uPanel2.Name = "uPanel2";
            this.uPanel2.PenBottomColor = Color.FromArgb(127, 127, 130);
            this.uPanel2.PenTopColor = Color.FromArgb(45, 45, 47);
            this.uPanel2.PenWidth = 2F;
            this.uPanel2.Size = new Size(179, 175);
            this.uPanel2.TabIndex = 38;
            // 
            // checkedButton_GateAutoMixer
            // 
            this.checkedButton_GateAutoMixer.BackColor = Color.Transparent;
            this.checkedButton_GateAutoMixer.Checked = false;
            this.checkedButton_GateAutoMixer.CheckedBackPic = (Image)resources.GetObject("checkedButton_GateAutoMixer.CheckedBackPic");
            this.checkedButton_GateAutoMixer.CheckText = null;
            this.checkedButton_GateAutoMixer.ControlID = 0;
            this.checkedButton_GateAutoMixer.FocusBorderColor = Color.Black;
            this.checkedButton_GateAutoMixer.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_GateAutoMixer.ForeColor = Color.White;
            this.checkedButton_GateAutoMixer.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_GateAutoMixer.IsAutoSpiltStretchGB = true;
            this.checkedButton_GateAutoMixer.IsExternalPaint = false;
            this.checkedButton_GateAutoMixer.IsSetp = false;
            this.checkedButton_GateAutoMixer.LinkControlID = 0;
            this.checkedButton_GateAutoMixer.Location = new Point(88, 142);
            this.checkedButton_GateAutoMixer.MyText = "GAM";
            this.checkedButton_GateAutoMixer.Name = "checkedButton_GateAutoMixer";
            this.checkedButton_GateAutoMixer.Size = new Size(75, 22);
            this.checkedButton_GateAutoMixer.TabIndex = 43;
            this.checkedButton_GateAutoMixer.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_GateAutoMixer.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_GateAutoMixer.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_GateAutoMixer.UnCheckedBackPic");
            this.checkedButton_GateAutoMixer.UnCheckText = null;
            this.checkedButton_GateAutoMixer.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_16
            // 
            this.checkedButton_InAllMixer_16.AccessibleRole = AccessibleRole.None;
            this.checkedButton_InAllMixer_16.BackColor = Color.Transparent;
            this.checkedButton_InAllMixer_16.Checked = false;
            this.checkedButton_InAllMixer_16.CheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_16.CheckedBackPic");
            this.checkedButton_InAllMixer_16.CheckText = null;
            this.checkedButton_InAllMixer_16.ControlID = 0;
            this.checkedButton_InAllMixer_16.Cursor = Cursors.Default;
            this.checkedButton_InAllMixer_16.FocusBorderColor = Color.Black;
            this.checkedButton_InAllMixer_16.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_InAllMixer_16.ForeColor = Color.White;
            this.checkedButton_InAllMixer_16.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_16.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_16.IsExternalPaint = false;
            this.checkedButton_InAllMixer_16.IsSetp = false;
            this.checkedButton_InAllMixer_16.LinkControlID = 0;
            this.checkedButton_InAllMixer_16.Location = new Point(9, 112);
            this.checkedButton_InAllMixer_16.Margin = new Padding(4);
            this.checkedButton_InAllMixer_16.MyText = "17";
            this.checkedButton_InAllMixer_16.Name = "checkedButton_InAllMixer_16";
            this.checkedButton_InAllMixer_16.Size = new Size(35, 22);
            this.checkedButton_InAllMixer_16.TabIndex = 42;
            this.checkedButton_InAllMixer_16.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_16.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_16.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_16.UnCheckedBackPic");
            this.checkedButton_InAllMixer_16.UnCheckText = null;
            this.checkedButton_InAllMixer_16.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_17
            // 
            this.checkedButton_InAllMixer_17.AccessibleRole = AccessibleRole.None;
            this.checkedButton_InAllMixer_17.BackColor = Color.Transparent;
            this.checkedButton_InAllMixer_17.Checked = false;
            this.checkedButton_InAllMixer_17.CheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_17.CheckedBackPic");
            this.checkedButton_InAllMixer_17.CheckText = null;
            this.checkedButton_InAllMixer_17.ControlID = 0;
            this.checkedButton_InAllMixer_17.Cursor = Cursors.Default;
            this.checkedButton_InAllMixer_17.FocusBorderColor = Color.Black;
            this.checkedButton_InAllMixer_17.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_InAllMixer_17.ForeColor = Color.White;
            this.checkedButton_InAllMixer_17.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_17.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_17.IsExternalPaint = false;
            this.checkedButton_InAllMixer_17.IsSetp = false;
            this.checkedButton_InAllMixer_17.LinkControlID = 0;
            this.checkedButton_InAllMixer_17.Location = new Point(49, 112);
            this.checkedButton_InAllMixer_17.Margin = new Padding(4);
            this.checkedButton_InAllMixer_17.MyText = "18";
            this.checkedButton_InAllMixer_17.Name = "checkedButton_InAllMixer_17";
            this.checkedButton_InAllMixer_17.Size = new Size(35, 22);
            this.checkedButton_InAllMixer_17.TabIndex = 41;
            this.checkedButton_InAllMixer_17.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_17.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_17.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_17.UnCheckedBackPic");
            this.checkedButton_InAllMixer_17.UnCheckText = null;
            this.checkedButton_InAllMixer_17.UnEnablePic = null;
            // 
            // checkedButton_AutoMixer
            // 
            this.checkedButton_AutoMixer.AccessibleRole = AccessibleRole.None;
            this.checkedButton_AutoMixer.BackColor = Color.Transparent;
            this.checkedButton_AutoMixer.Checked = false;
            this.checkedButton_AutoMixer.CheckedBackPic = (Image)resources.GetObject("checkedButton_AutoMixer.CheckedBackPic");
            this.checkedButton_AutoMixer.CheckText = null;
            this.checkedButton_AutoMixer.ControlID = 0;
            this.checkedButton_AutoMixer.Cursor = Cursors.Default;
            this.checkedButton_AutoMixer.FocusBorderColor = Color.Black;
            this.checkedButton_AutoMixer.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_AutoMixer.ForeColor = Color.White;
            this.checkedButton_AutoMixer.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AutoMixer.IsAutoSpiltStretchGB = true;
            this.checkedButton_AutoMixer.IsExternalPaint = false;
            this.checkedButton_AutoMixer.IsSetp = false;
            this.checkedButton_AutoMixer.LinkControlID = 0;
            this.checkedButton_AutoMixer.Location = new Point(9, 142);
            this.checkedButton_AutoMixer.Margin = new Padding(4);
            this.checkedButton_AutoMixer.MyText = "AutoMixer";
            this.checkedButton_AutoMixer.Name = "checkedButton_AutoMixer";
            this.checkedButton_AutoMixer.Size = new Size(75, 22);
            this.checkedButton_AutoMixer.TabIndex = 38;
            this.checkedButton_AutoMixer.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_AutoMixer.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_AutoMixer.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_AutoMixer.UnCheckedBackPic");
            this.checkedButton_AutoMixer.UnCheckText = null;
            this.checkedButton_AutoMixer.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_0
            // 
            this.checkedButton_InAllMixer_0.BackColor = Color.Transparent;
            this.checkedButton_InAllMixer_0.Checked = false;
            this.checkedButton_InAllMixer_0.CheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_0.CheckedBackPic");
            this.checkedButton_InAllMixer_0.CheckText = null;
            this.checkedButton_InAllMixer_0.ControlID = 0;
            this.checkedButton_InAllMixer_0.Cursor = Cursors.Default;
            this.checkedButton_InAllMixer_0.FocusBorderColor = Color.Black;
            this.checkedButton_InAllMixer_0.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_InAllMixer_0.ForeColor = Color.White;
            this.checkedButton_InAllMixer_0.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_0.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_0.IsExternalPaint = false;
            this.checkedButton_InAllMixer_0.IsSetp = false;
            this.checkedButton_InAllMixer_0.LinkControlID = 0;
            this.checkedButton_InAllMixer_0.Location = new Point(9, 14);
            this.checkedButton_InAllMixer_0.Margin = new Padding(4);
            this.checkedButton_InAllMixer_0.MyText = "1";
            this.checkedButton_InAllMixer_0.Name = "checkedButton_InAllMixer_0";
            this.checkedButton_InAllMixer_0.Size = new Size(35, 22);
            this.checkedButton_InAllMixer_0.TabIndex = 24;
            this.checkedButton_InAllMixer_0.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_0.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_0.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_0.UnCheckedBackPic");
            this.checkedButton_InAllMixer_0.UnCheckText = null;
            this.checkedButton_InAllMixer_0.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_1
            // 
            this.checkedButton_InAllMixer_1.BackColor = Color.Transparent;
            this.checkedButton_InAllMixer_1.Checked = false;
            this.checkedButton_InAllMixer_1.CheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_1.CheckedBackPic");
            this.checkedButton_InAllMixer_1.CheckText = null;
            this.checkedButton_InAllMixer_1.ControlID = 0;
            this.checkedButton_InAllMixer_1.Cursor = Cursors.Default;
            this.checkedButton_InAllMixer_1.FocusBorderColor = Color.Black;
            this.checkedButton_InAllMixer_1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_InAllMixer_1.ForeColor = Color.White;
            this.checkedButton_InAllMixer_1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_1.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_1.IsExternalPaint = false;
            this.checkedButton_InAllMixer_1.IsSetp = false;
            this.checkedButton_InAllMixer_1.LinkControlID = 0;
            this.checkedButton_InAllMixer_1.Location = new Point(49, 14);
            this.checkedButton_InAllMixer_1.Margin = new Padding(4);
            this.checkedButton_InAllMixer_1.MyText = "2";
            this.checkedButton_InAllMixer_1.Name = "checkedButton_InAllMixer_1";
            this.checkedButton_InAllMixer_1.Size = new Size(35, 22);
            this.checkedButton_InAllMixer_1.TabIndex = 25;
            this.checkedButton_InAllMixer_1.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_1.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_1.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_1.UnCheckedBackPic");
            this.checkedButton_InAllMixer_1.UnCheckText = null;
            this.checkedButton_InAllMixer_1.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_2
            // 
            this.checkedButton_InAllMixer_2.BackColor = Color.Transparent;
            this.checkedButton_InAllMixer_2.Checked = false;
            this.checkedButton_InAllMixer_2.CheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_2.CheckedBackPic");
            this.checkedButton_InAllMixer_2.CheckText = null;
            this.checkedButton_InAllMixer_2.ControlID = 0;
            this.checkedButton_InAllMixer_2.Cursor = Cursors.Default;
            this.checkedButton_InAllMixer_2.FocusBorderColor = Color.Black;
            this.checkedButton_InAllMixer_2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_InAllMixer_2.ForeColor = Color.White;
            this.checkedButton_InAllMixer_2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_2.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_2.IsExternalPaint = false;
            this.checkedButton_InAllMixer_2.IsSetp = false;
            this.checkedButton_InAllMixer_2.LinkControlID = 0;
            this.checkedButton_InAllMixer_2.Location = new Point(91, 14);
            this.checkedButton_InAllMixer_2.Margin = new Padding(4);
            this.checkedButton_InAllMixer_2.MyText = "3";
            this.checkedButton_InAllMixer_2.Name = "checkedButton_InAllMixer_2";
            this.checkedButton_InAllMixer_2.Size = new Size(35, 22);
            this.checkedButton_InAllMixer_2.TabIndex = 26;
            this.checkedButton_InAllMixer_2.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_2.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_2.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_2.UnCheckedBackPic");
            this.checkedButton_InAllMixer_2.UnCheckText = null;
            this.checkedButton_InAllMixer_2.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_3
            // 
            this.checkedButton_InAllMixer_3.BackColor = Color.Transparent;
            this.checkedButton_InAllMixer_3.Checked = false;
            this.checkedButton_InAllMixer_3.CheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_3.CheckedBackPic");
            this.checkedButton_InAllMixer_3.CheckText = null;
            this.checkedButton_InAllMixer_3.ControlID = 0;
            this.checkedButton_InAllMixer_3.Cursor = Cursors.Default;
            this.checkedButton_InAllMixer_3.FocusBorderColor = Color.Black;
            this.checkedButton_InAllMixer_3.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_InAllMixer_3.ForeColor = Color.White;
            this.checkedButton_InAllMixer_3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_3.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_3.IsExternalPaint = false;
            this.checkedButton_InAllMixer_3.IsSetp = false;
            this.checkedButton_InAllMixer_3.LinkControlID = 0;
            this.checkedButton_InAllMixer_3.Location = new Point(131, 14);
            this.checkedButton_InAllMixer_3.Margin = new Padding(4);
            this.checkedButton_InAllMixer_3.MyText = "4";
            this.checkedButton_InAllMixer_3.Name = "checkedButton_InAllMixer_3";
            this.checkedButton_InAllMixer_3.Size = new Size(35, 22);
            this.checkedButton_InAllMixer_3.TabIndex = 27;
            this.checkedButton_InAllMixer_3.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_3.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_3.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_3.UnCheckedBackPic");
            this.checkedButton_InAllMixer_3.UnCheckText = null;
            this.checkedButton_InAllMixer_3.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_4
            // 
            this.checkedButton_InAllMixer_4.BackColor = Color.Transparent;
            this.checkedButton_InAllMixer_4.Checked = false;
            this.checkedButton_InAllMixer_4.CheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_4.CheckedBackPic");
            this.checkedButton_InAllMixer_4.CheckText = null;
            this.checkedButton_InAllMixer_4.ControlID = 0;
            this.checkedButton_InAllMixer_4.Cursor = Cursors.Default;
            this.checkedButton_InAllMixer_4.FocusBorderColor = Color.Black;
            this.checkedButton_InAllMixer_4.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_InAllMixer_4.ForeColor = Color.White;
            this.checkedButton_InAllMixer_4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_4.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_4.IsExternalPaint = false;
            this.checkedButton_InAllMixer_4.IsSetp = false;
            this.checkedButton_InAllMixer_4.LinkControlID = 0;
            this.checkedButton_InAllMixer_4.Location = new Point(9, 38);
            this.checkedButton_InAllMixer_4.Margin = new Padding(4);
            this.checkedButton_InAllMixer_4.MyText = "5";
            this.checkedButton_InAllMixer_4.Name = "checkedButton_InAllMixer_4";
            this.checkedButton_InAllMixer_4.Size = new Size(35, 22);
            this.checkedButton_InAllMixer_4.TabIndex = 28;
            this.checkedButton_InAllMixer_4.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_4.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_4.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_4.UnCheckedBackPic");
            this.checkedButton_InAllMixer_4.UnCheckText = null;
            this.checkedButton_InAllMixer_4.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_5
            // 
            this.checkedButton_InAllMixer_5.BackColor = Color.Transparent;
            this.checkedButton_InAllMixer_5.Checked = false;
            this.checkedButton_InAllMixer_5.CheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_5.CheckedBackPic");
            this.checkedButton_InAllMixer_5.CheckText = null;
            this.checkedButton_InAllMixer_5.ControlID = 0;
            this.checkedButton_InAllMixer_5.Cursor = Cursors.Default;
            this.checkedButton_InAllMixer_5.FocusBorderColor = Color.Black;
            this.checkedButton_InAllMixer_5.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_InAllMixer_5.ForeColor = Color.White;
            this.checkedButton_InAllMixer_5.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_5.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_5.IsExternalPaint = false;
            this.checkedButton_InAllMixer_5.IsSetp = false;
            this.checkedButton_InAllMixer_5.LinkControlID = 0;
            this.checkedButton_InAllMixer_5.Location = new Point(49, 38);
            this.checkedButton_InAllMixer_5.Margin = new Padding(4);
            this.checkedButton_InAllMixer_5.MyText = "6";
            this.checkedButton_InAllMixer_5.Name = "checkedButton_InAllMixer_5";
            this.checkedButton_InAllMixer_5.Size = new Size(35, 22);
            this.checkedButton_InAllMixer_5.TabIndex = 29;
            this.checkedButton_InAllMixer_5.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_5.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_5.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_5.UnCheckedBackPic");
            this.checkedButton_InAllMixer_5.UnCheckText = null;
            this.checkedButton_InAllMixer_5.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_6
            // 
            this.checkedButton_InAllMixer_6.BackColor = Color.Transparent;
            this.checkedButton_InAllMixer_6.Checked = false;
            this.checkedButton_InAllMixer_6.CheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_6.CheckedBackPic");
            this.checkedButton_InAllMixer_6.CheckText = null;
            this.checkedButton_InAllMixer_6.ControlID = 0;
            this.checkedButton_InAllMixer_6.Cursor = Cursors.Default;
            this.checkedButton_InAllMixer_6.FocusBorderColor = Color.Black;
            this.checkedButton_InAllMixer_6.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_InAllMixer_6.ForeColor = Color.White;
            this.checkedButton_InAllMixer_6.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_6.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_6.IsExternalPaint = false;
            this.checkedButton_InAllMixer_6.IsSetp = false;
            this.checkedButton_InAllMixer_6.LinkControlID = 0;
            this.checkedButton_InAllMixer_6.Location = new Point(91, 38);
            this.checkedButton_InAllMixer_6.Margin = new Padding(4);
            this.checkedButton_InAllMixer_6.MyText = "7";
            this.checkedButton_InAllMixer_6.Name = "checkedButton_InAllMixer_6";
            this.checkedButton_InAllMixer_6.Size = new Size(35, 22);
            this.checkedButton_InAllMixer_6.TabIndex = 30;
            this.checkedButton_InAllMixer_6.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_6.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_6.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_6.UnCheckedBackPic");
            this.checkedButton_InAllMixer_6.UnCheckText = null;
            this.checkedButton_InAllMixer_6.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_7
            // 
            this.checkedButton_InAllMixer_7.BackColor = Color.Transparent;
            this.checkedButton_InAllMixer_7.Checked = false;
            this.checkedButton_InAllMixer_7.CheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_7.CheckedBackPic");
            this.checkedButton_InAllMixer_7.CheckText = null;
            this.checkedButton_InAllMixer_7.ControlID = 0;
            this.checkedButton_InAllMixer_7.Cursor = Cursors.Default;
            this.checkedButton_InAllMixer_7.FocusBorderColor = Color.Black;
            this.checkedButton_InAllMixer_7.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_InAllMixer_7.ForeColor = Color.White;
            this.checkedButton_InAllMixer_7.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_7.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_7.IsExternalPaint = false;
            this.checkedButton_InAllMixer_7.IsSetp = false;
            this.checkedButton_InAllMixer_7.LinkControlID = 0;
            this.checkedButton_InAllMixer_7.Location = new Point(131, 38);
            this.checkedButton_InAllMixer_7.Margin = new Padding(4);
            this.checkedButton_InAllMixer_7.MyText = "8";
            this.checkedButton_InAllMixer_7.Name = "checkedButton_InAllMixer_7";
            this.checkedButton_InAllMixer_7.Size = new Size(35, 22);
            this.checkedButton_InAllMixer_7.TabIndex = 31;
            this.checkedButton_InAllMixer_7.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_7.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_7.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_7.UnCheckedBackPic");
            this.checkedButton_InAllMixer_7.UnCheckText = null;
            this.checkedButton_InAllMixer_7.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_8
            // 
            this.checkedButton_InAllMixer_8.BackColor = Color.Transparent;
            this.checkedButton_InAllMixer_8.Checked = false;
            this.checkedButton_InAllMixer_8.CheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_8.CheckedBackPic");
            this.checkedButton_InAllMixer_8.CheckText = null;
            this.checkedButton_InAllMixer_8.ControlID = 0;
            this.checkedButton_InAllMixer_8.Cursor = Cursors.Default;
            this.checkedButton_InAllMixer_8.FocusBorderColor = Color.Black;
            this.checkedButton_InAllMixer_8.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_InAllMixer_8.ForeColor = Color.White;
            this.checkedButton_InAllMixer_8.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_8.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_8.IsExternalPaint = false;
            this.checkedButton_InAllMixer_8.IsSetp = false;
            this.checkedButton_InAllMixer_8.LinkControlID = 0;
            this.checkedButton_InAllMixer_8.Location = new Point(9, 63);
            this.checkedButton_InAllMixer_8.Margin = new Padding(4);
            this.checkedButton_InAllMixer_8.MyText = "9";
            this.checkedButton_InAllMixer_8.Name = "checkedButton_InAllMixer_8";
            this.checkedButton_InAllMixer_8.Size = new Size(35, 22);
            this.checkedButton_InAllMixer_8.TabIndex = 32;
            this.checkedButton_InAllMixer_8.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_8.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_8.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_8.UnCheckedBackPic");
            this.checkedButton_InAllMixer_8.UnCheckText = null;
            this.checkedButton_InAllMixer_8.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_9
            // 
            this.checkedButton_InAllMixer_9.BackColor = Color.Transparent;
            this.checkedButton_InAllMixer_9.Checked = false;
            this.checkedButton_InAllMixer_9.CheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_9.CheckedBackPic");
            this.checkedButton_InAllMixer_9.CheckText = null;
            this.checkedButton_InAllMixer_9.ControlID = 0;
            this.checkedButton_InAllMixer_9.Cursor = Cursors.Default;
            this.checkedButton_InAllMixer_9.FocusBorderColor = Color.Black;
            this.checkedButton_InAllMixer_9.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_InAllMixer_9.ForeColor = Color.White;
            this.checkedButton_InAllMixer_9.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_9.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_9.IsExternalPaint = false;
            this.checkedButton_InAllMixer_9.IsSetp = false;
            this.checkedButton_InAllMixer_9.LinkControlID = 0;
            this.checkedButton_InAllMixer_9.Location = new Point(49, 63);
            this.checkedButton_InAllMixer_9.Margin = new Padding(4);
            this.checkedButton_InAllMixer_9.MyText = "10";
            this.checkedButton_InAllMixer_9.Name = "checkedButton_InAllMixer_9";
            this.checkedButton_InAllMixer_9.Size = new Size(35, 22);
            this.checkedButton_InAllMixer_9.TabIndex = 33;
            this.checkedButton_InAllMixer_9.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_9.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_9.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_9.UnCheckedBackPic");
            this.checkedButton_InAllMixer_9.UnCheckText = null;
            this.checkedButton_InAllMixer_9.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_10
            // 
            this.checkedButton_InAllMixer_10.BackColor = Color.Transparent;
            this.checkedButton_InAllMixer_10.Checked = false;
            this.checkedButton_InAllMixer_10.CheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_10.CheckedBackPic");
            this.checkedButton_InAllMixer_10.CheckText = null;
            this.checkedButton_InAllMixer_10.ControlID = 0;
            this.checkedButton_InAllMixer_10.Cursor = Cursors.Default;
            this.checkedButton_InAllMixer_10.FocusBorderColor = Color.Black;
            this.checkedButton_InAllMixer_10.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_InAllMixer_10.ForeColor = Color.White;
            this.checkedButton_InAllMixer_10.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_10.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_10.IsExternalPaint = false;
            this.checkedButton_InAllMixer_10.IsSetp = false;
            this.checkedButton_InAllMixer_10.LinkControlID = 0;
            this.checkedButton_InAllMixer_10.Location = new Point(91, 63);
            this.checkedButton_InAllMixer_10.Margin = new Padding(4);
            this.checkedButton_InAllMixer_10.MyText = "11";
            this.checkedButton_InAllMixer_10.Name = "checkedButton_InAllMixer_10";
            this.checkedButton_InAllMixer_10.Size = new Size(35, 22);
            this.checkedButton_InAllMixer_10.TabIndex = 34;
            this.checkedButton_InAllMixer_10.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_10.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_10.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_10.UnCheckedBackPic");
            this.checkedButton_InAllMixer_10.UnCheckText = null;
            this.checkedButton_InAllMixer_10.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_11
            // 
            this.checkedButton_InAllMixer_11.BackColor = Color.Transparent;
            this.checkedButton_InAllMixer_11.Checked = false;
            this.checkedButton_InAllMixer_11.CheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_11.CheckedBackPic");
            this.checkedButton_InAllMixer_11.CheckText = null;
            this.checkedButton_InAllMixer_11.ControlID = 0;
            this.checkedButton_InAllMixer_11.Cursor = Cursors.Default;
            this.checkedButton_InAllMixer_11.FocusBorderColor = Color.Black;
            this.checkedButton_InAllMixer_11.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_InAllMixer_11.ForeColor = Color.White;
            this.checkedButton_InAllMixer_11.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_11.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_11.IsExternalPaint = false;
            this.checkedButton_InAllMixer_11.IsSetp = false;
            this.checkedButton_InAllMixer_11.LinkControlID = 0;
            this.checkedButton_InAllMixer_11.Location = new Point(131, 63);
            this.checkedButton_InAllMixer_11.Margin = new Padding(4);
            this.checkedButton_InAllMixer_11.MyText = "12";
            this.checkedButton_InAllMixer_11.Name = "checkedButton_InAllMixer_11";
            this.checkedButton_InAllMixer_11.Size = new Size(35, 22);
            this.checkedButton_InAllMixer_11.TabIndex = 35;
            this.checkedButton_InAllMixer_11.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_11.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_11.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_11.UnCheckedBackPic");
            this.checkedButton_InAllMixer_11.UnCheckText = null;
            this.checkedButton_InAllMixer_11.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_12
            // 
            this.checkedButton_InAllMixer_12.BackColor = Color.Transparent;
            this.checkedButton_InAllMixer_12.Checked = false;
            this.checkedButton_InAllMixer_12.CheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_12.CheckedBackPic");
            this.checkedButton_InAllMixer_12.CheckText = null;
            this.checkedButton_InAllMixer_12.ControlID = 0;
            this.checkedButton_InAllMixer_12.Cursor = Cursors.Default;
            this.checkedButton_InAllMixer_12.FocusBorderColor = Color.Black;
            this.checkedButton_InAllMixer_12.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_InAllMixer_12.ForeColor = Color.White;
            this.checkedButton_InAllMixer_12.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_12.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_12.IsExternalPaint = false;
            this.checkedButton_InAllMixer_12.IsSetp = false;
            this.checkedButton_InAllMixer_12.LinkControlID = 0;
            this.checkedButton_InAllMixer_12.Location = new Point(9, 88);
            this.checkedButton_InAllMixer_12.Margin = new Padding(4);
            this.checkedButton_InAllMixer_12.MyText = "13";
            this.checkedButton_InAllMixer_12.Name = "checkedButton_InAllMixer_12";
            this.checkedButton_InAllMixer_12.Size = new Size(35, 22);
            this.checkedButton_InAllMixer_12.TabIndex = 39;
            this.checkedButton_InAllMixer_12.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_12.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_12.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_12.UnCheckedBackPic");
            this.checkedButton_InAllMixer_12.UnCheckText = null;
            this.checkedButton_InAllMixer_12.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_13
            // 
            this.checkedButton_InAllMixer_13.AutoScroll = true;
            this.checkedButton_InAllMixer_13.BackColor = Color.Transparent;
            this.checkedButton_InAllMixer_13.Checked = false;
            this.checkedButton_InAllMixer_13.CheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_13.CheckedBackPic");
            this.checkedButton_InAllMixer_13.CheckText = null;
            this.checkedButton_InAllMixer_13.ControlID = 0;
            this.checkedButton_InAllMixer_13.Cursor = Cursors.Default;
            this.checkedButton_InAllMixer_13.FocusBorderColor = Color.Black;
            this.checkedButton_InAllMixer_13.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_InAllMixer_13.ForeColor = Color.White;
            this.checkedButton_InAllMixer_13.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_13.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_13.IsExternalPaint = false;
            this.checkedButton_InAllMixer_13.IsSetp = false;
            this.checkedButton_InAllMixer_13.LinkControlID = 0;
            this.checkedButton_InAllMixer_13.Location = new Point(49, 88);
            this.checkedButton_InAllMixer_13.Margin = new Padding(4);
            this.checkedButton_InAllMixer_13.MyText = "14";
            this.checkedButton_InAllMixer_13.Name = "checkedButton_InAllMixer_13";
            this.checkedButton_InAllMixer_13.Size = new Size(35, 22);
            this.checkedButton_InAllMixer_13.TabIndex = 36;
            this.checkedButton_InAllMixer_13.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_13.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_13.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_13.UnCheckedBackPic");
            this.checkedButton_InAllMixer_13.UnCheckText = null;
            this.checkedButton_InAllMixer_13.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_14
            // 
            this.checkedButton_InAllMixer_14.AccessibleRole = AccessibleRole.None;
            this.checkedButton_InAllMixer_14.BackColor = Color.Transparent;
            this.checkedButton_InAllMixer_14.Checked = false;
            this.checkedButton_InAllMixer_14.CheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_14.CheckedBackPic");
            this.checkedButton_InAllMixer_14.CheckText = null;
            this.checkedButton_InAllMixer_14.ControlID = 0;
            this.checkedButton_InAllMixer_14.Cursor = Cursors.Default;
            this.checkedButton_InAllMixer_14.FocusBorderColor = Color.Black;
            this.checkedButton_InAllMixer_14.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_InAllMixer_14.ForeColor = Color.White;
            this.checkedButton_InAllMixer_14.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_14.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_14.IsExternalPaint = false;
            this.checkedButton_InAllMixer_14.IsSetp = false;
            this.checkedButton_InAllMixer_14.LinkControlID = 0;
            this.checkedButton_InAllMixer_14.Location = new Point(92, 88);
            this.checkedButton_InAllMixer_14.Margin = new Padding(4);
            this.checkedButton_InAllMixer_14.MyText = "15";
            this.checkedButton_InAllMixer_14.Name = "checkedButton_InAllMixer_14";
            this.checkedButton_InAllMixer_14.Size = new Size(35, 22);
            this.checkedButton_InAllMixer_14.TabIndex = 40;
            this.checkedButton_InAllMixer_14.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_14.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_14.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_14.UnCheckedBackPic");
            this.checkedButton_InAllMixer_14.UnCheckText = null;
            this.checkedButton_InAllMixer_14.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_15
            // 
            this.checkedButton_InAllMixer_15.AccessibleRole = AccessibleRole.None;
            this.checkedButton_InAllMixer_15.BackColor = Color.Transparent;
            this.checkedButton_InAllMixer_15.Checked = false;
            this.checkedButton_InAllMixer_15.CheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_15.CheckedBackPic");
            this.checkedButton_InAllMixer_15.CheckText = null;
            this.checkedButton_InAllMixer_15.ControlID = 0;
            this.checkedButton_InAllMixer_15.Cursor = Cursors.Default;
            this.checkedButton_InAllMixer_15.FocusBorderColor = Color.Black;
            this.checkedButton_InAllMixer_15.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_InAllMixer_15.ForeColor = Color.White;
            this.checkedButton_InAllMixer_15.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_15.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_15.IsExternalPaint = false;
            this.checkedButton_InAllMixer_15.IsSetp = false;
            this.checkedButton_InAllMixer_15.LinkControlID = 0;
            this.checkedButton_InAllMixer_15.Location = new Point(132, 88);
            this.checkedButton_InAllMixer_15.Margin = new Padding(4);
            this.checkedButton_InAllMixer_15.MyText = "16";
            this.checkedButton_InAllMixer_15.Name = "checkedButton_InAllMixer_15";
            this.checkedButton_InAllMixer_15.Size = new Size(35, 22);
            this.checkedButton_InAllMixer_15.TabIndex = 37;
            this.checkedButton_InAllMixer_15.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_15.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_15.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_InAllMixer_15.UnCheckedBackPic");
            this.checkedButton_InAllMixer_15.UnCheckText = null;
            this.checkedButton_InAllMixer_15.UnEnablePic = null;
            // 
            // label_D
            // 
            this.label_D.AutoSize = true;
            this.label_D.Font = new Font("微软雅黑", 9F);
            this.label_D.Location = new Point(3, 196);
            this.label_D.Name = "label_D";
            this.label_D.Size = new Size(70, 17);
            this.label_D.TabIndex = 37;
            this.label_D.Text = "Dante 输入";
            // 
            // uPanel1
            // 
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_15);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_9);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_16);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_10);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_11);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_14);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_12);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_13);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_7);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_1);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_8);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_2);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_3);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_6);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_4);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_5);
            this.uPanel1.Location = new Point(3, 205);
            this.uPanel1.Name = "uPanel1";
            this.uPanel1.PenBottomColor = Color.FromArgb(127, 127, 130);
            this.uPanel1.PenTopColor = Color.FromArgb(45, 45, 47);
            this.uPanel1.PenWidth = 2F;
            this.uPanel1.Size = new Size(179, 118);
            this.uPanel1.TabIndex = 36;
            // 
            // checkedButton_DOutMixer_15
            // 
            this.checkedButton_DOutMixer_15.AutoScroll = true;
            this.checkedButton_DOutMixer_15.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_15.Checked = false;
            this.checkedButton_DOutMixer_15.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_15.CheckedBackPic");
            this.checkedButton_DOutMixer_15.CheckText = null;
            this.checkedButton_DOutMixer_15.ControlID = 0;
            this.checkedButton_DOutMixer_15.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_15.FocusBorderColor = Color.Black;
            this.checkedButton_DOutMixer_15.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_DOutMixer_15.ForeColor = Color.White;
            this.checkedButton_DOutMixer_15.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_15.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_15.IsExternalPaint = false;
            this.checkedButton_DOutMixer_15.IsSetp = false;
            this.checkedButton_DOutMixer_15.LinkControlID = 0;
            this.checkedButton_DOutMixer_15.Location = new Point(92, 85);
            this.checkedButton_DOutMixer_15.MyText = "15";
            this.checkedButton_DOutMixer_15.Name = "checkedButton_DOutMixer_15";
            this.checkedButton_DOutMixer_15.Size = new Size(35, 22);
            this.checkedButton_DOutMixer_15.TabIndex = 30;
            this.checkedButton_DOutMixer_15.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_15.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_15.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_15.UnCheckedBackPic");
            this.checkedButton_DOutMixer_15.UnCheckText = null;
            this.checkedButton_DOutMixer_15.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_9
            // 
            this.checkedButton_DOutMixer_9.AutoScroll = true;
            this.checkedButton_DOutMixer_9.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_9.Checked = false;
            this.checkedButton_DOutMixer_9.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_9.CheckedBackPic");
            this.checkedButton_DOutMixer_9.CheckText = null;
            this.checkedButton_DOutMixer_9.ControlID = 0;
            this.checkedButton_DOutMixer_9.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_9.FocusBorderColor = Color.Black;
            this.checkedButton_DOutMixer_9.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_DOutMixer_9.ForeColor = Color.White;
            this.checkedButton_DOutMixer_9.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_9.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_9.IsExternalPaint = false;
            this.checkedButton_DOutMixer_9.IsSetp = false;
            this.checkedButton_DOutMixer_9.LinkControlID = 0;
            this.checkedButton_DOutMixer_9.Location = new Point(10, 61);
            this.checkedButton_DOutMixer_9.MyText = "9";
            this.checkedButton_DOutMixer_9.Name = "checkedButton_DOutMixer_9";
            this.checkedButton_DOutMixer_9.Size = new Size(35, 22);
            this.checkedButton_DOutMixer_9.TabIndex = 24;
            this.checkedButton_DOutMixer_9.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_9.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_9.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_9.UnCheckedBackPic");
            this.checkedButton_DOutMixer_9.UnCheckText = null;
            this.checkedButton_DOutMixer_9.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_16
            // 
            this.checkedButton_DOutMixer_16.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_16.Checked = false;
            this.checkedButton_DOutMixer_16.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_16.CheckedBackPic");
            this.checkedButton_DOutMixer_16.CheckText = null;
            this.checkedButton_DOutMixer_16.ControlID = 0;
            this.checkedButton_DOutMixer_16.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_16.FocusBorderColor = Color.Black;
            this.checkedButton_DOutMixer_16.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_DOutMixer_16.ForeColor = Color.White;
            this.checkedButton_DOutMixer_16.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_16.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_16.IsExternalPaint = false;
            this.checkedButton_DOutMixer_16.IsSetp = false;
            this.checkedButton_DOutMixer_16.LinkControlID = 0;
            this.checkedButton_DOutMixer_16.Location = new Point(133, 85);
            this.checkedButton_DOutMixer_16.MyText = "16";
            this.checkedButton_DOutMixer_16.Name = "checkedButton_DOutMixer_16";
            this.checkedButton_DOutMixer_16.Size = new Size(35, 22);
            this.checkedButton_DOutMixer_16.TabIndex = 31;
            this.checkedButton_DOutMixer_16.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_16.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_16.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_16.UnCheckedBackPic");
            this.checkedButton_DOutMixer_16.UnCheckText = null;
            this.checkedButton_DOutMixer_16.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_10
            // 
            this.checkedButton_DOutMixer_10.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_10.Checked = false;
            this.checkedButton_DOutMixer_10.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_10.CheckedBackPic");
            this.checkedButton_DOutMixer_10.CheckText = null;
            this.checkedButton_DOutMixer_10.ControlID = 0;
            this.checkedButton_DOutMixer_10.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_10.FocusBorderColor = Color.Black;
            this.checkedButton_DOutMixer_10.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_DOutMixer_10.ForeColor = Color.White;
            this.checkedButton_DOutMixer_10.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_10.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_10.IsExternalPaint = false;
            this.checkedButton_DOutMixer_10.IsSetp = false;
            this.checkedButton_DOutMixer_10.LinkControlID = 0;
            this.checkedButton_DOutMixer_10.Location = new Point(51, 61);
            this.checkedButton_DOutMixer_10.MyText = "10";
            this.checkedButton_DOutMixer_10.Name = "checkedButton_DOutMixer_10";
            this.checkedButton_DOutMixer_10.Size = new Size(35, 22);
            this.checkedButton_DOutMixer_10.TabIndex = 25;
            this.checkedButton_DOutMixer_10.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_10.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_10.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_10.UnCheckedBackPic");
            this.checkedButton_DOutMixer_10.UnCheckText = null;
            this.checkedButton_DOutMixer_10.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_11
            // 
            this.checkedButton_DOutMixer_11.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_11.Checked = false;
            this.checkedButton_DOutMixer_11.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_11.CheckedBackPic");
            this.checkedButton_DOutMixer_11.CheckText = null;
            this.checkedButton_DOutMixer_11.ControlID = 0;
            this.checkedButton_DOutMixer_11.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_11.FocusBorderColor = Color.Black;
            this.checkedButton_DOutMixer_11.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_DOutMixer_11.ForeColor = Color.White;
            this.checkedButton_DOutMixer_11.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_11.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_11.IsExternalPaint = false;
            this.checkedButton_DOutMixer_11.IsSetp = false;
            this.checkedButton_DOutMixer_11.LinkControlID = 0;
            this.checkedButton_DOutMixer_11.Location = new Point(92, 61);
            this.checkedButton_DOutMixer_11.MyText = "11";
            this.checkedButton_DOutMixer_11.Name = "checkedButton_DOutMixer_11";
            this.checkedButton_DOutMixer_11.Size = new Size(35, 22);
            this.checkedButton_DOutMixer_11.TabIndex = 26;
            this.checkedButton_DOutMixer_11.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_11.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_11.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_11.UnCheckedBackPic");
            this.checkedButton_DOutMixer_11.UnCheckText = null;
            this.checkedButton_DOutMixer_11.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_14
            // 
            this.checkedButton_DOutMixer_14.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.checkedButton_DOutMixer_14.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_14.Checked = false;
            this.checkedButton_DOutMixer_14.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_14.CheckedBackPic");
            this.checkedButton_DOutMixer_14.CheckText = null;
            this.checkedButton_DOutMixer_14.ControlID = 0;
            this.checkedButton_DOutMixer_14.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_14.FocusBorderColor = Color.Black;
            this.checkedButton_DOutMixer_14.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_DOutMixer_14.ForeColor = Color.White;
            this.checkedButton_DOutMixer_14.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_14.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_14.IsExternalPaint = false;
            this.checkedButton_DOutMixer_14.IsSetp = false;
            this.checkedButton_DOutMixer_14.LinkControlID = 0;
            this.checkedButton_DOutMixer_14.Location = new Point(51, 85);
            this.checkedButton_DOutMixer_14.MyText = "14";
            this.checkedButton_DOutMixer_14.Name = "checkedButton_DOutMixer_14";
            this.checkedButton_DOutMixer_14.Size = new Size(35, 22);
            this.checkedButton_DOutMixer_14.TabIndex = 29;
            this.checkedButton_DOutMixer_14.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_14.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_14.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_14.UnCheckedBackPic");
            this.checkedButton_DOutMixer_14.UnCheckText = null;
            this.checkedButton_DOutMixer_14.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_12
            // 
            this.checkedButton_DOutMixer_12.AutoScroll = true;
            this.checkedButton_DOutMixer_12.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_12.Checked = false;
            this.checkedButton_DOutMixer_12.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_12.CheckedBackPic");
            this.checkedButton_DOutMixer_12.CheckText = null;
            this.checkedButton_DOutMixer_12.ControlID = 0;
            this.checkedButton_DOutMixer_12.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_12.FocusBorderColor = Color.Black;
            this.checkedButton_DOutMixer_12.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_DOutMixer_12.ForeColor = Color.White;
            this.checkedButton_DOutMixer_12.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_12.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_12.IsExternalPaint = false;
            this.checkedButton_DOutMixer_12.IsSetp = false;
            this.checkedButton_DOutMixer_12.LinkControlID = 0;
            this.checkedButton_DOutMixer_12.Location = new Point(133, 61);
            this.checkedButton_DOutMixer_12.MyText = "12";
            this.checkedButton_DOutMixer_12.Name = "checkedButton_DOutMixer_12";
            this.checkedButton_DOutMixer_12.Size = new Size(35, 22);
            this.checkedButton_DOutMixer_12.TabIndex = 27;
            this.checkedButton_DOutMixer_12.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_12.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_12.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_12.UnCheckedBackPic");
            this.checkedButton_DOutMixer_12.UnCheckText = null;
            this.checkedButton_DOutMixer_12.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_13
            // 
            this.checkedButton_DOutMixer_13.AutoSize = true;
            this.checkedButton_DOutMixer_13.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_13.Checked = false;
            this.checkedButton_DOutMixer_13.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_13.CheckedBackPic");
            this.checkedButton_DOutMixer_13.CheckText = null;
            this.checkedButton_DOutMixer_13.ControlID = 0;
            this.checkedButton_DOutMixer_13.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_13.FocusBorderColor = Color.Black;
            this.checkedButton_DOutMixer_13.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_DOutMixer_13.ForeColor = Color.White;
            this.checkedButton_DOutMixer_13.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_13.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_13.IsExternalPaint = false;
            this.checkedButton_DOutMixer_13.IsSetp = false;
            this.checkedButton_DOutMixer_13.LinkControlID = 0;
            this.checkedButton_DOutMixer_13.Location = new Point(10, 85);
            this.checkedButton_DOutMixer_13.MyText = "13";
            this.checkedButton_DOutMixer_13.Name = "checkedButton_DOutMixer_13";
            this.checkedButton_DOutMixer_13.Size = new Size(35, 22);
            this.checkedButton_DOutMixer_13.TabIndex = 28;
            this.checkedButton_DOutMixer_13.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_13.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_13.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_13.UnCheckedBackPic");
            this.checkedButton_DOutMixer_13.UnCheckText = null;
            this.checkedButton_DOutMixer_13.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_7
            // 
            this.checkedButton_DOutMixer_7.AutoScroll = true;
            this.checkedButton_DOutMixer_7.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_7.Checked = false;
            this.checkedButton_DOutMixer_7.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_7.CheckedBackPic");
            this.checkedButton_DOutMixer_7.CheckText = null;
            this.checkedButton_DOutMixer_7.ControlID = 0;
            this.checkedButton_DOutMixer_7.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_7.FocusBorderColor = Color.Black;
            this.checkedButton_DOutMixer_7.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_DOutMixer_7.ForeColor = Color.White;
            this.checkedButton_DOutMixer_7.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_7.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_7.IsExternalPaint = false;
            this.checkedButton_DOutMixer_7.IsSetp = false;
            this.checkedButton_DOutMixer_7.LinkControlID = 0;
            this.checkedButton_DOutMixer_7.Location = new Point(92, 36);
            this.checkedButton_DOutMixer_7.MyText = "7";
            this.checkedButton_DOutMixer_7.Name = "checkedButton_DOutMixer_7";
            this.checkedButton_DOutMixer_7.Size = new Size(35, 22);
            this.checkedButton_DOutMixer_7.TabIndex = 22;
            this.checkedButton_DOutMixer_7.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_7.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_7.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_7.UnCheckedBackPic");
            this.checkedButton_DOutMixer_7.UnCheckText = null;
            this.checkedButton_DOutMixer_7.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_1
            // 
            this.checkedButton_DOutMixer_1.AutoScroll = true;
            this.checkedButton_DOutMixer_1.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_1.Checked = false;
            this.checkedButton_DOutMixer_1.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_1.CheckedBackPic");
            this.checkedButton_DOutMixer_1.CheckText = null;
            this.checkedButton_DOutMixer_1.ControlID = 0;
            this.checkedButton_DOutMixer_1.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_1.FocusBorderColor = Color.Black;
            this.checkedButton_DOutMixer_1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_DOutMixer_1.ForeColor = Color.White;
            this.checkedButton_DOutMixer_1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_1.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_1.IsExternalPaint = false;
            this.checkedButton_DOutMixer_1.IsSetp = false;
            this.checkedButton_DOutMixer_1.LinkControlID = 0;
            this.checkedButton_DOutMixer_1.Location = new Point(10, 12);
            this.checkedButton_DOutMixer_1.MyText = "1";
            this.checkedButton_DOutMixer_1.Name = "checkedButton_DOutMixer_1";
            this.checkedButton_DOutMixer_1.Size = new Size(35, 22);
            this.checkedButton_DOutMixer_1.TabIndex = 16;
            this.checkedButton_DOutMixer_1.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_1.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_1.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_1.UnCheckedBackPic");
            this.checkedButton_DOutMixer_1.UnCheckText = null;
            this.checkedButton_DOutMixer_1.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_8
            // 
            this.checkedButton_DOutMixer_8.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_8.Checked = false;
            this.checkedButton_DOutMixer_8.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_8.CheckedBackPic");
            this.checkedButton_DOutMixer_8.CheckText = null;
            this.checkedButton_DOutMixer_8.ControlID = 0;
            this.checkedButton_DOutMixer_8.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_8.FocusBorderColor = Color.Black;
            this.checkedButton_DOutMixer_8.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_DOutMixer_8.ForeColor = Color.White;
            this.checkedButton_DOutMixer_8.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_8.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_8.IsExternalPaint = false;
            this.checkedButton_DOutMixer_8.IsSetp = false;
            this.checkedButton_DOutMixer_8.LinkControlID = 0;
            this.checkedButton_DOutMixer_8.Location = new Point(133, 36);
            this.checkedButton_DOutMixer_8.MyText = "8";
            this.checkedButton_DOutMixer_8.Name = "checkedButton_DOutMixer_8";
            this.checkedButton_DOutMixer_8.Size = new Size(35, 22);
            this.checkedButton_DOutMixer_8.TabIndex = 23;
            this.checkedButton_DOutMixer_8.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_8.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_8.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_8.UnCheckedBackPic");
            this.checkedButton_DOutMixer_8.UnCheckText = null;
            this.checkedButton_DOutMixer_8.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_2
            // 
            this.checkedButton_DOutMixer_2.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_2.Checked = false;
            this.checkedButton_DOutMixer_2.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_2.CheckedBackPic");
            this.checkedButton_DOutMixer_2.CheckText = null;
            this.checkedButton_DOutMixer_2.ControlID = 0;
            this.checkedButton_DOutMixer_2.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_2.FocusBorderColor = Color.Black;
            this.checkedButton_DOutMixer_2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_DOutMixer_2.ForeColor = Color.White;
            this.checkedButton_DOutMixer_2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_2.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_2.IsExternalPaint = false;
            this.checkedButton_DOutMixer_2.IsSetp = false;
            this.checkedButton_DOutMixer_2.LinkControlID = 0;
            this.checkedButton_DOutMixer_2.Location = new Point(51, 12);
            this.checkedButton_DOutMixer_2.MyText = "2";
            this.checkedButton_DOutMixer_2.Name = "checkedButton_DOutMixer_2";
            this.checkedButton_DOutMixer_2.Size = new Size(35, 22);
            this.checkedButton_DOutMixer_2.TabIndex = 17;
            this.checkedButton_DOutMixer_2.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_2.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_2.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_2.UnCheckedBackPic");
            this.checkedButton_DOutMixer_2.UnCheckText = null;
            this.checkedButton_DOutMixer_2.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_3
            // 
            this.checkedButton_DOutMixer_3.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_3.Checked = false;
            this.checkedButton_DOutMixer_3.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_3.CheckedBackPic");
            this.checkedButton_DOutMixer_3.CheckText = null;
            this.checkedButton_DOutMixer_3.ControlID = 0;
            this.checkedButton_DOutMixer_3.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_3.FocusBorderColor = Color.Black;
            this.checkedButton_DOutMixer_3.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_DOutMixer_3.ForeColor = Color.White;
            this.checkedButton_DOutMixer_3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_3.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_3.IsExternalPaint = false;
            this.checkedButton_DOutMixer_3.IsSetp = false;
            this.checkedButton_DOutMixer_3.LinkControlID = 0;
            this.checkedButton_DOutMixer_3.Location = new Point(92, 12);
            this.checkedButton_DOutMixer_3.MyText = "3";
            this.checkedButton_DOutMixer_3.Name = "checkedButton_DOutMixer_3";
            this.checkedButton_DOutMixer_3.Size = new Size(35, 22);
            this.checkedButton_DOutMixer_3.TabIndex = 18;
            this.checkedButton_DOutMixer_3.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_3.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_3.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_3.UnCheckedBackPic");
            this.checkedButton_DOutMixer_3.UnCheckText = null;
            this.checkedButton_DOutMixer_3.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_6
            // 
            this.checkedButton_DOutMixer_6.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_6.Checked = false;
            this.checkedButton_DOutMixer_6.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_6.CheckedBackPic");
            this.checkedButton_DOutMixer_6.CheckText = null;
            this.checkedButton_DOutMixer_6.ControlID = 0;
            this.checkedButton_DOutMixer_6.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_6.FocusBorderColor = Color.Black;
            this.checkedButton_DOutMixer_6.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_DOutMixer_6.ForeColor = Color.White;
            this.checkedButton_DOutMixer_6.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_6.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_6.IsExternalPaint = false;
            this.checkedButton_DOutMixer_6.IsSetp = false;
            this.checkedButton_DOutMixer_6.LinkControlID = 0;
            this.checkedButton_DOutMixer_6.Location = new Point(51, 36);
            this.checkedButton_DOutMixer_6.MyText = "6";
            this.checkedButton_DOutMixer_6.Name = "checkedButton_DOutMixer_6";
            this.checkedButton_DOutMixer_6.Size = new Size(35, 22);
            this.checkedButton_DOutMixer_6.TabIndex = 21;
            this.checkedButton_DOutMixer_6.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_6.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_6.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_6.UnCheckedBackPic");
            this.checkedButton_DOutMixer_6.UnCheckText = null;
            this.checkedButton_DOutMixer_6.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_4
            // 
            this.checkedButton_DOutMixer_4.AutoScroll = true;
            this.checkedButton_DOutMixer_4.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_4.Checked = false;
            this.checkedButton_DOutMixer_4.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_4.CheckedBackPic");
            this.checkedButton_DOutMixer_4.CheckText = null;
            this.checkedButton_DOutMixer_4.ControlID = 0;
            this.checkedButton_DOutMixer_4.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_4.FocusBorderColor = Color.Black;
            this.checkedButton_DOutMixer_4.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_DOutMixer_4.ForeColor = Color.White;
            this.checkedButton_DOutMixer_4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_4.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_4.IsExternalPaint = false;
            this.checkedButton_DOutMixer_4.IsSetp = false;
            this.checkedButton_DOutMixer_4.LinkControlID = 0;
            this.checkedButton_DOutMixer_4.Location = new Point(133, 12);
            this.checkedButton_DOutMixer_4.MyText = "4";
            this.checkedButton_DOutMixer_4.Name = "checkedButton_DOutMixer_4";
            this.checkedButton_DOutMixer_4.Size = new Size(35, 22);
            this.checkedButton_DOutMixer_4.TabIndex = 19;
            this.checkedButton_DOutMixer_4.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_4.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_4.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_4.UnCheckedBackPic");
            this.checkedButton_DOutMixer_4.UnCheckText = null;
            this.checkedButton_DOutMixer_4.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_5
            // 
            this.checkedButton_DOutMixer_5.BackColor = Color.Transparent;
            this.checkedButton_DOutMixer_5.Checked = false;
            this.checkedButton_DOutMixer_5.CheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_5.CheckedBackPic");
            this.checkedButton_DOutMixer_5.CheckText = null;
            this.checkedButton_DOutMixer_5.ControlID = 0;
            this.checkedButton_DOutMixer_5.Cursor = Cursors.Default;
            this.checkedButton_DOutMixer_5.FocusBorderColor = Color.Black;
            this.checkedButton_DOutMixer_5.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_DOutMixer_5.ForeColor = Color.White;
            this.checkedButton_DOutMixer_5.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_5.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_5.IsExternalPaint = false;
            this.checkedButton_DOutMixer_5.IsSetp = false;
            this.checkedButton_DOutMixer_5.LinkControlID = 0;
            this.checkedButton_DOutMixer_5.Location = new Point(10, 36);
            this.checkedButton_DOutMixer_5.MyText = "5";
            this.checkedButton_DOutMixer_5.Name = "checkedButton_DOutMixer_5";
            this.checkedButton_DOutMixer_5.Size = new Size(35, 22);
            this.checkedButton_DOutMixer_5.TabIndex = 20;
            this.checkedButton_DOutMixer_5.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_5.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_5.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_DOutMixer_5.UnCheckedBackPic");
            this.checkedButton_DOutMixer_5.UnCheckText = null;
            this.checkedButton_DOutMixer_5.UnEnablePic = null;
            // 
            // checkedButton_Ducker
            // 
            this.checkedButton_Ducker.BackColor = Color.Transparent;
            this.checkedButton_Ducker.Checked = false;
            this.checkedButton_Ducker.CheckedBackPic = (Image)resources.GetObject("checkedButton_Ducker.CheckedBackPic");
            this.checkedButton_Ducker.CheckText = null;
            this.checkedButton_Ducker.ControlID = 0;
            this.checkedButton_Ducker.Cursor = Cursors.Default;
            this.checkedButton_Ducker.FocusBorderColor = Color.Black;
            this.checkedButton_Ducker.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_Ducker.ForeColor = Color.White;
            this.checkedButton_Ducker.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Ducker.IsAutoSpiltStretchGB = true;
            this.checkedButton_Ducker.IsExternalPaint = false;
            this.checkedButton_Ducker.IsSetp = false;
            this.checkedButton_Ducker.LinkControlID = 0;
            this.checkedButton_Ducker.Location = new Point(10, 299);
            this.checkedButton_Ducker.Margin = new Padding(4);
            this.checkedButton_Ducker.MyText = "Ducker";
            this.checkedButton_Ducker.Name = "checkedButton_Ducker";
            this.checkedButton_Ducker.Size = new Size(75, 22);
            this.checkedButton_Ducker.TabIndex = 17;
            this.checkedButton_Ducker.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_Ducker.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_Ducker.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_Ducker.UnCheckedBackPic");
            this.checkedButton_Ducker.UnCheckText = null;
            this.checkedButton_Ducker.UnEnablePic = null;
            // 
            // checkedButton_SPL
            // 
            this.checkedButton_SPL.BackColor = Color.Transparent;
            this.checkedButton_SPL.Checked = false;
            this.checkedButton_SPL.CheckedBackPic = (Image)resources.GetObject("checkedButton_SPL.CheckedBackPic");
            this.checkedButton_SPL.CheckText = null;
            this.checkedButton_SPL.ControlID = 0;
            this.checkedButton_SPL.Cursor = Cursors.Default;
            this.checkedButton_SPL.FocusBorderColor = Color.Black;
            this.checkedButton_SPL.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_SPL.ForeColor = Color.White;
            this.checkedButton_SPL.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_SPL.IsAutoSpiltStretchGB = true;
            this.checkedButton_SPL.IsExternalPaint = false;
            this.checkedButton_SPL.IsSetp = false;
            this.checkedButton_SPL.LinkControlID = 0;
            this.checkedButton_SPL.Location = new Point(10, 270);
            this.checkedButton_SPL.Margin = new Padding(4);
            this.checkedButton_SPL.MyText = "SPL";
            this.checkedButton_SPL.Name = "checkedButton_SPL";
            this.checkedButton_SPL.Size = new Size(75, 22);
            this.checkedButton_SPL.TabIndex = 16;
            this.checkedButton_SPL.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_SPL.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_SPL.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_SPL.UnCheckedBackPic");
            this.checkedButton_SPL.UnCheckText = null;
            this.checkedButton_SPL.UnEnablePic = null;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // comboFormBox_Level
            // 
            this.comboFormBox_Level.CheckedBackPic = (Image)resources.GetObject("comboFormBox_Level.CheckedBackPic");
            this.comboFormBox_Level.ControlID = 0;
            this.comboFormBox_Level.DataSource = null;
            this.comboFormBox_Level.DisplayMember = "";
            this.comboFormBox_Level.DorpDownSelectItem = null;
            this.comboFormBox_Level.FocusBorderColor = Color.Black;
            this.comboFormBox_Level.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.comboFormBox_Level.ForeColor = Color.White;
            this.comboFormBox_Level.IsExternalPaint = false;
            this.comboFormBox_Level.IsSetp = false;
            this.comboFormBox_Level.LinkControlID = 0;
            this.comboFormBox_Level.ListBackColor = Color.NavajoWhite;
            this.comboFormBox_Level.ListItemHeight = 13;
            this.comboFormBox_Level.Location = new Point(205, 298);
            this.comboFormBox_Level.Margin = new Padding(3, 4, 3, 4);
            this.comboFormBox_Level.MyText = "";
            this.comboFormBox_Level.Name = "comboFormBox_Level";
            this.comboFormBox_Level.Size = new Size(44, 20);
            this.comboFormBox_Level.TabIndex = 120;
            this.comboFormBox_Level.UnCheckedBackPic = (Image)resources.GetObject("comboFormBox_Level.UnCheckedBackPic");
            this.comboFormBox_Level.UnEnablePic = null;
            this.comboFormBox_Level.ValueMember = "";
            // 
            // label_Level
            // 
            this.label_Level.AutoSize = true;
            this.label_Level.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label_Level.ForeColor = Color.White;
            this.label_Level.Location = new Point(201, 276);
            this.label_Level.Name = "label_Level";
            this.label_Level.Size = new Size(32, 17);
            this.label_Level.TabIndex = 119;
            this.label_Level.Text = "等级";
            this.label_Level.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_ANSLabel
            // 
            this.label_ANSLabel.AutoSize = true;
            this.label_ANSLabel.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label_ANSLabel.ForeColor = Color.White;
            this.label_ANSLabel.Location = new Point(201, 259);
            this.label_ANSLabel.Name = "label_ANSLabel";
            this.label_ANSLabel.Size = new Size(33, 17);
            this.label_ANSLabel.TabIndex = 121;
            this.label_ANSLabel.Text = "ANS";
            this.label_ANSLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LocalAECMixerSlaveView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(46, 56, 50);
            this.Controls.Add(this.comboFormBox_Level);
            this.Controls.Add(this.label_ANSLabel);
            this.Controls.Add(this.panel_Mixer);
            this.Controls.Add(this.label_Level);
            this.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.IsShowTitle = true;
            this.Name = "LocalAECMixerSlaveView";
            this.Size = new Size(260, 365);
            this.Title = "近端AEC混音";
            this.panel_Mixer.ResumeLayout(false);
            this.panel_Mixer.PerformLayout();
            this.uPanel2.ResumeLayout(false);
            this.uPanel1.ResumeLayout(false);
            this.uPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
