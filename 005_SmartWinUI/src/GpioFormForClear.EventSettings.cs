/*
 * Event handlers for a GPIO configuration dialog that compare each control with the stored
 * parameters of the selected GPIO entry (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum])
 * and enable the Apply button when they differ. Direction radio buttons refill a channel combo box
 * with input or output channels and restore the stored channel when the stored direction matches.
 * Numeric text boxes and trackbars mirror each other through their change events, with clamping. A
 * command text box is reformatted into space-separated hex pairs as it is typed: KeyPress records
 * the caret position and TextChanged reformats and uses that position. Apply and Save copy the UI
 * into the shared structure with UItoStruct and then call GetGpioInfo; Save, Cancel and form
 * closing detach the form from GpioManager.GetGpioed.
 */
using System;
using System.Windows.Forms;
using System.ServiceProcess;
using Smart.Common.Lib;
using System.Text.RegularExpressions;
using Smart.Basic;
using Smart.WinUI.Properties;

namespace Smart.WinUI
{
    public partial class GpioFormForClear : Form
    {
        /// <summary>
        /// Runs on both check and uncheck, but acts only when the radio becomes checked. If the
        /// stored direction is not output (Direct 1), the stored channel belongs to the other list,
        /// so the first output channel is selected and the change counts as an edit. Otherwise the
        /// stored channel is mapped back to a combo index. Any exception from that mapping or from
        /// setting SelectedIndex shows the configuration error message instead.
        /// </summary>
        private void rbSetLevelOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetLevelOut.Checked)
            {
                // The list is cleared before it is refilled so that toggling the direction radios
                // does not stack duplicate channel entries.
                this.cmbSetLevelChn.Items.Clear();
                AddOutputChannel(this.cmbSetLevelChn);

                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Direct != 1)
                {
                    // After Clear the combo has no selection, so setting index 0 raises
                    // cmbSetLevelChn_SelectedIndexChanged as well.
                    this.cmbSetLevelChn.SelectedIndex = 0;
                    this.btnApply.Enabled = true;
                }
                else
                {
                    try
                    {
                        cmbSetLevelChn.SelectedIndex = GetSelectIndexByOutputChan(GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Channel);
                    }
                    catch
                    {
                        MsgBoxEx.OK(Resources.GPIO_Form_ConfigurationError);
                    }
                }
            }
        }

        /// <summary>
        /// Setting the text raises txtSetLevelStep_TextChanged, which writes the same number back
        /// to the trackbar. The trackbar raises ValueChanged only when its value actually changes,
        /// so the round trip stops there.
        /// </summary>
        private void trackLevelStep_ValueChanged(object sender, EventArgs e)
        {
            this.txtSetLevelStep.Text = trackLevelStep.Value.ToString();
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Step != trackLevelStep.Value)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void txtSetLevelStep_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Empty or non-numeric text, or a number outside the Int16 range, throws here, and
                // the catch puts back the trackbar's current value.
                int txtValue = Convert.ToInt16(this.txtSetLevelStep.Text.Trim());
                // The step is clamped to 1..12. For example, typing "15" rewrites the box to "12"
                // and moves the trackbar to 12, and "0" becomes "1".
                if (txtValue > 12)
                {
                    txtValue = 12;
                }
                else if (txtValue < 1)
                {
                    txtValue = 1;
                }
                // Rewriting Text from inside its own TextChanged re-raises the event only when the
                // text differs. The second pass then sees an in-range value and leaves the text as
                // it is.
                this.txtSetLevelStep.Text = txtValue.ToString();
                this.trackLevelStep.Value = txtValue;
                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Step != txtValue)
                {
                    this.btnApply.Enabled = true;
                }
            }
            catch (Exception)
            {
                this.txtSetLevelStep.Text = trackLevelStep.Value.ToString();
            }
        }


        /// <summary>
        /// Has two modes. When KeyPress saw a selection being replaced, the handler only restores
        /// the caret and clears the flag, without reformatting. Otherwise it strips spaces,
        /// upper-cases the text and inserts a space before every even position, so "a1b2c" becomes
        /// "A1 B2 C". Assigning Text re-enters this handler, and because the reformatting gives the
        /// same result on already formatted text, the nested pass changes nothing further.
        /// </summary>
        private void txtSetCmd_TextChanged(object sender, EventArgs e)
        {
            if (isChangedLength)
            {
                txtSetCmd.SelectionStart = customTextIndex;
                isChangedLength = false;
            }
            else
            {
                string strinfo = txtSetCmd.Text.Replace(" ", "");
                string szAdd = "";
                char[] ArrayChar = strinfo.ToUpper().ToCharArray();
                for (int i = 0; i < ArrayChar.Length; i++)
                {
                    if (i % 2 == 0 && i > 0)
                    {
                        szAdd += " ";
                        szAdd += ArrayChar[i].ToString();
                    }
                    else
                    {
                        szAdd += ArrayChar[i].ToString();
                    }
                }
                txtSetCmd.Text = szAdd;
                if (txtSetCmd.Text.Length > 0)
                {
                    // customTextIndex is the caret position before the keystroke. When (index + 1)
                    // % 3 == 0, the new character was placed after a complete pair and a space now
                    // sits before it, so the caret moves by two. Example: "A1" with "B" typed at
                    // index 2 gives "A1 B", and the caret goes to 4, after the B. Typing "2" at
                    // index 4 gives "A1 B2", (4 + 1) % 3 is 2, and the caret goes to 5.
                    if ((customTextIndex + 1) % 3 == 0)
                    {
                        txtSetCmd.SelectionStart = customTextIndex + 2;
                    }
                    else
                    {
                        txtSetCmd.SelectionStart = customTextIndex + 1;
                    }
                }
                else
                {
                    txtSetCmd.SelectionStart = customTextIndex + 1;
                }
            }

            // The stored command text is compared with NUL characters and spaces removed on both
            // sides, so Apply is enabled only when the actual hex digits differ.
            if (szCmdTemp.Replace("\0", "").Replace(" ", "") != txtSetCmd.Text.Replace(" ", ""))
            {
                this.btnApply.Enabled = true;
            }



        }
        
        /// <summary>
        /// Lets only hex digits in either case and backspace (character code 8) through, and
        /// suppresses every other key.
        /// </summary>
        private void txtSetCmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 'a' && e.KeyChar <= 'f') || (e.KeyChar >= 'A' && e.KeyChar <= 'F') || (e.KeyChar >= '0' && e.KeyChar <= '9'))
            {
                // 191 characters is 64 hex pairs plus the 63 single spaces between them. Any
                // further digit is suppressed once that length is reached.
                if (txtSetCmd.Text.Length >= 191)
                {
                    e.Handled = true;
                }
            }
            else if (e.KeyChar == 8) //<backspace>
            {
            }
            else
            {
                e.Handled = true;
            }

            // A keystroke that replaces a selection is flagged so that the following TextChanged
            // skips reformatting and only restores the caret.
            if (txtSetCmd.SelectionLength > 0)
            {
                isChangedLength = true;
            }
            // The caret position is recorded before the key is applied, because
            // txtSetCmd_TextChanged computes the new caret position from it.
            customTextIndex = txtSetCmd.SelectionStart;

        }

        /// <summary>
        /// Splits on single spaces and parses each piece as a base-16 byte, so "A1 0C" gives {
        /// 0xA1, 0x0C } and a lone "C" gives 0x0C. Empty input, or a double space, produces an
        /// empty piece, and Convert.ToByte throws on it.
        /// </summary>
        private static Byte[] strToToByte(string hexString)
        {
            string[] ArrayStr = hexString.Trim().Split(' ');
            Byte[] returnBytes = new byte[ArrayStr.Length];
            for (int i = 0; i < returnBytes.Length; i++)
            {
                returnBytes[i] = Convert.ToByte(ArrayStr[i], 16);
            }
            return returnBytes;
        }
        /// <summary>
        /// Convert bytes to Hex string
        /// </summary>
        public static string byteToStr(byte[] bytes, int length)
        {
            // Concatenates the first length bytes as two-digit uppercase hex with no separators,
            // so { 0x0A, 0xFF } with length 2 gives "0AFF". A null array gives "". A length larger
            // than the array throws IndexOutOfRangeException.
            string returnStr = "";
            if (bytes != null)
            {
                for (int i = 0; i < length; i++)
                {
                    returnStr += bytes[i].ToString("X02");
                }
            }
            return returnStr;
        }

        /// <summary>
        /// Returns true for the exact empty string. Otherwise the string passes only if, after
        /// spaces are removed, every character is 0-9 or A-F in either case. A string made only of
        /// spaces becomes empty after Replace, the loop never runs, and bRtn stays false, so " "
        /// returns false while "" returns true. Pairing is not checked, so "ABC" passes.
        /// </summary>
        public Boolean IsHex(String str)
        {
            Boolean bRtn = false;

            if (str == "")
            {
                return true;
            }

            str = str.Replace(" ", "");
            char[] ArrayChar = str.ToUpper().ToCharArray();
            for (int i = 0; i < ArrayChar.Length; i++)
            {
                if (Regex.IsMatch(ArrayChar[i].ToString(), "[0-9]") || Regex.IsMatch(ArrayChar[i].ToString(), "[A-F]"))
                {
                    bRtn = true;
                }
                else
                {
                    // The first non-hex character decides the result, so the loop stops there.
                    bRtn = false;
                    break;
                }
            }

            return bRtn;
        }
        
        /// <summary>
        /// Same pattern as the output handler, but for the mute channel with input channels. Here
        /// Direct 0 marks the stored channel as an input, so only then is it mapped back to a combo
        /// index.
        /// </summary>
        private void rbSetMuteIn_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetMuteIn.Checked)
            {
                this.cmbSetMuteChn.Items.Clear();
                AddInputChannel(this.cmbSetMuteChn);

                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setMute.Direct != 0)
                {
                    this.cmbSetMuteChn.SelectedIndex = 0;
                    this.btnApply.Enabled = true;
                }
                else
                {
                    try
                    {
                        cmbSetMuteChn.SelectedIndex = GetSelectIndexByInputChan(GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setMute.Channel);
                    }
                    catch
                    {
                        MsgBoxEx.OK(Resources.GPIO_Form_ConfigurationError);
                    }
                }
            }
        }

        /// <summary>
        /// Output counterpart for the mute channel: when the stored direction is output (1), the
        /// stored channel is restored; otherwise the first output channel is selected and Apply is
        /// enabled.
        /// </summary>
        private void rbSetMuteOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetMuteOut.Checked)
            {
                this.cmbSetMuteChn.Items.Clear();
                AddOutputChannel(this.cmbSetMuteChn);

                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setMute.Direct != 1)
                {
                    this.cmbSetMuteChn.SelectedIndex = 0;
                    this.btnApply.Enabled = true;
                }
                else
                {
                    try
                    {
                        cmbSetMuteChn.SelectedIndex = GetSelectIndexByOutputChan(GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setMute.Channel);
                    }
                    catch
                    {
                        MsgBoxEx.OK(Resources.GPIO_Form_ConfigurationError);
                    }
                }
            }
        }

        /// <summary>
        /// Input direction for the channel of the disMute event, using Direct 0 as the input
        /// marker, as in the other input handlers.
        /// </summary>
        private void rbDisMuteIn_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisMuteIn.Checked)
            {
                this.cmbDisMuteChn.Items.Clear();
                AddInputChannel(this.cmbDisMuteChn);

                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].disMute.Direct != 0)
                {
                    this.cmbDisMuteChn.SelectedIndex = 0;
                    this.btnApply.Enabled = true;
                }
                else
                {
                    try
                    {
                        cmbDisMuteChn.SelectedIndex = GetSelectIndexByInputChan(GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].disMute.Channel);
                    }
                    catch
                    {
                        MsgBoxEx.OK(Resources.GPIO_Form_ConfigurationError);
                    }
                }
            }
        }
        /// <summary>
        /// Output direction for the channel of the disMute event, using Direct 1 as the output
        /// marker.
        /// </summary>
        private void rbDisMuteOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisMuteOut.Checked)
            {
                this.cmbDisMuteChn.Items.Clear();
                AddOutputChannel(this.cmbDisMuteChn);

                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].disMute.Direct != 1)
                {
                    this.cmbDisMuteChn.SelectedIndex = 0;
                    this.btnApply.Enabled = true;
                }
                else
                {
                    try
                    {
                        cmbDisMuteChn.SelectedIndex = GetSelectIndexByOutputChan(GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].disMute.Channel);
                    }
                    catch
                    {
                        MsgBoxEx.OK(Resources.GPIO_Form_ConfigurationError);
                    }
                }
            }
        }

        /// <summary>
        /// Input direction for the channel of the disLevel event. The stored channel is restored
        /// only when the stored Direct is 0.
        /// </summary>
        private void rbDisLevelIn_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisLevelIn.Checked)
            {
                this.cmbDisLevelChn.Items.Clear();
                AddInputChannel(this.cmbDisLevelChn);

                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].disLevel.Direct != 0)
                {
                    this.cmbDisLevelChn.SelectedIndex = 0;
                    this.btnApply.Enabled = true;
                }
                else
                {
                    try
                    {
                        cmbDisLevelChn.SelectedIndex = GetSelectIndexByInputChan(GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].disLevel.Channel);
                    }
                    catch
                    {
                        MsgBoxEx.OK(Resources.GPIO_Form_ConfigurationError);
                    }
                }
            }
        }

        /// <summary>
        /// Output direction for the channel of the disLevel event. The stored channel is restored
        /// only when the stored Direct is 1.
        /// </summary>
        private void rbDisLevelOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisLevelOut.Checked)
            {
                this.cmbDisLevelChn.Items.Clear();
                AddOutputChannel(this.cmbDisLevelChn);

                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].disLevel.Direct != 1)
                {
                    this.cmbDisLevelChn.SelectedIndex = 0;
                    this.btnApply.Enabled = true;
                }
                else
                {
                    try
                    {
                        cmbDisLevelChn.SelectedIndex = GetSelectIndexByOutputChan(GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].disLevel.Channel);
                    }
                    catch
                    {
                        MsgBoxEx.OK(Resources.GPIO_Form_ConfigurationError);
                    }
                }
            }
        }

        private void trackDisLevel_ValueChanged(object sender, EventArgs e)
        {
            // Goes through the DisLevel property so that the text box, the trackbar and the Apply
            // state are updated in one place.
            DisLevel = trackDisLevel.Value;
        }

        /// <summary>
        /// Backing value for DisLevel. Because -90 lies outside the -60..24 range the text handler
        /// clamps to, the first value coming from the text box always differs from it and runs the
        /// setter body.
        /// </summary>
        int disLevel = -90;
        private int DisLevel
        {
            get { return disLevel; }
            set
            {
                // The equality guard ends the feedback loop. Setting Text raises
                // txtbDisLevel_TextChanged, which assigns the same value back here and is ignored.
                // Setting the trackbar value raises ValueChanged only on a real change.
                if (disLevel != value)
                {
                    disLevel = value;
                    this.txtDisLevel.Text = disLevel.ToString();
                    this.trackDisLevel.Value = disLevel;
                    // Apply is enabled only when the new value differs from the stored Limit.
                    // Moving back to the stored value does not disable it again.
                    if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].disLevel.Limit != disLevel)
                    {
                        this.btnApply.Enabled = true;
                    }
                }
            }
        }

        private void txtbDisLevel_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int txtValue = Convert.ToInt16(this.txtDisLevel.Text.Trim());
                // The limit is clamped to -60..24 before it goes through DisLevel. For example,
                // "30" becomes 24 and the setter writes "24" back into the box, and "-80" becomes
                // -60.
                if (txtValue > 24)
                {
                    txtValue = 24;
                }
                else if (txtValue < -60)
                {
                    txtValue = -60;
                }
                DisLevel = txtValue;
            }
            catch (Exception)
            {
                // Unparseable text, such as an empty box or a lone "-", is replaced by the
                // trackbar's current value. That raises this handler again, and the second pass
                // parses successfully.
                this.txtDisLevel.Text = trackDisLevel.Value.ToString();
            }
        }

        private void rdoGpioEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Only the transition away from the stored state counts. Checking Enable when the
            // stored onoff is already true changes nothing.
            if ((!GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].onoff) && rdoGpioEnable.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void rdoGpioDisable_CheckedChanged(object sender, EventArgs e)
        {
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].onoff && rdoGpioDisable.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }

        /// <summary>
        /// Across the event tabs, the R, F, RF and FR radio buttons correspond to Trigger values 1,
        /// 2, 3 and 4. Every tab compares against the same stored Trigger field.
        /// </summary>
        private void rbSetSceneR_CheckedChanged(object sender, EventArgs e)
        {
            if ((GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 1) && rbSetSceneR.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void rbSetSceneF_CheckedChanged(object sender, EventArgs e)
        {
            if ((GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 2) && rbSetSceneF.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void cmbSetScene_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combo indexes are zero-based and stored scene numbers are one-based, so index 2
            // matches Scene 3.
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].gScene.Scene != cmbSetScene.SelectedIndex + 1)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void rdoSetMixR_CheckedChanged(object sender, EventArgs e)
        {
            if ((GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 1) && rdoSetMixR.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void rdoSetMixF_CheckedChanged(object sender, EventArgs e)
        {
            if ((GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 2) && rdoSetMixF.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void rdoSetMixRF_CheckedChanged(object sender, EventArgs e)
        {
            if ((GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 3) && rdoSetMixRF.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void rdoSetMixFR_CheckedChanged(object sender, EventArgs e)
        {
            if ((GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 4) && rdoSetMixFR.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void cmbSetMixIn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index is converted to a channel number with GetInputChanBySelectIndex
            // before it is compared with the stored mix input channel.
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setMix.InputChannel != GetInputChanBySelectIndex(cmbSetMixIn.SelectedIndex))
            {
                this.btnApply.Enabled = true;
            }
        }

        private void cmbSetMixOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The output side uses the same index-to-channel conversion, with
            // GetOutputChanBySelectIndex.
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setMix.OutputChannel != GetOutputChanBySelectIndex(cmbSetMixOut.SelectedIndex))
            {
                this.btnApply.Enabled = true;
            }
        }
        
        private void rdoSetLevelR_CheckedChanged(object sender, EventArgs e)
        {
            if ((GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 1) && rdoSetLevelR.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void rdoSetLevelF_CheckedChanged(object sender, EventArgs e)
        {
            if ((GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 2) && rdoSetLevelF.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void rdoSetLevelUp_CheckedChanged(object sender, EventArgs e)
        {
            // For the level event, Up corresponds to CtrlType 1 and Down to CtrlType 0.
            if ((GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.CtrlType != 1) && rdoSetLevelUp.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void rdoSetLevelDown_CheckedChanged(object sender, EventArgs e)
        {
            if ((GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.CtrlType != 0) && rdoSetLevelDown.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void cmbSetLevelChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index-to-channel conversion follows the stored Direct value, not whichever
            // direction radio is currently checked.
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Direct == 1)  //输出
            {
                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Channel != GetOutputChanBySelectIndex(cmbSetLevelChn.SelectedIndex))
                {
                    this.btnApply.Enabled = true;
                }
            }
            else
            {
                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Channel != GetInputChanBySelectIndex(cmbSetLevelChn.SelectedIndex))
                {
                    this.btnApply.Enabled = true;
                }
            }
        }

        private void rdoSetMuteR_CheckedChanged(object sender, EventArgs e)
        {
            if ((GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 1) && rdoSetMuteR.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void rdoSetMuteF_CheckedChanged(object sender, EventArgs e)
        {
            if ((GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 2) && rdoSetMuteF.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void rdoSetMuteRF_CheckedChanged(object sender, EventArgs e)
        {
            if ((GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 3) && rdoSetMuteRF.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void rdoSetMuteFR_CheckedChanged(object sender, EventArgs e)
        {
            if ((GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 4) && rdoSetMuteFR.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void cmbSetMuteChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // As with the level channel, the stored Direct value decides whether the combo index
            // is read as an output or an input channel.
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setMute.Direct == 1)  //输出
            {
                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setMute.Channel != GetOutputChanBySelectIndex(cmbSetMuteChn.SelectedIndex))
                {
                    this.btnApply.Enabled = true;
                }
            }
            else
            {
                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setMute.Channel != GetInputChanBySelectIndex(cmbSetMuteChn.SelectedIndex))
                {
                    this.btnApply.Enabled = true;
                }
            }

        }

        private void rdoSysMuteR_CheckedChanged(object sender, EventArgs e)
        {
            if ((GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 1) && rdoSysMuteR.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void rdoSysMuteF_CheckedChanged(object sender, EventArgs e)
        {
            if ((GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 2) && rdoSysMuteF.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void rdoSysMuteRF_CheckedChanged(object sender, EventArgs e)
        {
            if ((GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 3) && rdoSysMuteRF.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void rdoSysMuteFR_CheckedChanged(object sender, EventArgs e)
        {
            if ((GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 4) && rdoSysMuteFR.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void rdoSetCmdR_CheckedChanged(object sender, EventArgs e)
        {
            if ((GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 1) && rdoSetCmdR.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void rdoSetCmdF_CheckedChanged(object sender, EventArgs e)
        {
            if ((GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 2) && rdoSetCmdF.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void rdoDisSceneLH_CheckedChanged(object sender, EventArgs e)
        {
            // In the output-event tabs, LH corresponds to OutLevel 0 and HL to OutLevel 1, and all
            // of these tabs compare against the same stored field.
            if ((GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].OutLevel != 0) && rdoDisSceneLH.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void rdoDisSceneHL_CheckedChanged(object sender, EventArgs e)
        {
            if ((GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].OutLevel != 1) && rdoDisSceneHL.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void cmbDisScene_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses the same one-based scene offset as cmbSetScene, so combo index 0 matches Scene
            // 1.
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].gScene.Scene != cmbDisScene.SelectedIndex + 1)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void rdoDisLevelLH_CheckedChanged(object sender, EventArgs e)
        {
            if ((GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].OutLevel != 0) && rdoDisLevelLH.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void rdoDisLevelHL_CheckedChanged(object sender, EventArgs e)
        {
            if ((GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].OutLevel != 1) && rdoDisLevelHL.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void cmbDisLevelChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The stored Direct value, not the checked radio, decides which channel list the combo
            // index is looked up in.
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].disLevel.Direct == 1)  //输出
            {
                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].disLevel.Channel != GetOutputChanBySelectIndex(cmbDisLevelChn.SelectedIndex))
                {
                    this.btnApply.Enabled = true;
                }
            }
            else
            {
                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].disLevel.Channel != GetInputChanBySelectIndex(cmbDisLevelChn.SelectedIndex))
                {
                    this.btnApply.Enabled = true;
                }
            }

        }

        private void rdoDisMuteLH_CheckedChanged(object sender, EventArgs e)
        {
            if ((GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].OutLevel != 0) && rdoDisMuteLH.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void rdoDisMuteHL_CheckedChanged(object sender, EventArgs e)
        {
            if ((GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].OutLevel != 1) && rdoDisMuteHL.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void cmbDisMuteChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The stored Direct value again chooses between output and input index conversion for
            // the disMute channel.
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].disMute.Direct == 1)  //输出
            {
                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].disMute.Channel != GetOutputChanBySelectIndex(cmbDisMuteChn.SelectedIndex))
                {
                    this.btnApply.Enabled = true;
                }
            }
            else
            {
                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].disMute.Channel != GetInputChanBySelectIndex(cmbDisMuteChn.SelectedIndex))
                {
                    this.btnApply.Enabled = true;
                }
            }
        }

        private void rdoDisSysMuteLH_CheckedChanged(object sender, EventArgs e)
        {
            if ((GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].OutLevel != 0) && rdoDisSysMuteLH.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void rdoDisSysMuteHL_CheckedChanged(object sender, EventArgs e)
        {
            if ((GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].OutLevel != 1) && rdoDisSysMuteHL.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void rdoDisFailLH_CheckedChanged(object sender, EventArgs e)
        {
            if ((GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].OutLevel != 0) && rdoDisFailLH.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }
      
        private void rdoDisFailHL_CheckedChanged(object sender, EventArgs e)
        {
            if ((GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].OutLevel != 1) && rdoDisFailHL.Checked)
            {
                this.btnApply.Enabled = true;
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Type 6 is the one that uses the hex command text. That text is checked with IsHex
            // before UItoStruct copies the UI into the structure, and if the check fails nothing
            // is copied.
            if (ActiveGpioType != 6)
            {
                UItoStruct();
            }
            else
            {
                if (IsHex(this.txtSetCmd.Text))
                {
                    UItoStruct();
                }
                else
                {
                    MsgBoxEx.Error(Resources.GPIO_MessageBox_CmdError);
                }
            }
            // GetGpioInfo runs whether or not UItoStruct ran. Apply is disabled only when both
            // static success flags are set afterwards, so in any other case it stays enabled for
            // another attempt.
            GpioManager.currentGpioInfo.GetGpioInfo();
            if (GPIOparam.IsSucceed && GpioInfoParam.IsSuccess)
            {
                btnApply.Enabled = false;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Same validation as Apply, but with the save-failure message.
            if (ActiveGpioType != 6)
            {
                UItoStruct();
            }
            else
            {
                if (IsHex(this.txtSetCmd.Text))
                {
                    UItoStruct();
                }
                else
                {
                    MsgBoxEx.Error(Resources.GPIO_MessageBox_CmdSaveFail);
                }
            }

            // The form is unbound and closed even when the command text was rejected and nothing
            // was copied.
            GpioManager.currentGpioInfo.GetGpioInfo();
            unBinding();
            this.Dispose();
            this.Close();
        }
        
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without calling UItoStruct, so edits not yet applied are not copied into the
            // shared structure.
            unBinding();
            this.Close();
        }

        private void GPIOForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposal happens here after any close, including the Cancel path.
            Dispose();
        }

        private void GpioForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close. Save and Cancel have already called unBinding by then, and
            // removing a handler that is no longer subscribed has no effect.
            unBinding();
        }

        private void unBinding()
        {
            // Detaches this form's handler from the static GetGpioed event so the manager no
            // longer calls into a closed form, and resets IsFirstRequest.
            GpioManager.GetGpioed -= InitGPIOStateUpdate;
            IsFirstRequest = false;
        }

        private void GpioChnSelect_Click(object sender, EventArgs e)
        {
            // The index is parsed from the button's Name starting at character 7, so each selector
            // button needs a seven-character prefix followed by its zero-based GPIO number.
            ActiveGPIOnum = Convert.ToInt16(((Button)sender).Name.Substring(7));
            // Indexes 0..3 are inputs that keep the voltage/logic panel. Indexes 4..11 are inputs
            // forced to logic mode. Indexes 12 and up are outputs with their own four event types.
            // A negative index matches none of these branches and goes straight to ChangedGPIO.
            if (ActiveGPIOnum < 4 && ActiveGPIOnum >= 0)
            {
                this.panel1_VoltageOrLogic.Visible = true;
                this.lblGpioCtrlType.Text = szlblGpioType;
                this.cmbEventType.Items.Clear();
                this.cmbEventType.Items.Add(szcmbScene);
                this.cmbEventType.Items.Add(szcmbMix);
                this.cmbEventType.Items.Add(szcmbVolume);
                this.cmbEventType.Items.Add(szcmbMute);
                this.cmbEventType.Items.Add(szcmbSysMute);
                this.cmbEventType.Items.Add(szcmbCmd);
                // Tab pages 0..5 hold the input events and 6 onward the output events. If the
                // currently selected tab belongs to the other group, the tab control is hidden.
                if (myTabSet.SelectedIndex > 5)
                {
                    this.myTabSet.Visible = false;
                }
                // Input channels are shown one-based, so index 0 is displayed as channel 1.
                this.txtGpioChn.Text = szInputChn + (ActiveGPIOnum + 1).ToString();
            }
            else if (ActiveGPIOnum < 12 && ActiveGPIOnum >= 4)
            {
                // Logic is written straight into the shared parameter entry on selection, before
                // Apply, so the change stays in the structure even if the dialog is cancelled.
                GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Logic = true;
                this.panel1_VoltageOrLogic.Visible = false;
                this.lblGpioCtrlType.Text = szlblGpioType;
                this.cmbEventType.Items.Clear();
                this.cmbEventType.Items.Add(szcmbScene);
                this.cmbEventType.Items.Add(szcmbMix);
                this.cmbEventType.Items.Add(szcmbVolume);
                this.cmbEventType.Items.Add(szcmbMute);
                this.cmbEventType.Items.Add(szcmbSysMute);
                this.cmbEventType.Items.Add(szcmbCmd);
                if (myTabSet.SelectedIndex > 5)
                {
                    this.myTabSet.Visible = false;
                }
                this.txtGpioChn.Text = szInputChn + (ActiveGPIOnum + 1).ToString();
            }
            else if (ActiveGPIOnum >= 12)
            {
                GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Logic = true;
                this.panel1_VoltageOrLogic.Visible = false;
                this.lblGpioCtrlType.Text = szlblGpioDisType;
                this.cmbEventType.Items.Clear();
                this.cmbEventType.Items.Add(szcmbSceneDis);
                this.cmbEventType.Items.Add(szcmbLimitDis);
                this.cmbEventType.Items.Add(szcmbMuteDis);
                this.cmbEventType.Items.Add(szcmbSysMuteDis);
                if (myTabSet.SelectedIndex < 6)
                {
                    this.myTabSet.Visible = false;
                }
                // Output numbering restarts after the twelve inputs, so index 12 is displayed as
                // output channel 1.
                this.txtGpioChn.Text = szOutputChn + (ActiveGPIOnum - 11).ToString();
            }
            // The selected index is then passed to ChangedGPIO.
            ChangedGPIO(ActiveGPIOnum);
        }

    }
}
