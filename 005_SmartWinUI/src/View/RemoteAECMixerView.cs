/*
 * Shows and edits a remote AEC mix. It holds 18 local-input toggle buttons in CheckedButtonList,
 * 16 digital-input buttons in checkButtonDAPList, the AutoMixer and GateAutoMixer buttons, and the
 * AEC tail and level drop-downs. Assigning RemoteAECMixerData first unsubscribes from the old
 * data, then stores the new data, then runs UpdateParam. UpdateParam hands each control its data
 * value, calls the change handlers once with null arguments to bring states in line, and only then
 * subscribes with BindValue. While subscribed, the handlers keep the channel data consistent:
 * turning on a mixer or a local mix clears the matching MixerValues entries and disables their
 * buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI.Properties;
using Smart.WinUI.Configuration;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;
using System.Linq;

namespace Smart.WinUI.View
{
    public partial class RemoteAECMixerView:BaseView
    {
        /// <summary>
        /// Data currently shown; null means nothing is bound, and the handlers test for it before
        /// reading channel values.
        /// </summary>
        private RemoteAECMixerViewData remoteAECMixerData;
        /// <summary>
        /// Each pair is a display name plus the value stored in AECTail. AECTail_PropertyChanged
        /// maps a value back to its name, so a value of 5 shows "256ms".
        /// </summary>
        private List<DorpDownPair<string, object>> iListAECTail = new List<DorpDownPair<string, object>>();
        public RemoteAECMixerView()
        {
            InitializeComponent();
            // List position is the channel index: button i shows MixerValues[i] and gets the
            // tooltip from InputChanName[i], so the order here must not change.
            CheckedButtonList = new List<CheckedButton>
            {
                checkedButton_InAllMixer_0,
                checkedButton_InAllMixer_1,
                checkedButton_InAllMixer_2,
                checkedButton_InAllMixer_3,
                checkedButton_InAllMixer_4,
                checkedButton_InAllMixer_5,
                checkedButton_InAllMixer_6,
                checkedButton_InAllMixer_7,
                checkedButton_InAllMixer_8,
                checkedButton_InAllMixer_9,
                checkedButton_InAllMixer_10,
                checkedButton_InAllMixer_11,
                checkedButton_InAllMixer_12,
                checkedButton_InAllMixer_13,
                checkedButton_InAllMixer_14,
                checkedButton_InAllMixer_15,
                checkedButton_InAllMixer_16,
                checkedButton_InAllMixer_17
            };
            // Button i shows MixerValues[i + BasicConfig.MaxInChannelCount], so index 0 is the
            // first digital channel, labelled "1".
            checkButtonDAPList = new List<CheckedButton>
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
            // Levels 1 to 3, each with the same number as its display name and its value.
            var iListLevel = new List<DorpDownPair<string, object>>();
            for (int i = 1; i < 4; i++)
            {
                var item = new DorpDownPair<string, object>(i.ToString(),i);
                iListLevel.Add(item);
            }
            comboFormBox_Level.DataSource = iListLevel;
            iListAECTail.Add(new DorpDownPair<string, object>("128ms", 2));
            iListAECTail.Add(new DorpDownPair<string, object>("256ms", 5));
            iListAECTail.Add(new DorpDownPair<string, object>("512ms", 11));
            comboFormBox_Tail.DataSource = iListAECTail;
        }

        /// <summary>
        /// Unbinding must happen while the field still holds the old object, so the old data stops
        /// calling into this view before the new data is bound.
        /// </summary>
        public RemoteAECMixerViewData RemoteAECMixerData
        {
            get { return remoteAECMixerData; }
            set
            {
                if (remoteAECMixerData != value)
                {
                    UnBindValue();
                    remoteAECMixerData = value;
                    UpdateParam();
                }
            }
        }

        /// <summary>
        /// Only casts and stores the value. It does not touch subscriptions or controls, and a
        /// value of another type makes the cast throw.
        /// </summary>
        public override IViewData ViewData
        {
            get { return remoteAECMixerData; }
            set { remoteAECMixerData = (RemoteAECMixerViewData)value; }
        }

        /// <summary>
        /// 更新界面
        /// </summary>
        private void UpdateParam()
        {
            // Detaching handlers that were never attached has no effect. Calling this again means
            // a repeated UpdateParam on the same data cannot subscribe each handler twice.
            UnBindValue();
            // These four buttons are hidden whatever the data holds.
            checkedButton_AutoMixer.Visible = false;
            checkedButton_GateAutoMixer.Visible = false;
            checkedButton_Ducker.Visible = false;
            checkedButton_SPL.Visible = false;
            // The digital input panel and its caption are shown only on Dante modules.
            uPanel1.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante;
            label_D.Visible = uPanel1.Visible;
            SetLabelD();
            if (remoteAECMixerData != null)
            {
                // Visibility is set per button before its value, from the module's input channel
                // count.
                for (int i = 0; i < CheckedButtonList.Count; i++)
                {
                    SetButtonVisible(i);
                    CheckedButtonList[i].Value = remoteAECMixerData.MixerValues[i];
                }
                for (int i = 0; i < checkButtonDAPList.Count; i++)
                {
                    // Digital buttons read the second part of MixerValues, which starts at
                    // MaxInChannelCount.
                    checkButtonDAPList[i].Value = remoteAECMixerData.MixerValues[i+BasicConfig.MaxInChannelCount];
                }
                checkedButton_AutoMixer.Value = remoteAECMixerData.AutoMixerValues;
                checkedButton_GateAutoMixer.Value = remoteAECMixerData.GateAutoMixerValues;
                comboFormBox_Tail.Value = remoteAECMixerData.AECTail;
                comboFormBox_Level.Value = remoteAECMixerData.AECLevel;
            }
            // Runs the handlers directly, before BindValue. Any data they clear here, such as
            // AutoMixerValues, does not yet raise events back into this view.
            InAutoMixerView_PropertyChanged(null, null);
            remoteAECMixerView_PropertyChanged(null, null);
            AECLevel_PropertyChanged(null, null);
            AECTail_PropertyChanged(null, null);
            BindValue();
        }

        /// <summary>
        /// Chooses whether input button i is shown. With USB present and IsShowPlay off, the last
        /// two input channels (InChnnNum-1 and InChnnNum-2) are always hidden, because the test
        /// below is false for both. Every other case shows i only when i &lt; InChnnNum. For
        /// example, with InChnnNum 8 and playback hidden, buttons 0 to 5 show and 6 to 17 are
        /// hidden. With playback shown, buttons 0 to 7 show.
        /// </summary>
        private void SetButtonVisible(int i)
        {
            if (BasicConfig.ModuleInfo.IsHaveUSB)
            {
                if (!SmartConfig.SysConfig.IsShowPlay)
                {
                    if (i == BasicConfig.ModuleInfo.InChnnNum-1|| i == BasicConfig.ModuleInfo.InChnnNum - 2)
                    {
                        CheckedButtonList[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum - 2;
                        return;
                    }
                }
                else
                {
                    CheckedButtonList[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum;
                    return;
                }
            }
            CheckedButtonList[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum;
        }

        private void SetLabelD()
        {
            // Picks the caption by priority: Cobranet, then I2SEx, then Dante, then a generic
            // caption.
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
            // Tooltips are rebuilt along with the captions so both follow the current language.
            remoteAECMixerView_PropertyChanged(null, null);
        }

        /// <summary>
        /// 绑定界面参数
        /// </summary>
        private void BindValue()
        {
            // Subscribes every per-channel value across all MaxInChannelCount +
            // MaxInDigitalChannelCount channels. MixerValues uses PropertyChanging rather than
            // PropertyChanged, so a change can be overridden before it is applied.
            if(remoteAECMixerData!=null)
            {
                remoteAECMixerData.AutoMixerValues.PropertyChanged += AutoMixerValues_PropertyChanged;
                remoteAECMixerData.GateAutoMixerValues.PropertyChanged += GateAutoMixerValues_PropertyChanged;
                remoteAECMixerData.AECTail.PropertyChanged += AECTail_PropertyChanged;
                remoteAECMixerData.AECLevel.PropertyChanged += AECLevel_PropertyChanged;
                remoteAECMixerData.AutoMixerBypass.PropertyChanged+=InAutoMixerView_PropertyChanged;
                remoteAECMixerData.GateAutoMixerBypass.PropertyChanged+=InGateAutoMixerView_PropertyChanged;
                for (int i = 0; i < BasicConfig.MaxInChannelCount+ BasicConfig.MaxInDigitalChannelCount; i++)
                {
                    remoteAECMixerData.InAutoMixerValues[i].PropertyChanged+=InAutoMixerView_PropertyChanged;
                    remoteAECMixerData.InGateAutoMixerValues[i].PropertyChanged+=InGateAutoMixerView_PropertyChanged;
                    remoteAECMixerData.LocalMixerValues[i].PropertyChanged+=RemoteAECMixerrViewValue_PropertyChanged;
                    remoteAECMixerData.MixerValues[i].PropertyChanging+=RemoteAECMixerLocalValues_PropertyChanging;
                }
                for (int i = 0; i < CheckedButtonList.Count; i++)
                {
                    remoteAECMixerData.InputChanName[i].PropertyChanged += remoteAECMixerView_PropertyChanged;
                }
                for (int i = 0; i < checkButtonDAPList.Count; i++)
                {
                    remoteAECMixerData.InputChanName[i+BasicConfig.MaxInChannelCount].PropertyChanged += remoteAECMixerView_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// 取消绑定界面参数
        /// </summary>
        private void UnBindValue()
        {
            // Must mirror BindValue exactly. Any handler left attached would keep running against
            // data that is no longer shown.
            if (remoteAECMixerData != null)
            {
                remoteAECMixerData.AutoMixerValues.PropertyChanged -= AutoMixerValues_PropertyChanged;
                remoteAECMixerData.GateAutoMixerValues.PropertyChanged -= GateAutoMixerValues_PropertyChanged;
                remoteAECMixerData.AECTail.PropertyChanged -= AECTail_PropertyChanged;
                remoteAECMixerData.AECLevel.PropertyChanged -= AECLevel_PropertyChanged;
                remoteAECMixerData.AutoMixerBypass.PropertyChanged-=InAutoMixerView_PropertyChanged;
                remoteAECMixerData.GateAutoMixerBypass.PropertyChanged-=InGateAutoMixerView_PropertyChanged;
                for (int i = 0; i < BasicConfig.MaxInChannelCount+ BasicConfig.MaxInDigitalChannelCount; i++)
                {
                    remoteAECMixerData.InAutoMixerValues[i].PropertyChanged-=InAutoMixerView_PropertyChanged;
                    remoteAECMixerData.InGateAutoMixerValues[i].PropertyChanged-=InGateAutoMixerView_PropertyChanged;
                    remoteAECMixerData.LocalMixerValues[i].PropertyChanged-=RemoteAECMixerrViewValue_PropertyChanged;
                    remoteAECMixerData.MixerValues[i].PropertyChanging-=RemoteAECMixerLocalValues_PropertyChanging;
                }
                for (int i = 0; i < CheckedButtonList.Count; i++)
                {
                    remoteAECMixerData.InputChanName[i].PropertyChanged -= remoteAECMixerView_PropertyChanged;
                }
                for (int i = 0; i < checkButtonDAPList.Count; i++)
                {
                    remoteAECMixerData.InputChanName[i+BasicConfig.MaxInChannelCount].PropertyChanged -= remoteAECMixerView_PropertyChanged;
                }
            }
        }

        private void AECTail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (remoteAECMixerData != null)
            {
                // Compares values as strings. If no entry matches, the displayed tail text stays
                // as it was.
                foreach (var item in iListAECTail)
                {
                    if (item.Value.ToString() == remoteAECMixerData.AECTail.Value.ToString())
                    {
                        comboFormBox_Tail.MyText = item.Name;
                        return;
                    }
                }
            }
        }

        private void AECLevel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (remoteAECMixerData != null)
            {
                // The level box shows the raw numeric value as text.
                comboFormBox_Level.MyText = remoteAECMixerData.AECLevel.Value.ToString();
            }
        }
        
        /// <summary>
        /// Local buttons get the alias prefix plus the channel name from InputChanName. Digital
        /// buttons get the prefix plus a 1-based number, even when no data is bound. The loops
        /// index the button lists by MaxInChannelCount and MaxInDigitalChannelCount, so those
        /// counts must not exceed 18 and 16.
        /// </summary>
        private void remoteAECMixerView_PropertyChanged(object sender,PropertyChangedEventArgs e)
        {
            if (remoteAECMixerData != null)
            {
                for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
                {
                    toolTip.SetToolTip(CheckedButtonList[i], Resources.InputChanAlias + remoteAECMixerData.InputChanName[i].Value);
                }
            }
            for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount; i++)
            {
                toolTip.SetToolTip(checkButtonDAPList[i], Resources.InputChanAlias + (i + 1));
            }
        }

        /// <summary>
        /// 修改界面语言
        /// </summary>
        public override void ChangeLanguage()
        {
            // Refreshes tooltips and the input captions in the newly selected language.
            base.ChangeLanguage();
            remoteAECMixerView_PropertyChanged(null, null);
            SetLabelD();
        }

        /// <summary>
        /// 自动调音台值发生改变（手动勾选某道时）的时候，要将自动调音台改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AutoMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // On a module with an auto mixer, turning it on clears MixerValues for every channel,
            // mapped through GetInputChan, that belongs to the auto mixer. It also switches the
            // gated mixer off, so the two mixers are never on together.
            if (remoteAECMixerData != null && BasicConfig.ModuleInfo.IsHaveAutoMixer && remoteAECMixerData.AutoMixerValues.Value)
            {
                var index = 0;
                for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount + BasicConfig.MaxInChannelCount; i++)
                {
                    index = ViewDataService.GetInputChan(i);
                    if (remoteAECMixerData.InAutoMixerValues[index].Value)
                    {
                        remoteAECMixerData.MixerValues[index].Value = false;
                    }
                }
                // If bound, this raises GateAutoMixerValues_PropertyChanged. That handler sees
                // false and only recomputes enabled states, so the two handlers do not loop.
                remoteAECMixerData.GateAutoMixerValues.Value = false;
            }
            // Runs on every call so the button states follow the current data even when the mixer
            // is off.
            SetCheckedButtonAPEnabled();
        }

        private void GateAutoMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Gated counterpart of the auto mixer handler. It indexes channels directly rather
            // than through GetInputChan, and it does not check IsHaveAutoMixer.
            if (remoteAECMixerData != null && remoteAECMixerData.GateAutoMixerValues.Value)
            {
                for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount + BasicConfig.MaxInChannelCount; i++)
                {
                    if (remoteAECMixerData.InGateAutoMixerValues[i].Value)
                    {
                        remoteAECMixerData.MixerValues[i].Value=false;
                    }
                }
                // Turning on the gated mixer switches the auto mixer off.
                remoteAECMixerData.AutoMixerValues.Value = false;
            }
            SetCheckedButtonAPEnabled();
        }

        /// <summary>
        /// Disables a channel button when its channel is claimed by an active auto mixer, an active
        /// gated mixer, or the local mix, and enables it otherwise. The digital pass maps a channel
        /// index back to its button by subtracting MaxInChannelCount. For example, mapped index
        /// MaxInChannelCount + 2 selects checkButtonDAPList[2].
        /// </summary>
        private void SetCheckedButtonAPEnabled()
        {
            int index = 0;
            if (remoteAECMixerData != null)
            {
                if (remoteAECMixerData.AutoMixerValues.Value || remoteAECMixerData.GateAutoMixerValues.Value)
                {
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        index = ViewDataService.GetInputChan(i);
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer && remoteAECMixerData.AutoMixerValues.Value && remoteAECMixerData.InAutoMixerValues[index].Value)
                        {
                            CheckedButtonList[index].Enabled = false;
                        }
                        else if (BasicConfig.ModuleInfo.IsHaveAutoMixer && remoteAECMixerData.GateAutoMixerValues.Value && remoteAECMixerData.InGateAutoMixerValues[index].Value)
                        {
                            CheckedButtonList[index].Enabled = false;
                        }
                        else if (remoteAECMixerData.LocalMixerValues[index].Value)
                        {
                            CheckedButtonList[index].Enabled = false;
                        }
                        else {
                            CheckedButtonList[index].Enabled = true;
                        }
                    }
                    for (int i = BasicConfig.MaxInChannelCount; i < BasicConfig.MaxInDigitalChannelCount + BasicConfig.MaxInChannelCount; i++)
                    {
                        index =ViewDataService.GetInputChan(i);
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer && remoteAECMixerData.AutoMixerValues.Value && remoteAECMixerData.InAutoMixerValues[index].Value)
                        {
                            checkButtonDAPList[index - BasicConfig.MaxInChannelCount].Enabled = false;
                        }
                        else if (BasicConfig.ModuleInfo.IsHaveAutoMixer && remoteAECMixerData.GateAutoMixerValues.Value && remoteAECMixerData.InGateAutoMixerValues[index].Value)
                        {
                            checkButtonDAPList[index - BasicConfig.MaxInChannelCount].Enabled = false;
                        }
                        else if (remoteAECMixerData.LocalMixerValues[index].Value)
                        {
                            checkButtonDAPList[index - BasicConfig.MaxInChannelCount].Enabled = false;
                        }else
                        {
                            checkButtonDAPList[index - BasicConfig.MaxInChannelCount].Enabled = true;
                        }
                    }
                    // The mixer-aware passes are complete, so the local-mix-only passes below are
                    // skipped.
                    return;
                }
            }
            // With neither mixer on, only the local mix decides whether a button is enabled.
            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
            {
                index = ViewDataService.GetInputChan(i);
                if (remoteAECMixerData.LocalMixerValues[index].Value)
                {
                    CheckedButtonList[index].Enabled = false;
                }
                else
                {
                    CheckedButtonList[index].Enabled = true;
                }
            }
            for (int i = BasicConfig.MaxInChannelCount; i < BasicConfig.MaxInDigitalChannelCount + BasicConfig.MaxInChannelCount; i++)
            {
                index = ViewDataService.GetInputChan(i);
                if (remoteAECMixerData.LocalMixerValues[index].Value)
                {
                    checkButtonDAPList[index - BasicConfig.MaxInChannelCount].Enabled = false;
                }
                else 
                {
                    checkButtonDAPList[index - BasicConfig.MaxInChannelCount].Enabled = true;
                }
            }
        }

        /// <summary>
        /// 本地按钮值发生改变时，自动调音台和机架调音台按钮使能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RemoteAECMixerrViewValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A channel taken by the local mix cannot also be in this mix, so its MixerValues
            // entry is cleared first. The button states are then recomputed.
            if (remoteAECMixerData != null)
            {
                for (int i = 0; i < BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount; i++)
                {
                    if (remoteAECMixerData.LocalMixerValues[i].Value)
                    {
                        remoteAECMixerData.MixerValues[i].Value = false;
                    }
                }
            }
            SetCheckedButtonAPEnabled();
        }

        //机架调音台值改变前检测是否是最后一个开着的通道，如果是则取消改变。
        private void RemoteAECMixerLocalValues_PropertyChanging(object sender, PropertyChangingEventArgs e)
        {
            if (remoteAECMixerData != null)
            {
                // Counts the channels already switched on. With InChnnNum 8 and 16 digital
                // channels the threshold is 23. Once 23 are on, any requested change to a channel
                // is replaced with false before it is applied.
                if (remoteAECMixerData.MixerValues.Where(info => info.Value).Count() >= BasicConfig.ModuleInfo.InChnnNum + BasicConfig.MaxInDigitalChannelCount - 1)
                {
                    (sender as NotifyValue<bool>).newValue = false;
                }
            }
        }

        private void InAutoMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (remoteAECMixerData != null)
            {
                // The AutoMixer button is enabled only if at least one channel is assigned to the
                // auto mixer and bypass is off. Losing that condition also switches the auto mixer
                // off. The property setter changes the button only when the flag actually changes.
                IsAutoMixerEnable = !remoteAECMixerData.InAutoMixerValues.All(v => !v.Value) && !remoteAECMixerData.AutoMixerBypass.Value;
                if (!IsAutoMixerEnable)
                {
                    remoteAECMixerData.AutoMixerValues.Value = false;
                }
                // Called directly so the channel clearing and button states apply even when no
                // event fired, as during UpdateParam.
                AutoMixerValues_PropertyChanged(null, null);
            }
        }

        private void InGateAutoMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Unlike the auto mixer check, this does nothing on modules without an auto mixer.
            if (remoteAECMixerData != null && BasicConfig.ModuleInfo.IsHaveAutoMixer)
            {
                IsGateAutoMixerEnable = !remoteAECMixerData.InGateAutoMixerValues.All(v => !v.Value) && !remoteAECMixerData.GateAutoMixerBypass.Value;
                if (!IsGateAutoMixerEnable)
                {
                    remoteAECMixerData.GateAutoMixerValues.Value = false;
                }
                GateAutoMixerValues_PropertyChanged(null, null);
            }
        }

        public override void ViewDispose()
        {
            base.Dispose();
            // Detaches from the data so it no longer holds this view's handlers.
            UnBindValue();
            base.Dispose();
        }

        public override void OperateByRight()
        {
            // When connected, controls are enabled only for users whose UserType does not exceed
            // USER_DESIGNER in the enum order. Offline, everything is enabled.
            if (DevManager.ConnState)
            {
                EnableCtrl(this, UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER);
            }
            else
            {
                EnableCtrl(this, true);
            }
        }

        /// <summary>
        /// Walks the control tree. A UPanel is handed to SetPanelEnable and not recursed into
        /// further. Other containers recurse into their children. Leaf labels always stay enabled,
        /// and other leaves take the requested state.
        /// </summary>
        public void EnableCtrl(System.Windows.Forms.Control ctrl, bool enable)
        {
            if (ctrl is UPanel)
            {
                SetPanelEnable(ctrl, enable);
                return;
            }
            if (ctrl.Controls.Count > 0)
            {
                foreach (System.Windows.Forms.Control item in ctrl.Controls)
                {
                    EnableCtrl(item, enable);
                }
                return;
            }
            else if (ctrl is System.Windows.Forms.Label)
            {
                ctrl.Enabled = true;
                return;
            }
            ctrl.Enabled = enable;
        }

        /// <summary>
        /// Changes only direct children named uPanel1 or uPanel2, each as a whole. Other children
        /// of the panel, such as the Ducker and SPL buttons inside panel_Mixer, keep their current
        /// state.
        /// </summary>
        private void SetPanelEnable(System.Windows.Forms.Control ctrl, bool enable)
        {
            foreach (System.Windows.Forms.Control item in ctrl.Controls)
            {
                if (item.Name == "uPanel1" || item.Name == "uPanel2")
                {
                    item.Enabled = enable;
                }
            }
        }
    }
}
