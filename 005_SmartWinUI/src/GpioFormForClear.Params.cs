using System;
using Smart.Basic;
using Smart.Common.Lib;

namespace Smart.WinUI
{
    public partial class GpioFormForClear
    {
        /// <summary>
        /// Loads the stored parameters of one GPIO into the controls. The parameter hides the
        /// member of the same name. cmbEventType_SelectedIndexChanged, called below, reads the
        /// member, so both should refer to the same GPIO.
        /// </summary>
        public void ChangedGPIO(int ActiveGPIOnum)
        {
            int GpioNumber = ActiveGPIOnum;

            uint ControlType = GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].ControlType;

            // Types 1–6 are input events and 129–133 are output events. The combo index is the
            // type minus 1 or minus 129: type 4 gives index 3, type 131 gives index 2. Type 0
            // gives -1, which clears the selection. Types 7–128 leave the selection unchanged.
            if (ControlType < 7)
            {
                cmbEventType.SelectedIndex = (int)ControlType - 1;
            }
            else if (ControlType >= 129)
            {
                cmbEventType.SelectedIndex = (int)ControlType - 129;
            }

            // GPIOs 0–3 in level mode are loaded through the type 3 branch below, whatever type is
            // stored.
            if (GpioNumber >= 0 && GpioNumber < 4)
            {
                if (!GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Logic)
                {
                    ControlType = 3;
                }
            }
            else
            {
                radioButton_Logic.Checked = true;
            }

            radioButton_Level.Checked = !GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Logic;
            radioButton_Logic.Checked = GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Logic;
            // The handler is called directly because the event does not fire when SelectedIndex
            // did not change. It runs before the switch, so the stored values loaded below
            // override any defaults it sets.
            cmbEventType_SelectedIndexChanged(null, null);

            rdoGpioEnable.Checked = GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].onoff;
            rdoGpioDisable.Checked = !GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].onoff;

            switch (ControlType)
            {
                #region sceneRecall
                // A trigger of 1 selects the R button and 2 the F button. Any other value leaves
                // both as they were.
                case 1:
                    // Scene Recall
                    if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Trigger == 1)
                    {
                        rbSetSceneR.Checked = true;
                    }
                    else if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Trigger == 2)
                    {
                        rbSetSceneF.Checked = true;
                    }

                    // Scenes are stored counting from 1, so the combo index is scene minus 1.
                    // Scene 0 leaves the selection unchanged.
                    if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].gScene.Scene > 0)
                    {
                        cmbSetScene.SelectedIndex = GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].gScene.Scene - 1;
                    }
                    break;
                #endregion
                #region setMix
                case 2:
                    uint tempTrigger = GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Trigger;
                    switch (tempTrigger)
                    {
                        case 1:
                            rdoSetMixR.Checked = true;
                            break;
                        case 2:
                            rdoSetMixF.Checked = true;
                            break;
                        case 3:
                            rdoSetMixRF.Checked = true;
                            break;
                        case 4:
                            rdoSetMixFR.Checked = true;
                            break;
                    }
                    // Setting SelectedIndex to an index outside the list throws. The catch reports
                    // a configuration error and the rest of the load continues.
                    try
                    {
                        cmbSetMixIn.SelectedIndex = GetSelectIndexByInputChan((int)GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setMix.InputChannel);
                        cmbSetMixOut.SelectedIndex = GetSelectIndexByOutputChan((int)GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setMix.OutputChannel);
                    }
                    catch
                    {
                        MsgBoxEx.OK(Properties.Resources.GPIO_Form_ConfigurationError);
                    }
                    break;
                #endregion
                #region setLevel
                case 3:
                    if (radioButton_Level.Checked == true)
                    {
                        radioButton_Level_CheckedChanged(null, null);
                    }
                    else
                    {
                        if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Trigger == 1)
                        {
                            rdoSetLevelR.Checked = true;
                        }
                        else if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Trigger == 2)
                        {
                            rdoSetLevelF.Checked = true;
                        }
                        if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setLevel.Direct == 0)
                        {
                            rdoSetLevelIn.Checked = true;
                        }
                        else if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setLevel.Direct == 1)
                        {
                            rdoSetLevelOut.Checked = true;
                        }
                        if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setLevel.CtrlType == 0)
                        {
                            rdoSetLevelDown.Checked = true;
                        }
                        else if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setLevel.CtrlType == 1)
                        {
                            rdoSetLevelUp.Checked = true;
                        }
                        txtSetLevelStep.Text = GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setLevel.Step.ToString();
                        // Direct 1 picks the channel from the output list. Any other value uses
                        // the input list.
                        if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setLevel.Direct == 1)
                        {
                            cmbSetLevelChn.SelectedIndex = GetSelectIndexByOutputChan(GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setLevel.Channel);
                        }
                        else
                        {
                            try
                            {
                                cmbSetLevelChn.SelectedIndex = GetSelectIndexByInputChan(GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setLevel.Channel);
                            }
                            catch
                            {
                                MsgBoxEx.OK(Properties.Resources.GPIO_Form_ConfigurationError);
                            }
                        }
                    }
                    break;
                #endregion
                #region setMute
                case 4:
                    uint temp = GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Trigger;
                    switch (temp)
                    {
                        case 1:
                            rdoSetMuteR.Checked = true;
                            break;
                        case 2:
                            rdoSetMuteF.Checked = true;
                            break;
                        case 3:
                            rdoSetMuteRF.Checked = true;
                            break;
                        case 4:
                            rdoSetMuteFR.Checked = true;
                            break;
                    }
                    if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setMute.Direct == 0)
                    {
                        rdoSetMuteIn.Checked = true;
                    }
                    else if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setMute.Direct == 1)
                    {
                        rdoSetMuteOut.Checked = true;
                    }
                    if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setMute.Direct == 1)
                    {
                        try
                        {
                            cmbSetMuteChn.SelectedIndex = GetSelectIndexByOutputChan(GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setMute.Channel);
                        }
                        catch
                        {
                            MsgBoxEx.OK(Properties.Resources.GPIO_Form_ConfigurationError);
                        }
                    }
                    else
                    {
                        try
                        {
                            cmbSetMuteChn.SelectedIndex = GetSelectIndexByInputChan(GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setMute.Channel);
                        }
                        catch
                        {
                            MsgBoxEx.OK(Properties.Resources.GPIO_Form_ConfigurationError);
                        }
                    }
                    break;
                #endregion
                #region sysMute
                case 5:
                    switch (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Trigger)
                    {
                        case 1:
                            rdoSysMuteR.Checked = true;
                            break;
                        case 2:
                            rdoSysMuteF.Checked = true;
                            break;
                        case 3:
                            rdoSysMuteRF.Checked = true;
                            break;
                        case 4:
                            rdoSysMuteFR.Checked = true;
                            break;
                        default:
                            break;
                    }
                    break;
                #endregion
                #region setCmd
                case 6:
                    if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Trigger == 1)
                    {
                        rdoSetCmdR.Checked = true;
                    }
                    else if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Trigger == 2)
                    {
                        rdoSetCmdF.Checked = true;
                    }
                    // The stored command bytes are shown as text. The stored Length gives the
                    // number of bytes to show.
                    szCmdTemp = byteToStr(GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setCmd.Cmd, GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setCmd.Length);
                    txtSetCmd.Text = szCmdTemp;
                    break;
                #endregion
                #region disScene
                case 129:
                    // OutLevel 0 selects LH and 1 selects HL. Other values leave both unchanged.
                    if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].OutLevel == 0)
                    {
                        rdoDisSceneLH.Checked = true;
                    }
                    else if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].OutLevel == 1)
                    {
                        rdoDisSceneHL.Checked = true;
                    }
                    if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].gScene.Scene > 0)
                    {
                        cmbDisScene.SelectedIndex = GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].gScene.Scene - 1;
                    }
                    break;
                #endregion
                #region disLevel
                case 130:
                    if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].OutLevel == 0)
                    {
                        rdoDisLevelLH.Checked = true;
                    }
                    else if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].OutLevel == 1)
                    {
                        rdoDisLevelHL.Checked = true;
                    }
                    if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].disLevel.Direct == 0)
                    {
                        rdoDisLevelIn.Checked = true;
                        try
                        {
                            cmbDisLevelChn.SelectedIndex = GetSelectIndexByInputChan(GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].disLevel.Channel);
                        }
                        catch
                        {
                            MsgBoxEx.OK(Properties.Resources.GPIO_Form_ConfigurationError);
                        }
                    }
                    else if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].disLevel.Direct == 1)
                    {
                        rdoDisLevelOut.Checked = true;
                        try
                        {
                            cmbDisLevelChn.SelectedIndex = GetSelectIndexByOutputChan(GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].disLevel.Channel);
                        }
                        catch
                        {
                            MsgBoxEx.OK(Properties.Resources.GPIO_Form_ConfigurationError);
                        }
                    }
                    // Limit is stored in hundredths and DisLevel is offset by 20. A Limit of -2000
                    // gives -20, so DisLevel is 0. Integer division truncates toward zero, so
                    // -2050 also gives -20. UItoStruct reverses this step.
                    int levelTemp = GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].disLevel.Limit / 100;
                    DisLevel = levelTemp + 20;
                    break;
                #endregion
                #region disMute
                case 131:
                    if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].OutLevel == 0)
                    {
                        rdoDisMuteLH.Checked = true;
                    }
                    else if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].OutLevel == 1)
                    {
                        rdoDisMuteHL.Checked = true;
                    }
                    if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].disMute.Direct == 0)
                    {
                        rdoDisMuteIn.Checked = true;
                        try
                        {
                            cmbDisMuteChn.SelectedIndex = GetSelectIndexByInputChan(GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].disMute.Channel);
                        }
                        catch
                        {
                            MsgBoxEx.OK(Properties.Resources.GPIO_Form_ConfigurationError);
                        }
                    }
                    else if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].disMute.Direct == 1)
                    {
                        rdoDisMuteOut.Checked = true;
                        try
                        {
                            cmbDisMuteChn.SelectedIndex = GetSelectIndexByOutputChan(GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].disMute.Channel);
                        }
                        catch
                        {
                            MsgBoxEx.OK(Properties.Resources.GPIO_Form_ConfigurationError);
                        }
                    }
                    break;
                #endregion
                #region disSysMute
                case 132:
                    if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].OutLevel == 0)
                    {
                        rdoDisSysMuteLH.Checked = true;
                    }
                    else if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].OutLevel == 1)
                    {
                        rdoDisSysMuteHL.Checked = true;
                    }
                    break;
                #endregion
                #region disFail
                case 133:
                    if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].OutLevel == 0)
                    {
                        rdoDisFailLH.Checked = true;
                    }
                    else if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].OutLevel == 1)
                    {
                        rdoDisFailHL.Checked = true;
                    }
                    break;
                #endregion
            }
        }

        #region Form Event Response

        // State changed by event item selected.
        private void cmbEventType_SelectedIndexChanged(object sender, EventArgs e)
        {
            myTabSet.Visible = true;
            int GpioNumber = ActiveGPIOnum;

            // GPIOs 0–11 use input types 1–6, and 12 and up use output types 129–133. For example,
            // index 2 on GPIO 12 gives type 131.
            if (ActiveGPIOnum < 12)
            {
                ActiveGpioType = (uint)cmbEventType.SelectedIndex + 1;
            }
            else if (ActiveGPIOnum >= 12)
            {
                ActiveGpioType = (uint)cmbEventType.SelectedIndex + 129;
            }

            // Level mode sets the type to 3 whatever event is selected.
            if (radioButton_Level.Checked == true)
            {
                ActiveGpioType = 3;
            }

            if ((ulong)GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].ControlType != (ulong)cmbEventType.SelectedIndex + 1)
                btnApply.Enabled = true;

            switch (ActiveGpioType)
            {
                #region scene
                case 1:
                    myTabSet.SelectedIndex = 0;
                    // Defaults are set only when the selected type differs from the stored one.
                    // Reselecting the stored type keeps its values.
                    if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].ControlType != 1)
                    {
                        rbSetSceneR.Checked = true;
                        cmbSetScene.SelectedIndex = 0;
                    }
                    break;
                #endregion
                #region setMix
                case 2:
                    myTabSet.SelectedIndex = 1;
                    if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].ControlType != 2)
                    {
                        rdoSetMixR.Checked = true;
                        cmbSetMixIn.SelectedIndex = 0;
                        cmbSetMixOut.SelectedIndex = 0;
                    }
                    break;
                #endregion
                #region setLevel
                case 3:
                    if (radioButton_Logic.Checked == true)
                    {
                        myTabSet.SelectedIndex = 2;
                        if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].ControlType != 3)
                        {
                            rdoSetLevelR.Checked = true;
                            rdoSetLevelIn.Checked = true;
                            cmbSetLevelChn.SelectedIndex = 0;
                            trackLevelStep.Value = 5;
                            rdoSetLevelUp.Checked = true;
                        }
                    }
                    else
                    {
                        // Level mode uses page 11 rather than the logic page 2. Its Max and Min
                        // defaults are text that UItoStruct later parses as Int16.
                        myTabSet.SelectedIndex = 11;
                        if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].ControlType != 3)
                        {
                            rb_VoltageLevelIn.Checked = true;
                            cmb_VoltageLevelChn.SelectedIndex = 0;
                            textBox_Max.Text = "12";
                            textBox_Min.Text = "-72";
                        }
                    }
                    break;
                #endregion
                #region setMute
                case 4:
                    myTabSet.SelectedIndex = 3;
                    if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].ControlType != 4)
                    {
                        rdoSetMuteR.Checked = true;
                        rdoSetMuteIn.Checked = true;
                    }
                    break;
                #endregion
                #region sysMute
                case 5:
                    myTabSet.SelectedIndex = 4;
                    if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].ControlType != 5)
                    {
                        rdoSysMuteR.Checked = true;
                    }
                    break;
                #endregion
                #region setCmd
                case 6:
                    myTabSet.SelectedIndex = 5;
                    if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].ControlType != 6)
                    {
                        rdoSetCmdR.Checked = true;
                        txtSetCmd.Text = "";
                    }
                    break;
                #endregion
                #region disScene
                case 129:
                    myTabSet.SelectedIndex = 6;
                    if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].ControlType != 129)
                    {
                        rdoDisSceneLH.Checked = true;
                        cmbDisScene.SelectedIndex = 0;
                    }
                    break;
                #endregion
                #region disLevel
                case 130:
                    myTabSet.SelectedIndex = 7;
                    if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].ControlType != 130)
                    {
                        rdoDisLevelLH.Checked = true;
                        rdoDisLevelIn.Checked = true;
                        cmbDisLevelChn.SelectedIndex = 0;
                        trackDisLevel.Value = -20;
                    }
                    break;
                #endregion
                #region disMute
                case 131:
                    myTabSet.SelectedIndex = 8;
                    if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].ControlType != 131)
                    {
                        rdoDisMuteLH.Checked = true;
                        rdoDisMuteIn.Checked = true;
                        cmbDisMuteChn.SelectedIndex = 0;
                    }
                    break;
                #endregion
                #region disSysMute
                case 132:
                    myTabSet.SelectedIndex = 9;
                    if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].ControlType != 132)
                    {
                        rdoDisSysMuteLH.Checked = true;
                    }
                    break;
                #endregion
                #region disFail
                case 133:
                    // This type has no settings to default; only its page is shown.
                    myTabSet.SelectedIndex = 10;
                    break;
                #endregion
                default:
                    break;
            }
        }

        /// <summary>
        /// Writes the controls back into the active GPIO's stored parameters, then calls
        /// SetDevGpioChnnInfo. An invalid command returns before that call, but the type, trigger
        /// and on/off state already written stay in the stored parameters.
        /// </summary>
        private void UItoStruct()
        {
            if (GpioManager.currentGpioInfo == null)
            {
                return;
            }
            int GpioNumber = ActiveGPIOnum;
            GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].index = (uint)ActiveGPIOnum;
            // GPIODirect is 0 for GPIOs 0–11 and 1 for the rest. Level mode sets it back to 0.
            if (ActiveGPIOnum >= 0 && ActiveGPIOnum < 12)
            {
                GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].GPIODirect = 0;
                ActiveGpioType = (uint)cmbEventType.SelectedIndex + 1;
            }
            else
            {
                GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].GPIODirect = 1;
                ActiveGpioType = (uint)cmbEventType.SelectedIndex + 129;
            }

            if (radioButton_Level.Checked == true)
            {
                GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].GPIODirect = 0;
                ActiveGpioType = (uint)cmbEventType.SelectedIndex + 3;
                GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Logic = false;
            }
            else if (radioButton_Logic.Checked == true)
            {
                GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Logic = true;
            }
            // ControlType is written before the switch, so the branch that fills the details is
            // the one for the stored type.
            GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].ControlType = ActiveGpioType;

            if (rdoGpioEnable.Checked)
            {
                GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].onoff = true;
            }
            else if (rdoGpioDisable.Checked)
            {
                GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].onoff = false;
            }

            switch (ActiveGpioType)
            {
                #region sceneRecall
                case 1:
                    if (rbSetSceneR.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Trigger = 1;
                    }
                    else if (rbSetSceneF.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Trigger = 2;
                    }
                    // Stored counting from 1: index 0 gives scene 1, and no selection (-1) gives
                    // 0.
                    GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].gScene.Scene = cmbSetScene.SelectedIndex + 1;
                    break;
                #endregion
                #region setMix
                case 2:
                    if (rdoSetMixR.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Trigger = 1;
                    }
                    else if (rdoSetMixF.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Trigger = 2;
                    }
                    else if (rdoSetMixRF.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Trigger = 3;
                    }
                    else if (rdoSetMixFR.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Trigger = 4;
                    }

                    GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setMix.InputChannel =
                        GetInputChanBySelectIndex(cmbSetMixIn.SelectedIndex);
                    GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setMix.OutputChannel =
                        GetOutputChanBySelectIndex(cmbSetMixOut.SelectedIndex);
                    break;
                #endregion
                #region setLevel
                case 3:
                    if (GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Logic)
                    {
                        if (rdoSetLevelR.Checked == true)
                        {
                            GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Trigger = 1;
                        }
                        else if (rdoSetLevelF.Checked == true)
                        {
                            GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Trigger = 2;
                        }
                        if (rdoSetLevelIn.Checked == true)
                        {
                            GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setLevel.Direct = 0;
                            GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setLevel.Channel =
                                GetInputChanBySelectIndex(cmbSetLevelChn.SelectedIndex);
                        }
                        else if (rdoSetLevelOut.Checked == true)
                        {
                            GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setLevel.Direct = 1;
                            GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setLevel.Channel =
                                GetOutputChanBySelectIndex(cmbSetLevelChn.SelectedIndex);
                        }
                        if (rdoSetLevelUp.Checked == true)
                        {
                            GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setLevel.CtrlType = 1;
                        }
                        else if (rdoSetLevelDown.Checked == true)
                        {
                            GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setLevel.CtrlType = 0;
                        }
                        // Convert.ToInt16 throws on text that is not a number or lies outside
                        // -32768..32767. The exception is not caught in this method.
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setLevel.Step = Convert.ToInt16(txtSetLevelStep.Text.Trim());
                    }
                    else
                    {
                        if (rb_VoltageLevelIn.Checked == true)
                        {
                            GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setLevel.Direct = 0;
                            GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setLevel.Channel =
                                GetInputChanBySelectIndex(cmb_VoltageLevelChn.SelectedIndex);
                        }
                        else if (rb_VoltageLevelOut.Checked == true)
                        {
                            GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setLevel.Direct = 1;
                            GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setLevel.Channel =
                                GetOutputChanBySelectIndex(cmb_VoltageLevelChn.SelectedIndex);
                        }
                        // Max and Min follow the same Int16 parsing rule as the step. Either one
                        // throws on text that is not a number or is out of range.
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setLevel.Max = Convert.ToInt16(textBox_Max.Text.Trim());
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setLevel.Min = Convert.ToInt16(textBox_Min.Text.Trim());
                    }

                    break;
                #endregion
                #region setMute
                case 4:
                    if (rdoSetMuteR.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Trigger = 1;
                    }
                    else if (rdoSetMuteF.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Trigger = 2;
                    }
                    else if (rdoSetMuteRF.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Trigger = 3;
                    }
                    else if (rdoSetMuteFR.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Trigger = 4;
                    }
                    if (rdoSetMuteIn.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setMute.Direct = 0;
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setMute.Channel =
                           GetInputChanBySelectIndex(cmbSetMuteChn.SelectedIndex);
                    }
                    else if (rdoSetMuteOut.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setMute.Direct = 1;
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setMute.Channel =
                        GetOutputChanBySelectIndex(cmbSetMuteChn.SelectedIndex);
                    }
                    break;
                #endregion
                #region sysMute
                case 5:
                    if (rdoSysMuteR.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Trigger = 1;
                    }
                    else if (rdoSysMuteF.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Trigger = 2;
                    }
                    else if (rdoSysMuteRF.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Trigger = 3;
                    }
                    else if (rdoSysMuteFR.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Trigger = 4;
                    }
                    break;
                #endregion
                #region setCmd
                case 6:
                    if (rdoSetCmdR.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Trigger = 1;
                    }
                    else if (rdoSetCmdF.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].Trigger = 2;
                    }

                    try
                    {
                        if (IsHex(txtSetCmd.Text))
                        {
                            // Empty text stores a zero-length command.
                            if (txtSetCmd.Text.Trim() == "")
                            {
                                GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setCmd.Length = 0;
                                GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setCmd.Cmd = new byte[0];
                            }
                            else
                            {
                                // Spaces are removed, then one is inserted after every pair of
                                // characters except at the end. "A1 B2C3" becomes "A1 B2 C3", and
                                // odd-length "A1B" becomes "A1 B".
                                byte[] szCmd = strToToByte(System.Text.RegularExpressions.Regex.Replace(txtSetCmd.Text.Replace(" ", ""), "(.{2})(?!$)", "$1 "));
                                GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setCmd.Length = szCmd.Length;
                                GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].setCmd.Cmd = szCmd;
                            }
                        }
                        else
                        {
                            MsgBoxEx.Error(Properties.Resources.GPIO_MessageBox_CmdError);
                            return;
                        }
                    }
                    catch
                    {
                        MsgBoxEx.Error(Properties.Resources.GPIO_MessageBox_CmdError);
                        return;
                    }

                    break;
                #endregion
                #region disScene
                case 129:
                    if (rdoDisSceneLH.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].OutLevel = 0;
                    }
                    else if (rdoDisSceneHL.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].OutLevel = 1;
                    }
                    GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].gScene.Scene = cmbDisScene.SelectedIndex + 1;
                    break;
                #endregion
                #region disLevel
                case 130:
                    if (rdoDisLevelLH.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].OutLevel = 0;
                    }
                    else if (rdoDisLevelHL.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].OutLevel = 1;
                    }
                    if (rdoDisLevelIn.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].disLevel.Direct = 0;
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].disLevel.Channel =
                            GetInputChanBySelectIndex(cmbDisLevelChn.SelectedIndex);
                    }
                    else if (rdoDisLevelOut.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].disLevel.Direct = 1;
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].disLevel.Channel =
                            GetOutputChanBySelectIndex(cmbDisLevelChn.SelectedIndex);
                    }
                    int tempLevel;
                    // This reverses the load: a DisLevel of 25 gives (25 - 20) * 100 = 500.
                    // Convert.ToInt16 throws if DisLevel - 20 lies outside the Int16 range.
                    tempLevel = Convert.ToInt16(DisLevel - 20) * 100;
                    GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].disLevel.Limit = tempLevel;
                    break;
                #endregion
                #region disMute
                case 131:
                    if (rdoDisMuteLH.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].OutLevel = 0;
                    }
                    else if (rdoDisMuteHL.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].OutLevel = 1;
                    }
                    if (rdoDisMuteIn.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].disMute.Direct = 0;
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].disMute.Channel =
                           GetInputChanBySelectIndex(cmbDisMuteChn.SelectedIndex);
                    }
                    else if (rdoDisMuteOut.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].disMute.Direct = 1;
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].disMute.Channel =
                        GetOutputChanBySelectIndex(cmbDisMuteChn.SelectedIndex);
                    }
                    break;
                #endregion
                #region disSysMute
                case 132:
                    if (rdoDisSysMuteLH.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].OutLevel = 0;
                    }
                    else if (rdoDisSysMuteHL.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].OutLevel = 1;
                    }
                    break;
                #endregion
                #region disFail
                case 133:
                    if (rdoDisFailLH.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].OutLevel = 0;
                    }
                    else if (rdoDisFailHL.Checked == true)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].OutLevel = 1;
                    }
                    break;
                    #endregion
            }
            // This is called only after every field of the chosen branch has been written.
            GpioManager.currentGpioInfo.GPIOparamList[GpioNumber].SetDevGpioChnnInfo();
        }
        #endregion
    }
}
