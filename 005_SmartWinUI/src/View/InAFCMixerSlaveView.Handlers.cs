/*
 * Event handlers and helpers for the AFC mixer view: they find the filter control that owns a
 * clicked child, resize the view, refresh tooltips and translated texts, and keep the auto-mixer
 * and gate auto-mixer modes consistent with the per-channel mixer buttons. The mode handlers hand
 * off to one another and all end in SetCheckedButtonAPEnabled, which turns each input channel's
 * button on or off. The view's enabled state is set from the connection and the user's rights, and
 * teardown runs base cleanup, unbinding and disposal in that order.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;
using Smart.WinUI.UserControls.Component;

namespace Smart.WinUI.View {
    public partial class InAFCMixerSlaveView : BaseView {
        /// <summary>
        /// （递归算法）判断控件是否为AFC滤波器控件
        /// </summary>
        /// <param name="c">被判断的控件c</param>
        /// <param name="afcFilterControl">返回AFC滤波器控件AFCFilterControl</param>
        /// <returns>control是否为AFC滤波器控件</returns>
        public bool IsAfcFilterControl(Control c, out AFCFilterControl afcFilterControl) {
            // The control itself is tested first, so a click on the filter control returns it
            // without walking up the tree.
            if (c is AFCFilterControl) {
                afcFilterControl = c as AFCFilterControl;
                return true;
            }
            if (c.Parent != null) {
                // A UPanel that has a parent is a boundary: the search stops there and does not
                // look at the UPanel's ancestors. The out value is a new, unattached instance
                // rather than null.
                if (c is UPanel) {
                    afcFilterControl = new AFCFilterControl();
                    return false;
                }
                // The search recurses up the Parent chain and ends at a filter control, at a
                // UPanel, or at a control with no parent.
                if (IsAfcFilterControl(c.Parent, out afcFilterControl)) {
                    return true;
                }
            }
            // Reached at the top of the tree, or when a parent search has failed.
            afcFilterControl = new AFCFilterControl();
            return false;
        }

        /// <summary>
        /// 是否存在Afc容器数据，影响控件显示或隐藏
        /// </summary>
        /// <param name="IsShow">是否显示</param>
        public void ShowAfcEx(bool IsShow)
        {
            if (IsShow)
            {
                // Width reaches the right edge of uPanel2 plus a 10 px margin. For example, with
                // uPanel2 at X=500 and 300 wide, Width becomes 810.
                Width = uPanel2.Location.X + uPanel2.Width + 10;
            }
            else
            {
                // The right margin matches panel_Mixer's left offset. For example, with X=12 and
                // 600 wide, Width becomes 624.
                Width = panel_Mixer.Location.X * 2 + panel_Mixer.Width;
            }
        }

        private void afcMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            for (int i = 0; i < CheckedButtonList.Count; i++) {
                // Button i shows the alias at InputChanName[i], so InputChanName needs at least as
                // many entries as CheckedButtonList.
                toolTip.SetToolTip(CheckedButtonList[i], Smart.WinUI.Properties.Resources.InputChanAlias + afcMixerData.InputChanName[i].Value);
            }

            for (int i = 0; i < checkButtonDAPList.Count; i++) {
                // DAP buttons show a 1-based number instead of a stored alias name.
                toolTip.SetToolTip(checkButtonDAPList[i], Smart.WinUI.Properties.Resources.InputChanAlias + (i + 1));
            }
        }

        public override void ChangeLanguage() {
            base.ChangeLanguage();
            bool isClearAll = true;   // 是否显示还原所有选中通道的滤波器及参数
            // The loop does not stop at a match, so if several filters are selected, the last
            // one's index ends up on the Clear button.
            foreach (AFCFilterControl ctr in FilterList) {
                ctr.ChangeLanguage();
                if (ctr.FilterSelected) {
                    normalButton_Clear.MyText = Smart.WinUI.Properties.Resources.InAFCMixerView_ClearFilter + ctr.FileterIndex;
                    isClearAll = false;
                }
            }
            // When no filter is selected, the button offers to clear all filters.
            if (isClearAll) {
                normalButton_Clear.MyText = Smart.WinUI.Properties.Resources.InAFCMixerView_ClearAll;
            }

            OctList[0].Name = Smart.WinUI.Properties.Resources.InAFCMixerView_Conference1;
            OctList[1].Name = Smart.WinUI.Properties.Resources.InAFCMixerView_Conference2;
            OctList[2].Name = Smart.WinUI.Properties.Resources.InAFCMixerView_Concert1;
            OctList[3].Name = Smart.WinUI.Properties.Resources.InAFCMixerView_Concert2;
            // OctOption's value is cast to an index into OctList, so it must fall within 0 to 3
            // for the four names set above.
            comboFormBox_Oct.MyText = OctList[(int)afcMixerData.OctOption.Value].Name;

            // The handler ignores its arguments, so calling it with nulls just reapplies the
            // tooltips in the new language.
            afcMixerView_PropertyChanged(null, null);
            SetLabelD();
        }

        private void uFlowLayoutPanel_Filters_IsPageUpEnabledChange(object sender, System.EventArgs e)
        {
            // The page buttons follow the panel's own paging limits.
            normalButton_PageUp.Enabled = uFlowLayoutPanel_Filters.IsPageUpEnabled;
        }

        private void uFlowLayoutPanel_Filters_IsPageDownEnabledChange(object sender, System.EventArgs e)
        {
            normalButton_PageDown.Enabled = uFlowLayoutPanel_Filters.IsPageDownEnabled;
        }

        private void normalButton_PageUp_Click(object sender, System.EventArgs e)
        {
            uFlowLayoutPanel_Filters.PageUp();
        }

        private void normalButton_PageDown_Click(object sender, System.EventArgs e)
        {
            uFlowLayoutPanel_Filters.PageDown();
        }
        private void AutoMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (afcMixerData != null) {
                // Turning the auto mixer on takes every auto-mixed channel out of the plain mixer
                // and switches the gate auto mixer off. Each index i is mapped through
                // GetInputChan before the arrays are indexed.
                if (this.afcMixerData.AutoMixerValues.Value) {
                    int chan = 0;   // 输入通道
                    for (int i = 0; i < afcMixerData.InAutoMixerValues.Length; i++) {
                        chan = ViewDataService.GetInputChan(i);   // 输入通道
                        if (afcMixerData.InAutoMixerValues[chan].Value) {
                            afcMixerData.MixerValues[chan].Value = false;
                        }
                    }

                    afcMixerData.GateAutoMixerValues.Value = false;
                }

                // The buttons are refreshed whether the mode was turned on or off.
                SetCheckedButtonAPEnabled();
            }
        }

        private void GateAutoMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (afcMixerData != null) {
                // Gate mode clears the other settings only on modules that report an auto mixer.
                if (BasicConfig.ModuleInfo.IsHaveAutoMixer) {
                    if (afcMixerData.GateAutoMixerValues.Value) {
                        int chan = 0;   // 输入通道
                        for (int i = 0; i < afcMixerData.InGateAutoMixerValues.Length; i++) {
                            chan = ViewDataService.GetInputChan(i);   // 输入通道
                            if (afcMixerData.InGateAutoMixerValues[chan].Value) {
                                afcMixerData.MixerValues[chan].Value = false;
                            }
                        }

                        afcMixerData.AutoMixerValues.Value = false;
                    }
                }

                SetCheckedButtonAPEnabled();
            }
        }

        private void SetCheckedButtonAPEnabled() {
            if (afcMixerData != null) {
                int chan = 0;   // 输入通道
                // Gate mode is checked before auto mode, so if both flags are set, gate mode
                // decides which buttons are enabled.
                if (afcMixerData.GateAutoMixerValues.Value) {
                    for (int i = 0; i < afcMixerData.InGateAutoMixerValues.Length; i++) {
                        chan = ViewDataService.GetInputChan(i);   // 输入通道
                        // Channels below MaxInChannelCount map to CheckedButtonList and the rest
                        // to the DAP list. For example, with a maximum of 16, channel 18 maps to
                        // checkButtonDAPList[2]. A channel that is in the active auto mode gets a
                        // disabled button.
                        if (chan < BasicConfig.MaxInChannelCount) {
                            CheckedButtonList[chan].Enabled = !afcMixerData.InGateAutoMixerValues[chan].Value;
                        }
                        else {
                            checkButtonDAPList[chan - BasicConfig.MaxInChannelCount].Enabled = !afcMixerData.InGateAutoMixerValues[chan].Value;
                        }
                    }
                }
                else if (afcMixerData.AutoMixerValues.Value) {
                    for (int i = 0; i < afcMixerData.InAutoMixerValues.Length; i++) {
                        chan = ViewDataService.GetInputChan(i);   // 输入通道
                        if (chan < BasicConfig.MaxInChannelCount) {
                            CheckedButtonList[chan].Enabled = !afcMixerData.InAutoMixerValues[chan].Value;
                        }
                        else {
                            checkButtonDAPList[chan - BasicConfig.MaxInChannelCount].Enabled = !afcMixerData.InAutoMixerValues[chan].Value;
                        }
                    }
                }
                else {
                    // With neither auto mode on, every channel's button is enabled.
                    for (int i = 0; i < afcMixerData.MixerValues.Length; i++) {
                        chan = ViewDataService.GetInputChan(i);   // 输入通道
                        if (chan < BasicConfig.MaxInChannelCount) {
                            CheckedButtonList[chan].Enabled = true;
                        }
                        else {
                            checkButtonDAPList[chan - BasicConfig.MaxInChannelCount].Enabled = true;
                        }
                    }
                }
            }
        }

        private void InAutoMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (afcMixerData != null) {
                // The mode counts as available when at least one channel is assigned to the auto
                // mixer. With none assigned, the mode is forced off.
                IsAutoMixerEnable = !afcMixerData.InAutoMixerValues.All((v) => { return !v.Value; });
                if (!IsAutoMixerEnable) {
                    afcMixerData.AutoMixerValues.Value = IsAutoMixerEnable;
                }

                // Running the mode handler again clears conflicting mixer selections and refreshes
                // the buttons for the new assignment.
                AutoMixerValues_PropertyChanged(null, null);
            }
        }

        private void InGateAutoMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (afcMixerData != null) {
                IsGateAutoMixerEnable = !afcMixerData.InGateAutoMixerValues.All((v) => { return !v.Value; });
                if (!IsGateAutoMixerEnable) {
                    afcMixerData.GateAutoMixerValues.Value = IsGateAutoMixerEnable;
                }

                GateAutoMixerValues_PropertyChanged(null, null);
            }
        }

        public override void OperateByRight() {
            if (DevManager.ConnState) {
                // When connected, the mixer is editable only if the user type is at or below
                // USER_DESIGNER. When offline, it is always editable.
                this.panel_Mixer.Enabled = UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER;
            }
            else {
                this.panel_Mixer.Enabled = true;
            }

            // Both side panels share the mixer panel's enabled state.
            this.uPanel1.Enabled = this.panel_Mixer.Enabled;
            this.uPanel2.Enabled = this.panel_Mixer.Enabled;
        }

        public override void ViewDispose() {
            // Base cleanup runs first, then the data bindings are released before the control
            // itself is disposed.
            base.ViewDispose();
            this.UnBindValue();
            this.Dispose();
        }
    }
}
