/*
 * Lets the user edit one gate auto-mixer parameter set. A side panel of shared sliders, text boxes
 * and buttons sits next to paged strips, one strip per analog input channel, plus a second set of
 * strips for digital channels when the module is Dante. Init must run before any view data is set,
 * because UpdateParam and UnBindValue index the strip lists and the radio list that Init builds.
 * Setting ViewData first unbinds the previous data, then UpdateParam binds controls and subscribes
 * change handlers. Two rules run through those handlers: InputSourceValue (0 local, 1 Dante)
 * decides which strip panel and page buttons are shown, and turning a channel's Auto on clears
 * that channel's AFC, ANS and AEC mixer flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Command;
using Smart.Basic.Configuration;
using Smart.Basic.DspParams;
using Smart.Common.Lib;
using Smart.WinUI.Properties;
using Smart.WinUI.UserControls;

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public partial class GateAutoMixerSlaveView : BaseView
    {
        /// <summary>
        /// Radio buttons in index order; each DesiredValue equals its index, so local stands for 0
        /// and Dante for 1. Built in Init.
        /// </summary>
        private List<RadioCheckButton> InputSourceList;

        /// <summary>
        /// One strip per possible analog input, MaxInChannelCount in all. UpdateParam adds only the
        /// first InChnnNum of them to the panel.
        /// </summary>
        private List<GateAutoMixerControl> listGateAutoMixerControl = new List<GateAutoMixerControl>();
        /// <summary>
        /// Digital strips, MaxInDigitalChannelCount of them. They go into uFlowLayoutPanel_Dante,
        /// and only on Dante modules.
        /// </summary>
        private List<GateAutoMixerControl> listDigitalChanAutoMixerControl = new List<GateAutoMixerControl>();
        /// <summary>
        /// Selected input source, bound to InputSourceList. The value 0 shows the analog panel and
        /// 1 shows the Dante panel.
        /// </summary>
        private NotifyValue<int> InputSourceValue = new NotifyValue<int>();

        /// <summary>
        /// Backing field; the methods below read it both directly and through GateAutoMixViewData.
        /// </summary>
        private GateAutoMixerViewSlaveData gateAutoMixViewData;

        /// <summary>
        /// Created in InitializeComponent; AutoMixerView_PropertyChanged attaches channel tooltips
        /// to the strips through it.
        /// </summary>
        private ToolTip toolTip;

        public GateAutoMixerSlaveView()
        {
            InitializeComponent();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            // Passing null arguments reruns the title and tooltip refresh in the new language.
            // Like that handler, it needs view data to be set already.
            AutoMixerView_PropertyChanged(null, null);
        }

        private void chanAutoMixerControl_BypasChanging(object sender, PropertyChangedEventArgs e)
        {
            // UpdateParam puts the parameter's Bypass value into checkedButton_ByPass.Value, so
            // this writes false to the shared bypass parameter.
            checkedButton_ByPass.Value.Value = false;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            var resources = new ComponentResourceManager(typeof(GateAutoMixerSlaveView));

            // Strips are built for the maximum channel count, not the module's count, so
            // UpdateParam and AutoMixerView_PropertyChanged can index any i below
            // MaxInChannelCount.
            for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)  //最大输入
            {
                // CamParam and Value stay null until UpdateParam attaches a channel from ChanList.
                var chanAutoMixerControl = new GateAutoMixerControl
                {
                    BackColor = System.Drawing.Color.FromArgb(64, 68, 75),
                    CamParam = null,
                    ControlID = 0,
                    Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134),
                    ForeColor = System.Drawing.Color.White,
                    Host = null,
                    IsSetp = false,
                    Name = "gateAutoMixerControl" + i.ToString(),
                    Size = new System.Drawing.Size(100, 288),
                    TabIndex = i,
                    Value = null,
                };
                listGateAutoMixerControl.Add(chanAutoMixerControl);
            }

            // Digital strips are built on every module; UpdateParam adds them to a panel only when
            // IsDante.
            for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount; i++) //可能多一个数字输入
            {
                var chanDigitalAutoMixerControl = new GateAutoMixerControl
                {
                    BackColor = System.Drawing.Color.FromArgb(64, 68, 75),
                    CamParam = null,
                    ControlID = 0,
                    Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134),
                    ForeColor = System.Drawing.Color.White,
                    Host = null,
                    IsSetp = false,
                    Name = "chanDigitalAutoMixerControl" + i.ToString(),
                    Size = new System.Drawing.Size(100, 288),
                    TabIndex = i,
                    Value = null,
                };
                listDigitalChanAutoMixerControl.Add(chanDigitalAutoMixerControl);
            }

            // Starts on the local source before any radio binding happens.
            InputSourceValue.Value = 0;
            InputSourceList = new List<RadioCheckButton>() { this.radioCheckButton_LocalRaido, this.radioCheckButton_RemoteRaido };
            // DesiredValue is the value each radio stands for, matching the 0 and 1 tests in
            // InputSourceValue_PropertyChanged.
            for (int i = 0; i < InputSourceList.Count; i++)
            {
                InputSourceList[i].DesiredValue = i;
            }
            base.Init();
        }

        #region 属性
        /// <summary>
        /// 视图数据
        /// </summary>
        public GateAutoMixerViewSlaveData GateAutoMixViewData
        {
            get
            {
                return gateAutoMixViewData;
            }
            // Handlers are detached from the old data before the field is replaced, so old
            // parameter objects no longer drive this view. A null value is allowed: UnBindValue
            // and UpdateParam both do nothing on null.
            set
            {
                UnBindValue();
                gateAutoMixViewData = value;
                UpdateParam();
            }
        }

        /// <summary>
        /// 视图数据
        /// </summary>
        public override IViewData ViewData
        {
            get
            {
                return GateAutoMixViewData;
            }
            set
            {
                // Throws InvalidCastException for any other IViewData type; null passes through.
                GateAutoMixViewData = (GateAutoMixerViewSlaveData)value;
            }
        }
        #endregion

        /// <summary>
        /// Removes the bypass, channel-name and per-channel Auto handlers and the radio binding on
        /// the current data. Does nothing when no data is set.
        /// </summary>
        private void UnBindValue()
        {
            if (GateAutoMixViewData != null)
            {
                GateAutoMixViewData.A_GateAutoMixerParam.Bypass.PropertyChanged -= ByPass_PropertyChanged;
                // Walks the maximum channel count but only unsubscribes names for the module's
                // InChnnNum channels.
                for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)  //最大输入
                {
                    if (i < (int)BasicConfig.ModuleInfo.InChnnNum)
                    {
                        gateAutoMixViewData.InputChanName[i].PropertyChanged -= AutoMixerView_PropertyChanged;
                    }
                }
                NotifyValueBinding.UnBindingRadio(InputSourceValue, InputSourceList.ToArray());
                // ChanList holds the analog channels followed by the digital ones, so this covers
                // both.
                for (int i = 0; i < GateAutoMixViewData.A_GateAutoMixerParam.ChanList.Count; i++)
                {
                    GateAutoMixViewData.A_GateAutoMixerParam.ChanList[i].Auto.PropertyChanged -= AAutoMixerViewMixerValue_PropertyChanged;
                }


            }
        }

        /// <summary>
        /// Runs on any channel's Auto change and once from UpdateParam with null arguments. When
        /// global bypass is on, or no channel has Auto on, it turns off all four module flags and
        /// every Auto_AllMixerValues entry. An empty ChanList also takes that path, because All is
        /// true on an empty list. Otherwise, for each channel with Auto on, it clears that
        /// channel's AFC, ANS, local AEC and remote AEC mixer flags, but only for modules whose
        /// flag is on.
        /// </summary>
        void AAutoMixerViewMixerValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (GateAutoMixViewData.A_GateAutoMixerParam.Bypass.Value || GateAutoMixViewData.A_GateAutoMixerParam.ChanList.All(info => (info.Auto.Value == false)))
            {
                //全部直通
                GateAutoMixViewData.AfcValue.Value = false;
                GateAutoMixViewData.AnsValue.Value = false;
                GateAutoMixViewData.LocalAecValue.Value = false;
                GateAutoMixViewData.RemoteAecValue.Value = false;

                for (int i = 0; i < GateAutoMixViewData.Auto_AllMixerValues.Length; i++)
                {
                    GateAutoMixViewData.Auto_AllMixerValues[i].Value = false;
                }
                return;
            }

            for (int i = 0; i < GateAutoMixViewData.A_GateAutoMixerParam.ChanList.Count; i++)
            {
                if (GateAutoMixViewData.A_GateAutoMixerParam.ChanList[i].Auto.Value)
                {
                    // Analog channels use the A_ arrays at the same index. Digital channels use
                    // the D_ arrays offset by MaxInChannelCount: with a count of 8, say,
                    // ChanList[9] maps to D_ index 1.
                    if (i < BasicConfig.MaxInChannelCount)
                    {
                        if (GateAutoMixViewData.AfcValue.Value)
                        {
                            GateAutoMixViewData.A_AFCMixerValues[i].Value = false;
                        }
                        if (GateAutoMixViewData.AnsValue.Value)
                        {
                            GateAutoMixViewData.A_ANSMixerValues[i].Value = false;
                        }
                        if (GateAutoMixViewData.LocalAecValue.Value)
                        {
                            GateAutoMixViewData.A_LocalAECMixerValues[i].Value = false;
                        }
                        if (GateAutoMixViewData.RemoteAecValue.Value)
                        {
                            GateAutoMixViewData.A_RemoteAECMixerValues[i].Value = false;
                        }
                    }
                    else
                    {
                        if (GateAutoMixViewData.AfcValue.Value)
                        {
                            GateAutoMixViewData.D_AFCMixerValues[i - BasicConfig.MaxInChannelCount].Value = false;
                        }
                        if (GateAutoMixViewData.AnsValue.Value)
                        {
                            GateAutoMixViewData.D_ANSMixerValues[i - BasicConfig.MaxInChannelCount].Value = false;
                        }
                        if (GateAutoMixViewData.LocalAecValue.Value)
                        {
                            GateAutoMixViewData.D_LocalAECMixerValues[i - BasicConfig.MaxInChannelCount].Value = false;
                        }
                        if (GateAutoMixViewData.RemoteAecValue.Value)
                        {
                            GateAutoMixViewData.D_RemoteAECMixerValues[i - BasicConfig.MaxInChannelCount].Value = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 直通改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ByPass_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the change to false acts, setting AutoBypass on; turning bypass on leaves
            // AutoBypass as it is.
            if (!GateAutoMixViewData.A_GateAutoMixerParam.Bypass.Value)
            {
                GateAutoMixViewData.AutoBypass.Value = true;
            }
        }

        /// <summary>
        /// 更新参数到界面
        /// </summary>
        public void UpdateParam()
        {
            // The steps run in this order: bind the side-panel controls, rebuild the analog
            // strips, hook Auto changes, add the Dante strips, bind the radios, reset paging,
            // refresh titles, apply the Auto rule, then apply user rights.
            if (GateAutoMixViewData != null)
            {
                // Shows the analog range; with an InChnnNum of 6 this reads "1  -  6".
                label_DisplayChanNumber.Text = "1  -  " + BasicConfig.ModuleInfo.InChnnNum;

                checkedButton_ByPass.Value = GateAutoMixViewData.A_GateAutoMixerParam.Bypass;
                checkedButton_OutMute.Value = GateAutoMixViewData.A_GateAutoMixerParam.OutMute;
                checkedButton_LastOneEnable.Value = GateAutoMixViewData.A_GateAutoMixerParam.LastOneEnable;
                myTextBox_Atten.Value = GateAutoMixViewData.A_GateAutoMixerParam.Atten;
                myTextBox_OutGain.Value = GateAutoMixViewData.A_GateAutoMixerParam.OutGain;
                myTextBox_LastOne.Value = GateAutoMixViewData.A_GateAutoMixerParam.LastOne;
                myTextBox_HoldTime.Value = GateAutoMixViewData.A_GateAutoMixerParam.HoldTime;
                myTextBox_LimitNum.Value = GateAutoMixViewData.A_GateAutoMixerParam.LimitNum;
                myTextBox_Threshold.Value = GateAutoMixViewData.A_GateAutoMixerParam.Threshold;
                myTextBox_Sensitivity.Value = GateAutoMixViewData.A_GateAutoMixerParam.Sensitivity;
                levelTrackBar_Atten.Value = GateAutoMixViewData.A_GateAutoMixerParam.Atten;
                levelTrackBar_OutGain.Value = GateAutoMixViewData.A_GateAutoMixerParam.OutGain;
                levelTrackBar_HoldTime.Value = GateAutoMixViewData.A_GateAutoMixerParam.HoldTime;
                levelTrackBar_Threshold.Value = GateAutoMixViewData.A_GateAutoMixerParam.Threshold;
                levelTrackBar_Sensitivity.Value = GateAutoMixViewData.A_GateAutoMixerParam.Sensitivity;
               


                GateAutoMixViewData.A_GateAutoMixerParam.Bypass.PropertyChanged += ByPass_PropertyChanged;
                // The analog panel is emptied first, so calling UpdateParam again does not add
                // strips twice.
                uFlowLayoutPanel_AMList.Controls.Clear();
                for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)  //最大输入
                {
                    // Strips past InChnnNum are left out of the panel, but the name subscription
                    // below runs for every i up to MaxInChannelCount.
                    if (i < (int)BasicConfig.ModuleInfo.InChnnNum)
                    {
                        var info = listGateAutoMixerControl[i];
                        listGateAutoMixerControl[i].Margin = new Padding(8, 3, 8, 3);
                        uFlowLayoutPanel_AMList.AddControl(info);
                        info.CamParam = GateAutoMixViewData.A_GateAutoMixerParam.ChanList[i];

                        // TitleStr and ChanToolTip set here are rewritten by the
                        // AutoMixerView_PropertyChanged call further down.
                        info.TitleStr = string.Format(Resources.GateAutoMixerView_TitleStr, i + 1);
                        info.ChanToolTip = Resources.InputChanAlias + gateAutoMixViewData.InputChanName[i].Value;
                    }

                    gateAutoMixViewData.InputChanName[i].PropertyChanged += AutoMixerView_PropertyChanged;
                }
                for (int i = 0; i < GateAutoMixViewData.A_GateAutoMixerParam.ChanList.Count; i++)
                {
                    GateAutoMixViewData.A_GateAutoMixerParam.ChanList[i].Auto.PropertyChanged += AAutoMixerViewMixerValue_PropertyChanged;
                }

                // Digital strip i is bound to ChanList[MaxInChannelCount + i] and named from
                // InputChanName at the same offset.
                if (BasicConfig.ModuleConfig.ModuleInfo.IsDante)
                {
                    for (int i = 0; i <BasicConfig.MaxInDigitalChannelCount; i++)     //可能多一个数字输入
                    {
                        var info = listDigitalChanAutoMixerControl[i];
                        listDigitalChanAutoMixerControl[i].Margin = new Padding(8, 3, 8, 3);
                        uFlowLayoutPanel_Dante.AddControl(info);
                        info.CamParam = GateAutoMixViewData.A_GateAutoMixerParam.ChanList[i + BasicConfig.MaxInChannelCount];
                        info.TitleStr = string.Format(Resources.AutoMixerView_TitleStr, i + 1);
                        info.ChanToolTip = Resources.DigitalInputChanAlias + gateAutoMixViewData.InputChanName[i + BasicConfig.MaxInChannelCount].Value;
                    }
                }
                // Binding comes before the subscription, so any value change the binding makes
                // does not reach InputSourceValue_PropertyChanged.
                NotifyValueBinding.BindingRadio(InputSourceValue, InputSourceList.ToArray());
                InputSourceValue.PropertyChanged += new PropertyChangedEventHandler(InputSourceValue_PropertyChanged);
                // Both lists restart at their first strip, and their page state is recomputed
                // after the strips change.
                uFlowLayoutPanel_AMList.BeginShowIndex = 0;
                uFlowLayoutPanel_AMList.UpdatePanelStatus();
                uFlowLayoutPanel_Dante.BeginShowIndex = 0;
                uFlowLayoutPanel_Dante.UpdatePanelStatus();
                // Called directly with null arguments to fill titles and tooltips and to apply the
                // Auto rule without waiting for a real change.
                AutoMixerView_PropertyChanged(null, null);
                AAutoMixerViewMixerValue_PropertyChanged(null, null);

                // A module without Dante is always forced onto the local source.
                if (!BasicConfig.ModuleConfig.ModuleInfo.IsDante)
                {
                    InputSourceValue.Value = 0;
                }

                // The source radios and their labels appear only on Dante modules.
                radioCheckButton_LocalRaido.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante;
                radioCheckButton_RemoteRaido.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante;
                label_Local.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante;
                label_Remote.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante;

                // Rights are applied last, after all strips are in their panels, so the recursion
                // in EnableCtrl reaches them.
                OperateByRight();
            }
        }

        private void InputSourceValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Both strip panels share one location in the designer, so only the selected one is
            // shown. Any value other than 0 or 1 hides both panels and all four page buttons.
            uPanel_Dante.Visible = InputSourceValue.Value == 1 ;
            uPanel_GAM.Visible = InputSourceValue.Value == 0;
            normalButton_PageDown.Visible = InputSourceValue.Value == 0;
            normalButton_PageUp.Visible = InputSourceValue.Value == 0;
            normalButtonD_PageDown.Visible = InputSourceValue.Value == 1;
            normalButtonD_PageUp.Visible = InputSourceValue.Value == 1;

            // After switching panels, the page-enable handlers are run by hand so the newly shown
            // buttons match their list.
            if (InputSourceValue.Value == 1)
            {
                label_DisplayChanNumber.Text = "1  -  " + BasicConfig.MaxInDigitalChannelCount;
                uFlowLayoutPanel_Remote_IsPageDownEnabledChange(null, null);
                uFlowLayoutPanel_Remote_IsPageUpEnabledChange(null, null);
            }

            if (InputSourceValue.Value == 0)
            {
                label_DisplayChanNumber.Text = "1  -  " + BasicConfig.ModuleInfo.InChnnNum;
                uFlowLayoutPanel_AMList_IsPageDownEnabledChange(null, null);
                uFlowLayoutPanel_AMList_IsPageUpEnabledChange(null, null);
            }
        }

        /// <summary>
        /// 描述改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void AutoMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Refreshes every strip, shown or not. It needs gateAutoMixViewData to be set and
            // InputChanName to have at least MaxInChannelCount entries.
            for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)  //最大输入
            {
                toolTip.SetToolTip(listGateAutoMixerControl[i], Resources.InputChanAlias + this.gateAutoMixViewData.InputChanName[i].Value);
                listGateAutoMixerControl[i].ChanToolTip = Resources.InputChanAlias + this.gateAutoMixViewData.InputChanName[i].Value;
                listGateAutoMixerControl[i].TitleStr = string.Format(Resources.AutoMixerView_TitleStr, i + 1);
            }
            // Digital tooltips use the channel number i + 1, not a name from InputChanName.
            for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount; i++)    //ebu数字输入个数未知
            {
                toolTip.SetToolTip(listDigitalChanAutoMixerControl[i], Resources.InputChanAlias + (i + 1));
                listDigitalChanAutoMixerControl[i].ChanToolTip = Resources.InputChanAlias + (i + 1);
                listDigitalChanAutoMixerControl[i].TitleStr = string.Format(Resources.AutoMixerView_TitleStr, i + 1);
            }
        }

        /// <summary>
        /// 上一页点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void normalButton_PageUp_Click(object sender, EventArgs e)
        {
            // These two buttons page only the analog list; the D buttons page the Dante list.
            uFlowLayoutPanel_AMList.PageUp();
        }

        /// <summary>
        /// 下一页点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void normalButton_PageDown_Click(object sender, EventArgs e)
        {
            uFlowLayoutPanel_AMList.PageDown();
        }

        /// <summary>
        /// 全部重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // Bypass is forced on after the reset. ByPass_PropertyChanged acts only when bypass
            // turns off, so AutoBypass is not changed here.
            ResetViewData();
            GateAutoMixViewData.A_GateAutoMixerParam.Bypass.Value=true;
        }

        private void uFlowLayoutPanel_AMList_IsPageDownEnabledChange(object sender, EventArgs e)
        {
            // Copies the analog list's page state onto its button; the designer wires this to the
            // list's IsPageDownEnabledChange event.
            normalButton_PageDown.Enabled = uFlowLayoutPanel_AMList.IsPageDownEnabled;
        }

        private void uFlowLayoutPanel_AMList_IsPageUpEnabledChange(object sender, EventArgs e)
        {
            normalButton_PageUp.Enabled = uFlowLayoutPanel_AMList.IsPageUpEnabled;
        }

        private void uFlowLayoutPanel_Remote_IsPageDownEnabledChange(object sender, EventArgs e)
        {
            normalButtonD_PageDown.Enabled = uFlowLayoutPanel_Dante.IsPageDownEnabled;
        }

        private void uFlowLayoutPanel_Remote_IsPageUpEnabledChange(object sender, EventArgs e)
        {
            // Same as above for the Dante list's page-up button.
            normalButtonD_PageUp.Enabled = uFlowLayoutPanel_Dante.IsPageUpEnabled;
        }

        public override void ViewDispose()
        {
            // Handlers are removed while the view data is still set, and only then is the control
            // disposed.
            base.ViewDispose();
            UnBindValue();
            Dispose();

        }

        public override void OperateByRight()
        {
            // When connected, editing is allowed only for user types at or below USER_DESIGNER in
            // enum order. When disconnected, everything is editable.
            if (DevManager.ConnState)
            {
                EnableCtrl(uFlowLayoutPanel_AMList, UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER);
                EnableCtrl(uPanel2, UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER);
                EnableCtrl(uFlowLayoutPanel_Dante, UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER);
                // EnableCtrl can clear ReadOnly on MyTextBox controls inside uPanel2, so LastOne
                // is made read-only again afterwards.
                myTextBox_LastOne.ReadOnly = true;
            }
            else
            {
                EnableCtrl(uFlowLayoutPanel_AMList, true);
                EnableCtrl(uPanel2, true);
                EnableCtrl(uFlowLayoutPanel_Dante, true);
                myTextBox_LastOne.ReadOnly = true;
            }

        }

        /// <summary>
        /// Works recursively. A control with children is never disabled itself; a MyTextBox with
        /// children gets ReadOnly set to the opposite of enable instead, and the recursion moves
        /// into its children. Among controls with no children, a UFlowLayoutPanel always stays
        /// enabled, and any other gets Enabled set to enable.
        /// </summary>
        public void EnableCtrl(Control ctrl, bool enable)
        {
            if (ctrl.Controls.Count > 0)
            {
                if (ctrl is MyTextBox)
                {
                    (ctrl as MyTextBox).ReadOnly = !enable;
                }
                foreach (Control subCtrl in ctrl.Controls)
                {
                    EnableCtrl(subCtrl, enable);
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

        private void normalButtonD_PageUp_Click(object sender, EventArgs e)
        {
            // Pages the Dante strip list, shown only when InputSourceValue is 1.
            uFlowLayoutPanel_Dante.PageUp();
        }

        private void normalButtonD_PageDown_Click(object sender, EventArgs e)
        {
            uFlowLayoutPanel_Dante.PageDown();
        }
    }
}
