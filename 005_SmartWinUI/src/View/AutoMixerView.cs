/*
 * Displays and edits auto-mixer settings. Each analog input channel gets a ChanAutoMixerControl in
 * one flow panel, each digital channel gets one in a second flow panel, and a shared strip holds
 * gain, response, slope and bypass. Init must run first, because it builds the pools of channel
 * controls that UpdateParam later indexes. Assigning AutoMixViewData or ViewData unbinds the
 * previous data's handlers and then calls UpdateParam, which fills the panels, binds controls to
 * the data's parameter objects and subscribes to changes. InputSourceValue is bound to the two
 * radio buttons and chooses which channel panel and which pair of paging buttons is visible.
 * Changes to bypass or to any channel's auto-mix flag clear dependent processing flags, and
 * OperateByRight enables or disables editing by connection state and user type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI.UserControls;
using Smart.Common.Lib;
using System.Drawing;
using Smart.WinUI.Configuration;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 输入模块界面
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public partial class AutoMixerView : BaseView
    {
        /// <summary>
        /// Built in Init in the order local, remote, so a button's position in this list is also
        /// the InputSourceValue it stands for.
        /// </summary>
        List<RadioCheckButton> InputSourceList = null;
        #region--数据相关--
        /// <summary>
        /// Stays null until data is assigned; UpdateParam does nothing while it is null.
        /// </summary>
        AutoMixerViewData autoMixViewData = null;
        #endregion

        public AutoMixerView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the tool tips and titles from the resource strings after the base class
        /// switches language. The handler reads autoMixViewData.InputChanName, so data must already
        /// be assigned.
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            AutoMixerView_PropertyChanged(null, null);
            
        }
        /// <summary>
        /// Creates MaxInChannelCount analog and MaxInDigitalChannelCount digital channel controls
        /// once. UpdateParam only chooses which of these pooled controls to show and what to bind
        /// them to.
        /// </summary>
        public override void Init()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoMixerView));
            
            for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
            {
                ChanAutoMixerControl chanAutoMixerControl = new ChanAutoMixerControl();
                chanAutoMixerControl.BackColor = System.Drawing.Color.FromArgb(64, 68, 75);
                chanAutoMixerControl.CamParam = null;
                chanAutoMixerControl.ControlID = ((ushort)(0));
                chanAutoMixerControl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                chanAutoMixerControl.ForeColor = System.Drawing.Color.White;
                chanAutoMixerControl.Host = null;
                chanAutoMixerControl.IsSetp = false;
                // The list position i is the analog channel number i, and UpdateParam binds it to
                // ChanList[i].
                chanAutoMixerControl.Name = "chanAutoMixerControl" + i.ToString();
                chanAutoMixerControl.Size = new System.Drawing.Size(105, 260);
                chanAutoMixerControl.TabIndex = i;
                chanAutoMixerControl.Value = null;
                listChanAutoMixerControl.Add(chanAutoMixerControl);

            }

            for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount; i++)
            {
                ChanAutoMixerControl chanDigitalAutoMixerControl = new ChanAutoMixerControl();
                chanDigitalAutoMixerControl.BackColor = System.Drawing.Color.FromArgb(64, 68, 75);
                chanDigitalAutoMixerControl.CamParam = null;
                chanDigitalAutoMixerControl.ControlID = ((ushort)(0));
                chanDigitalAutoMixerControl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                chanDigitalAutoMixerControl.ForeColor = System.Drawing.Color.White;
                chanDigitalAutoMixerControl.Host = null;
                chanDigitalAutoMixerControl.IsSetp = false;
                chanDigitalAutoMixerControl.Name = "chanDigitalAutoMixerControl" + i.ToString();
                chanDigitalAutoMixerControl.Size = new System.Drawing.Size(105, 260);
                chanDigitalAutoMixerControl.TabIndex = i;
                chanDigitalAutoMixerControl.Value = null;
                // Digital control i is bound later to ChanList[i + MaxInChannelCount], because the
                // digital channels follow the analog ones in that list.
                listDigitalChanAutoMixerControl.Add(chanDigitalAutoMixerControl);
            }
            
            //增益
            levelTrackBar_GainOut.DividedPoints = new int[] { -7200, -3600, -1200, -800, -400, 0, 400, 800, 1200 };
            
            
            // Starts on the local (analog) view before the radio buttons are bound.
            InputSourceValue.Value = 0;
            InputSourceList = new List<RadioCheckButton>() { radioCheckButton_LocalRaido, radioCheckButton_RemoteRaido };
            for (int i = 0; i < InputSourceList.Count; i++)
            {
                // The values are 0 for local and 1 for remote, which
                // InputSourceValue_PropertyChanged tests to choose the visible panel.
                InputSourceList[i].DesiredValue = i;
            }
            // Runs after the pools and radio list exist, so the base initialisation sees a
            // complete view.
            base.Init();
        }

        /// <summary>
        /// UpdateParam binds the bypass button's Value to A_AutoMixerParam.ByPass, so this write
        /// turns the data's bypass off.
        /// </summary>
        private void chanAutoMixerControl_BypasChanging(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            checkedButton_ByPass.Value.Value = false;
        }
        #region--数据与参数相关--
        /// <summary>
        /// 操作的数据
        /// </summary>
        public AutoMixerViewData AutoMixViewData
        {
            get { return autoMixViewData; }
            // Unbinding must happen before the field changes, since UnBindValue reads the old data
            // through AutoMixViewData to detach its handlers.
            set
            {
                //UnBindLastValue
                UnBindValue();
                autoMixViewData = value;
                UpdateParam();
            }
        }

        

        /// <summary>
        /// 界面绑定的数据
        /// </summary>
        public override IViewData ViewData
        {
            get
            {
                return AutoMixViewData;
            }
            set
            {
                // Any object that is not an AutoMixerViewData throws InvalidCastException here;
                // null passes through and leaves the view unbound.
                AutoMixViewData = (AutoMixerViewData)value;
            }
        }

        /// <summary>
        /// Detaches the handlers that UpdateParam attached, so events on old data no longer update
        /// this view.
        /// </summary>
        private void UnBindValue()
        {
            if (AutoMixViewData != null)
            {
                AutoMixViewData.A_AutoMixerParam.ByPass.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(GateAutoBypass_PropertyChanged);
                for (int i = 0; i < BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount; i++)
                {
                    // Detaches only names with index below InChnnNum + MaxInDigitalChannelCount.
                    // For example, with InChnnNum 6 and 8 digital channels, indices 0 to 13 are
                    // visited.
                    if (i < BasicConfig.ModuleInfo.InChnnNum + BasicConfig.MaxInDigitalChannelCount)
                    {
                        autoMixViewData.InputChanName[i].PropertyChanged -= AutoMixerView_PropertyChanged;
                    }
                }
                NotifyValueBinding.UnBindingRadio(InputSourceValue, InputSourceList.ToArray());
                // Covers every ChanList entry, analog and digital, matching the subscription loop
                // in UpdateParam.
                for (int i = 0; i < AutoMixViewData.A_AutoMixerParam.ChanList.Count; i++)
                {
                    AutoMixViewData.A_AutoMixerParam.ChanList[i].AutoMix.PropertyChanged -= AAutoMixerViewMixerValue_PropertyChanged;
                }
            }
        }
        /// <summary>
        /// Keeps the per-channel feature flags consistent with auto-mix. It is also called with
        /// null arguments from UpdateParam to apply this rule at bind time.
        /// </summary>
        private void AAutoMixerViewMixerValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Enumerable.All returns true for an empty ChanList, so an empty list also takes this
            // reset branch. With bypass on or no channel in auto-mix, it clears the AFC, ANS,
            // local AEC and remote AEC switches and every Auto_AllMixerValues entry.
            if (AutoMixViewData.A_AutoMixerParam.ByPass.Value || AutoMixViewData.A_AutoMixerParam.ChanList.All(info => !info.AutoMix.Value))
            {
                AutoMixViewData.AfcValue.Value = false;
                AutoMixViewData.AnsValue.Value = false;
                AutoMixViewData.LocalAecValue.Value = false;
                AutoMixViewData.RemoteAecValue.Value = false;
                for (int i = 0; i < AutoMixViewData.Auto_AllMixerValues.Length; i++)
                {
                    AutoMixViewData.Auto_AllMixerValues[i].Value = false;
                }
                return;
            }

            // For each channel that is in auto-mix, every feature switch that is on clears that
            // channel's own entry for the feature.
            for (int i = 0; i < AutoMixViewData.A_AutoMixerParam.ChanList.Count; i++)
            {
                if (AutoMixViewData.A_AutoMixerParam.ChanList[i].AutoMix.Value)
                {
                    // ChanList holds the analog channels first. Indices at or above
                    // MaxInChannelCount use the D_ arrays shifted down; for example, with
                    // MaxInChannelCount 8, index 10 with AFC on clears D_AFCMixerValues[2].
                    if (i < BasicConfig.MaxInChannelCount)//如果是模拟通道
                    {
                        if (AutoMixViewData.AfcValue.Value)
                        {
                            AutoMixViewData.A_AFCMixerValues[i].Value = false;
                        }

                        if (AutoMixViewData.AnsValue.Value)
                        {
                            AutoMixViewData.A_ANSMixerValues[i].Value = false;
                        }

                        if (AutoMixViewData.LocalAecValue.Value)
                        {
                            AutoMixViewData.A_LocalAECMixerValues[i].Value = false;
                        }

                        if (AutoMixViewData.RemoteAecValue.Value)
                        {
                            AutoMixViewData.A_RemoteAECMixerValues[i].Value = false;
                        }
                    }
                    else
                    {
                        if (AutoMixViewData.AfcValue.Value)
                        {
                            AutoMixViewData.D_AFCMixerValues[i - BasicConfig.MaxInChannelCount].Value = false;
                        }

                        if (AutoMixViewData.AnsValue.Value)
                        {
                            AutoMixViewData.D_ANSMixerValues[i - BasicConfig.MaxInChannelCount].Value = false;
                        }

                        if (AutoMixViewData.LocalAecValue.Value)
                        {
                            AutoMixViewData.D_LocalAECMixerValues[i - BasicConfig.MaxInChannelCount].Value = false;
                        }

                        if (AutoMixViewData.RemoteAecValue.Value)
                        {
                            AutoMixViewData.D_RemoteAECMixerValues[i - BasicConfig.MaxInChannelCount].Value = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Only the change to bypass off sets GateAutoBypass to true; turning bypass on leaves
        /// GateAutoBypass unchanged.
        /// </summary>
        private void GateAutoBypass_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (!AutoMixViewData.A_AutoMixerParam.ByPass.Value)
            {
                AutoMixViewData.GateAutoBypass.Value = true;
            }
        }

        /// <summary>
        /// 设置用于界面所显示的当前值的属性
        /// </summary>
        public void UpdateParam()
        {
            if (AutoMixViewData != null)
            {
                // With USB present and playback hidden, the last two analog channels are not
                // shown, so the count drops by 2; for example, InChnnNum 8 gives "1  -  6". This
                // matches IsHaveUSB.
                if (BasicConfig.ModuleInfo.IsHaveUSB)
                {
                    if (!SmartConfig.SysConfig.IsShowPlay)
                    {
                        label_DisplayChanNumber.Text = "1  -  " + (BasicConfig.ModuleInfo.InChnnNum - 2);
                    }
                    else
                    {
                        label_DisplayChanNumber.Text = "1  -  " + (BasicConfig.ModuleInfo.InChnnNum);
                    }
                    
                }
                else
                {
                    label_DisplayChanNumber.Text = "1  -  " + (BasicConfig.ModuleInfo.InChnnNum);
                }
                // The track bars and the text boxes receive the same parameter objects, so editing
                // either one changes the same value.
                levelTrackBar_GainOut.Value = AutoMixViewData.A_AutoMixerParam.GainOut;
                levelTrackBar_Response.Value = AutoMixViewData.A_AutoMixerParam.Response;
                levelTrackBar_Slope.Value = AutoMixViewData.A_AutoMixerParam.Slope;

                myTextBox_GainOut.Value = AutoMixViewData.A_AutoMixerParam.GainOut;
                myTextBox_Response.Value = AutoMixViewData.A_AutoMixerParam.Response;
                myTextBox_Slope.Value = AutoMixViewData.A_AutoMixerParam.Slope;
                checkedButton_ByPass.Value = AutoMixViewData.A_AutoMixerParam.ByPass;
                // Detached again in UnBindValue; without that, the handler would keep firing for
                // data that is no longer shown.
                AutoMixViewData.A_AutoMixerParam.ByPass.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(GateAutoBypass_PropertyChanged);
                // Empties the analog panel so only the channels added below appear for this data.
                myFlowLayoutPanel.Controls.Clear();
                // This variable is never changed below, so the Dante block subscribes only to the
                // name of the first digital channel.
                int index = 0;
                #region//模拟
                for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
                {
                    // Only fitted channels are shown; controls past InChnnNum stay in the pool
                    // unused.
                    if (i < BasicConfig.ModuleInfo.InChnnNum)
                    {
                        // Skips the two USB channels when playback is hidden, so they get no
                        // control in the panel.
                        if (IsHaveUSB(i)) continue;
                        ChanAutoMixerControl chanAutoMixerControl = listChanAutoMixerControl[i];
                        listChanAutoMixerControl[i].Margin = new Padding(8, 3, 8, 3);
                        myFlowLayoutPanel.AddControl(chanAutoMixerControl);
                        chanAutoMixerControl.CamParam = AutoMixViewData.A_AutoMixerParam.ChanList[i];
                        chanAutoMixerControl.TitleStr = string.Format(Properties.Resources.AutoMixerView_TitleStr, (i + 1));
                        chanAutoMixerControl.ChanToolTip = Properties.Resources.InputChanAlias + autoMixViewData.InputChanName[i].Value;
                    }
                    // Subscribes for every analog index, fitted or not, because the name handler
                    // refreshes all pooled controls.
                    autoMixViewData.InputChanName[i].PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(AutoMixerView_PropertyChanged);
                }
                for (int i = 0; i < AutoMixViewData.A_AutoMixerParam.ChanList.Count; i++)
                {
                    // Any change to a channel's auto-mix flag re-runs the feature-flag cleanup.
                    AutoMixViewData.A_AutoMixerParam.ChanList[i].AutoMix.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(AAutoMixerViewMixerValue_PropertyChanged);
                }
                #endregion

                #region//Dante
                // Digital channels are added only on Dante hardware; otherwise the remote panel is
                // left as it is.
                if (BasicConfig.ModuleConfig.ModuleInfo.IsDante)
                {
                    for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount; i++)
                    {
                        ChanAutoMixerControl chanDigitalAutoMixerControl = listDigitalChanAutoMixerControl[i];
                        listDigitalChanAutoMixerControl[i].Margin = new Padding(8, 3, 8, 3);
                        uFlowLayoutPanel_Remote.AddControl(chanDigitalAutoMixerControl);
                        chanDigitalAutoMixerControl.CamParam = AutoMixViewData.A_AutoMixerParam.ChanList[i + BasicConfig.MaxInChannelCount];
                        chanDigitalAutoMixerControl.TitleStr = string.Format(Properties.Resources.AutoMixerView_TitleStr, (i + 1));
                        chanDigitalAutoMixerControl.ChanToolTip = Properties.Resources.DigitalInputChanAlias + autoMixViewData.InputChanName[i + BasicConfig.MaxInChannelCount].Value;
                    }


                    autoMixViewData.InputChanName[index + BasicConfig.MaxInChannelCount].PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(AutoMixerView_PropertyChanged);
                }
                #endregion
                // The binding is made before the handler is attached, so the radio buttons reflect
                // InputSourceValue before visibility logic runs on later changes.
                NotifyValueBinding.BindingRadio(InputSourceValue, InputSourceList.ToArray());
                InputSourceValue.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(InputSourceValue_PropertyChanged);
                // Both panels restart on their first page and recompute which paging directions
                // are possible.
                myFlowLayoutPanel.BeginShowIndex = 0;
                myFlowLayoutPanel.UpdatePanelStatus();
                uFlowLayoutPanel_Remote.BeginShowIndex = 0;
                uFlowLayoutPanel_Remote.UpdatePanelStatus();
                // These calls with null arguments push the new data into tool tips, panel
                // visibility and feature flags immediately, instead of waiting for the next
                // change.
                AutoMixerView_PropertyChanged(null, null);
                AutoMixerView_DigitalPropertyChanged(null, null);
                InputSourceValue_PropertyChanged(null, null);
                AAutoMixerViewMixerValue_PropertyChanged(null, null);
                AutoMixerView_DigitalPropertyChanged(null, null);
                // if this board is not a dante, set value = 0 
                if (!BasicConfig.ModuleConfig.ModuleInfo.IsDante)
                {
                    // Non-Dante boards have no digital view, so the view is forced back to local.
                    InputSourceValue.Value = 0;
                }
                
                // The source selector appears only on Dante boards, where a second panel exists.
                radioCheckButton_LocalRaido.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante;
                radioCheckButton_RemoteRaido.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante;
                label_Local.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante;
                label_Remote.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante;
                // Runs last so the channel controls just added to the panels also receive the
                // permission state.
                OperateByRight();

            }
        }

        /// <summary>
        /// Returns true only for the last two fitted indices when USB is present and playback is
        /// hidden. For example, InChnnNum 8 gives true for indices 6 and 7.
        /// </summary>
        private bool IsHaveUSB(int i)
        {
            if (BasicConfig.ModuleInfo.IsHaveUSB)
            {
                if (!SmartConfig.SysConfig.IsShowPlay)
                {
                    if (i == BasicConfig.ModuleInfo.InChnnNum - 1 || i == BasicConfig.ModuleInfo.InChnnNum - 2)
                    {
                        return true;
                    }
                }
                return false;
            }
            return false;
        }

        private void InputSourceValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Both panels occupy the same location and size, so for 0 or 1 exactly one is visible;
            // any other value hides both.
            uPanel_Remote.Visible = InputSourceValue.Value == 1;
            panel3.Visible = InputSourceValue.Value == 0;



            normalButton_PageDown.Visible = InputSourceValue.Value == 0;
            normalButton_PageUp.Visible = InputSourceValue.Value == 0;

            normalButtonD_PageDown.Visible = InputSourceValue.Value == 1;
            normalButtonD_PageUp.Visible = InputSourceValue.Value == 1;

            // The remote view shows the digital channel count. The paging enabled state is
            // refreshed because it may have changed while the panel was hidden.
            if (InputSourceValue.Value == 1)
            {
                label_DisplayChanNumber.Text = "1  -  " + (BasicConfig.MaxInDigitalChannelCount);
                panel_Local.Visible = InputSourceValue.Value == 1;
                uFlowLayoutPanel_Remote_IsPageDownEnabledChange(null, null);
                uFlowLayoutPanel_Remote_IsPageUpEnabledChange(null, null);
                panel_Local.Invalidate();
            }

            // The local view recomputes the analog count with the same USB rule as UpdateParam and
            // refreshes the analog paging buttons.
            if (InputSourceValue.Value == 0)
            {
                if (BasicConfig.ModuleInfo.IsHaveUSB)
                {
                    if (!SmartConfig.SysConfig.IsShowPlay)
                    {
                        label_DisplayChanNumber.Text = "1  -  " + (BasicConfig.ModuleInfo.InChnnNum - 2);
                    }
                    else
                    {
                        label_DisplayChanNumber.Text = "1  -  " + (BasicConfig.ModuleInfo.InChnnNum);
                    }
                    
                }
                else
                {
                    label_DisplayChanNumber.Text = "1  -  " + (BasicConfig.ModuleInfo.InChnnNum);
                }
                panel_Local.Visible = true;
                myFlowLayoutPanel_IsPageDownEnabledChange(null, null);
                myFlowLayoutPanel_IsPageUpEnabledChange(null, null);
                panel_Local.Invalidate();
            }
        }

        /// <summary>
        /// Refreshes every pooled control, shown or not. Analog tool tips use the channel's current
        /// name; digital tool tips use only the channel number.
        /// </summary>
        private void AutoMixerView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
            {
                toolTip.SetToolTip(listChanAutoMixerControl[i], Properties.Resources.InputChanAlias + autoMixViewData.InputChanName[i].Value);
                listChanAutoMixerControl[i].ChanToolTip = Properties.Resources.InputChanAlias + autoMixViewData.InputChanName[i].Value;
                listChanAutoMixerControl[i].TitleStr = string.Format(Properties.Resources.AutoMixerView_TitleStr, (i + 1));
            }
            for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount; i++)
            {
                toolTip.SetToolTip(listDigitalChanAutoMixerControl[i], Properties.Resources.DigitalInputChanAlias + (i + 1).ToString());
                listDigitalChanAutoMixerControl[i].ChanToolTip = Properties.Resources.DigitalInputChanAlias + (i + 1).ToString();
                listDigitalChanAutoMixerControl[i].TitleStr = string.Format(Properties.Resources.AutoMixerView_TitleStr, (i + 1));
            }
        }

        private void AutoMixerView_DigitalPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount; i++)
            {
            }
        }
        #endregion


        /// <summary>
        /// The enabled state of this button follows myFlowLayoutPanel's IsPageUpEnabledChange
        /// event.
        /// </summary>
        private void normalButton_PageUp_Click(object sender, EventArgs e)
        {
            myFlowLayoutPanel.PageUp();
        }

        /// <summary>
        /// The enabled state of this button follows myFlowLayoutPanel's IsPageDownEnabledChange
        /// event.
        /// </summary>
        private void normalButton_PageDown_Click(object sender, EventArgs e)
        {
            myFlowLayoutPanel.PageDown();
        }

        /// <summary>
        /// Bypass is set after the reset, so the view ends the reset with bypass on.
        /// </summary>
        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            ResetViewData();
            AutoMixViewData.A_AutoMixerParam.ByPass.Value = true;
        }

        /// <summary>
        /// Sizes the mixer button flow to one row, or to two rows when button 16 has wrapped below
        /// button 1, then centres it vertically. For example, a button height of 22 with margins of
        /// 4 and 4 gives a row of 30; two rows give 60, and in a 68-high parent with no padding the
        /// Top becomes (68 - 60) / 2 = 4.
        /// </summary>
        private void AutoMixerView_Resize(object sender, EventArgs e)
        {
            int height = checkedButton_AllMixer_1.Height + checkedButton_AllMixer_1.Margin.Top + checkedButton_AllMixer_1.Margin.Bottom;
            flowLayoutPanel1.Height = flowLayoutPanel1.Padding.Top + flowLayoutPanel1.Padding.Bottom + height;
            if (checkedButton_AllMixer_1.Top != checkedButton_AllMixer_16.Top)
            {
                flowLayoutPanel1.Height = flowLayoutPanel1.Height + height;
            }
            flowLayoutPanel1.Top = flowLayoutPanel1.Parent.Padding.Top + (flowLayoutPanel1.Parent.Height - flowLayoutPanel1.Height) / 2;
        }

        /// <summary>
        /// Keeps the analog page-down button usable only when the panel reports another page.
        /// </summary>
        private void myFlowLayoutPanel_IsPageDownEnabledChange(object sender, EventArgs e)
        {
            normalButton_PageDown.Enabled = myFlowLayoutPanel.IsPageDownEnabled;
        }

        /// <summary>
        /// Keeps the analog page-up button usable only when the panel reports an earlier page.
        /// </summary>
        private void myFlowLayoutPanel_IsPageUpEnabledChange(object sender, EventArgs e)
        {
            normalButton_PageUp.Enabled = myFlowLayoutPanel.IsPageUpEnabled;
        }

        /// <summary>
        /// Mirrors the remote panel's page-down state onto the digital paging button.
        /// </summary>
        private void uFlowLayoutPanel_Remote_IsPageDownEnabledChange(object sender, EventArgs e)
        {
            normalButtonD_PageDown.Enabled = uFlowLayoutPanel_Remote.IsPageDownEnabled;
        }

        /// <summary>
        /// Mirrors the remote panel's page-up state onto the digital paging button.
        /// </summary>
        private void uFlowLayoutPanel_Remote_IsPageUpEnabledChange(object sender, EventArgs e)
        {
            normalButtonD_PageUp.Enabled = uFlowLayoutPanel_Remote.IsPageUpEnabled;
        }

        /// <summary>
        /// Unbinds before disposing, so the data no longer calls handlers on a disposed control.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            UnBindValue();
            base.Dispose();
        }
        private void label_Slope_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// While connected, user types whose numeric value is above 2 get read-only text boxes and
        /// disabled controls in the three areas; for example, type 3 is read-only and type 2 can
        /// edit. While disconnected, everything is editable.
        /// </summary>
        public override void OperateByRight()
        {
            if(DevManager.ConnState)
            {
                myTextBox_Slope.ReadOnly = (int)UserInfoManager.CurrentUser.UserType > 2;
                myTextBox_GainOut.ReadOnly = (int)UserInfoManager.CurrentUser.UserType > 2;
                myTextBox_Response.ReadOnly = (int)UserInfoManager.CurrentUser.UserType > 2;

                EnableCtrl(panel_Local, (int)UserInfoManager.CurrentUser.UserType <= 2);
                EnableCtrl(uFlowLayoutPanel_Remote, (int)UserInfoManager.CurrentUser.UserType <= 2);
                EnableCtrl(myFlowLayoutPanel, (int)UserInfoManager.CurrentUser.UserType <= 2);
            }
            else
            {
                myTextBox_Slope.ReadOnly = false;
                myTextBox_GainOut.ReadOnly = false;
                myTextBox_Response.ReadOnly = false;

                EnableCtrl(uFlowLayoutPanel_Remote, true);
                EnableCtrl(myFlowLayoutPanel, true);
                EnableCtrl(panel_Local, true);
            }
        }

        /// <summary>
        /// Applies the setting recursively. Containers with children are never disabled themselves,
        /// only their descendants, so panels still scroll and page.
        /// </summary>
        public void EnableCtrl(Control ctrl, bool enable)
        {
            if (ctrl.Controls.Count > 0)
            {

                // A text box that has child controls is locked through ReadOnly instead of
                // Enabled, and the setting is still passed down to its children.
                if (ctrl is MyTextBox)
                {
                    (ctrl as MyTextBox).ReadOnly = !enable;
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
                // Labels and empty flow panels stay enabled regardless of the setting, so labels
                // stay readable and an empty channel panel is not disabled.
                if (ctrl is UFlowLayoutPanel || ctrl is Label)
                {
                    ctrl.Enabled = true;
                    return;
                }
                ctrl.Enabled = enable;
            }


        }

        /// <summary>
        /// Pages the digital (remote) panel; the enabled state follows uFlowLayoutPanel_Remote's
        /// paging events.
        /// </summary>
        private void normalButtonD_PageUp_Click(object sender, EventArgs e)
        {
            uFlowLayoutPanel_Remote.PageUp();
        }

        /// <summary>
        /// Pages the digital (remote) panel forward; the enabled state follows the remote panel's
        /// IsPageDownEnabledChange event.
        /// </summary>
        private void normalButtonD_PageDown_Click(object sender, EventArgs e)
        {
            uFlowLayoutPanel_Remote.PageDown();
        }

        /// <summary>
        /// Pools filled in Init; UpdateParam indexes them by channel number, so Init must run
        /// before data is assigned.
        /// </summary>
        List<ChanAutoMixerControl> listChanAutoMixerControl = new List<ChanAutoMixerControl>();
        List<ChanAutoMixerControl> listDigitalChanAutoMixerControl = new List<ChanAutoMixerControl>();

        /// <summary>
        /// Selects the visible channel set: 0 shows the analog panel and 1 shows the digital panel.
        /// </summary>
        private NotifyValue<int> InputSourceValue = new NotifyValue<int>();
    }
}
