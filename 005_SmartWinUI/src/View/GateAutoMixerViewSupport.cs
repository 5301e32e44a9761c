/*
 * Code-behind for the gate auto-mixer view. Init builds one GateAutoMixerControl for every analog
 * input slot and every digital input slot. Assigning GateAutoMixViewData, directly or through
 * ViewData, unbinds the previous data and calls UpdateParam. UpdateParam binds the left-hand
 * parameter controls, fills the two paged flow panels and subscribes to change events. An int
 * NotifyValue bound to the local/Dante radio buttons picks which panel and which pair of page
 * buttons is shown, with 0 for local and 1 for Dante. Init must run before any data is assigned,
 * because UpdateParam and UnBindValue index the prebuilt control lists and the radio list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Smart.WinUI.UserControls;
using Smart.Basic;
using Smart.Basic.Configuration;
using System.Drawing;
using Smart.WinUI.Configuration;
using Smart.Common.Lib;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 门限自动混音视图
    /// </summary>
    [ToolboxItem(false)]
    public partial class GateAutoMixerView : BaseView
    {
        /// <summary>
        /// 门限自动混音控件列表
        /// </summary>
        private List<GateAutoMixerControl> listGateAutoMixerControl = new List<GateAutoMixerControl>();

        /// <summary>
        /// 数字输入门限自动混音控件列表
        /// </summary>
        private List<GateAutoMixerControl> listDigitalChanAutoMixerControl = new List<GateAutoMixerControl>();

        /// <summary>
        /// Holds the local and Dante radio buttons in that order. Each button's list index becomes
        /// its DesiredValue, so index 0 stands for local and 1 for Dante. The list is built in Init
        /// and handed to NotifyValueBinding in UpdateParam and UnBindValue.
        /// </summary>
        private List<RadioCheckButton> InputSourceList;

        /// <summary>
        /// Backing field for GateAutoMixViewData; it is null until the first assignment, and
        /// UpdateParam and UnBindValue do nothing while it is null.
        /// </summary>
        private GateAutoMixerViewData gateAutoMixViewData;

        /// <summary>
        /// Selected input source, shared with the radio buttons through NotifyValueBinding. Its
        /// PropertyChanged drives InputSourceValue_PropertyChanged, which swaps the visible panel,
        /// page buttons and range label.
        /// </summary>
        private NotifyValue<int> InputSourceValue = new NotifyValue<int>();

        /// <summary>
        /// 初始化 <see cref="GateAutoMixerView"/> 类的新实例。
        /// </summary>
        public GateAutoMixerView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 切换语言
        /// </summary>
        public override void ChangeLanguage()
        {
            // Tooltips and titles are built from resource strings, so they are rebuilt after the
            // base class switches language; this reads gateAutoMixViewData, so data must already
            // be assigned.
            base.ChangeLanguage();
            AutoMixerView_PropertyChanged(null, null);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(GateAutoMixerView));
            // Controls are created for the maximum channel count, not the module's actual count.
            // UpdateParam later decides which of them are placed in the panel, so slots beyond
            // InChnnNum stay unplaced.
            for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
            {
                GateAutoMixerControl gateAutoMixerControl = new GateAutoMixerControl();
                gateAutoMixerControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(75)))));
                gateAutoMixerControl.CamParam = null;
                gateAutoMixerControl.ControlID = ((ushort)(0));
                gateAutoMixerControl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                gateAutoMixerControl.ForeColor = System.Drawing.Color.White;
                gateAutoMixerControl.Host = null;
                gateAutoMixerControl.IsSetp = false;
                // The index suffix keeps each control's Name distinct within the list.
                gateAutoMixerControl.Name = "gateAutoMixerControl" + i;
                gateAutoMixerControl.Size = new System.Drawing.Size(100, 288);
                gateAutoMixerControl.TabIndex = i;
                gateAutoMixerControl.Value = null;
                listGateAutoMixerControl.Add(gateAutoMixerControl);
            }
            // Same setup for the digital channels. UpdateParam later gives each one the ChanList
            // entry at index i + MaxInChannelCount.
            for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount; i++)
            {
                GateAutoMixerControl gateAutoMixerControl = new GateAutoMixerControl();
                gateAutoMixerControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(75)))));
                gateAutoMixerControl.CamParam = null;
                gateAutoMixerControl.ControlID = ((ushort)(0));
                gateAutoMixerControl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                gateAutoMixerControl.ForeColor = System.Drawing.Color.White;
                gateAutoMixerControl.Host = null;
                gateAutoMixerControl.IsSetp = false;
                gateAutoMixerControl.Name = "chanDigitalAutoMixerControl" + i;
                gateAutoMixerControl.Size = new System.Drawing.Size(100, 288);
                gateAutoMixerControl.TabIndex = i;
                gateAutoMixerControl.Value = null;
                listDigitalChanAutoMixerControl.Add(gateAutoMixerControl);
            }

            // Starts on the local source before any binding exists.
            InputSourceValue.Value = 0;
            InputSourceList = new List<RadioCheckButton> { radioCheckButton_LocalRaido, radioCheckButton_RemoteRaido };
            // DesiredValue i ties each radio button to the InputSourceValue value it selects; for
            // example, clicking the second button sets the value to 1.
            for (int i = 0; i < InputSourceList.Count; i++)
            {
                InputSourceList[i].DesiredValue = i;
            }

            base.Init();
        }

        /// <summary>
        /// 直通改变
        /// </summary>
        /// <param name="sender">视图数据</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> 类的实例</param>
        private void chanAutoMixerControl_BypasChanging(object sender, PropertyChangedEventArgs e)
        {
            // Clears bypass through whatever NotifyValue UpdateParam assigned to
            // checkedButton_ByPass, so the change reaches the shared parameter, not just the
            // button.
            checkedButton_ByPass.Value.Value = false;
        }

        /// <summary>
        /// 门限自动混音视图数据
        /// </summary>
        public GateAutoMixerViewData GateAutoMixViewData
        {
            get { return gateAutoMixViewData; }
            set
            {
                // Handlers are detached from the old data before the reference is replaced.
                // UnBindValue reads the current field, so swapping these two lines would unbind
                // the new data instead of the old.
                UnBindValue();
                gateAutoMixViewData = value;
                // Rebinds everything to the new value; assigning null leaves the view with no
                // bindings, because UpdateParam skips all work when the data is null.
                UpdateParam();
            }
        }

        /// <summary>
        /// 视图数据
        /// </summary>
        public override IViewData ViewData
        {
            get { return GateAutoMixViewData; }
            // The cast throws InvalidCastException if the IViewData passed in is of any other
            // type.
            set { GateAutoMixViewData = (GateAutoMixerViewData)value; }
        }

        /// <summary>
        /// 反绑值
        /// </summary>
        private void UnBindValue()
        {
            // Nothing is bound yet on the first assignment, when the old data is still null.
            if (GateAutoMixViewData != null)
            {
                GateAutoMixViewData.A_GateAutoMixerParam.Bypass.PropertyChanged -= ByPass_PropertyChanged;
                for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
                {
                    // Only alias entries below the module's InChnnNum are detached here.
                    if (i < BasicConfig.ModuleInfo.InChnnNum)
                    {
                        gateAutoMixViewData.InputChanName[i].PropertyChanged -= AutoMixerView_PropertyChanged;
                    }
                }
                // Detaches the radio buttons from InputSourceValue; InputSourceList is only
                // created in Init.
                NotifyValueBinding.UnBindingRadio(InputSourceValue, InputSourceList.ToArray());
                // Walks every ChanList entry, analog and digital, matching the subscription loop
                // in UpdateParam.
                for (int i = 0; i < GateAutoMixViewData.A_GateAutoMixerParam.ChanList.Count; i++)
                {
                    GateAutoMixViewData.A_GateAutoMixerParam.ChanList[i].Auto.PropertyChanged -= AAutoMixerViewMixerValue_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Auto属性改变
        /// </summary>
        /// <param name="sender">视图数据</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> 类的实例</param>
        private void AAutoMixerViewMixerValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // When the mixer is bypassed or no channel has Auto set, all four feature flags and
            // every entry of Auto_AllMixerValues are cleared, and the per-channel pass below is
            // skipped. UpdateParam also calls this with null arguments to apply the rule at once;
            // neither argument is read.
            if (GateAutoMixViewData.A_GateAutoMixerParam.Bypass.Value || GateAutoMixViewData.A_GateAutoMixerParam.ChanList.All(info => !info.Auto.Value))
            {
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
            // Otherwise, each channel with Auto set is cleared from the per-channel list of every
            // feature that is currently on. Indexes below MaxInChannelCount go to the A_ arrays;
            // later indexes go to the D_ arrays.
            for (int i = 0; i < GateAutoMixViewData.A_GateAutoMixerParam.ChanList.Count; i++)
            {
                if (GateAutoMixViewData.A_GateAutoMixerParam.ChanList[i].Auto.Value)
                {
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
                            // Digital entries are shifted down by the analog count; for example,
                            // if MaxInChannelCount were 16, ChanList index 18 would clear D_ entry
                            // 2.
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
        /// ByPass值发生改变
        /// </summary>
        /// <param name="sender">视图数据</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> 类的实例</param>
        private void ByPass_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change to not-bypassed acts: clearing Bypass sets AutoBypass to true, while
            // setting Bypass leaves AutoBypass unchanged.
            if (!GateAutoMixViewData.A_GateAutoMixerParam.Bypass.Value)
            {
                GateAutoMixViewData.AutoBypass.Value = true;
            }
        }

        /// <summary>
        /// 更新界面显示
        /// </summary>
        public void UpdateParam()
        {
            // Does nothing when no data is assigned.
            if (GateAutoMixViewData != null)
            {
                // When USB is present and playback channels are hidden, the last two inputs are
                // left out of the range label. For example, InChnnNum 8 shows "1  -  6"; otherwise
                // the full count is shown. InputSourceValue_PropertyChanged repeats this rule for
                // the local source.
                if (BasicConfig.ModuleInfo.IsHaveUSB)
                {
                    if (!SmartConfig.SysConfig.IsShowPlay)
                    {
                        this.label_DisplayChanNumber.Text = "1  -  " + (BasicConfig.ModuleInfo.InChnnNum - 2);
                    }
                    else
                    {
                        this.label_DisplayChanNumber.Text = "1  -  " + BasicConfig.ModuleInfo.InChnnNum;
                    }
                }
                else
                {
                    this.label_DisplayChanNumber.Text = "1  -  " + BasicConfig.ModuleInfo.InChnnNum;
                }
                // Each control is given the same NotifyValue instance held by the data, so the
                // text box and the track bar for one parameter share a single value.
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

                // Balanced by the removal at the start of UnBindValue.
                GateAutoMixViewData.A_GateAutoMixerParam.Bypass.PropertyChanged += ByPass_PropertyChanged;

                //清空控件列表
                this.uFlowLayoutPanel_AMList.Controls.Clear();

                // Only channels below InChnnNum are placed in the panel, and IsHaveUSB skips the
                // two trailing USB channels when playback is hidden. The alias subscription after
                // the if still runs for every index up to MaxInChannelCount.
                for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
                {
                    if (i < BasicConfig.ModuleInfo.InChnnNum)
                    {
                        if (IsHaveUSB(i))
                        {
                            continue;
                        }
                        GateAutoMixerControl chanAutoMixerControl = listGateAutoMixerControl[i];
                        // Margin is reset each time the control is re-added to the panel.
                        this.listGateAutoMixerControl[i].Margin = new Padding(8, 3, 8, 3);
                        this.uFlowLayoutPanel_AMList.AddControl(chanAutoMixerControl);
                        // For analog channels, the ChanList index equals the control index.
                        chanAutoMixerControl.CamParam = GateAutoMixViewData.A_GateAutoMixerParam.ChanList[i];
                        chanAutoMixerControl.TitleStr = string.Format(Properties.Resources.GateAutoMixerView_TitleStr, (i + 1));
                        chanAutoMixerControl.ChanToolTip = Properties.Resources.InputChanAlias + gateAutoMixViewData.InputChanName[i].Value;
                    }
                    //绑定别名
                    gateAutoMixViewData.InputChanName[i].PropertyChanged += AutoMixerView_PropertyChanged;
                }
                // Every channel's Auto flag feeds AAutoMixerViewMixerValue_PropertyChanged, so
                // turning Auto on or off re-applies the mixer-clearing rule.
                for (int i = 0; i < GateAutoMixViewData.A_GateAutoMixerParam.ChanList.Count; i++)
                {
                    GateAutoMixViewData.A_GateAutoMixerParam.ChanList[i].Auto.PropertyChanged += AAutoMixerViewMixerValue_PropertyChanged;
                }

                // Digital controls are placed only on Dante modules. Their ChanList and
                // InputChanName entries sit after the analog ones, at offset MaxInChannelCount.
                if (BasicConfig.ModuleConfig.ModuleInfo.IsDante)
                {
                    for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount; i++)
                    {
                        GateAutoMixerControl chanDigitalAutoMixerControl = listDigitalChanAutoMixerControl[i];
                        this.listDigitalChanAutoMixerControl[i].Margin = new Padding(8, 3, 8, 3);
                        this.uFlowLayoutPanel_Dante.AddControl(chanDigitalAutoMixerControl);
                        chanDigitalAutoMixerControl.CamParam = GateAutoMixViewData.A_GateAutoMixerParam.ChanList[i + BasicConfig.MaxInChannelCount];
                        chanDigitalAutoMixerControl.TitleStr = string.Format(Properties.Resources.AutoMixerView_TitleStr, (i + 1));
                        chanDigitalAutoMixerControl.ChanToolTip = Properties.Resources.DigitalInputChanAlias + gateAutoMixViewData.InputChanName[i + BasicConfig.MaxInChannelCount].Value;
                    }
                }
                // The radios are bound first, and then this view listens for source changes so the
                // panels follow the selection.
                NotifyValueBinding.BindingRadio(InputSourceValue, InputSourceList.ToArray());
                InputSourceValue.PropertyChanged += InputSourceValue_PropertyChanged;
                // 设置起始显示位置
                this.uFlowLayoutPanel_AMList.BeginShowIndex = 0;
                // The panel restarts at its first item after its content has been rebuilt.
                this.uFlowLayoutPanel_AMList.UpdatePanelStatus();

                this.uFlowLayoutPanel_Dante.BeginShowIndex = 0;
                this.uFlowLayoutPanel_Dante.UpdatePanelStatus();

                // Applies tooltips, titles and the Auto rule once for the current data, since no
                // change event has fired for it yet. The titles set by this handler replace the
                // ones written in the loop above.
                AutoMixerView_PropertyChanged(null, null);
                AAutoMixerViewMixerValue_PropertyChanged(null, null);
                // Non-Dante modules are forced to the local source; on Dante modules the previous
                // selection is kept.
                if (!BasicConfig.ModuleConfig.ModuleInfo.IsDante)
                {
                    InputSourceValue.Value = 0;
                }
                // The source selector is shown only on Dante modules.
                radioCheckButton_LocalRaido.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante;
                radioCheckButton_RemoteRaido.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante;
                label_Local.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante;
                label_Remote.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante;
                // Permissions are applied last, once every control has been placed, because
                // EnableCtrl walks the panels' current children.
                OperateByRight();
            }
        }

        /// <summary>
        /// 是否有USB卡
        /// </summary>
        /// <param name="i">The i.</param>
        /// <returns></returns>
        private bool IsHaveUSB(int i)
        {
            // Returns true only when USB is present, playback is hidden, and i is one of the last
            // two inputs. For example, InChnnNum 8 gives true for 6 and 7 and false for every
            // other index.
            if (BasicConfig.ModuleInfo.IsHaveUSB)
            {
                if (!SmartConfig.SysConfig.IsShowPlay)
                {
                    if (i == (BasicConfig.ModuleInfo.InChnnNum - 1) || i == (BasicConfig.ModuleInfo.InChnnNum - 2))
                    {
                        return true;
                    }
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// 输入源值改变
        /// </summary>
        /// <param name="sender">视图数据</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> 类的实例</param>
        private void InputSourceValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Both panels share one location, so value 1 shows the Dante panel and its page
            // buttons and 0 shows the local ones. Any other value hides both panels.
            uPanel_Dante.Visible = (InputSourceValue.Value == 1);
            uPanel_GAM.Visible = (InputSourceValue.Value == 0);
            normalButton_PageDown.Visible = InputSourceValue.Value == 0;
            normalButton_PageUp.Visible = InputSourceValue.Value == 0;
            normalButtonD_PageDown.Visible = InputSourceValue.Value == 1;
            normalButtonD_PageUp.Visible = InputSourceValue.Value == 1;
            if (InputSourceValue.Value == 1)
            {
                this.label_DisplayChanNumber.Text = "1  -  " + BasicConfig.MaxInDigitalChannelCount;
                // Page button Enabled states are read from the now-visible panel right away,
                // rather than waiting for that panel's next change event.
                uFlowLayoutPanel_Remote_IsPageDownEnabledChange(null, null);
                uFlowLayoutPanel_Remote_IsPageUpEnabledChange(null, null);
            }
            if (InputSourceValue.Value == 0)
            {
                if (BasicConfig.ModuleInfo.IsHaveUSB)
                {
                    if (!SmartConfig.SysConfig.IsShowPlay)
                    {
                        this.label_DisplayChanNumber.Text = "1  -  " + (BasicConfig.ModuleInfo.InChnnNum - 2);
                    }
                    else
                    {
                        this.label_DisplayChanNumber.Text = "1  -  " + BasicConfig.ModuleInfo.InChnnNum;
                    }
                }
                else
                {
                    this.label_DisplayChanNumber.Text = "1  -  " + BasicConfig.ModuleInfo.InChnnNum;
                }
                uFlowLayoutPanel_AMList_IsPageDownEnabledChange(null, null);
                uFlowLayoutPanel_AMList_IsPageUpEnabledChange(null, null);
            }
        }

        /// <summary>
        /// 别名有改变
        /// </summary>
        /// <param name="sender">视图数据</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> 类的实例</param>
        private void AutoMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Rebuilds the tooltip, ChanToolTip and title for every analog control, whichever
            // alias changed, including controls not placed in the panel.
            for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
            {
                //toolTip
                toolTip.SetToolTip(listGateAutoMixerControl[i], Properties.Resources.InputChanAlias + gateAutoMixViewData.InputChanName[i].Value);
                listGateAutoMixerControl[i].ChanToolTip = Properties.Resources.InputChanAlias + gateAutoMixViewData.InputChanName[i].Value;

                listGateAutoMixerControl[i].TitleStr = string.Format(Properties.Resources.AutoMixerView_TitleStr, (i + 1));
            }
            // Digital tooltips use the channel number, not InputChanName.
            for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount; i++)
            {
                //toolTip
                toolTip.SetToolTip(listDigitalChanAutoMixerControl[i], Properties.Resources.InputChanAlias + (i + 1).ToString());
                listDigitalChanAutoMixerControl[i].ChanToolTip = Properties.Resources.InputChanAlias + (i + 1).ToString();
                listDigitalChanAutoMixerControl[i].TitleStr = string.Format(Properties.Resources.AutoMixerView_TitleStr, (i + 1));
            }
        }

        /// <summary>
        /// 按钮“上一页” Click 事件
        /// </summary>
        /// <param name="sender">视图数据</param>
        /// <param name="e">The <see cref="System.EventArgs"/> 类的实例</param>
        private void normalButton_PageUp_Click(object sender, EventArgs e)
        {
            // Scrolls the local panel; the button's Enabled state follows the panel's
            // IsPageUpEnabled through the handler below.
            this.uFlowLayoutPanel_AMList.PageUp();
        }

        /// <summary>
        /// 按钮“下一页” Click 事件
        /// </summary>
        /// <param name="sender">视图数据</param>
        /// <param name="e">The <see cref="System.EventArgs"/> 类的实例</param>
        private void normalButton_PageDown_Click(object sender, EventArgs e)
        {
            // Scrolls the local panel forward; the button's Enabled state follows the panel's
            // IsPageDownEnabled.
            this.uFlowLayoutPanel_AMList.PageDown();
        }

        /// <summary>
        /// 按钮“全部复位” Click 事件
        /// </summary>
        /// <param name="sender">视图数据</param>
        /// <param name="e">The <see cref="System.EventArgs"/> 类的实例</param>
        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // After the reset, bypass is turned on. Setting Bypass to true does not trigger the
            // AutoBypass step in ByPass_PropertyChanged.
            ResetViewData();
            GateAutoMixViewData.A_GateAutoMixerParam.Bypass.Value = true;
        }

        /// <summary>
        /// UFlowLayoutPanel IsPageDownEnabledChange 事件
        /// </summary>
        /// <param name="sender">视图数据</param>
        /// <param name="e">The <see cref="System.EventArgs"/> 类的实例</param>
        private void uFlowLayoutPanel_AMList_IsPageDownEnabledChange(object sender, EventArgs e)
        {
            // Mirrors the local panel's page-down availability onto its button.
            normalButton_PageDown.Enabled = this.uFlowLayoutPanel_AMList.IsPageDownEnabled;
        }

        /// <summary>
        /// UFlowLayoutPanel IsPageUpEnabledChange 事件
        /// </summary>
        /// <param name="sender">视图数据</param>
        /// <param name="e">The <see cref="System.EventArgs"/> 类的实例</param>
        private void uFlowLayoutPanel_AMList_IsPageUpEnabledChange(object sender, EventArgs e)
        {
            // Mirrors the local panel's page-up availability onto its button.
            normalButton_PageUp.Enabled = this.uFlowLayoutPanel_AMList.IsPageUpEnabled;
        }
        /// <summary>
        /// UFlowLayoutPanel_Dante IsPageDownEnabledChange 事件
        /// </summary>
        /// <param name="sender">视图数据</param>
        /// <param name="e">The <see cref="System.EventArgs"/> 类的实例</param>
        private void uFlowLayoutPanel_Remote_IsPageDownEnabledChange(object sender, EventArgs e)
        {
            // Same mirroring for the Dante panel's forward button.
            normalButtonD_PageDown.Enabled = this.uFlowLayoutPanel_Dante.IsPageDownEnabled;
        }

        /// <summary>
        /// UFlowLayoutPanel_Dante IsPageUpEnabledChange 事件
        /// </summary>
        /// <param name="sender">视图数据</param>
        /// <param name="e">The <see cref="System.EventArgs"/> 类的实例</param>
        private void uFlowLayoutPanel_Remote_IsPageUpEnabledChange(object sender, EventArgs e)
        {
            // Same mirroring for the Dante panel's back button.
            normalButtonD_PageUp.Enabled = this.uFlowLayoutPanel_Dante.IsPageUpEnabled;
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public override void ViewDispose()
        {
            // The base teardown runs first, then the data handlers are detached, and then the
            // control itself is disposed.
            base.ViewDispose();
            UnBindValue();
            this.Dispose();
        }

        /// <summary>
        /// 用户权限操作
        /// </summary>
        public override void OperateByRight()
        {
            // While connected, editing is enabled only when the current user's type value is at or
            // below USER_DESIGNER. Offline, all three areas are enabled.
            if (DevManager.ConnState)
            {
                EnableCtrl(uFlowLayoutPanel_AMList, UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER);
                EnableCtrl(uPanel2, UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER);
                EnableCtrl(uFlowLayoutPanel_Dante, UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER);
                // Set after EnableCtrl so this box stays read-only whatever value EnableCtrl gave
                // it.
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
        /// 启用控件
        /// </summary>
        /// <param name="ctrl">The control.</param>
        /// <param name="enable">The enable.</param>
        public void EnableCtrl(Control ctrl, bool enable)
        {
            // Recursion: a control with children is not itself disabled; only its leaves are. A
            // MyTextBox that has inner controls is made read-only instead, and labels are kept
            // enabled.
            if (ctrl.Controls.Count > 0)
            {
                if (ctrl is MyTextBox)
                {
                    (ctrl as MyTextBox).ReadOnly = !enable;
                }
                if (ctrl is Label)
                {
                    ctrl.Enabled = true;
                }
                foreach (Control item in ctrl.Controls)
                {
                    EnableCtrl(item, enable);
                }
            }
            else
            {
                // Leaves: flow panels and labels are always enabled, and every other control takes
                // the requested state.
                if (ctrl is UFlowLayoutPanel || ctrl is Label)
                {
                    ctrl.Enabled = true;
                }
                else
                {
                    ctrl.Enabled = enable;
                }
            }
        }

        /// <summary>
        /// 按钮“上一页” Click 事件
        /// </summary>
        /// <param name="sender">视图数据</param>
        /// <param name="e">The <see cref="System.EventArgs"/> 类的实例</param>
        private void normalButtonD_PageUp_Click(object sender, EventArgs e)
        {
            // Scrolls the Dante panel back one page.
            this.uFlowLayoutPanel_Dante.PageUp();
        }

        /// <summary>
        /// 按钮“下一页” Click 事件
        /// </summary>
        /// <param name="sender">视图数据</param>
        /// <param name="e">The <see cref="System.EventArgs"/> 类的实例</param>
        private void normalButtonD_PageDown_Click(object sender, EventArgs e)
        {
            // Scrolls the Dante panel forward one page.
            this.uFlowLayoutPanel_Dante.PageDown();
        }
    }
}
