/*
 * Handles events for the input AFC and mixer view. It copies howling-detection reports into the
 * filter list and tracks which filter a click selected, so the clear button can target that
 * filter. It keeps the auto-mixer and gate auto-mixer modes mutually exclusive, and it enables or
 * disables channel buttons and panels to match the mixer flags and the user's rights. The
 * property-change handlers on afcMixerData all end in SetCheckedButtonAPEnabled. ChangeLanguage
 * re-reads resource strings and calls the tooltip handler directly with null arguments.
 */
using static ZenriLor.Topo_S;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;
using Smart.WinUI.UserControls.Component;
using System;
using System.Linq;
using System.Windows.Forms;
using Smart.WinUI.Properties;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 输入自动跟踪视图
    /// </summary>
    public partial class InAFCMixerView : BaseView
    {
        #region 事件处理
        void CurrentVertex_HowlingStatus(object sender, NetEventArgs e)
        {
            // e.obj must hold an AfcHowlingInfo. Its frequency, depth and width arrays and
            // FilterList must each have at least 16 entries, because all three are indexed 0 to
            // 15.
            AfcHowlingInfo howlInfo = (AfcHowlingInfo)e.obj;
            int mask = howlInfo.howlingMask;
            afcMixerData.HowlingMask.Value = howlInfo.howlingMask;
            for (int i = 0; i < 16; i++)
            {
                // The received values are written while IsSendToDevice is false, and the flag is
                // set back to true after each filter's writes.
                VertexCollectionManager.CurrentVertex.IsSendToDevice = false;
                // Filters whose type is Fixed keep their own frequency, depth and width. Only the
                // other filters take the reported values.
                if (FilterList[i].FilterTypeValue.Value != Smart.Basic.DspParams.AfcHowlingType.Fixed)
                {
                    afcMixerData.HowlingFreq[i].Value = howlInfo.howlingFreqs[i];
                    afcMixerData.HowlingDepth[i].Value = howlInfo.howlingDepth[i];
                    afcMixerData.HowlingWidth[i].Value = howlInfo.howlingWidth[i];
                }    
                VertexCollectionManager.CurrentVertex.IsSendToDevice = true;
                // Bit i of the mask drives filter i's howling check box. For example, mask 5
                // (binary 101) checks filters 0 and 2 and unchecks the rest.
                switch ((mask >> i) & 1)
                {
                    case 0:
                        FilterList[i].HowlingState = CheckState.Unchecked;
                        mask = howlInfo.howlingMask;
                        break;
                    case 1:
                        FilterList[i].HowlingState = CheckState.Checked;
                        mask = howlInfo.howlingMask;
                        break;
                    default:
                        break;
                }
            }
        }

        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            AFCFilterControl afcFilterControl = new AFCFilterControl();
            // A click on an AFC filter, or on any control nested inside one, selects that filter.
            if (IsAfcFilterControl(sender as Control, out afcFilterControl))
            {
                // FileterIndex counts from 1, while CurrentEQIndex counts from 0. A filter showing
                // "3" becomes index 2.
                afcDiagram.CurrentEQIndex = Convert.ToInt32(afcFilterControl.FileterIndex) - 1;
                ClearFilter = afcDiagram.CurrentEQIndex;
                return;
            }
            // A click anywhere other than the clear button sets ClearFilter to 65535 instead of a
            // filter index. A click on normalButton_Clear keeps the current selection so the clear
            // action can still use it.
            if (!(sender is NormalButton) || "normalButton_Clear" != ((sender as NormalButton) as Control).Name)//清空
            {
                ClearFilter = 65535;
            }
        }

        /// <summary>
        /// Walks up the parent chain from c and returns true at the first AFCFilterControl found.
        /// The search stops with false at a UPanel or at a control with no parent. On false, the
        /// out value is a new, unattached AFCFilterControl.
        /// </summary>
        public bool IsAfcFilterControl(Control c, out AFCFilterControl afcFilterControl)
        {
            if (c is AFCFilterControl)
            {
                afcFilterControl = c as AFCFilterControl;
                return true;
            }
            else
            {
                if (c.Parent != null)
                {
                    // A UPanel bounds the search, so a click on a panel holding filters is not
                    // treated as a click on a filter.
                    if (c is UPanel)
                    {
                        afcFilterControl = new AFCFilterControl();
                        return false;
                    }
                    else
                    {
                        if (IsAfcFilterControl(c.Parent, out afcFilterControl))
                        {
                            return true;
                        }
                    }
                }
            }

            afcFilterControl = new AFCFilterControl();
            return false;
        }

        public void ShowAfcEx(bool IsShow)
        {
            if (IsShow)
            {
                // With the AFC section shown, the view widens to uPanel2's right edge plus a
                // 10-pixel margin.
                Width = uPanel2.Location.X + uPanel2.Width + 10;
            }
            else
            {
                
                // With it hidden, panel_Mixer's left offset is repeated on the right. A panel at X
                // = 8 with width 400 gives a width of 416.
                Width = panel_Mixer.Location.X * 2 + panel_Mixer.Width;
            }
        }

        #region 事件处理
        /// <summary>
        /// Uses neither argument, so ChangeLanguage can call it with null. Each input button's
        /// tooltip shows that channel's alias name, and the DAP buttons are numbered from 1.
        /// </summary>
        private void afcMixerView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            for (int i = 0; i < CheckedButtonList.Count; i++)
            {
                toolTip.SetToolTip(CheckedButtonList[i], Resources.InputChanAlias + afcMixerData.InputChanName[i].Value);
            }
            for (int i = 0; i < checkButtonDAPList.Count; i++)
            {
                toolTip.SetToolTip(checkButtonDAPList[i], Resources.InputChanAlias + (i + 1));
            }
        }
        #endregion

        #endregion

        #region 重写方法
        /// <summary>
        /// 更改切换语言
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            bool isClearAll = true;
            // When several filters are selected, the last one in FilterList sets the clear
            // button's text. If none is selected, the button reads "clear all".
            foreach (var filterControl in FilterList)
            {
                filterControl.ChangeLanguage();
                if (filterControl.FilterSelected)
                {
                    normalButton_Clear.MyText = Resources.InAFCMixerView_ClearFilter.ToString() + filterControl.FileterIndex;
                    isClearAll = false;
                }
            }
            if (isClearAll)
            {
                normalButton_Clear.MyText = Resources.InAFCMixerView_ClearAll.ToString();
            }
            #region  onvention1 重新定义Oct值
            OctList[0].Name = Resources.InAFCMixerView_Conference1.ToString();
            OctList[1].Name = Resources.InAFCMixerView_Conference2.ToString();
            OctList[2].Name = Resources.InAFCMixerView_Concert1.ToString();
            OctList[3].Name = Resources.InAFCMixerView_Concert2.ToString();
            #endregion
            // OctOption's value is used directly as an index, so it must lie between 0 and 3 to
            // match the four entries renamed above.
            comboFormBox_Oct.MyText = OctList[(int)afcMixerData.OctOption.Value].Name; 
            afcMixerView_PropertyChanged(null, null);
            SetLabelD();
        }
        #endregion

        private void uFlowLayoutPanel_Filters_IsPageUpEnabledChange(object sender, EventArgs e)
        {
            normalButton_PageUp.Enabled = uFlowLayoutPanel_Filters.IsPageUpEnabled;
        }

        private void uFlowLayoutPanel_Filters_IsPageDownEnabledChange(object sender, EventArgs e)
        {
            normalButton_PageDown.Enabled = uFlowLayoutPanel_Filters.IsPageDownEnabled;
        }

        private void normalButton_PageUp_Click(object sender, EventArgs e)
        {
            uFlowLayoutPanel_Filters.PageUp();
        }

        private void normalButton_PageDown_Click(object sender, EventArgs e)
        {
            uFlowLayoutPanel_Filters.PageDown();
        }

        /// <summary>
        /// Turning on the auto mixer removes its enrolled channels from the plain mixer and turns
        /// the gate auto mixer off. Each handler only clears the other flag when its own flag is
        /// true, so setting the other to false causes no further clearing.
        /// </summary>
        private void AutoMixerValues_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (afcMixerData != null && afcMixerData.AutoMixerValues.Value == true)
            {
                int channel = 0;
                for (int i = 0; i < afcMixerData.InAutoMixerValues.Length; i++)
                {
                    // GetInputChan maps a loop position to a channel. The result indexes the mixer
                    // arrays and must be within their length.
                    channel = ViewDataService.GetInputChan(i);
                    if (afcMixerData.InAutoMixerValues[channel].Value == true)
                    {
                        afcMixerData.MixerValues[channel].Value = false;
                    }
                }
                afcMixerData.GateAutoMixerValues.Value = false;
            }
            SetCheckedButtonAPEnabled();
        }
        private void GateAutoMixerValues_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Same as the auto-mixer handler, but it acts only when the module reports that it has
            // an auto mixer.
            if (afcMixerData != null && BasicConfig.ModuleInfo.IsHaveAutoMixer && afcMixerData.GateAutoMixerValues.Value == true)
            {
                int channel = 0;
                for (int i = 0; i < afcMixerData.InGateAutoMixerValues.Length; i++)
                {
                    channel = ViewDataService.GetInputChan(i);
                    if (afcMixerData.InGateAutoMixerValues[channel].Value == true)
                    {
                        afcMixerData.MixerValues[channel].Value = false;
                    }
                }
                afcMixerData.AutoMixerValues.Value = false;
            }
            SetCheckedButtonAPEnabled();
        }
        /// <summary>
        /// Gate auto-mixer mode is checked first and wins if both flags are true. In the active
        /// mode, a channel's button is disabled while that channel is enrolled; with neither mode
        /// on, every button is enabled.
        /// </summary>
        private void SetCheckedButtonAPEnabled()
        {
            if (afcMixerData != null)
            {
                int channel = 0;
                if (afcMixerData.GateAutoMixerValues.Value == true)
                {
                    for (int i = 0; i < afcMixerData.InGateAutoMixerValues.Length; i++)
                    {
                        channel = ViewDataService.GetInputChan(i);
                        if (channel < BasicConfig.MaxInChannelCount)
                        {
                            CheckedButtonList[channel].Enabled = !afcMixerData.InGateAutoMixerValues[channel].Value;
                        }
                        else
                        {
                            // Channels from MaxInChannelCount upward belong to the DAP button
                            // list, shifted down by that count. If MaxInChannelCount were 16,
                            // channel 18 would map to checkButtonDAPList[2].
                            checkButtonDAPList[channel - BasicConfig.MaxInChannelCount].Enabled = !afcMixerData.InGateAutoMixerValues[channel].Value;
                        }
                    }
                }
                else if (afcMixerData.AutoMixerValues.Value == true)
                {
                    for (int i = 0; i < afcMixerData.InAutoMixerValues.Length; i++)
                    {
                        channel = ViewDataService.GetInputChan(i);
                        if (channel < BasicConfig.MaxInChannelCount)
                        {
                            CheckedButtonList[channel].Enabled = !afcMixerData.InAutoMixerValues[channel].Value;
                        }
                        else
                        {
                            checkButtonDAPList[channel - BasicConfig.MaxInChannelCount].Enabled = !afcMixerData.InAutoMixerValues[channel].Value;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < afcMixerData.MixerValues.Length; i++)
                    {
                        channel = ViewDataService.GetInputChan(i);
                        if (channel < BasicConfig.MaxInChannelCount)//此处的判断在Chanel值上，会议机Chanel为0-15 dap为0-23 panel都为1
                        {
                            CheckedButtonList[channel].Enabled = true;
                        }
                        else
                        {
                            checkButtonDAPList[channel - BasicConfig.MaxInChannelCount].Enabled = true;
                        }
                    }
                }
            }
        }

        private void InAutoMixerView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (afcMixerData != null)
            {
                // All(v => !v.Value) == false means at least one input is enrolled. An empty array
                // therefore leaves the auto mixer disabled, and bypass disables it as well.
                this.IsAutoMixerEnable = afcMixerData.InAutoMixerValues.All(v => !v.Value) == false && afcMixerData.AutoMixerBypass.Value == false;
                if (this.IsAutoMixerEnable == false)
                {
                    afcMixerData.AutoMixerValues.Value = IsAutoMixerEnable;
                }
                // Re-runs the auto-mixer handler so channel mixer flags and button states follow
                // the new enable state.
                AutoMixerValues_PropertyChanged(null, null);
            }
        }
        private void InGateAutoMixerView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (afcMixerData != null)
            {
                // Same rule for the gate auto mixer: it needs at least one enrolled input and no
                // bypass.
                this.IsGateAutoMixerEnable = afcMixerData.InGateAutoMixerValues.All(v => !v.Value) == false && afcMixerData.GateAutoMixerBypass.Value == false;
                if (this.IsGateAutoMixerEnable == false)
                {
                    afcMixerData.GateAutoMixerValues.Value = IsGateAutoMixerEnable;
                }
                GateAutoMixerValues_PropertyChanged(null, null);
            }
        }

        public override void OperateByRight()
        {
            // While connected, the panels are editable only for user types ordered at or below
            // USER_DESIGNER. While disconnected, everything is editable.
            if (DevManager.ConnState == true)
            {
                uPanel3.Enabled = UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER;
                uPanel4.Enabled = UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER;
                EnableCtrl(uPanel1, UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER);
                EnableCtrl(uPanel2, UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER);
            }
            else
            {
                uPanel3.Enabled = true;
                uPanel4.Enabled = true;
                EnableCtrl(uPanel1, true);
                EnableCtrl(uPanel2, true);
            }
        }

        /// <summary>
        /// Recurses through the control tree. A container's own Enabled is left alone, except that
        /// labels are forced on. A MyTextBox with children is made read-only instead of disabled.
        /// </summary>
        public void EnableCtrl(Control ctrl, bool enable)
        {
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
                foreach (Control c in ctrl.Controls)
                {
                    EnableCtrl(c, enable);
                }
            }
            else
            {
                // Leaf flow panels and labels stay enabled whatever the right, so paging and
                // captions still work. Every other leaf takes the requested state.
                if ((ctrl is UFlowLayoutPanel) || (ctrl is Label))
                {
                    ctrl.Enabled = true;
                }
                else
                {
                    ctrl.Enabled = enable;
                }
            }
        }

        public override void ViewDispose()
        {
            // Runs base cleanup first, then removes value bindings, and disposes the control last.
            base.ViewDispose();

            UnBindValue();

            Dispose();
        }
    }
}
