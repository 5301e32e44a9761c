/*
 * Drives the slave auto-mixer page: one strip control per input channel shows that channel's
 * automix parameters, and the shared gain, response, slope and bypass settings sit below them.
 * Init builds a fixed pool of analog and digital strip controls. Assigning AutoMixViewData unhooks
 * the old data, then UpdateParam puts the in-use analog strips into the local panel and, on Dante
 * modules, the digital strips into the remote panel, binds them, and subscribes to name, bypass
 * and automix changes. InputSourceValue (0 local, 1 Dante) picks which panel and page buttons are
 * visible. OperateByRight and EnableCtrl lock editing for lower-privileged users while a device is
 * connected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Smart.WinUI.UserControls;
using Smart.Basic.Configuration;
using System.Resources;
using Smart.Common.Lib;
using Smart.Basic;
using Smart.Basic.DspParams;
using Smart.WinUI.Properties;

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public partial class AutoMixerSlaveView : BaseView
    {
        /// <summary>
        /// The two source radios in index order, so index 0 is local and 1 is Dante; assigned in
        /// Init, which must run before UpdateParam or UnBindValue use it.
        /// </summary>
        private List<RadioCheckButton> InputSourceList;

        /// <summary>
        /// Backing field for AutoMixViewData; null until data is assigned, and while null
        /// UpdateParam does nothing.
        /// </summary>
        private AutoMixerViewSlaveData autoMixViewData;

        /// <summary>
        /// Strip pools built once in Init and reused whenever data is rebound; list index j is
        /// analog channel j, and digital index j is ChanList entry j + MaxInChannelCount.
        /// </summary>
        private List<ChanAutoMixerControl> listChanAutoMixerControl = new List<ChanAutoMixerControl>();
        private List<ChanAutoMixerControl> listDigitalChanAutoMixerControl = new List<ChanAutoMixerControl>();

        /// <summary>
        /// Radio-bound selector: 0 shows the local analog panel, 1 shows the Dante panel;
        /// InputSourceValue_PropertyChanged reacts to each change.
        /// </summary>
        private NotifyValue<int> InputSourceValue = new NotifyValue<int>();

        public AutoMixerSlaveView()
            : base()
        {
            this.InitializeComponent();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

            // Re-runs the tooltip and title refresh so they pick up the Resources strings for the
            // new language.
            this.AutoMixerView_PropertyChanged(null, null);
        }

        public override void Init()
        {
            // Creates a strip for every possible analog channel, not only the ones the module has;
            // UpdateParam later shows only the first InChnnNum of them.
            for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
            {
                ChanAutoMixerControl chanAutoMixerControl = new ChanAutoMixerControl();
                chanAutoMixerControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(75)))));
                chanAutoMixerControl.CamParam = null;
                chanAutoMixerControl.ControlID = 0;
                chanAutoMixerControl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                chanAutoMixerControl.ForeColor = System.Drawing.Color.White;
                chanAutoMixerControl.Host = null;
                chanAutoMixerControl.IsSetp = false;
                chanAutoMixerControl.Name = "chanAutoMixerControl" + i;
                chanAutoMixerControl.Size = new System.Drawing.Size(105, 260);
                chanAutoMixerControl.TabIndex = i;
                chanAutoMixerControl.Value = null;
                listChanAutoMixerControl.Add(chanAutoMixerControl);
            }

            // Digital strips are created even on non-Dante modules; they are added to the remote
            // panel only when IsDante is set.
            for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount; i++)
            {
                ChanAutoMixerControl chanAutoMixerControl = new ChanAutoMixerControl();
                chanAutoMixerControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(75)))));
                chanAutoMixerControl.CamParam = null;
                chanAutoMixerControl.ControlID = 0;
                chanAutoMixerControl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                chanAutoMixerControl.ForeColor = System.Drawing.Color.White;
                chanAutoMixerControl.Host = null;
                chanAutoMixerControl.IsSetp = false;
                chanAutoMixerControl.Name = "chanDigitalAutoMixerControl" + i;
                chanAutoMixerControl.Size = new System.Drawing.Size(105, 260);
                chanAutoMixerControl.TabIndex = i;
                chanAutoMixerControl.Value = null;
                listDigitalChanAutoMixerControl.Add(chanAutoMixerControl);
            }

            
            // Replaces the two divided points set in the designer with nine points for the gain
            // slider.
            this.levelTrackBar_GainOut.DividedPoints = new int[] { -7200, -3600, -1200, -800, -400, 0, 400, 800, 1200 };
            
            // Starts on the local source before any radio binding exists.
            this.InputSourceValue.Value = 0;

            this.InputSourceList = new List<RadioCheckButton>() { radioCheckButton_LocalRaido, radioCheckButton_RemoteRaido };
            // DesiredValue is the value each radio writes into InputSourceValue when chosen, so
            // the list order fixes the 0/1 meaning.
            for (int i = 0; i < InputSourceList.Count; i++)
            {
                InputSourceList[i].DesiredValue = i;
            }


            base.Init();
            

        }

        private void chanAutoMixerControl_BypasChanging(object sender, PropertyChangedEventArgs e)
        {
            this.checkedButton_ByPass.Value.Value = false;
        }


        #region properties

        public AutoMixerViewSlaveData AutoMixViewData
        {
            get { return autoMixViewData; }
            // Unbinding happens before the field changes, because UnBindValue reads the old data
            // through AutoMixViewData to remove its handlers; assigning null just unbinds.
            set
            {
                UnBindValue();
                autoMixViewData = value;
                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get { return AutoMixViewData; }
            // The cast throws InvalidCastException for any other IViewData type; null passes
            // through and clears the binding.
            set { AutoMixViewData = (AutoMixerViewSlaveData)value; }
        }

        #endregion

        #region

        /// <summary>
        /// Removes the subscriptions UpdateParam added to the current data so a replaced data
        /// object no longer drives this view; safe to call when no data is set.
        /// </summary>
        private void UnBindValue()
        {
            if (AutoMixViewData != null)
            {
                AutoMixViewData.A_AutoMixerParam.ByPass.PropertyChanged -= GateAutoBypass_PropertyChanged;

                for (int i = 0; i < BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount; i++)
                {
                    // Channel names are only unsubscribed for the module's analog count plus all
                    // digital slots, not the full analog maximum.
                    if (i < BasicConfig.ModuleInfo.InChnnNum + BasicConfig.MaxInDigitalChannelCount)
                    {
                        autoMixViewData.InputChanName[i].PropertyChanged -= this.AutoMixerView_PropertyChanged;
                    }
                }

                NotifyValueBinding.UnBindingRadio(InputSourceValue, InputSourceList.ToArray());

                for (int i = 0; i < AutoMixViewData.A_AutoMixerParam.ChanList.Count; i++)
                {
                    AutoMixViewData.A_AutoMixerParam.ChanList[i].AutoMix.PropertyChanged -= AAutoMixerViewMixerValue_PropertyChanged;
                }
            }
        }

        #endregion

        /// <summary>
        /// Runs on any channel's automix change. With the global bypass on or no channel in
        /// automix, it clears the AFC, ANS and both AEC flags and every Auto_AllMixerValues entry.
        /// Otherwise each automixed channel is removed from the mixer list of each processing flag
        /// that is on. An empty ChanList counts as no channel in automix, because All is true on an
        /// empty list.
        /// </summary>
        void AAutoMixerViewMixerValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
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

            for (int i = 0; i < AutoMixViewData.A_AutoMixerParam.ChanList.Count; i++)
            {
                if (AutoMixViewData.A_AutoMixerParam.ChanList[i].AutoMix.Value)
                {
                    // ChanList holds analog channels first, then digital; for example, if
                    // MaxInChannelCount were 8, ChanList index 10 would clear D_ entry 2 instead
                    // of an A_ entry.
                    if (i < BasicConfig.MaxInChannelCount)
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
        /// One-way link: turning the automixer bypass off sets GateAutoBypass to true; turning
        /// bypass on leaves GateAutoBypass unchanged.
        /// </summary>
        void GateAutoBypass_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!AutoMixViewData.A_AutoMixerParam.ByPass.Value)
            {
                AutoMixViewData.GateAutoBypass.Value = true;
            }
        }

        /// <summary>
        /// Binds the view to the current data and brings every panel, label and button up to date;
        /// called from the AutoMixViewData setter after UnBindValue.
        /// </summary>
        public void UpdateParam()
        {
            if (AutoMixViewData != null)
            {
                label_DisplayChanNumber.Text = "1  -  " + BasicConfig.ModuleInfo.InChnnNum;
                // Slider and text box share the same value objects, so editing one updates the
                // other and the data.
                levelTrackBar_GainOut.Value = AutoMixViewData.A_AutoMixerParam.GainOut;
                levelTrackBar_Response.Value = AutoMixViewData.A_AutoMixerParam.Response;
                levelTrackBar_Slope.Value = AutoMixViewData.A_AutoMixerParam.Slope;
                myTextBox_GainOut.Value = AutoMixViewData.A_AutoMixerParam.GainOut;
                myTextBox_Response.Value = AutoMixViewData.A_AutoMixerParam.Response;
                myTextBox_Slope.Value = AutoMixViewData.A_AutoMixerParam.Slope;
                checkedButton_ByPass.Value = AutoMixViewData.A_AutoMixerParam.ByPass;
                AutoMixViewData.A_AutoMixerParam.ByPass.PropertyChanged += GateAutoBypass_PropertyChanged;


                // The local panel is emptied first so that rebinding does not add the same strips
                // twice.
                myFlowLayoutPanel.Controls.Clear();

                int i = 0;
                for (int j = 0; j < BasicConfig.MaxInChannelCount; j++)
                {
                    if (j < BasicConfig.ModuleInfo.InChnnNum)
                    {
                        // Pooled strips are rebound to the new channel parameters rather than
                        // recreated.
                        ChanAutoMixerControl chanAutoMix = listChanAutoMixerControl[j];
                        listChanAutoMixerControl[j].Margin = new Padding(8, 3, 8, 3);
                        myFlowLayoutPanel.AddControl(chanAutoMix);
                        chanAutoMix.CamParam = AutoMixViewData.A_AutoMixerParam.ChanList[j];
                        chanAutoMix.TitleStr = string.Format(Resources.AutoMixerView_TitleStr, j + 1);
                        chanAutoMix.ChanToolTip = Resources.InputChanAlias + autoMixViewData.InputChanName[j].Value;
                    }
                    autoMixViewData.InputChanName[i].PropertyChanged += this.AutoMixerView_PropertyChanged;

                }


                // Every channel, analog and digital, feeds the automix handler, so a change on any
                // channel can clear processing flags.
                for (int j = 0; j < AutoMixViewData.A_AutoMixerParam.ChanList.Count; j++)
                {
                    AutoMixViewData.A_AutoMixerParam.ChanList[j].AutoMix.PropertyChanged += AAutoMixerViewMixerValue_PropertyChanged;
                }

                if (BasicConfig.ModuleConfig.ModuleInfo.IsDante)
                {
                    for (int j = 0; j < BasicConfig.MaxInDigitalChannelCount; j++)
                    {
                        ChanAutoMixerControl chanAutoMix = listDigitalChanAutoMixerControl[j];
                        listDigitalChanAutoMixerControl[j].Margin = new Padding(8, 3, 8, 3);
                        uFlowLayoutPanel_Remote.AddControl(chanAutoMix);
                        // Digital strips read ChanList after the analog block, offset by
                        // MaxInChannelCount.
                        chanAutoMix.CamParam = AutoMixViewData.A_AutoMixerParam.ChanList[j + BasicConfig.MaxInChannelCount];
                        chanAutoMix.TitleStr = string.Format(Resources.AutoMixerView_TitleStr, j + 1);
                        chanAutoMix.ChanToolTip = Resources.DigitalInputChanAlias + autoMixViewData.InputChanName[j + BasicConfig.MaxInChannelCount].Value;
                    }

                    autoMixViewData.InputChanName[i + BasicConfig.MaxInChannelCount].PropertyChanged += this.AutoMixerView_PropertyChanged;
                }


                NotifyValueBinding.BindingRadio(InputSourceValue, this.InputSourceList.ToArray());
                this.InputSourceValue.PropertyChanged += this.InputSourceValue_PropertyChanged;


                // Each panel restarts at its first strip and recomputes its paging state after its
                // contents change.
                this.myFlowLayoutPanel.BeginShowIndex = 0;
                this.myFlowLayoutPanel.UpdatePanelStatus();

                this.uFlowLayoutPanel_Remote.BeginShowIndex = 0;
                this.uFlowLayoutPanel_Remote.UpdatePanelStatus();

                // These handlers are called directly so labels, visibility and flags match the new
                // data even though no property has changed yet.
                this.AutoMixerView_PropertyChanged(null, null);
                this.AutoMixerView_DigitalPropertyChanged(null, null);

                this.InputSourceValue_PropertyChanged(null, null);

                this.AAutoMixerViewMixerValue_PropertyChanged(null, null);

                this.AutoMixerView_DigitalPropertyChanged(null, null);

                // Without Dante the source is forced to local; the radios and their labels are
                // hidden just below, so the local panel is the only one that can be shown.
                if (!BasicConfig.ModuleConfig.ModuleInfo.IsDante)
                {
                    InputSourceValue.Value = 0;
                }

                this.radioCheckButton_LocalRaido.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante;
                this.radioCheckButton_RemoteRaido.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante;
                this.label_Local.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante;
                this.label_Remote.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante;

                // Reapplies the permission rules to the strips just added.
                OperateByRight();
            }
        }

        /// <summary>
        /// Shows only the selected source's strip panel and its own pair of page buttons, and sets
        /// the channel range label to that source's count. Paging events fire only when state
        /// changes, so the enabled state of the newly visible buttons is pulled from its panel
        /// here. Values other than 0 and 1 hide both panels.
        /// </summary>
        private void InputSourceValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.uPanel_Remote.Visible = this.InputSourceValue.Value == 1;
            this.panel3.Visible = this.InputSourceValue.Value == 0;
            this.normalButton_PageDown.Visible = this.InputSourceValue.Value == 0;
            this.normalButton_PageUp.Visible = this.InputSourceValue.Value == 0;
            this.normalButtonD_PageDown.Visible = this.InputSourceValue.Value == 1;
            this.normalButtonD_PageUp.Visible = this.InputSourceValue.Value == 1;

            if (this.InputSourceValue.Value == 1)
            {
                label_DisplayChanNumber.Text = "1  -  " + BasicConfig.MaxInDigitalChannelCount;
                this.panel_Local.Visible = this.InputSourceValue.Value == 1;
                uFlowLayoutPanel_Remote_IsPageDownEnabledChange(null, null);
                uFlowLayoutPanel_Remote_IsPageUpEnabledChange(null, null);
                panel_Local.Invalidate();
            }

            if (this.InputSourceValue.Value == 0)
            {
                label_DisplayChanNumber.Text = "1  -  " + BasicConfig.ModuleInfo.InChnnNum;
                this.panel_Local.Visible = true;
                myFlowLayoutPanel_IsPageDownEnabledChange(null, null);
                myFlowLayoutPanel_IsPageUpEnabledChange(null, null);
                panel_Local.Invalidate();
            }
        }

        /// <summary>
        /// Refreshes the tooltip and title of every pooled strip, including ones not currently
        /// shown. Analog tooltips combine the alias prefix with the channel name. Digital tooltips
        /// use the 1-based index rather than a stored name.
        /// </summary>
        private void AutoMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
            {

                this.toolTip.SetToolTip(listChanAutoMixerControl[i], Resources.InputChanAlias + autoMixViewData.InputChanName[i].Value);
                listChanAutoMixerControl[i].ChanToolTip = Resources.InputChanAlias + autoMixViewData.InputChanName[i].Value;
                // Titles are 1-based, so pool index 0 is formatted with 1.
                listChanAutoMixerControl[i].TitleStr = string.Format(Resources.AutoMixerView_TitleStr, i + 1);
            }

            for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount; i++)
            {
                this.toolTip.SetToolTip(listDigitalChanAutoMixerControl[i], Resources.DigitalInputChanAlias + (i + 1));
                listDigitalChanAutoMixerControl[i].ChanToolTip = Resources.DigitalInputChanAlias + (i + 1);
                listDigitalChanAutoMixerControl[i].TitleStr = string.Format(Resources.AutoMixerView_TitleStr, i + 1);
            }
        }

        private void AutoMixerView_DigitalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Page buttons only forward to their panel; their enabled state follows the panel's
        /// IsPageUpEnabledChange and IsPageDownEnabledChange events.
        /// </summary>
        private void normalButton_PageUp_Click(object sender, EventArgs e)
        {
            myFlowLayoutPanel.PageUp();
        }

        private void normalButton_PageDown_Click(object sender, EventArgs e)
        {
            myFlowLayoutPanel.PageDown();
        }

        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // After the shared reset, bypass is explicitly set on, which also runs the automix
            // handler's clearing path through the bound value.
            ResetViewData();

            AutoMixViewData.A_AutoMixerParam.ByPass.Value =  true;
        }

        /// <summary>
        /// Sizes the mixer button grid to one or two rows and centers it vertically. Row height is
        /// button height plus top and bottom margin, 22 + 4 + 4 = 30. A second row is added when
        /// the first and last buttons have wrapped onto different rows. For example, with zero
        /// padding, a parent of height 68 and two rows, height is 60 and Top is (68 - 60) / 2 = 4.
        /// </summary>
        private void AutoMixerView_Resize(object sender, EventArgs e)
        {
            int lineHeight = checkedButton_AllMixer_1.Height + checkedButton_AllMixer_1.Margin.Top + checkedButton_AllMixer_1.Margin.Bottom;
            flowLayoutPanel1.Height = flowLayoutPanel1.Padding.Top + flowLayoutPanel1.Padding.Bottom + lineHeight;
            if (checkedButton_AllMixer_1.Top != checkedButton_AllMixer_16.Top)
            {
                flowLayoutPanel1.Height += lineHeight;
            }
            flowLayoutPanel1.Top = flowLayoutPanel1.Parent.Padding.Top + (flowLayoutPanel1.Parent.Height - flowLayoutPanel1.Height) / 2;
        }

        /// <summary>
        /// Mirrors the panel's paging state onto the matching button; also called directly with
        /// nulls when the source changes.
        /// </summary>
        private void myFlowLayoutPanel_IsPageDownEnabledChange(object sender, EventArgs e)
        {
            this.normalButton_PageDown.Enabled = myFlowLayoutPanel.IsPageDownEnabled;
        }

        private void myFlowLayoutPanel_IsPageUpEnabledChange(object sender, EventArgs e)
        {
            this.normalButton_PageUp.Enabled = myFlowLayoutPanel.IsPageUpEnabled;
        }


        private void uFlowLayoutPanel_Remote_IsPageDownEnabledChange(object sender, EventArgs e)
        {
            this.normalButtonD_PageDown.Enabled = uFlowLayoutPanel_Remote.IsPageDownEnabled;
        }

        private void uFlowLayoutPanel_Remote_IsPageUpEnabledChange(object sender, EventArgs e)
        {
            this.normalButtonD_PageUp.Enabled = uFlowLayoutPanel_Remote.IsPageUpEnabled;
        }


        /// <summary>
        /// Unbinding comes after the base view teardown and before the control is disposed, so the
        /// data objects stop holding references to this view.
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
        /// While a device is connected, users whose type is greater than USER_DESIGNER get
        /// read-only text boxes and disabled strips and local settings. When offline, everything is
        /// editable whatever the user type.
        /// </summary>
        public override void OperateByRight()
        {
            if(DevManager.ConnState)
            {
                this.myTextBox_Slope.ReadOnly = UserInfoManager.CurrentUser.UserType > ZenriLor.SubDevice.eUserType.USER_DESIGNER;
                this.myTextBox_GainOut.ReadOnly = UserInfoManager.CurrentUser.UserType >  ZenriLor.SubDevice.eUserType.USER_DESIGNER;
                this.myTextBox_Response.ReadOnly = UserInfoManager.CurrentUser.UserType > ZenriLor.SubDevice.eUserType.USER_DESIGNER;

                panel_Local.Enabled = UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER;
                EnableCtrl(uFlowLayoutPanel_Remote, UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER);
                EnableCtrl(myFlowLayoutPanel, UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER);
            }
            else
            {
                this.myTextBox_Slope.ReadOnly = false;
                this.myTextBox_GainOut.ReadOnly = false;
                this.myTextBox_Response.ReadOnly = false;
                EnableCtrl(uFlowLayoutPanel_Remote, true);
                EnableCtrl(myFlowLayoutPanel, true);
                panel_Local.Enabled =  true;
            }
        }

        /// <summary>
        /// Walks the control tree and changes only leaf controls, so containers keep their own
        /// Enabled value and their children still lay out. Text boxes that have child controls are
        /// made read-only instead of disabled. A UFlowLayoutPanel with no children is always left
        /// enabled, whatever the flag.
        /// </summary>
        public void EnableCtrl(Control ctrl, bool enable)
        {
            if (ctrl.Controls.Count > 0)
            {
                if (ctrl is MyTextBox)
                {
                    (ctrl as MyTextBox).ReadOnly = !enable;
                }

                foreach (Control item in ctrl.Controls)
                {
                    EnableCtrl(item, enable);
                }
            }
            else
            {
                if (ctrl is UFlowLayoutPanel)
                {
                    ctrl.Enabled = true;
                    return;
                }
                ctrl.Enabled = enable;
            }
        }

        /// <summary>
        /// Dante-side counterparts of the local page buttons, driving the remote panel.
        /// </summary>
        private void normalButtonD_PageUp_Click(object sender, EventArgs e)
        {
            uFlowLayoutPanel_Remote.PageUp();
        }

        private void normalButtonD_PageDown_Click(object sender, EventArgs e)
        {
            uFlowLayoutPanel_Remote.PageDown();
        }
    }
}
