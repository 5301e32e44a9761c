/*
 * Keeps the mixer view's processing switches consistent with each other and pops up a shared gain
 * editor. When an AEC, auto-mixer or gate-auto-mixer switch or an input assignment changes, the
 * handlers clear conflicting direct mixer routes, switch off rival functions, set AEC bypass flags
 * and recompute the Is...Enable properties. They then call SetCheckedButtonAPEnabled to enable or
 * disable each per-channel button, which calls SetAutoMixerEnble for the digital buttons on Dante
 * modules. Everything reads and writes the shared allMixerData object, and the event handlers skip
 * their work while it is null. The dropdown click handlers move one static MixerGainControl, bind
 * it to an entry of allMixerData.MixerGain and show it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI.Configuration;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;
using Smart.WinUI.UserControls.Component;

namespace Smart.WinUI.View
{
    public partial class AllMixerView : BaseView
    {
        #region 变量
        /// <summary>
        /// One popup instance is shared by every AllMixerView and by all four dropdown handlers.
        /// Each handler overwrites its location, bound gain and label before showing it, so
        /// whatever was set by the previous handler is replaced.
        /// </summary>
        private static MixerGainControl MixerGain = new MixerGainControl();
        #endregion
        #region 联动事件
        /// <summary>
        /// Runs when the AEC switch or an AEC input assignment changes. Turning AEC on clears the
        /// direct mixer route of every input that AEC takes, may hand over the auto-mixer or gate
        /// inputs, and turns AFC and ANS off. The AEC bypass flags and the AP buttons are
        /// recomputed whether AEC is on or off.
        /// </summary>
        private void checkedButton_AECValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (allMixerData != null)
            {
                int chan = 0;
                if (allMixerData.AECValue.Value)
                {
                    // The loop length comes from the local array, but the remote array is indexed
                    // with the same chan values, so both arrays must be at least that long.
                    for (int i = 0; i < allMixerData.InLocalAECMixerValues.Length; i++)
                    {
                        chan = ViewDataService.GetInputChan(i);
                        if (allMixerData.InRemoteAECMixerValues[chan].Value || allMixerData.InLocalAECMixerValues[chan].Value)
                        {
                            // Inputs below MaxInChannelCount map straight onto MixerValues. Inputs
                            // above MaxInChannelCount + 1 are shifted down by two, so with
                            // MaxInChannelCount = M, chan M + 2 clears MixerValues[M]. chan values
                            // M and M + 1 are left untouched.
                            if (chan < BasicConfig.MaxInChannelCount)
                                allMixerData.MixerValues[chan].Value = false;
                            else if (chan > BasicConfig.MaxInChannelCount + 1)
                                allMixerData.MixerValues[chan - 2].Value = false;
                        }
                    }

                    // When AEC also takes slot 18, every input assigned to the auto mixer loses
                    // its direct mixer route. Slot 18 is checked together with the auto-mixer
                    // arrays throughout this file.
                    if (allMixerData.InRemoteAECMixerValues[18].Value || allMixerData.InLocalAECMixerValues[18].Value)
                    {
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                        {
                            for (int i = 0; i < allMixerData.InAutoMixerValues.Length; i++)
                            {
                                chan = ViewDataService.GetInputChan(i);
                                if (allMixerData.InAutoMixerValues[chan].Value)
                                    allMixerData.MixerValues[chan].Value = false;
                            }
                            // The double negation reads as "any input is assigned". The auto-mixer
                            // switch is turned off only when it actually has inputs.
                            if (!allMixerData.InAutoMixerValues.All(v => !v.Value))
                                allMixerData.AutoMixerValue.Value = false;
                        }
                    }
                    // Slot 19 is handled in the same way as slot 18, but with the gate-auto-mixer
                    // arrays and GateAutoMixerValue.
                    if (allMixerData.InRemoteAECMixerValues[19].Value || allMixerData.InLocalAECMixerValues[19].Value)
                    {
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                        {
                            for (int i = 0; i < allMixerData.InGateAutoMixerValues.Length; i++)
                            {
                                chan = ViewDataService.GetInputChan(i);
                                if (allMixerData.InGateAutoMixerValues[chan].Value)
                                    allMixerData.MixerValues[chan].Value = false;
                            }
                            if (!allMixerData.InGateAutoMixerValues.All(v => !v.Value))
                                allMixerData.GateAutoMixerValue.Value = false;
                        }
                    }
                    // AFC, ANS and AEC are kept mutually exclusive: switching AEC on forces the
                    // other two off.
                    allMixerData.AFCValue.Value = false;
                    allMixerData.ANSValue.Value = false;
                }
               
                // Devices whose main-control mode reports IsHaveTiny use the bypass mode chosen in
                // the system configuration. All other devices always use mode "1".
                if (DevManager.CurrentDevice != null && DevManager.CurrentDevice.DevInfo.MainCtrlInfo.DevMode.IsHaveTiny)
                {
                    AECModeSelect(SmartConfig.SysConfig.AECMode);
                }
                else
                {
                    AECModeSelect("1");//AECBypass控制AEC    
                }
            }

            // The AP button states are refreshed for every topology type except 6, 18 and 19.
            // SetCheckedButtonAPEnabled does its own null check, so this also runs when
            // allMixerData is null.
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType != 6
                && BasicConfig.ModuleConfig.ModuleInfo.TopoType != 19
                && BasicConfig.ModuleConfig.ModuleInfo.TopoType != 18)
            {
                SetCheckedButtonAPEnabled();
            }

        }
        /// <summary>
        /// Derives the bypass flags of the two AEC parameter sets, AecParam and AecParam_S, from
        /// the two decide arrays. A set is bypassed when none of the flags that feed it are set.
        /// Any mode string other than "1", "2" or "3" leaves both flags unchanged.
        /// </summary>
        private void AECModeSelect(string mode)
        {
            switch (mode)
            {
                case "1":
                    // Mode "1" drives AecParam from both decide arrays together and always
                    // bypasses AecParam_S. Mode "2" is the mirror of this.
                    allMixerData.AecParam.ByPass.Value = allMixerData.AecBypassDecideValues.All(v => !v.Value) &&
                                                         allMixerData.AecBypassDecideValues_S.All(v => !v.Value);
                    allMixerData.AecParam_S.ByPass.Value = true;
                    break;
                case "2":
                    allMixerData.AecParam.ByPass.Value = true;
                    allMixerData.AecParam_S.ByPass.Value = allMixerData.AecBypassDecideValues.All(v => !v.Value) &&
                                                           allMixerData.AecBypassDecideValues_S.All(v => !v.Value);
                    break;
                case "3":
                    // In mode "3" each parameter set follows only its own array. Example:
                    // AecBypassDecideValues all false and one true entry in
                    // AecBypassDecideValues_S gives AecParam.ByPass = true and AecParam_S.ByPass =
                    // false.
                    allMixerData.AecParam.ByPass.Value = allMixerData.AecBypassDecideValues.All(v => !v.Value);
                    allMixerData.AecParam_S.ByPass.Value = allMixerData.AecBypassDecideValues_S.All(v => !v.Value);
                    break;
            }
        }
        /// <summary>
        /// Turning the auto mixer on removes the direct mixer route of its inputs and forces the
        /// gate auto mixer off. Afterwards the gate's enable state and the AP buttons are
        /// recomputed.
        /// </summary>
        private void checkedButton_AutoMixerValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (allMixerData != null)
            {
                if (allMixerData.AutoMixerValue.Value)
                {
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                    {
                        // Unlike the AEC handler, this loop indexes with i directly and does not
                        // map it through GetInputChan.
                        for (int i = 0; i < allMixerData.InAutoMixerValues.Length; i++)
                        {
                            if (allMixerData.InAutoMixerValues[i].Value)
                                allMixerData.MixerValues[i].Value = false;
                        }
                    }
                    allMixerData.GateAutoMixerValue.Value = false;
                }
                // The gate stays enabled only if it has at least one input assigned and
                // GateAutoMixerByPass is false. Both conditions are needed.
                IsGateAutoMixerEnable =
                        !allMixerData.InGateAutoMixerValues.All(v => !v.Value) &&
                        !allMixerData.GateAutoMixerByPass.Value;
                SetCheckedButtonAPEnabled();
            }
        }
        /// <summary>
        /// 混音自动门
        /// </summary>
        private void checkedButton_MixerSPLValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (allMixerData != null)
            {
                // This mirrors the auto-mixer handler. Turning the gate on clears the direct
                // routes of its inputs and forces the auto mixer off, so at most one of the two is
                // on once either handler has run.
                if (allMixerData.GateAutoMixerValue.Value)
                {
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                    {
                        for (int i = 0; i < allMixerData.InGateAutoMixerValues.Length; i++)
                        {
                            if (allMixerData.InGateAutoMixerValues[i].Value)
                                allMixerData.MixerValues[i].Value = false;
                        }
                    }
                    allMixerData.AutoMixerValue.Value = false;
                }

                // The auto mixer stays enabled only if it has at least one input assigned and
                // AutoMixerByPass is false.
                IsAutoMixerEnable =
                        !allMixerData.InAutoMixerValues.All(v => !v.Value) &&
                        !allMixerData.AutoMixerByPass.Value;
                SetCheckedButtonAPEnabled();
            }
        }

        private void InAFCMixerValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (allMixerData != null && allMixerData != null)
            {
                // AFC counts as enabled as soon as any input is assigned to it. The AFC switch
                // handler then reapplies its own rules.
                IsAFCEnable =
                    !allMixerData.InAFCMixerValues.All(v => !v.Value);
                checkedButton_AFCValue_PropertyChanged(sender, e);
            }
        }
        private void InANSMixerValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (allMixerData != null)
            {
                // ANS counts as enabled as soon as any input is assigned to it. The ANS switch
                // handler then reapplies its own rules.
                IsANSEnable =
                    !allMixerData.InANSMixerValues.All(v => !v.Value);
                checkedButton_ANSValue_PropertyChanged(sender, e);
            }
        }

        private void InAECMixerValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (allMixerData != null)
            {
                // AEC counts as enabled when any local or any remote input is assigned to it.
                // Either side is enough.
                IsAECEnable =
                    !allMixerData.InLocalAECMixerValues.All(v => !v.Value) ||
                    !allMixerData.InRemoteAECMixerValues.All(v => !v.Value);
                checkedButton_AECValue_PropertyChanged(sender, e);
            }
        }
        /// <summary>
        /// Recomputes every dependent state in one pass, in this order: AFC, ANS, AEC, auto mixer,
        /// gate. The auto-mixer and gate handlers can switch each other off, so the gate handler,
        /// which runs last, wins if both switches are on.
        /// </summary>
        private void DuckerSPLAutoMixer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            InAFCMixerValue_PropertyChanged(sender, e);
            InANSMixerValue_PropertyChanged(sender, e);
            InAECMixerValue_PropertyChanged(sender, e);
            checkedButton_AutoMixerValue_PropertyChanged(sender, e);
            checkedButton_MixerSPLValue_PropertyChanged(sender, e);
        }
        /// <summary>
        /// Decides, for each input, whether its AP button can be clicked. The first matching rule
        /// wins. A channel taken directly by an active AFC, ANS or AEC is disabled. Next, an active
        /// function that takes slot 18 or 19 disables the channels assigned to the auto mixer or
        /// the gate respectively. Then an active gate or auto mixer disables its own inputs. Every
        /// other channel is enabled. The method finishes by recomputing the auto-mixer and gate
        /// enable properties.
        /// </summary>
        private void SetCheckedButtonAPEnabled()
        {
            int chan = 0;
            if (allMixerData != null)
            {
                if (allMixerData.AFCValue.Value ||
                    allMixerData.ANSValue.Value ||
                    allMixerData.AECValue.Value ||
                    allMixerData.GateAutoMixerValue.Value ||
                    allMixerData.AutoMixerValue.Value)
                {
                    // Example: AFC is on and InAFCMixerValues[18] is set. A channel assigned to
                    // AFC is disabled by the first rule. A channel not assigned to AFC but
                    // assigned to the auto mixer is disabled, while one in neither is enabled.
                    // Once the slot-18 branch matches, the AEC and gate rules further down are
                    // never reached.
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        chan = ViewDataService.GetInputChan(i);
                        if (allMixerData.AFCValue.Value && allMixerData.InAFCMixerValues[chan].Value)
                            checkButtonAPList[chan].Enabled = false;
                        else if (allMixerData.ANSValue.Value && allMixerData.InANSMixerValues[chan].Value)
                            checkButtonAPList[chan].Enabled = false;
                        else if (allMixerData.AECValue.Value &&
                                 (allMixerData.InLocalAECMixerValues[chan].Value ||
                                  allMixerData.InRemoteAECMixerValues[chan].Value))
                            checkButtonAPList[chan].Enabled = false;
                        else if (allMixerData.AFCValue.Value && allMixerData.InAFCMixerValues[18].Value)
                        {
                            // When the module has no auto mixer, this branch enables the button
                            // even though the slot is claimed.
                            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && allMixerData.InAutoMixerValues[chan].Value)
                                checkButtonAPList[chan].Enabled = false;
                            else
                                checkButtonAPList[chan].Enabled = true;
                        }
                        else if (allMixerData.AFCValue.Value && allMixerData.InAFCMixerValues[19].Value)
                        {
                            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && allMixerData.InGateAutoMixerValues[chan].Value)
                                checkButtonAPList[chan].Enabled = false;
                            else
                                checkButtonAPList[chan].Enabled = true;
                        }
                        else if (allMixerData.ANSValue.Value && allMixerData.InANSMixerValues[18].Value)
                        {
                            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && allMixerData.InAutoMixerValues[chan].Value)
                                checkButtonAPList[chan].Enabled = false;
                            else
                                checkButtonAPList[chan].Enabled = true;
                        }
                        else if (allMixerData.ANSValue.Value && allMixerData.InANSMixerValues[19].Value)
                        {
                            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && allMixerData.InGateAutoMixerValues[chan].Value)
                                checkButtonAPList[chan].Enabled = false;
                            else
                                checkButtonAPList[chan].Enabled = true;
                        }
                        else if (allMixerData.AECValue.Value &&
                                 (allMixerData.InLocalAECMixerValues[18].Value ||
                                  allMixerData.InRemoteAECMixerValues[18].Value))
                        {
                            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && allMixerData.InAutoMixerValues[chan].Value)
                                checkButtonAPList[chan].Enabled = false;
                            else
                                checkButtonAPList[chan].Enabled = true;
                        }
                        else if (allMixerData.AECValue.Value &&
                                 (allMixerData.InLocalAECMixerValues[19].Value ||
                                  allMixerData.InRemoteAECMixerValues[19].Value))
                        {
                            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && allMixerData.InGateAutoMixerValues[chan].Value)
                                checkButtonAPList[chan].Enabled = false;
                            else
                                checkButtonAPList[chan].Enabled = true;
                        }
                        else if (allMixerData.GateAutoMixerValue.Value)
                        {
                            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && allMixerData.InGateAutoMixerValues[chan].Value)
                                checkButtonAPList[chan].Enabled = false;
                            else
                                checkButtonAPList[chan].Enabled = true;
                        }
                        else if (allMixerData.AutoMixerValue.Value)
                        {
                            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && allMixerData.InAutoMixerValues[chan].Value)
                                checkButtonAPList[chan].Enabled = false;
                            else
                                checkButtonAPList[chan].Enabled = true;
                        }
                        else
                            checkButtonAPList[chan].Enabled = true;
                    }
                    // Only analog buttons are handled by the loop above. On Dante modules the
                    // digital buttons are updated by a separate pass.
                    if (BasicConfig.ModuleInfo.IsDante)
                    {
                        SetAutoMixerEnble();
                    }
                    // If an active AFC, ANS or AEC takes slot 18, the auto-mixer switch is
                    // disabled regardless of its own inputs.
                    if (allMixerData.AFCValue.Value && allMixerData.InAFCMixerValues[18].Value)//自动混音开关
                    {
                        IsAutoMixerEnable = false;
                    }
                    else if (allMixerData.ANSValue.Value && allMixerData.InANSMixerValues[18].Value)
                    {
                        IsAutoMixerEnable = false;
                    }
                    else if (allMixerData.AECValue.Value &&
                             (allMixerData.InLocalAECMixerValues[18].Value ||
                              allMixerData.InRemoteAECMixerValues[18].Value))
                    {
                        IsAutoMixerEnable = false;
                    }
                    else
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                        {
                            IsAutoMixerEnable =
                                !allMixerData.InAutoMixerValues.All(v => !v.Value) &&
                                !allMixerData.AutoMixerByPass.Value;
                        }
                        else
                        {
                            IsAutoMixerEnable = false;
                        }
                    //自动门开关
                    if (allMixerData.AFCValue.Value && allMixerData.InAFCMixerValues[19].Value)
                    {
                        IsGateAutoMixerEnable = false;
                    }
                    else if (allMixerData.ANSValue.Value && allMixerData.InANSMixerValues[19].Value)
                    {
                        IsGateAutoMixerEnable = false;
                    }
                    else if (allMixerData.AECValue.Value &&
                             (allMixerData.InLocalAECMixerValues[19].Value ||
                              allMixerData.InRemoteAECMixerValues[19].Value))
                    {
                        IsGateAutoMixerEnable = false;
                    }
                    else
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                        {
                            IsGateAutoMixerEnable =
                                !allMixerData.InGateAutoMixerValues.All(v => !v.Value) &&
                                !allMixerData.GateAutoMixerByPass.Value;
                        }
                        else
                        {
                            IsGateAutoMixerEnable = false;
                        }
                    
                }
                else
                {
                    // With all five functions off, no channel is claimed, so every button is
                    // re-enabled. Mapped channels at or above MaxInChannelCount go to the digital
                    // list, offset by MaxInChannelCount.
                    for (int i = 0; i < allMixerData.MixerValues.Length; i++)
                    {
                        chan = ViewDataService.GetInputChan(i);
                        if (chan < BasicConfig.MaxInChannelCount)
                            checkButtonAPList[chan].Enabled = true;
                        else
                            checkButtonDAPList[chan - BasicConfig.MaxInChannelCount].Enabled = true;
                    }

                    // The enable properties are recomputed here as well, so they still follow the
                    // input assignments and bypass flags when every function is off.
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                    {
                        IsAutoMixerEnable =
                            !allMixerData.InAutoMixerValues.All(v => !v.Value) &&
                            !allMixerData.AutoMixerByPass.Value;
                    }
                    else
                    {
                        IsAutoMixerEnable = false;
                    }

                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                    {
                        IsGateAutoMixerEnable =
                            !allMixerData.InGateAutoMixerValues.All(v => !v.Value) &&
                            !allMixerData.GateAutoMixerByPass.Value;
                    }
                    else
                    {
                        IsGateAutoMixerEnable = false;
                    }
                }
            }
        }
        /// <summary>
        /// Applies the same priority rules as SetCheckedButtonAPEnabled to the digital input
        /// buttons. It does not check allMixerData for null, so callers must ensure it is set.
        /// </summary>
        public void SetAutoMixerEnble()
        {
            int chan = 0;
            // The loop covers MaxInDigitalChannelCount indices, starting two past the analog
            // range. With MaxInChannelCount = M, chan M + 2 updates checkButtonDAPList[0] and
            // reads the auto-mixer arrays at M.
            for (int i = BasicConfig.MaxInChannelCount + 2;
                 i < BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount + 2;
                 i++)
            {
                chan = ViewDataService.GetInputChan(i);
                if (allMixerData.AFCValue.Value && allMixerData.InAFCMixerValues[chan].Value)
                    checkButtonDAPList[chan - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                else if (allMixerData.ANSValue.Value && allMixerData.InANSMixerValues[chan].Value)
                    checkButtonDAPList[chan - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                else if (allMixerData.AECValue.Value &&
                         (allMixerData.InLocalAECMixerValues[chan].Value ||
                          allMixerData.InRemoteAECMixerValues[chan].Value))
                    checkButtonDAPList[chan - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                else if (allMixerData.AFCValue.Value && allMixerData.InAFCMixerValues[18].Value)
                {
                    // The auto-mixer and gate arrays are indexed at chan - 2 here, while the AFC,
                    // ANS and AEC arrays above use chan unshifted.
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer &&
                        allMixerData.InAutoMixerValues[chan - 2].Value)
                        checkButtonDAPList[chan - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                    else
                        checkButtonDAPList[chan - BasicConfig.MaxInChannelCount - 2].Enabled = true;
                }
                else if (allMixerData.AFCValue.Value && allMixerData.InAFCMixerValues[19].Value)
                {
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer &&
                        allMixerData.InGateAutoMixerValues[chan - 2].Value)
                        checkButtonDAPList[chan - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                    else
                        checkButtonDAPList[chan - BasicConfig.MaxInChannelCount - 2].Enabled = true;
                }
                else if (allMixerData.ANSValue.Value && allMixerData.InANSMixerValues[18].Value)
                {
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer &&
                        allMixerData.InAutoMixerValues[chan - 2].Value)
                        checkButtonDAPList[chan - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                    else
                        checkButtonDAPList[chan - BasicConfig.MaxInChannelCount - 2].Enabled = true;
                }
                else if (allMixerData.ANSValue.Value && allMixerData.InANSMixerValues[19].Value)
                {
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer &&
                        allMixerData.InGateAutoMixerValues[chan - 2].Value)
                        checkButtonDAPList[chan - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                    else
                        checkButtonDAPList[chan - BasicConfig.MaxInChannelCount - 2].Enabled = true;
                }
                else if (allMixerData.AECValue.Value &&
                         (allMixerData.InLocalAECMixerValues[18].Value ||
                          allMixerData.InRemoteAECMixerValues[18].Value))
                {
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer &&
                        allMixerData.InAutoMixerValues[chan - 2].Value)
                        checkButtonDAPList[chan - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                    else
                        checkButtonDAPList[chan - BasicConfig.MaxInChannelCount - 2].Enabled = true;
                }
                else if (allMixerData.AECValue.Value &&
                         (allMixerData.InLocalAECMixerValues[19].Value ||
                          allMixerData.InRemoteAECMixerValues[19].Value))
                {
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer &&
                        allMixerData.InGateAutoMixerValues[chan - 2].Value)
                        checkButtonDAPList[chan - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                    else
                        checkButtonDAPList[chan - BasicConfig.MaxInChannelCount - 2].Enabled = true;
                }
                else if (allMixerData.GateAutoMixerValue.Value)
                {
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer &&
                        allMixerData.InGateAutoMixerValues[chan - 2].Value)
                        checkButtonDAPList[chan - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                    else
                        checkButtonDAPList[chan - BasicConfig.MaxInChannelCount - 2].Enabled = true;
                }
                else if (allMixerData.AutoMixerValue.Value)
                {
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer &&
                        allMixerData.InAutoMixerValues[chan - 2].Value)
                        checkButtonDAPList[chan - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                    else
                        checkButtonDAPList[chan - BasicConfig.MaxInChannelCount - 2].Enabled = true;
                }
                else
                    checkButtonDAPList[chan - BasicConfig.MaxInChannelCount - 2].Enabled = true;
            }
        }
        #endregion
        #region Method
        /// <summary>
        /// Runs the base cleanup, then UnBindValue, then Dispose. This order releases the bindings
        /// while the view's controls have not yet been disposed.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            UnBindValue();
            Dispose();
        }
        /// <summary>
        /// 混音下拉按钮
        /// </summary>
        private void checkedButton_OutMixer_Dropdown_Click(object sender, EventArgs e)
        {
            if (allMixerData != null)
            {
                NormalButton nb = sender as NormalButton;
                if (nb != null)
                {
                    // The channel index is the text after the last underscore in the button's
                    // name. For example, "..._3" gives index 3 and the label "4". A name whose
                    // last part is not numeric makes Convert.ToInt32 throw.
                    string[] split = nb.Name.Split('_');
                    int chanIndex = Convert.ToInt32(split[split.Length - 1]);
                    // The popup's left edge lines up with that channel's AP button in the same
                    // parent, and its top sits just below the clicked dropdown button.
                    MixerGain.Location = new Point(nb.Parent.Location.X + checkButtonAPList[chanIndex].Location.X,
                        nb.Parent.Location.Y + nb.Location.Y + nb.Height);
                    MixerGain.MixerGain = allMixerData.MixerGain[chanIndex];
                    MixerGain.SetChanIndex((chanIndex + 1).ToString());
                    MixerGain.BringToFront();
                    MixerGain.Show();
                    MixerGain.Focus();
                }
            }
        }
        private void chkButtonValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }
        /// <summary>
        /// AFC下拉框
        /// </summary>
        private void normalButton_Dropdown_AFC_Click(object sender, EventArgs e)
        {
            if (allMixerData != null)
            {
                NormalButton nb = sender as NormalButton;
                if (nb != null)
                {
                    // Subtracting the popup width puts its right edge at the button's left edge.
                    // Its top sits just under the button.
                    MixerGain.Location = new Point(nb.Parent.Location.X + nb.Location.X - MixerGain.Width,
                        nb.Parent.Location.Y + nb.Location.Y + nb.Height);
                    // The AFC, AEC and SPL dropdowns each bind a fixed entry of MixerGain (18, 20
                    // and 22) instead of a per-channel index.
                    MixerGain.MixerGain = allMixerData.MixerGain[18];
                    MixerGain.BringToFront();
                    MixerGain.SetChanIndex("AFC");
                    MixerGain.Show();
                    MixerGain.Focus();
                }
            }
        }
        /// <summary>
        /// AEC下拉框
        /// </summary>
        private void normalButton_Dropdown_AEC_Click(object sender, EventArgs e)
        {
            if (allMixerData != null)
            {
                // The popup is placed under the clicked button and labelled for AEC.
                NormalButton nb = sender as NormalButton;
                // The null check guards only the placement. With a non-button sender the popup
                // still opens, bound to entry 20, at its previous location.
                if (nb != null)
                    MixerGain.Location = new Point(nb.Parent.Location.X + nb.Location.X - MixerGain.Width,
                        nb.Parent.Location.Y + nb.Location.Y + nb.Height);
                MixerGain.MixerGain = allMixerData.MixerGain[20];
                MixerGain.SetChanIndex("AEC");
                MixerGain.BringToFront();
                MixerGain.Show();
                MixerGain.Focus();
            }
        }
        /// <summary>
        /// 自动门下拉框
        /// </summary>
        private void normalButton_Dropdown_SPL_Click(object sender, System.EventArgs e)
        {
            if (allMixerData != null)
            {
                NormalButton nb = sender as NormalButton;
                if (nb != null)
                {
                    MixerGain.Location = new Point(nb.Parent.Location.X + nb.Location.X - MixerGain.Width,
                        nb.Parent.Location.Y + nb.Location.Y + nb.Height);
                    // Binds the popup to entry 22 and labels it "SPL". Show and Focus run last,
                    // after the new binding and label are in place.
                    MixerGain.MixerGain = allMixerData.MixerGain[22];
                    MixerGain.SetChanIndex("SPL");
                    MixerGain.BringToFront();
                    MixerGain.Show();
                    MixerGain.Focus();
                }
            }
        }
        #endregion
    }
}
