/*
 * Keeps the mixer view's input buttons and mode flags in step with the shared dallMixerData model
 * as its properties change. Turning on a processor (AFC, ANS, AEC) or one of the two auto mixers
 * clears the mixer selection of each input routed into it and switches off the competing modes.
 * The processor handlers then pass the bypass state to ByPassRet. Each of these handlers ends in
 * SetCheckedButtonAPEnabled, which decides which analog buttons stay clickable, does the same for
 * digital buttons on Dante modules via SetAutoMixerEnble, and recomputes IsAutoMixerEnable and
 * IsGateAutoMixerEnable. Every handler that reads dallMixerData first returns if it is null,
 * except SetAutoMixerEnble, which relies on its caller for that check.
 */
using System.Linq;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI.Properties;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;


namespace Smart.WinUI.View
{
    public partial class DChanAllMixerView : BaseView
    {
        private void SPLValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            MessageBox.Show("dfgfd2");
        }

        /// <summary>
        /// Rebuilds the tooltip of every input button from the current model. Analog tooltips
        /// combine the alias resource with the channel's name. Digital tooltips combine the
        /// channel-number resource with a 1-based number.
        /// </summary>
        private void AllMixerView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (dallMixerData == null)
            {
                return;
            }

            // Only MaxInChannelCount - 2 analog buttons get a tooltip, so checkButtonAPList and
            // InputChanName must each hold at least that many entries.
            for (int i = 0; i < BasicConfig.MaxInChannelCount - 2; i++)
            {
                toolTip.SetToolTip(checkButtonAPList[i], Resources.InputChanAlias + dallMixerData.InputChanName[i].Value);
            }

            for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount; i++)
            {
                // The label is 1-based: digital button 0 shows the channel-number text followed by
                // 1.
                toolTip.SetToolTip(checkButtonDAPList[i], Resources.InputChanNo + (i + 1));
            }
        }

        /// <summary>
        /// Runs when the AFC switch or its routing changes. While AFC is on, it removes every
        /// AFC-routed input from the plain mixer and turns ANS and AEC off. It then updates the
        /// bypass state and the button enable states whether AFC is on or off.
        /// </summary>
        private void checkedButton_AFCValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (dallMixerData == null)
            {
                return;
            }

            if (dallMixerData.AFCValue.Value)
            {
                // The AFC routing array has two extra slots after the analog inputs, so its
                // indexes do not match MixerValues one to one. With M = MaxInChannelCount, entries
                // 0..M-1 clear the same MixerValues entry. Entries M and M+1 are skipped here and
                // handled by the slot 18/19 checks below. Later entries shift down by two, so
                // entry M+3 clears MixerValues[M+1].
                for (int i = 0; i < dallMixerData.InAFCMixerValues.Length; i++)
                {
                    if (dallMixerData.InAFCMixerValues[i].Value)
                    {
                        if (i < BasicConfig.MaxInChannelCount)
                        {
                            dallMixerData.MixerValues[i].Value = false;
                        }
                        else if (i > BasicConfig.MaxInChannelCount + 1)
                        {
                            dallMixerData.MixerValues[i - 2].Value = false;
                        }
                    }
                }

                // When routing slot 18 is selected and the module has an auto mixer, every input
                // assigned to the auto mixer also leaves the plain mixer. This branch only runs if
                // the array is longer than 18.
                if (dallMixerData.InAFCMixerValues[18].Value && BasicConfig.ModuleInfo.IsHaveAutoMixer)
                {
                    for (int i = 0; i < dallMixerData.InAutoMixerValues.Length; i++)
                    {
                        if (dallMixerData.InAutoMixerValues[i].Value)
                        {
                            dallMixerData.MixerValues[i].Value = false;
                        }
                    }

                    // This test is the same as Any: AutoMixerValue is switched off as soon as at
                    // least one input is assigned to the auto mixer. It stays as it is when no
                    // input is assigned.
                    if (!dallMixerData.InAutoMixerValues.All(v => !v.Value))
                    {
                        dallMixerData.AutoMixerValue.Value = false;
                    }
                }

                // Same as the slot 18 block, but for slot 19 and the gate auto mixer:
                // gate-assigned inputs leave the mixer, and GateAutoMixerValue is cleared if any
                // input is gate-assigned.
                if (dallMixerData.InAFCMixerValues[19].Value && BasicConfig.ModuleInfo.IsHaveAutoMixer)
                {
                    for (int i = 0; i < dallMixerData.InGateAutoMixerValues.Length; i++)
                    {
                        if (dallMixerData.InGateAutoMixerValues[i].Value)
                        {
                            dallMixerData.MixerValues[i].Value = false;
                        }
                    }

                    if (!dallMixerData.InGateAutoMixerValues.All(v => !v.Value))
                    {
                        dallMixerData.GateAutoMixerValue.Value = false;
                    }
                }

                // The three processors are exclusive. Turning AFC on here leaves at most AFC on
                // among AFC, ANS and AEC when this handler returns.
                dallMixerData.ANSValue.Value = false;
                dallMixerData.AECValue.Value = false;
            }

            // This runs whether AFC is on or off, so the bypass state follows every change. The
            // two decide collections are copied into new lists before being passed.
            ByPassRet.ByPass(dallMixerData.AfcParam.ByPass, dallMixerData.AfcBypassDecideValues.ToList(), dallMixerData.AfcBypassDecideValues_S.ToList());

            SetCheckedButtonAPEnabled();
        }

        /// <summary>
        /// Runs when the ANS switch or its routing changes. It has the same shape as the AFC
        /// handler but walks the first InChnnNum inputs with no two-slot shift. ANS-routed inputs
        /// are taken out of the mixer, and AFC and AEC are switched off.
        /// </summary>
        private void checkedButton_ANSValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (dallMixerData == null)
            {
                return;
            }

            if (dallMixerData.ANSValue.Value)
            {
                // The loop bound comes from the module's reported input count, not from the array
                // length. InANSMixerValues and MixerValues must each have at least InChnnNum
                // entries, and index i clears MixerValues[i] directly.
                for (int i = 0; i < (long)BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    if (dallMixerData.InANSMixerValues[i].Value)
                    {
                        dallMixerData.MixerValues[i].Value = false;
                    }
                }

                if (dallMixerData.InANSMixerValues[18].Value && BasicConfig.ModuleInfo.IsHaveAutoMixer)
                {
                    // This also walks only InChnnNum entries. Auto mixer assignments beyond that
                    // count keep their mixer selection, although the Any test below still sees
                    // them.
                    for (int i = 0; i < (long)BasicConfig.ModuleInfo.InChnnNum; i++)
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

                if (dallMixerData.InANSMixerValues[19].Value && BasicConfig.ModuleInfo.IsHaveAutoMixer)
                {
                    for (int i = 0; i < (long)BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        if (dallMixerData.InGateAutoMixerValues[i].Value)
                        {
                            dallMixerData.MixerValues[i].Value = false;
                        }
                    }

                    if (!dallMixerData.InGateAutoMixerValues.All(v => !v.Value))
                    {
                        dallMixerData.GateAutoMixerValue.Value = false;
                    }
                }

                // Mirrors the AFC handler: enabling ANS leaves ANS as the only processor still on
                // among the three.
                dallMixerData.AFCValue.Value = false;
                dallMixerData.AECValue.Value = false;
            }

            ByPassRet.ByPass(dallMixerData.AnsParam.ByPass, dallMixerData.AnsBypassDecideValues.ToList(), dallMixerData.AnsBypassDecideValues_S.ToList());

            SetCheckedButtonAPEnabled();
        }

        /// <summary>
        /// Runs when the AEC switch or its routing changes. An input counts as AEC-routed if it is
        /// selected in either the local or the remote AEC array, and both arrays use the same
        /// two-slot shift as AFC.
        /// </summary>
        private void checkedButton_AECValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (dallMixerData == null)
            {
                return;
            }

            if (dallMixerData.AECValue.Value)
            {
                // The loop bound is the local array's length, but the remote array is read at the
                // same index. The remote array must therefore be at least as long.
                for (int i = 0; i < dallMixerData.InLocalAECMixerValues.Length; i++)
                {
                    if (dallMixerData.InRemoteAECMixerValues[i].Value ||
                        dallMixerData.InLocalAECMixerValues[i].Value)
                    {
                        if (i < BasicConfig.MaxInChannelCount)
                        {
                            dallMixerData.MixerValues[i].Value = false;
                        }
                        else if (i > BasicConfig.MaxInChannelCount + 1)
                        {
                            dallMixerData.MixerValues[i - 2].Value = false;
                        }
                    }
                }

                // Slot 18 in either AEC array triggers the auto mixer cleanup. The IsHaveAutoMixer
                // test is nested inside instead of joined with &&, but the outcome is the same as
                // in the AFC and ANS handlers.
                if (dallMixerData.InRemoteAECMixerValues[18].Value || dallMixerData.InLocalAECMixerValues[18].Value)
                {
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                    {
                        for (int i = 0; i < dallMixerData.InAutoMixerValues.Length; i++)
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

                if (dallMixerData.InRemoteAECMixerValues[19].Value || dallMixerData.InLocalAECMixerValues[19].Value)
                {
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                    {
                        for (int i = 0; i < dallMixerData.InGateAutoMixerValues.Length; i++)
                        {
                            if (dallMixerData.InGateAutoMixerValues[i].Value)
                            {
                                dallMixerData.MixerValues[i].Value = false;
                            }
                        }

                        if (!dallMixerData.InGateAutoMixerValues.All(v => !v.Value))
                        {
                            dallMixerData.GateAutoMixerValue.Value = false;
                        }
                    }
                }

                // Enabling AEC turns AFC and ANS off, so the three processors stay exclusive.
                dallMixerData.AFCValue.Value = false;
                dallMixerData.ANSValue.Value = false;
            }

            ByPassRet.ByPass(dallMixerData.AecParam.ByPass, dallMixerData.AecBypassDecideValues.ToList(), dallMixerData.AecBypassDecideValues_S.ToList());

            SetCheckedButtonAPEnabled();   
        }

        private void DAutoMixerValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            SetCheckedButtonDAutoMixerEnabled();
        }

        /// <summary>
        /// Runs when the plain auto mixer switch changes. While AutoMixerValue is on, every
        /// auto-mixer-assigned input leaves the plain mixer and the gate auto mixer is turned off,
        /// so the two auto mixers are never on together after this runs.
        /// </summary>
        private void checkedButton_MixerDuckerValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (dallMixerData == null)
            {
                return;
            }

            if (dallMixerData.AutoMixerValue.Value)
            {
                // Without auto mixer hardware, the mixer selections are left alone, but
                // GateAutoMixerValue is still cleared below.
                if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                {
                    for (int i = 0; i < dallMixerData.InAutoMixerValues.Length; i++)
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

            // The button states are refreshed even when AutoMixerValue is off, so turning the mode
            // off re-enables the inputs it had locked.
            SetCheckedButtonAPEnabled();
        }

        /// <summary>
        /// This is the gate auto mixer counterpart of
        /// checkedButton_MixerDuckerValue_PropertyChanged. While GateAutoMixerValue is on,
        /// gate-assigned inputs leave the plain mixer and AutoMixerValue is cleared.
        /// </summary>
        private void checkedButton_SPLValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (dallMixerData == null)
            {
                return;
            }

            if (dallMixerData.GateAutoMixerValue.Value)
            {
                if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                {
                    for (int i = 0; i < dallMixerData.InGateAutoMixerValues.Length; i++)
                    {
                        if (dallMixerData.InGateAutoMixerValues[i].Value)
                        {
                            dallMixerData.MixerValues[i].Value = false;
                        }
                    }
                }

                dallMixerData.AutoMixerValue.Value = false;

                SetMixerByDuckerSPL();
            }

            SetCheckedButtonAPEnabled();
        }        

        /// <summary>
        /// Runs when an input is added to or removed from AFC routing. IsAFCEnable becomes true as
        /// soon as any routing slot is selected. The AFC handler then re-applies the mixer cleanup
        /// and button states for the new routing.
        /// </summary>
        private void InAFCMixerValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (dallMixerData == null)
            {
                return;
            }

            IsAFCEnable = dallMixerData.InAFCMixerValues.Any(v => v.Value);

            checkedButton_AFCValue_PropertyChanged(sender, e);
        }

        /// <summary>
        /// This is the ANS counterpart of InAFCMixerValue_PropertyChanged: IsANSEnable is true
        /// while any ANS routing slot is selected.
        /// </summary>
        private void InANSMixerValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (dallMixerData == null)
            {
                return;
            }

            IsANSEnable = dallMixerData.InANSMixerValues.Any(v => v.Value);

            checkedButton_ANSValue_PropertyChanged(sender, e);
        }

        /// <summary>
        /// An input selected on either the local or the remote side is enough to set IsAECEnable.
        /// </summary>
        private void InAECMixerValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (dallMixerData == null)
            {
                return;
            }

            IsAECEnable = dallMixerData.InLocalAECMixerValues.Any(v => v.Value) || 
                          dallMixerData.InRemoteAECMixerValues.Any(v => v.Value);

            checkedButton_AECValue_PropertyChanged(sender, e);
        }

        private void DAutoMixer_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            SetCheckedButtonDAutoMixerEnabled();
        }

        /// <summary>
        /// Re-applies every rule in a fixed order: the three processor routing handlers first, then
        /// the two auto mixer handlers, then SetMixerByDuckerSPL. Because the processor handlers
        /// can clear AutoMixerValue and GateAutoMixerValue, the mixer handlers see the state after
        /// that cleanup. Each handler ends with SetCheckedButtonAPEnabled, so the button states
        /// left at the end come from the last call.
        /// </summary>
        private void DuckerSPLAutoMixer_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            InAFCMixerValue_PropertyChanged(sender, e);
            InANSMixerValue_PropertyChanged(sender, e);
            InAECMixerValue_PropertyChanged(sender, e);
            checkedButton_MixerDuckerValue_PropertyChanged(sender, e);
            checkedButton_SPLValue_PropertyChanged(sender, e);
            SetMixerByDuckerSPL();
        }

        private void SetCheckedButtonDAutoMixerEnabled()
        {
        }

        /// <summary>
        /// Works out which input buttons the user may toggle. If any processor or auto mixer mode
        /// is on, each analog input is checked against a priority chain, and the first matching
        /// branch decides. Otherwise every available input is enabled. The method also sets
        /// IsAutoMixerEnable and IsGateAutoMixerEnable.
        /// </summary>
        private void SetCheckedButtonAPEnabled()
        {
            int index = 0;

            if (dallMixerData == null)
            {
                return;
            }

            if (dallMixerData.ANSValue.Value || 
                dallMixerData.AFCValue.Value || 
                dallMixerData.AECValue.Value || 
                dallMixerData.GateAutoMixerValue.Value ||
                dallMixerData.AutoMixerValue.Value)
            {
                // chsNo is a position in the module's input list, and ViewDataService.GetInputChan
                // maps it to the index used for both the button list and the model arrays. The
                // mapped index must be a valid index into each of those.
                for (int chsNo = 0; chsNo < (long)BasicConfig.ModuleInfo.InChnnNum; chsNo++)
                {
                    index = ViewDataService.GetInputChan(chsNo);
                    

                    // The first three branches disable an input that is directly routed into an
                    // active processor. Those branches win before any auto mixer rule is looked
                    // at.
                    if (dallMixerData.AFCValue.Value && dallMixerData.InAFCMixerValues[index].Value)
                    {
                        checkButtonAPList[index].Enabled = false;
                    }
                    else if (dallMixerData.ANSValue.Value && dallMixerData.InANSMixerValues[index].Value)
                    {
                        checkButtonAPList[index].Enabled = false;
                    }
                    else if (dallMixerData.AECValue.Value && (dallMixerData.InLocalAECMixerValues[index].Value ||
                                                                dallMixerData.InRemoteAECMixerValues[index].Value))
                    {
                        checkButtonAPList[index].Enabled = false;
                    }
                    else if (dallMixerData.AFCValue.Value && dallMixerData.InAFCMixerValues[18].Value)
                    {
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer && dallMixerData.InAutoMixerValues[index].Value)
                        {
                            checkButtonAPList[index].Enabled = false;
                        }
                        else
                        {
                            checkButtonAPList[index].Enabled = true;
                        }
                    }
                    else if (dallMixerData.AFCValue.Value && dallMixerData.InAFCMixerValues[19].Value)
                    {
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer && dallMixerData.InGateAutoMixerValues[index].Value)
                        {
                            checkButtonAPList[index].Enabled = false;
                        }
                        else
                        {
                            checkButtonAPList[index].Enabled = true;
                        }
                    }
                    else if (dallMixerData.ANSValue.Value && dallMixerData.InANSMixerValues[18].Value)
                    {
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer && dallMixerData.InAutoMixerValues[index].Value)
                        {
                            checkButtonAPList[index].Enabled = false;
                        }
                        else
                        {
                            checkButtonAPList[index].Enabled = true;
                        }
                    }
                    else if (dallMixerData.ANSValue.Value && dallMixerData.InANSMixerValues[19].Value)
                    {
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer && dallMixerData.InGateAutoMixerValues[index].Value)
                        {
                            checkButtonAPList[index].Enabled = false;
                        }
                        else
                        {
                            checkButtonAPList[index].Enabled = true;
                        }
                    }
                    else if (dallMixerData.AECValue.Value && (dallMixerData.InLocalAECMixerValues[18].Value || 
                                                                dallMixerData.InRemoteAECMixerValues[18].Value))
                    {
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer && dallMixerData.InAutoMixerValues[index].Value)
                        {
                            checkButtonAPList[index].Enabled = false;
                        }
                        else
                        {
                            checkButtonAPList[index].Enabled = true;
                        }
                    }
                    else if (dallMixerData.AECValue.Value && (dallMixerData.InLocalAECMixerValues[19].Value ||
                                                                dallMixerData.InRemoteAECMixerValues[19].Value))
                    {
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer && dallMixerData.InGateAutoMixerValues[index].Value)
                        {
                            checkButtonAPList[index].Enabled = false;
                        }
                        else
                        {
                            checkButtonAPList[index].Enabled = true;
                        }
                    }
                    else
                    {
                        if (dallMixerData.GateAutoMixerValue.Value)
                        {
                            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && dallMixerData.InGateAutoMixerValues[index].Value)
                            {
                                checkButtonAPList[index].Enabled = false;
                            }
                            else
                            {
                                checkButtonAPList[index].Enabled = true;
                            }
                        }
                        else if (dallMixerData.AutoMixerValue.Value)
                        {
                            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && dallMixerData.InAutoMixerValues[index].Value)
                            {
                                checkButtonAPList[index].Enabled = false;
                            }
                            else
                            {
                                checkButtonAPList[index].Enabled = true;
                            }
                        }
                        else
                        {
                            checkButtonAPList[index].Enabled = true;
                        }
                    }
                }

                // Digital input buttons are only recalculated on Dante modules. Elsewhere they
                // keep whatever Enabled state they already had.
                if (BasicConfig.ModuleInfo.IsDante)
                {
                    SetAutoMixerEnble();
                }

                // The plain auto mixer is unavailable while an active processor has slot 18
                // selected. Otherwise, on auto mixer hardware, it is available only when at least
                // one input is assigned to it.
                if (dallMixerData.AFCValue.Value && dallMixerData.InAFCMixerValues[18].Value)
                {
                    IsAutoMixerEnable = false;
                }
                else if (dallMixerData.ANSValue.Value && dallMixerData.InANSMixerValues[18].Value)
                {
                    IsAutoMixerEnable = false;
                }
                else if (dallMixerData.AECValue.Value && (dallMixerData.InLocalAECMixerValues[18].Value || 
                                                            dallMixerData.InRemoteAECMixerValues[18].Value))
                {
                    IsAutoMixerEnable = false;
                }
                else if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                {
                    IsAutoMixerEnable = !dallMixerData.InAutoMixerValues.All(v => !v.Value);
                }
                else
                {
                    // In this branch a module without auto mixer hardware gets false. The no-mode
                    // branch further down gives true for the same module.
                    IsAutoMixerEnable = false;
                }
                

                // This repeats the rule above for the gate auto mixer, with slot 19 and the gate
                // assignments.
                if (dallMixerData.AFCValue.Value && dallMixerData.InAFCMixerValues[19].Value)
                {
                    IsGateAutoMixerEnable = false;
                }
                else if (dallMixerData.ANSValue.Value && dallMixerData.InANSMixerValues[19].Value)
                {
                    IsGateAutoMixerEnable = false;
                }
                else if (dallMixerData.AECValue.Value && (dallMixerData.InLocalAECMixerValues[19].Value || 
                                                            dallMixerData.InRemoteAECMixerValues[19].Value))
                {
                    IsGateAutoMixerEnable = false;
                }
                else if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                {
                    IsGateAutoMixerEnable = !dallMixerData.InGateAutoMixerValues.All(v => !v.Value);
                }
                else
                {
                    IsGateAutoMixerEnable = false;
                }
            }
            else
            {
               // With no mode active, every mixer entry is mapped through GetInputChan. Analog
               // indexes below both MaxInChannelCount and InChnnNum enable their analog button.
               // Analog indexes at or above InChnnNum are skipped.
               for (int chsNo = 0; chsNo < dallMixerData.MixerValues.Length; chsNo++)
               {
                    index = ViewDataService.GetInputChan(chsNo);

                    if (index < BasicConfig.MaxInChannelCount)
                    {
                        if (index < (long)BasicConfig.ModuleInfo.InChnnNum)
                        {
                            checkButtonAPList[index].Enabled = true;
                        }
                    }
                    else
                    {
                        // Indexes at or above MaxInChannelCount go to the digital list with an
                        // offset of MaxInChannelCount, so index MaxInChannelCount enables digital
                        // button 0.
                        checkButtonDAPList[index - BasicConfig.MaxInChannelCount].Enabled = true;
                    }
               }

               // With auto mixer hardware, each auto mixer's flag is true only when some input is
               // assigned to it. Without the hardware, both flags are true.
               if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
               {
                   IsAutoMixerEnable = !dallMixerData.InAutoMixerValues.All(v => !v.Value);
               }
               else
               {
                   IsAutoMixerEnable = true;
               }

               if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
               {
                   IsGateAutoMixerEnable = !dallMixerData.InGateAutoMixerValues.All(v => !v.Value);
               }
               else
               {
                   IsGateAutoMixerEnable = true;
               }
            }
        }

        /// <summary>
        /// Enables or disables the digital input buttons under the same priority rules as the
        /// analog loop in SetCheckedButtonAPEnabled.
        /// </summary>
        public void SetAutoMixerEnble()
        {
            // Does not check dallMixerData for null; the shown caller runs it only after that
            // check.
            int index = 0;

            // Walks D = MaxInDigitalChannelCount positions starting just after the two extra
            // slots, so i runs from M+2 up to M+D+1 with M = MaxInChannelCount. Each mapped index
            // is turned into a digital button index by subtracting M+2, so index M+2 becomes
            // button 0.
            for (int i = BasicConfig.MaxInChannelCount + 2; i < BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount + 2; i++)
            {
                index = ViewDataService.GetInputChan(i);

                if (dallMixerData.AFCValue.Value && dallMixerData.InAFCMixerValues[index].Value)
                {
                    checkButtonDAPList[index - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                }
                else if (dallMixerData.ANSValue.Value && dallMixerData.InANSMixerValues[index].Value)
                {
                    checkButtonDAPList[index - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                }
                else if (dallMixerData.AECValue.Value && (dallMixerData.InLocalAECMixerValues[index].Value ||
                                                            dallMixerData.InRemoteAECMixerValues[index].Value))
                {
                    checkButtonDAPList[index - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                }

                else if (dallMixerData.AFCValue.Value && dallMixerData.InAFCMixerValues[18].Value)
                {
                    // Processor routing arrays are read at the unshifted index. Auto mixer arrays
                    // are read at index - 2, so they have no entries for the two extra slots. For
                    // example, index M+2 reads InAutoMixerValues[M].
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer && dallMixerData.InAutoMixerValues[index - 2].Value)
                    {
                        checkButtonDAPList[index - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                    }
                    else
                    {
                        checkButtonDAPList[index - BasicConfig.MaxInChannelCount - 2].Enabled = true;
                    }
                }
                else if (dallMixerData.AFCValue.Value && dallMixerData.InAFCMixerValues[19].Value)
                {
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer && dallMixerData.InGateAutoMixerValues[index - 2].Value)
                    {
                        checkButtonDAPList[index - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                    }
                    else
                    {
                        checkButtonDAPList[index - BasicConfig.MaxInChannelCount - 2].Enabled = true;
                    }
                }
                else if (dallMixerData.ANSValue.Value && dallMixerData.InANSMixerValues[18].Value)
                {
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer && dallMixerData.InAutoMixerValues[index - 2].Value)
                    {
                        checkButtonDAPList[index - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                    }
                    else
                    {
                        checkButtonDAPList[index - BasicConfig.MaxInChannelCount - 2].Enabled = true;
                    }
                }
                else if (dallMixerData.ANSValue.Value && dallMixerData.InANSMixerValues[19].Value)
                {
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer && dallMixerData.InGateAutoMixerValues[index - 2].Value)
                    {
                        checkButtonDAPList[index - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                    }
                    else
                    {
                        checkButtonDAPList[index - BasicConfig.MaxInChannelCount - 2].Enabled = true;
                    }
                }
                else if (dallMixerData.AECValue.Value && (dallMixerData.InLocalAECMixerValues[18].Value ||
                                                            dallMixerData.InRemoteAECMixerValues[18].Value))
                {
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer && dallMixerData.InAutoMixerValues[index - 2].Value)
                    {
                        checkButtonDAPList[index - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                    }
                    else
                    {
                        checkButtonDAPList[index - BasicConfig.MaxInChannelCount - 2].Enabled = true;
                    }
                }
                else if (dallMixerData.AECValue.Value && (dallMixerData.InLocalAECMixerValues[19].Value ||
                                                            dallMixerData.InRemoteAECMixerValues[19].Value))
                {
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer && dallMixerData.InGateAutoMixerValues[index - 2].Value)
                    {
                        checkButtonDAPList[index - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                    }
                    else
                    {
                        checkButtonDAPList[index - BasicConfig.MaxInChannelCount - 2].Enabled = true;
                    }
                }
                else
                {
                    if (dallMixerData.GateAutoMixerValue.Value)
                    {
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer && dallMixerData.InGateAutoMixerValues[index - 2].Value)
                        {
                            checkButtonDAPList[index - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                        }
                        else
                        {
                            checkButtonDAPList[index - BasicConfig.MaxInChannelCount - 2].Enabled = true;
                        }
                    }
                    else if (dallMixerData.AutoMixerValue.Value)
                    {
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer && dallMixerData.InAutoMixerValues[index - 2].Value)
                        {
                            checkButtonDAPList[index - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                        }
                        else
                        {
                            checkButtonDAPList[index - BasicConfig.MaxInChannelCount - 2].Enabled = true;
                        }
                    }
                    else
                    {
                        checkButtonDAPList[index - BasicConfig.MaxInChannelCount - 2].Enabled = true;
                    }
                }

            }
        }

        /// <summary>
        /// Copies the current channel name onto both the analog and the digital name button, so the
        /// two always show the same text.
        /// </summary>
        private void Name_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            checkedButton_ChanName.MyText = channame.Value;
            checkedButton_DigitalChanName.MyText = channame.Value;
        }

        private void SetMixerByDuckerSPL()
        {
        }
    }
}
