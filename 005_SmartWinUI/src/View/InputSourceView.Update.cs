/*
 * Keeps one input channel's panel in step with its view data: it loads the channel's values into
 * the controls, and it wires change handlers that keep the talk, voice, phantom power and
 * test-signal states mutually consistent. UpdateParam must run once view data is assigned: it
 * binds values, subscribes handlers and then calls those handlers with null arguments, so control
 * enable and visibility match the loaded state. The handlers share the view data and
 * TestSignalValue, and they re-derive the enabled state of mute and sensitivity after each change.
 * OperateByRight and EnableCtrl apply user-rights limits when a device is connected, and
 * ViewDispose unbinds values before the control is disposed.
 */
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.Basic.DspParams;
using Smart.Common.Lib;
using Smart.WinUI.Properties;
using Smart.WinUI.Service;
using SmartConfig = Smart.WinUI.Configuration.SmartConfig;
using System.ComponentModel;
using System.IO;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 输入源控件
    /// </summary>
    public partial class InputSourceView: BaseView
    {
        #region Methods
        /// <summary>
        /// 实现Refresh方法更新参数
        /// </summary>
        void UpdateParam()
        {
            // Binding and handler wiring only happen when view data exists; the subscriptions and
            // visibility settings after this block run in every case.
            if (inputSViewData != null)
            {
                checkedButton_Phant.Value = inputSViewData.InpParam.Phant;
                checkedButton_Invert.Value = inputSViewData.InpParam.Invert;
                checkedButton_Mute.Value = inputSViewData.InpParam.Mute;
                checkedButton_Pitch.Value = inputSViewData.InpParam.IsPitch;
                //灵敏度按钮列表显示相应的值。
                NotifyValueBinding.BindingRadio(inputSViewData.InpParam.Sensitivity, SensitivityButtonList.ToArray());
                turnKnob_Freq.Value = this.inputSViewData.GenParam.SignalGenAttr.Freq;
                turnKnob_Level.Value = this.inputSViewData.GenParam.SignalGenAttr.Level;
                turnKnob_Timbre.Value = this.inputSViewData.InpParam.PitchParam;
                myTextBox_Freq.Value = this.inputSViewData.GenParam.SignalGenAttr.Freq;
                myTextBox_Level.Value = this.inputSViewData.GenParam.SignalGenAttr.Level;
                myTextBox_Timbre.Value = this.inputSViewData.InpParam.PitchParam;
                checkedButton_Tel.Value = this.inputSViewData.InpParam.Tel;
                radioCheckButton_Test.Value = this.InputSViewData.GenParam.Avail;
                checkedButton_AccessCall.Value = this.InputSViewData.InpParam.Voice;
                // Selects the one radio button out of sine, pink and white that matches the
                // generator type, with sine given as the fallback value.
                NotifyValueBinding.BindingRadio(
                                  inputSViewData.GenParam.SignalGenType,
                                  GenType.Sine,
                                  radioCheckButton_Sine, radioCheckButton_Pink, radioCheckButton_White);

                // Both router references are tied to TestSignalValue through the same pair of
                // conversion functions, one for each direction, so enabling the test signal
                // updates both routers.
                NotifyValueBinding.BindingValue<int, bool>(inputSViewData.MeterRefInRouterValue, TestSignalValue,
                   TestSignalToOutputRouterFunc, OutputRouterToTestSignalFunc);
                NotifyValueBinding.BindingValue<int, bool>(this.inputSViewData.OutputRefInRouterValue,
                    TestSignalValue, this.TestSignalToOutputRouterFunc, OutputRouterToTestSignalFunc);

                // Seeds TestSignalValue directly because the Avail handler only runs on later
                // changes.
                this.TestSignalValue.Value = InputSViewData.GenParam.Avail.Value;
                this.inputSViewData.GenParam.Avail.PropertyChanged += Avail_PropertyChanged;

                this.InputSViewData.InpParam.Voice.PropertyChanged += Voice_PropertyChanged;
                this.inputSViewData.InpParam.Tel.PropertyChanged += Tel_PropertyChanged;
                this.inputSViewData.InpParam.Phant.PropertyChanged += Phant_PropertyChanged;
                this.inputSViewData.InpParam.IsPitch.PropertyChanged += IsPitch_PropertyChanged;
                checkedButton_Tel.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveTel;

                SetSensitivityVisial();
                // Invokes these handlers directly with null arguments; they read only the view
                // data, so this applies the initial enable state before any change event arrives.
                this.Phant_PropertyChanged(null, null);
                this.Voice_PropertyChanged(null, null);
                this.Tel_PropertyChanged(null, null);
                this.TestSignalValue_PropertyChanged(null, null);
            }
         
            // These device, talk and login subscriptions are made even when view data is null.
            VertexCollectionManager.CurrentVertex.SetInputIntensity += CurrentVertex_SetInputIntensity;
            VertexCollectionManager.CurrentVertex.SetInputVoiceLamp += CurrentVertex_SetInputVoiceLamp;

            TelManager.GetStatused += TelManager_Statused;
            TelManager.SetStatused += TelManager_Statused;
            DevManager.DeviceLogined += DevManager_DeviceLogin;
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;

            //线阵
            foreach (Smart.WinUI.UserControls.RadioCheckButton item in SensitivityButtonList)
            {
                item.Visible = true;
            }
            this.label_ChannelID.Visible = false;
            this.label_Sensitivity.Visible = true;
            //线阵暂时不支持手咪
            this.checkedButton_MicCtrl.Visible = false;
            // TopoType 14 hides the access-call button; SetAccessCallVisible below can only hide
            // it further, never show it.
            this.checkedButton_AccessCall.Visible = BasicConfig.ModuleConfig.ModuleInfo.TopoType == 14?false:true;//线阵
            //室小站暂时不支持输入源测试信号。
            this.label_SiFreQ.Visible = false;
            this.label_SiIntensity.Visible = false;
            this.label_SiLevel.Visible = false;
            this.myTextBox_ID.Visible = false;
            this.checkedButton_AutoCH.Visible = false;
            this.checkedButton_IrCH.Visible = false;
            this.myTextBox_SiFreQ.Visible = false;
            this.myTextBox_WirelessIntensity.Visible = false;
            this.myTextBox_VoiceIntensity.Visible = false;
            this.label_Sensitivity.Visible = true;
            this.label_Channel.Visible = false;
            this.SetPhantVisible();
            this.SetAccessCallVisible();

            if (DevManager.ConnState)
            {
                // Requests talk status only while connected; the status handler was subscribed
                // above, so it is already in place when the request is made.
                TelManager.CurrentTel.GetStatus();
            }
            Refresh();
        }
        /// <summary>
        /// 根据通道数量，控制对讲开关是否显示
        /// </summary>
        private void SetAccessCallVisible()
        {
            // The access-call switch is shown only when PanelApp.exe sits in the application's
            // startup folder.
            if (!File.Exists(Application.StartupPath + "\\PanelApp.exe"))
            {
                checkedButton_AccessCall.Visible = false;
                return;
            }
            // For TopoType 20 the last two input channels are reserved when USB playback is shown.
            // For example, with InChnnNum 16, input channels 14 and 15 lose the switch, and any
            // channel at 16 or above loses it in every case.
            if (BasicConfig.ModuleInfo.TopoType == 20 && inputSViewData != null)
            {
                if (BasicConfig.ModuleInfo.IsHaveUSB && SmartConfig.SysConfig.IsShowPlay && ViewDataService.GetInputChan(inputSViewData.ChanNumber) >= BasicConfig.ModuleInfo.InChnnNum - 2)
                {
                    checkedButton_AccessCall.Visible = false;
                    return;
                }
                if (ViewDataService.GetInputChan(inputSViewData.ChanNumber) >= BasicConfig.ModuleInfo.InChnnNum)
                {
                    checkedButton_AccessCall.Visible = false;
                    return;
                }
            }
        }
        /// <summary>
        /// Uses the same channel thresholds as SetAccessCallVisible, but it also sets the button
        /// visible again for the channels that remain, such as input channel 13 of 16.
        /// </summary>
        private void SetPhantVisible()
        {
            // Only TopoType 20 with view data changes visibility here. Other models keep the
            // visibility the button already has.
            if (BasicConfig.ModuleInfo.TopoType == 20 && inputSViewData != null)
            {
                if (BasicConfig.ModuleInfo.IsHaveUSB && SmartConfig.SysConfig.IsShowPlay && ViewDataService.GetInputChan(inputSViewData.ChanNumber) >= BasicConfig.ModuleInfo.InChnnNum - 2)
                {
                    checkedButton_Phant.Visible = false ;
                    return;
                }
                if (ViewDataService.GetInputChan(inputSViewData.ChanNumber) >= BasicConfig.ModuleInfo.InChnnNum)
                {
                    checkedButton_Phant.Visible = false;
                    return;
                }
                checkedButton_Phant.Visible = true;
            }
        }
        /// <summary>
        /// Turning voice on, while the current vertex sends to the device, clears talk and phantom
        /// power and forces the test-signal flag to true. The dependent enable states are
        /// recomputed whether or not voice is on.
        /// </summary>
        void Voice_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.InputSViewData.InpParam.Voice.Value &&VertexCollectionManager.CurrentVertex.IsSendToDevice)
            {
                inputSViewData.InpParam.Tel.Value = false;
                this.InputSViewData.GenParam.Avail.Value = true;
                inputSViewData.InpParam.Phant.Value = false;
            }
            this.SetMuteEnable();
            this.SetSensitivityEnabled();
            this.SetPhantEnable();
        }
        private void SetPhantEnable()
        {
            // On TopoType 8 the test uses the raw ChanNumber and not the mapped input channel, so
            // ChanNumber 12 and above is disabled. Every other model leaves phantom power enabled.
            if(BasicConfig.ModuleInfo.TopoType == 8)
            {
                if (inputSViewData.ChanNumber > 11)//第12/13通道不可以设置幻象电源
                {
                    checkedButton_Phant.Enabled = false;
                }
                else
                {
                    checkedButton_Phant.Enabled = true;
                }
            }
            else
            {
                checkedButton_Phant.Enabled = true;
            }
        }
        /// <summary>
        /// 回话事件：当输入源状态为通话状态的时候，会将其它与通话有冲突的状态值清除。
        /// 如：【语音、测试信号】等
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Tel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The login handler is called first so the device-login state is applied before the
            // conflicting flags are cleared.
            if (this.InputSViewData.InpParam.Tel.Value && VertexCollectionManager.CurrentVertex.IsSendToDevice)
            {
                DevManager_DeviceLogin(null,null);
                inputSViewData.InpParam.Voice.Value = false;
                this.InputSViewData.GenParam.Avail.Value = true;
                inputSViewData.InpParam.Phant.Value = false;
                // Gives talk a single owner across channels: each of the first 34 TelValues
                // entries, except this channel's own Tel object, is switched off. TelValues must
                // hold at least 34 entries.
                for (int i =0; i < 34; i++)
                {
                    if (inputSViewData.TelValues[i] != InputSViewData.InpParam.Tel)//InputSViewData.InpParam.Tel互斥
                    {
                        inputSViewData.TelValues[i].Value = false;
                    }
                }
            }
            this.SetMuteEnable();
            this.SetSensitivityEnabled();
        }
        void Phant_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.InputSViewData.InpParam.Phant.Value && VertexCollectionManager.CurrentVertex.IsSendToDevice)
            {
                inputSViewData.InpParam.Tel.Value = false;
                this.InputSViewData.GenParam.Avail.Value = true;
                this.InputSViewData.InpParam.Voice.Value = false;
            }
            this.SetMuteEnable();
            this.SetSensitivityEnabled();
        }
        void SignalGenType_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The sender must be the generator-type NotifyValue, because its value is read
            // straight from the cast.
            NotifyValue<GenType> SignalType = sender as NotifyValue<GenType>;
            // Frequency is editable only for sine. Level is editable for everything except
            // sine.
            this.myTextBox_Freq.ReadOnly = SignalType.Value == GenType.Sine ? false : true;       
            this.turnKnob_Freq.Enabled = SignalType.Value == GenType.Sine ? true : false;
            this.turnKnob_Level.Enabled = SignalType.Value == GenType.Sine ? false : true;
            this.myTextBox_Level.ReadOnly = SignalType.Value == GenType.Sine ? true : false;
        }
        void Avail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The sender must be the Avail NotifyValue. TestSignalValue mirrors it, so the router
            // bindings and the generator buttons follow the same flag.
            NotifyValue<bool> SignalGenEnabled = sender as NotifyValue<bool>;
            this.TestSignalValue.Value = SignalGenEnabled.Value;
            //当测试信号设置为发送状态的时候，要将其它与测试信号互斥的状态设置为否。
            if (!SignalGenEnabled.Value)
            {
                this.InputSViewData.InpParam.Voice.Value = false;
                inputSViewData.InpParam.Tel.Value = false;
                inputSViewData.InpParam.Phant.Value = false;
            }
            else
            {
                this.inputSViewData.GenParam.SignalGenType.Value = GenType.Sine;
            }
            this.SetMuteEnable();
            this.SetSensitivityEnabled();
            if (!SignalGenEnabled.Value)
            {
                // The net change to Level is zero, for example 10 becomes 9 and then 10 again.
                // Level is only written twice, so anything listening for changes to it sees new
                // assignments.
                inputSViewData.GenParam.SignalGenAttr.Level.Value--;
                inputSViewData.GenParam.SignalGenAttr.Level.Value++;
            }
        }
        
        private void SetMuteEnable()
        {
            // Mute is disabled only while view data exists and Avail is false. With no view data,
            // mute stays enabled.
            if (inputSViewData !=null && !inputSViewData.GenParam.Avail.Value)
            {
                this.checkedButton_Mute.Enabled = false;
            }
            else
            {
                this.checkedButton_Mute.Enabled = true;
            }
        }
        /// <summary>
        /// Values are unbound before base.Dispose(), which in WinForms calls Dispose(true) and so
        /// reaches the override at the end of this class.
        /// </summary>
        public override void ViewDispose()
        {// 解绑和释放资源
            base.ViewDispose();
            this.UnBindValue();
            base.Dispose();
        }
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            if (inputSViewData != null)
            {
                // Only mapped input channels 12 and 13 get a lettered channel label, A and B.
                // Other channels keep their current label text.
                if (ViewDataService.GetInputChan(inputSViewData.ChanNumber) == 12)
                {
                    this.label_Channel.Text = string.Format(Resources.InputSourceView_Channel, "A");
                }
                else if (ViewDataService.GetInputChan(inputSViewData.ChanNumber) == 13)
                {
                    this.label_Channel.Text = string.Format(Resources.InputSourceView_Channel, "B");
                }
                ChangeMicText();
            }
        }
        #endregion
        /// <summary>
        /// 红外通道控件（取消激活状态），
        /// 项目需求：灵敏度设置和通道的开关灯绑定。故开关灯控件的取消激活状态事件更改放在这里。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkedButton_IrCH_MouseUp(object sender, MouseEventArgs e)
        {
            // Resets IrCH when the mouse is released, so the button acts as a momentary control
            // and does not latch on.
            this.IrCH.Value = false;
        }
        /// <summary>
        /// 自动通道控件（取消激活状态）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkedButton_AutoCH_MouseUp(object sender, MouseEventArgs e)
        {
            this.AutoCH.Value = false;
        }
        //根据IsPitch决定是否使能Timbre控件（辅助【类别2】输入通道UI界面控件的动态显示或者隐藏）
        void IsPitch_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Each change to IsPitch re-runs the full timbre and generator layout, and it also
            // recounts the pitch limit.
            ShowTimbre();
        }
        //根据TimbreMode改变Timbre控件值
        void TimbreMode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (inputSViewData != null)
            {
                // Maps the timbre mode to a fixed pitch parameter: mode 0 gives 130, mode 1 gives
                // 135, and any other mode gives 85.
                if (TimbreMode.Value == 0)
                { inputSViewData.InpParam.PitchParam.Value = (ushort)130; }
                else if (TimbreMode.Value == 1)
                { inputSViewData.InpParam.PitchParam.Value = (ushort)135; }
                else
                { inputSViewData.InpParam.PitchParam.Value = (ushort)85; }
            }
        }
        private void ShowTimbre()
        {
            // The pitch controls are shown only when the configuration allows pitch, view data
            // exists, and both IsPitch and Avail are true. The generator controls take their place
            // otherwise, because the two groups share the same screen area.
            bool show = SmartConfig.SysConfig.IsShowPitch &&
                inputSViewData != null  //新加
                &&inputSViewData.InpParam.IsPitch.Value && InputSViewData.GenParam.Avail.Value;

            int togetherPitchCount = 0;//统计变调按钮开启的数量
            label_PitchControl.Visible = show;
            label_Mode.Visible = show;
            radioCheckButton_Girl.Visible = show;
            radioCheckButton_Boy.Visible = show;
            label_Timbre.Visible = show;
            turnKnob_Timbre.Visible = show;
            myTextBox_Timbre.Visible = show;

            label_GEN.Visible = !show;
            radioCheckButton_Sine.Visible = !show;
            radioCheckButton_White.Visible = !show;
            radioCheckButton_Pink.Visible = !show;
            label_Freq.Visible = !show;
            label_Level.Visible = !show;
            turnKnob_Level.Visible = !show;
            myTextBox_Level.Visible = !show;
            myTextBox_Freq.Visible = !show;
            turnKnob_Freq.Visible = !show;

            if (inputSViewData != null)//新加，界面异常崩溃。（如：【输入源】界面未打开，程序会关闭【测试信号启用】）
            {
                // Counts how many of the first 34 channels have pitch switched on. PitchValues
                // must hold at least 34 entries.
                for (int i = 0; i < 34; i++)
                {
                    if (inputSViewData.PitchValues[i].Value)//有一个按钮打开，togetherPitchCount就+1
                    {
                        togetherPitchCount += 1;
                    }
                }
             

                //只能块开启2个
                if ((togetherPitchCount < 2) || (togetherPitchCount >= 2 && InputSViewData.InpParam.IsPitch.Value == true))
                {
                    // The pitch button stays usable while fewer than two channels use pitch, or
                    // when this channel already does, so it can be switched off. For example, with
                    // a count of 2 and this channel off, the button is disabled.
                    checkedButton_Pitch.Enabled = true;
                }
                else
                {
                    checkedButton_Pitch.Enabled = false;
                }
            }
        }
        /// <summary>
        /// 执行与权限控制
        /// </summary>
        public override void OperateByRight()
        {
            // While connected, user types ranked above USER_DESIGNER are treated as restricted:
            // the level and frequency boxes become read-only and both panels are disabled.
            // Offline, everything is editable.
            if (DevManager.ConnState)
            {
                this.myTextBox_Level.ReadOnly = UserInfoManager.CurrentUser.UserType > ZenriLor.SubDevice.eUserType.USER_DESIGNER;
                this.myTextBox_Freq.ReadOnly = UserInfoManager.CurrentUser.UserType > ZenriLor.SubDevice.eUserType.USER_DESIGNER;
                EnableCtrl(panel_Input, UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER);
                EnableCtrl(panel_Gen, UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER);
            }
            else
            {
                myTextBox_Level.ReadOnly = false;
                this.myTextBox_Freq.ReadOnly = false;
                EnableCtrl(panel_Input, true);
                EnableCtrl(panel_Gen, true);
            }
            // isAdmin is true offline, or when a connected user ranks at USER_DESIGNER or below.
            this.isAdmin = !DevManager.ConnState || DevManager.ConnState && UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER;
            SetTestSingalEnable();
        }
        public void EnableCtrl(Control ctrl, bool enable)
        {
            // For containers, only their children are changed: a MyTextBox becomes read-only
            // instead of disabled, and labels are kept enabled. The container's own Enabled value
            // is left as it is, except for labels.
            if (ctrl.Controls.Count > 0)
            {
                if (ctrl is Smart.WinUI.UserControls.MyTextBox)
                {
                    (ctrl as Smart.WinUI.UserControls.MyTextBox).ReadOnly = !enable;
                }

                if (ctrl is Label)
                {
                    ctrl.Enabled = true;
                }

                foreach (Control c in ctrl.Controls)
                {
                    EnableCtrl(c, enable);
                }
            }
            else
            {
                // For leaf controls, labels always stay enabled so text stays readable. Every
                // other control takes the given enable value.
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
        private void SetTestSingalEnable()
        {
            // For restricted connected users this returns early, so the generator buttons keep the
            // state EnableCtrl already gave them.
            if(DevManager.ConnState && UserInfoManager.CurrentUser.UserType > ZenriLor.SubDevice.eUserType.USER_DESIGNER)
            {
                return;
            }
            // Otherwise the generator-type buttons are enabled only while TestSignalValue is
            // false.
            this.radioCheckButton_Sine.Enabled = !TestSignalValue.Value;
            this.radioCheckButton_Pink.Enabled = !TestSignalValue.Value;
            this.radioCheckButton_White.Enabled = !TestSignalValue.Value;
        }
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container, when one exists, before the base control
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
