/*
 * Code-behind for the all-mixer view, reacting to changes on the shared dallMixerData model.
 * Turning on ANS, AEC, Ducker or SPL clears the direct mixer routing of the channels that
 * processor takes over, and switches off the rival processors. It then calls
 * SetCheckedButtonAPEnabled to recompute which per-channel buttons and Ducker/SPL controls stay
 * usable. Right-clicking a mixer button stores it in TempButton. ContextMenuService_RightMouseDown
 * later parses that button's name to load the matching MixerGain entry into a popup and place it
 * under the button.
 */
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI.Properties;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;
using Smart.WinUI.UserControls.Component;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 全局混音界面.
    /// </summary>
    public partial class DAllMixerView : BaseView
    {
        #region Private fields

        #endregion

        #region CheckedButton描述的对象发生改变时的事件处理函数.
        /// <summary>
        /// ANS按钮的事件处理函数.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkedButton_ANSValue_PropertyChanged(object sender,PropertyChangedEventArgs e)
        {
            // A null model means no data is bound yet, so routing is left alone and only the
            // button states are refreshed.
            if (dallMixerData != null)
            {
                bool ANSValue = dallMixerData.ANSValue.Value;
                if (ANSValue)
                {
                    // Each input channel routed into ANS has its direct mixer entry cleared, so a
                    // channel never feeds both paths at once.
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        if (dallMixerData.InANSMixerValues[i].Value)
                        {
                            dallMixerData.MixerValues[i].Value = false;
                        }
                    }
                    // Entry 16 lies past the per-channel range. When it is set, channels in the
                    // auto-mixer also lose their direct mixer entry, and AutoMixerValue is forced
                    // off.
                    if (dallMixerData.InANSMixerValues[16].Value)    // Not SI && Track SI
                    {
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                        {
                            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                            {
                                if (dallMixerData.InAutoMixerValues[i].Value)
                                {
                                    dallMixerData.MixerValues[i].Value = false;
                                }
                            }
                            // "!All(v => !v.Value)" is true when at least one input is set. For
                            // example, inputs {false, true, false} give true, so AutoMixerValue is
                            // switched off.
                            if (!dallMixerData.InAutoMixerValues.All(v => !v.Value))
                            {
                                dallMixerData.AutoMixerValue.Value = false;
                            }
                        }
                    }
                    // ANS, AFC and AEC are kept mutually exclusive: enabling ANS turns the other
                    // two off.
                    dallMixerData.AFCValue.Value = false;
                    dallMixerData.AECValue.Value = false;
                }
               
                // The bypass step runs whether ANS was just turned on or off, using ANS's bypass
                // parameter and both decide-value lists.
                ByPassRet.ByPass(dallMixerData.AnsParam.ByPass, dallMixerData.AnsBypassDecideValues.ToList(), dallMixerData.AnsBypassDecideValues_S.ToList());
            }

            SetCheckedButtonAPEnabled();
        }

        /// <summary>
        /// AEC按钮的事件处理函数.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkedButton_AECValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (dallMixerData != null)
            {
                bool AECValue = dallMixerData.AECValue.Value;
                if (AECValue)
                {
                    // A channel counts as AEC-routed if either its local or its remote AEC input
                    // is set.
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        if (dallMixerData.InRemoteAECMixerValues[i].Value || dallMixerData.InLocalAECMixerValues[i].Value)
                        {
                            dallMixerData.MixerValues[i].Value = false;
                        }
                    }
                    // Same entry-16 rule as in the ANS handler, but it fires when either AEC list
                    // has entry 16 set.
                    if (dallMixerData.InRemoteAECMixerValues[16].Value || dallMixerData.InLocalAECMixerValues[16].Value)    // Not SI && Track SI
                    {
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                        {
                            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                            {
                                if (dallMixerData.InAutoMixerValues[i].Value)
                                {
                                    dallMixerData.MixerValues[i].Value = false;
                                }
                            }
                            if (!dallMixerData.InAutoMixerValues.All(v => !v.Value))
                            {
                                dallMixerData.AutoMixerValue.Value = false;
                            }
                        }
                    }
                    // Enabling AEC turns AFC and ANS off, which mirrors the ANS handler.
                    dallMixerData.AFCValue.Value = false;
                    dallMixerData.ANSValue.Value = false;
                }
                
                ByPassRet.ByPass(dallMixerData.AecParam.ByPass, dallMixerData.AecBypassDecideValues.ToList(), dallMixerData.AecBypassDecideValues_S.ToList());
            }

            SetCheckedButtonAPEnabled();
        }

        /// <summary>
        /// Duker按钮的事件处理函数.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkedButton_MixerDuckerValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (dallMixerData != null)
            {
                // This handler reacts to AutoMixerValue. When it is on, auto-mixer channels lose
                // their direct mixer entry, and GateAutoMixerValue is cleared so the two cannot
                // both be on.
                if (dallMixerData.AutoMixerValue.Value)
                {
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                    {
                        for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                        {
                            if (dallMixerData.InAutoMixerValues[i].Value)
                            {
                                dallMixerData.MixerValues[i].Value = false;
                            }
                        }
                    }

                    dallMixerData.GateAutoMixerValue.Value = false;
                    SetMixerByDuckerSPL();
                }

                SetCheckedButtonAPEnabled();
            } 
        }

        /// <summary>
        /// SPL按钮的事件处理函数.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkedButton_SPLValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (dallMixerData != null)
            {
                // Counterpart of the Ducker handler: turning GateAutoMixerValue on forces
                // AutoMixerValue off.
                if (dallMixerData.GateAutoMixerValue.Value)
                {
                    dallMixerData.AutoMixerValue.Value = false;
                    SetMixerByDuckerSPL();
                }
                SetCheckedButtonAPEnabled();
            }
        }

        /// <summary>
        /// 当前MixerAFC对象发生改变时的事件处理函数.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InAFCMixerValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (dallMixerData != null)
            {
                // IsAFCEnable is true when any AFC input is routed. The AFC button handler then
                // runs again so routing and button states follow the new inputs.
                IsAFCEnable = !dallMixerData.InAFCMixerValues.All(v => !v.Value);
                checkedButton_AFCValue_PropertyChanged(sender, e);
            }
        }

        /// <summary>
        /// 当前MixerANS对象发生改变时的事件处理函数.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InANSMixerValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (dallMixerData != null)
            {
                if (dallMixerData != null)
                {
                    // IsANSEnable becomes true as soon as any ANS input is set, for example one of
                    // sixteen. Then the ANS button logic runs again.
                    IsANSEnable = !dallMixerData.InANSMixerValues.All(v => !v.Value);
                    checkedButton_ANSValue_PropertyChanged(sender, e);
                }
            }
        }

        /// <summary>
        /// 当前MixerAEC对象发生改变时的事件处理函数.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InAECMixerValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (dallMixerData != null)
            {
                if (dallMixerData != null)
                {
                    // AEC is usable if any local or any remote AEC input is set; both lists are
                    // checked.
                    IsAECEnable = !dallMixerData.InLocalAECMixerValues.All(v => !v.Value) || !dallMixerData.InRemoteAECMixerValues.All(v => !v.Value);
                    checkedButton_AECValue_PropertyChanged(sender, e);
                }
            }
        }

        /// <summary>
        /// 当前MixerDuckerSPLAutoMixer对象发生改变时的事件处理函数.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DuckerSPLAutoMixer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The handlers run in this order, so later ones see flags changed by earlier ones. For
            // example, if ANS is on, the ANS handler clears AECValue, and the AEC handler then
            // skips its routing changes.
            InAFCMixerValue_PropertyChanged(sender, e);
            InANSMixerValue_PropertyChanged(sender, e);
            InAECMixerValue_PropertyChanged(sender, e);
            checkedButton_MixerDuckerValue_PropertyChanged(sender, e);
            checkedButton_SPLValue_PropertyChanged(sender, e);
            SetMixerByDuckerSPL();
        }
        #endregion

        #region Private method

        /// <summary>
        /// 当SI中的某一路使能时,同列上除自己外的所有对象的Enable都置为false.
        /// </summary>
        private void SetCheckedButtonAPEnabled()
        {
            if (dallMixerData != null)
            {
                // The per-channel rules apply only while at least one of the five processing flags
                // is on. Otherwise control falls through to the reset at the end of the method.
                if (dallMixerData.ANSValue.Value || dallMixerData.AFCValue.Value || dallMixerData.AECValue.Value || dallMixerData.GateAutoMixerValue.Value || dallMixerData.AutoMixerValue.Value)
                {
                    // For each channel the if/else chain stops at its first match, so AFC, then
                    // ANS, then AEC routing take precedence. Example: ANS on with
                    // InANSMixerValues[2] set disables button 2. If channel 3 has no active
                    // routing, entry 16 is clear and AutoMixerValue is off, button 3 is
                    // re-enabled.
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        if (dallMixerData.AFCValue.Value && dallMixerData.InAFCMixerValues[i].Value)
                        {
                            checkButtonAPList[i].Enabled = false;
                        }
                        else if (dallMixerData.ANSValue.Value && dallMixerData.InANSMixerValues[i].Value) 
                        {
                            checkButtonAPList[i].Enabled = false;
                        }
                        else if(dallMixerData.AECValue.Value && (dallMixerData.InLocalAECMixerValues[i].Value || dallMixerData.InRemoteAECMixerValues[i].Value))
                        {
                            checkButtonAPList[i].Enabled = false;
                        }
                        else if (dallMixerData.AFCValue.Value && dallMixerData.InAFCMixerValues[16].Value)    // Not SI && Track SI
                        {
                            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && dallMixerData.InAutoMixerValues[i].Value)
                            {
                                checkButtonAPList[i].Enabled = false;
                            }
                            else
                            {
                                checkButtonAPList[i].Enabled = true;
                            }
                        }
                        else if (dallMixerData.AFCValue.Value && dallMixerData.InAFCMixerValues[17].Value)       // Not SI && Track Duker
                        {
                            
                        }
                        else if (dallMixerData.ANSValue.Value && dallMixerData.InANSMixerValues[16].Value)    // Not SI && Track SI
                        {
                            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && dallMixerData.InAutoMixerValues[i].Value)
                            {
                                checkButtonAPList[i].Enabled = false;
                            }
                            else
                            {
                                checkButtonAPList[i].Enabled = true;
                            }
                        }
                        else if (dallMixerData.ANSValue.Value && dallMixerData.InANSMixerValues[17].Value)       // Not SI && Track Duker
                        {
                            
                        }
                        else if (dallMixerData.AECValue.Value && (dallMixerData.InLocalAECMixerValues[16].Value || dallMixerData.InRemoteAECMixerValues[16].Value))    // Not SI && Track SI
                        {
                            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && dallMixerData.InAutoMixerValues[i].Value)
                            {
                                checkButtonAPList[i].Enabled = false;
                            }
                            else
                            {
                                checkButtonAPList[i].Enabled = true;
                            }
                        }
                        else if (dallMixerData.AECValue.Value && (dallMixerData.InLocalAECMixerValues[17].Value || dallMixerData.InRemoteAECMixerValues[17].Value))       // Not SI && Track Duker
                        {
                            
                        }
                        else if (dallMixerData.AutoMixerValue.Value)
                        {
                            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && dallMixerData.InAutoMixerValues[i].Value)
                            {
                                checkButtonAPList[i].Enabled = false;
                            }
                            else
                            {
                                checkButtonAPList[i].Enabled = true;
                            }
                        } 
                        else
                        {
                            checkButtonAPList[i].Enabled = true;
                        }
                    }

                    // Ducker is locked out when any active processor has entry 16 set. Otherwise
                    // it depends on at least one auto-mixer input being set, or is off if the
                    // module has no auto-mixer.
                    if (dallMixerData.AFCValue.Value && dallMixerData.InAFCMixerValues[16].Value)    // Not SI && Track SI
                    {
                        IsDuckerEnable = false;
                    }
                    else if (dallMixerData.ANSValue.Value && dallMixerData.InANSMixerValues[16].Value)    // Not SI && Track SI
                    {
                        IsDuckerEnable = false;
                    }
                    else if (dallMixerData.AECValue.Value && (dallMixerData.InLocalAECMixerValues[16].Value || dallMixerData.InRemoteAECMixerValues[16].Value))    // Not SI && Track SI
                    {
                        IsDuckerEnable = false;
                    }
                    else if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                    {
                        IsDuckerEnable = !dallMixerData.InAutoMixerValues.All(v => !v.Value);
                    }
                    else
                    {
                        IsDuckerEnable = false;
                    }

                    // Every branch of this chain sets IsSPLEnable to false.
                    if (dallMixerData.AFCValue.Value && dallMixerData.InAFCMixerValues[17].Value)       // Not SI && Track Duker
                    {
                        IsSPLEnable = false;
                    }
                    else if (dallMixerData.ANSValue.Value && dallMixerData.InANSMixerValues[17].Value)       // Not SI && Track Duker
                    {
                        IsSPLEnable = false;
                    }
                    else if (dallMixerData.AECValue.Value && (dallMixerData.InLocalAECMixerValues[17].Value || dallMixerData.InRemoteAECMixerValues[17].Value))       // Not SI && Track Duker
                    {
                        IsSPLEnable = false;
                    }
                    else
                    {
                        IsSPLEnable = false;
                    }
                    
                    // Returning here skips the reset below, so the states computed above are kept.
                    return;
                }
            }
            
            // Reached when there is no model or all five flags are off: every channel button is
            // re-enabled. With an auto-mixer, Ducker follows whether any auto-mixer input is set;
            // without one, it is enabled unconditionally.
            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
            {
                checkButtonAPList[i].Enabled = true;
            }
            if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
            {
                IsDuckerEnable = !dallMixerData.InAutoMixerValues.All(v => !v.Value);
            }
            else
            {
                IsDuckerEnable = true;
            }
        }

        private void SetMixerByDuckerSPL()
        {
            
        }
        #endregion

        #region Life Recycle region
        /// <summary>
        /// View' Dispose method.
        /// </summary>
        public override void ViewDispose()
        {
            // The base view is torn down and the model bindings are released before base.Dispose()
            // calls Dispose(true) and frees the designer components.
            base.ViewDispose();
            this.UnBindValue();
            base.Dispose();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are freed only on an explicit dispose, not from a finalizer, and
            // only if they were created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Public method
        /// <summary>
        /// Set current View' Operate by role.
        /// </summary>
        public override void OperateByRight()
        {
            if (DevManager.ConnState)
            {
                // While connected, only roles whose enum value is at or below ZenriLor.SubDevice.eUserType.USER_DESIGNER may
                // edit. Offline, editing is always allowed.
                this.uPanel1.Enabled = (UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER) ? true : false;
                this.panel_AMixer.Enabled = (UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER) ? true : false;
            }
            else
            {
                this.uPanel1.Enabled = true;
                this.panel_AMixer.Enabled = true;
            }

            // isAdmin follows the same rule as the panel Enabled flags: always true offline, and
            // true online only for the designer user type or lower.
            if (DevManager.ConnState == false)
            {
                this.isAdmin = true;
            }
            else
            {
                this.isAdmin = (DevManager.ConnState && UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER) ? true : false;
            }
        }

        /// <summary>
        /// The View and ControlsIn View MouseDown to ContextMenuService handler.
        /// </summary>
        /// <param name="sender">CheckedButton,Panel,PannelGroup...</param>
        /// <param name="e">Argument.</param>
        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            // Selection and context-menu handling only apply when the view can be selected. The
            // current-view flag is handled separately below.
            if (CanSelected)
            {
                // CTRL 
                if ((ModifierKeys & Keys.Control) == Keys.Control && IsSelected)
                {
                    // Ctrl+left-click on a view that is already selected deselects it.
                    if (e.Button == MouseButtons.Left)
                    {
                        IsSelected = false;
                    }
                }
                else
                {
                    // Ensure single selected Panel
                    if (e.Button == MouseButtons.Left && IsSelected)
                    {
                        this.IsSelected = false;
                    }
                    this.IsSelected = true;
                }

                // context menu
                if (e.Button == MouseButtons.Right)
                {
                    // Right-clicking a CheckedButton records it in TempButton so
                    // ContextMenuService_RightMouseDown knows which gain entry to edit.
                    // Right-clicks elsewhere get the menu built from null.
                    if (sender is CheckedButton)
                    {
                        TempButton = sender as CheckedButton;;
                        ContextMenuStrip = ContextMenuService.GetContextMenu(this);
                    }
                    else
                    {
                        ContextMenuStrip = ContextMenuService.GetContextMenu(null);
                    }
                }
            }

            // Set IsCurrentView
            if (CanCurrent)
            {
                IsCurrent = true;
            }
        }

        /// <summary>
        /// 选中对象.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContextMenuService_RightMouseDown(object sender, EventArgs e)
        {
            // Works only when gain data exists and this view is selected, and does nothing unless
            // a button was recorded on the last right-click.
            if ((GainMixerData != null) && (IsSelected))
            {
                int Num = 0;

                
                if (TempButton != null)
                {
                    // The button name is split on '_'. The last part picks the gain index and the
                    // label, and the second part picks the gain row. Example:
                    // "checkedButton_DOutMixer_3" gives Num 2 and label "3", and since the row is
                    // "DOutMixer" the gain read is MixerGain[2 + 21], i.e. MixerGain[23].
                    string[] strName = TempButton.Name.Split('_');

                    if (strName[strName.Length - 1] == @"AFC")
                    {
                        Num = 16;
                        MixerGain.SetChanIndex(Resources.AllMixerView_AFC);
                    }
                    else if (strName[strName.Length - 1] == @"ANS")
                    {
                        Num = 17;
                        MixerGain.SetChanIndex(Resources.AllMixerView_ANS);
                    }
                    else if (strName[strName.Length - 1] == @"AEC")
                    {
                        Num = 18;
                        MixerGain.SetChanIndex(Resources.AllMixerView_AEC);
                    }
                    else if (strName[strName.Length - 1] == @"AutoMixer")
                    {
                        Num = 19;
                        MixerGain.SetChanIndex(Resources.AllMixerView_AutoMixer);
                    }
                    else if (strName[strName.Length - 1] == @"Ducker")
                    {
                        Num = 19;
                        MixerGain.SetChanIndex(Resources.AllMixerView_Ducker);
                    }
                    else if (strName[strName.Length - 1] == @"SPL")
                    {
                        Num = 20;
                        MixerGain.SetChanIndex(Resources.AllMixerView_SPL);
                    }
                    else if (strName[strName.Length - 1] == @"DAutoMixer")
                    {
                        Num = 16;
                        MixerGain.SetChanIndex(Resources.AllMixerView_AutoMixer);
                    }
                    else
                    {
                        // Any other suffix must be a 1-based channel number and is turned into a
                        // 0-based index. A suffix that is not numeric makes Convert.ToInt32 throw
                        // FormatException.
                        Num = Convert.ToInt32(strName[strName.Length - 1]) - 1;
                        MixerGain.SetChanIndex((Num + 1).ToString());
                    }

                    // These row names read MixerGain[Num] directly. For example,
                    // "checkedButton_OutMixer_AFC" reads MixerGain[16].
                    if ((strName[1] == @"OutMixer") ||
                        (strName[1] == @"SPL") ||
                        (strName[1] == @"Ducker") ||
                        (strName[1] == @"AutoMixer") ||
                        (strName[1] == @"AEC") ||
                        (strName[1] == @"ANS") ||
                        (strName[1] == @"AFC"))
                        MixerGain.MixerGain = GainMixerData.MixerGain[Num];

                    // Rows prefixed with D read the second block of gains, offset by 21 from the
                    // same index.
                    if ((strName[1] == @"DOutMixer") ||
                        (strName[1] == @"DAutoMixer"))
                        MixerGain.MixerGain = GainMixerData.MixerGain[Num + 21];

                    if (MixerGain.Location.Y + MixerGain.Height > TempButton.Parent.Parent.Height)
                        MixerGain.Location = new Point(MixerGain.Location.X,
                            MixerGain.Location.Y - (MixerGain.Height - (TempButton.Parent.Parent.Height - MixerGain.Location.Y - 2)));
                    // The popup is moved to the top-level control so it can float over other
                    // panels. Its position must then be expressed in that control's coordinates.
                    MixerGain.Parent = MixerGain.TopLevelControl;
                    Point point = new Point();
                    // Adds the button's Location and each parent's Location up the chain, stopping
                    // before the control that has no parent. This gives the button's offset inside
                    // the top-level control.
                    for (Control ctrl = TempButton; ctrl.Parent != null; ctrl = ctrl.Parent)
                    {
                        point.X += ctrl.Location.X;
                        point.Y += ctrl.Location.Y;
                    }

                    // Places the popup just below the button, then shows it, focuses it and raises
                    // it above sibling controls.
                    MixerGain.Location = new Point(point.X, point.Y + TempButton.Height);
                    MixerGain.Show();
                    MixerGain.Focus();
                    MixerGain.BringToFront();
                }
            }
        }
        #endregion

        #region Form Event Region
        /// <summary>
        /// 背景单击.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DAllMixerView_MouseDown(object sender, MouseEventArgs e)
        {
            // A click on the view background closes the gain popup.
            MixerGain.Hide();
        }
        private void DAllMixerView_Load(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
