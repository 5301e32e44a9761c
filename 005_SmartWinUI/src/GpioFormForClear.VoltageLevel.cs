/*
 * Switches the active GPIO between logic control and voltage-level control, rebuilds the
 * event-type and channel combo boxes to match, and keeps the Max/Min level boxes within range. All
 * settings live in GpioManager.currentGpioInfo.GPIOparamList, indexed by ActiveGPIOnum. The
 * handlers write Logic immediately, but for the level settings they only compare the stored
 * setLevel values with the UI and enable btnApply when these differ. Checking rb_VoltageLevelIn or
 * rb_VoltageLevelOut from radioButton_Level_CheckedChanged runs their handlers only if the radio's
 * state actually changes; those handlers refill cmb_VoltageLevelChn before the stored channel is
 * selected.
 */
using System;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI.Properties;
using Smart.WinUI.Configuration;
using Smart.Common.Lib;

namespace Smart.WinUI
{
	public partial class GpioFormForClear : Form
	{
		#region UI Events.
		/// <summary>
		/// The branch is chosen from ActiveGPIOnum and ActiveGpioType: indexes 0-3 with a
		/// non-negative type, indexes below 12 with type 4 or more, or index 12 and above. Any
		/// other combination skips the list rebuild and only reaches ChangedGPIO.
		/// </summary>
		private void radioButton_login_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButton_Logic.Checked)
			{
				this.btnApply.Enabled = true;
				if (ActiveGPIOnum < 4 && ActiveGpioType >= 0)  // Input Channel
				{
					
					this.panel1_VoltageOrLogic.Visible = true;
					GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Logic = true;
					lblGpioCtrlType.Text = szlblGpioType;
					this.cmbEventType.Items.Clear();
                    this.cmbEventType.Items.Add(this.szcmbScene);
                    this.cmbEventType.Items.Add(this.szcmbMix);
                    this.cmbEventType.Items.Add(this.szcmbVolume);
                    this.cmbEventType.Items.Add(this.szcmbMute);
                    this.cmbEventType.Items.Add(this.szcmbSysMute);
                    this.cmbEventType.Items.Add(this.szcmbCmd);

                    // The tab set is hidden when the selected tab index is beyond 5; the branch
                    // for index 12 and above hides it for indexes 0-5 instead.
                    if (this.myTabSet.SelectedIndex > 5)
                    {
                        this.myTabSet.Visible = false;
                    }
                    // Numbering is 1-based, so ActiveGPIOnum 0 is shown as input channel 1.
                    this.txtGpioChn.Text = this.szInputChn + (ActiveGPIOnum + 1).ToString();

				}
				else if (ActiveGPIOnum < 12 && ActiveGpioType >= 4)	//Output Channel
				{
					this.panel1_VoltageOrLogic.Visible = false;//close Voltage Level;
					GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Logic = true;
					lblGpioCtrlType.Text = szlblGpioType;
					this.cmbEventType.Items.Clear();
					this.cmbEventType.Items.Add(this.szcmbScene);//"Scene Recall"
					this.cmbEventType.Items.Add(this.szcmbMix);//"Mix/Crosspoint/DSP "
					this.cmbEventType.Items.Add(this.szcmbVolume);//"Volume Control"
					this.cmbEventType.Items.Add(this.szcmbMute);//"GPO Mute"
					this.cmbEventType.Items.Add(this.szcmbSysMute);//"Output System Mute"
					this.cmbEventType.Items.Add(this.szcmbCmd);//"GPO Custom Control"

					if (this.myTabSet.SelectedIndex > 5)
					{
						this.myTabSet.Visible = false;
					}
                    this.txtGpioChn.Text = this.szInputChn + (ActiveGPIOnum + 1).ToString();
				}
                else if (ActiveGPIOnum >= 12)	//Output Channel
                {
                    this.panel1_VoltageOrLogic.Visible = false;//close Voltage Level;
                    GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Logic = true;
                    // GPIOs from index 12 upward use a separate label text and a shorter four-item
                    // event list.
                    lblGpioCtrlType.Text = szlblGpioDisType;
                    this.cmbEventType.Items.Clear();
                    this.cmbEventType.Items.Add(this.szcmbSceneDis);
                    this.cmbEventType.Items.Add(this.szcmbLimitDis);
                    this.cmbEventType.Items.Add(this.szcmbMuteDis);
                    this.cmbEventType.Items.Add(this.szcmbSysMuteDis);

                    if (this.myTabSet.SelectedIndex < 6)
                    {
                        this.myTabSet.Visible = false;
                    }
                    // Index 12 is shown as output channel 1, since 11 is subtracted.
                    this.txtGpioChn.Text = this.szOutputChn + (ActiveGPIOnum-11).ToString();
                }
				// Runs for every ActiveGPIOnum whenever Logic is checked, after any list rebuild
				// above.
				ChangedGPIO(ActiveGPIOnum);
			}
		}

		/// <summary>
		/// Level mode offers only the Volume event, which is selected at once. The direction radio
		/// is then set from the stored Direct; a Direct other than 0 or 1 leaves both radios
		/// untouched.
		/// </summary>
		private void radioButton_Level_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButton_Level.Checked)
			{
			  this.btnApply.Enabled = true;
			  GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Logic = false;

				this.cmbEventType.Items.Clear();
				this.cmbEventType.Items.Add(this.szcmbVolume);

				this.cmbEventType.SelectedIndex = 0;

				if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Direct == 0)
				{ 
					this.rb_VoltageLevelIn.Checked = true;
				}
				else if(GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Direct == 1)
				{
					this.rb_VoltageLevelOut.Checked = true;
				}
				this.textBox_Max.Text = GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Max.ToString();
				this.textBox_Min.Text = GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Min.ToString();

				// The channel lookup follows the stored Direct. If the lookup throws, or gives an
				// index that the combo rejects when SelectedIndex is set, a configuration error is
				// shown and the current selection stays.
				if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Direct == 1) // Output Channel
				{
					try
					{
						this.cmb_VoltageLevelChn.SelectedIndex = GetSelectIndexByOutputChan(GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Channel);
					}
					catch
					{
						MsgBoxEx.OK(Resources.GPIO_Form_ConfigurationError);
					}
										
				}
				else
				{						
					try
					{
						this.cmb_VoltageLevelChn.SelectedIndex = GetSelectIndexByInputChan(GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Channel);
					}
					catch
					{
						MsgBoxEx.OK(Resources.GPIO_Form_ConfigurationError);
					}					
				}
			}
		}
		
		/// <summary>
		/// Refills the channel combo with inputs. If the stored direction is not input, the user is
		/// switching direction, so the first channel is selected and Apply is enabled. Otherwise
		/// the stored channel is restored.
		/// </summary>
		private void rb_VoltageLevelIn_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rb_VoltageLevelIn.Checked)
			{ 
				this.cmb_VoltageLevelChn.Items.Clear();
				AddInputChannel(cmb_VoltageLevelChn);

				if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Direct != 0)
				{
					this.cmb_VoltageLevelChn.SelectedIndex = 0;
					this.btnApply.Enabled = true;
				}
				else
				{
					try
					{
						this.cmb_VoltageLevelChn.SelectedIndex = GetSelectIndexByInputChan((GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Channel));
					}
					catch { MsgBoxEx.OK(Resources.GPIO_Form_ConfigurationError); }
				}
			}
		 
		}
		
		/// <summary>
		/// Same as the input handler, but for outputs and a stored Direct of 1.
		/// </summary>
		private void rb_VoltageLevelOut_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rb_VoltageLevelOut.Checked == true)
			{
				this.cmb_VoltageLevelChn.Items.Clear();
				AddOutputChannel(cmb_VoltageLevelChn);
				
				if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Direct != 1)
				{
					this.cmb_VoltageLevelChn.SelectedIndex = 0;
					this.btnApply.Enabled = true;
				}
				else
				{
					try
					{
						this.cmb_VoltageLevelChn.SelectedIndex = GetSelectIndexByOutputChan(GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Channel);
					}
					catch { MsgBoxEx.OK(Resources.GPIO_Form_ConfigurationError); }
				}
			}
		}
		
		private void textBox_Max_Leave(object sender, EventArgs e)
		{
			// Empty text or text out of Int16 range is left as typed and nothing is corrected.
			// Max is capped at 12 and is never left below min.
			short max, min;
			if (!short.TryParse(this.textBox_Max.Text.Trim(), out max) || !short.TryParse(this.textBox_Min.Text.Trim(), out min))
			{
				return;
			}
			// The checks use the parsed values, so with max 5 and min 8 the Max box becomes "8".
			if (max > 12)
			{
				this.textBox_Max.Text = "12";
			}
			if (max < min)
			{ 
				this.textBox_Max.Text = min.ToString();
			}
		}
		
		private void textBox_Min_Leave(object sender, EventArgs e)
		{
			// Returns early unless both boxes parse as Int16. Min is floored at -72 and never left
			// above max; for example, min 3 with max 1 becomes "1".
			short max, min;
			if (!short.TryParse(this.textBox_Max.Text.Trim(), out max) || !short.TryParse(this.textBox_Min.Text.Trim(), out min))
			{
				return;
			}
			if (min < -72)
			{
				this.textBox_Min.Text = "-72";
			}
			if (min > max)
			{
				this.textBox_Min.Text = max.ToString();
			}
		}
		
		private void textBox_Max_TextChanged(object sender, EventArgs e)
		{
			string curS = this.textBox_Max.Text.Trim();
			try
			{
				// Convert.ToInt16 throws on empty or non-numeric text and on values outside Int16.
				// The catch then writes back the trimmed text, so invalid digits are not removed
				// here but are left for the Leave handler.
				int value = Convert.ToInt16(this.textBox_Max.Text.Trim());			  
				// Apply is enabled only when the parsed value differs from the stored Max.
				if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Max != value)
				{
					this.btnApply.Enabled = true;
				}
				 
			}
			catch (Exception)
			{
				this.textBox_Max.Text = curS;
			}			
		}
		
		private void textBox_Min_TextChanged(object sender, EventArgs e)
		{
			string curS = this.textBox_Min.Text.Trim();
			try
			{
				// Mirrors the Max handler, comparing against the stored Min.
				int value = Convert.ToInt16(this.textBox_Min.Text.Trim());
				if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Min != value)
				{
					this.btnApply.Enabled = true;
				}
				
			}
			catch (Exception)
			{
				this.textBox_Min.Text = curS;
			}
			
		}
		
		private void cmb_VoltageLevelChn_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The stored Direct, not the radio state, decides whether the selection maps to an
			// output or an input channel before comparing it with the stored channel.
			if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Direct == 1)  // Output Channel
			{
				if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Channel != GetOutputChanBySelectIndex(this.cmb_VoltageLevelChn.SelectedIndex))
				{
					this.btnApply.Enabled = true;
				}
			}
			else
			{
				if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Channel != GetInputChanBySelectIndex(this.cmb_VoltageLevelChn.SelectedIndex))
				{
					this.btnApply.Enabled = true;
				}
			}
		}
		#endregion

		#region Function
		/// <summary>
		/// Lists analogue inputs 1..InChnnNum. When IsShowPlay is false and OutChnnNum is at most
		/// MaxOutChannelCount, the last two are left out: with 8 inputs only 1-6 appear, so a combo
		/// index is not always the channel number minus one.
		/// </summary>
		private void AddInputChannel(ComboBox incb)
		{
			if (BasicConfig.ModuleInfo.IsDante)
			{ 
				// On Dante modules the loop runs MaxInDigitalChannelCount extra times to append
				// the digital inputs after the analogue ones.
				for (uint i = 1; i < BasicConfig.ModuleInfo.InChnnNum + 1 + BasicConfig.MaxInDigitalChannelCount; i++)
				{
					if (i > BasicConfig.ModuleInfo.InChnnNum)
					{
						// The first digital pass, i = InChnnNum + 1, gives x = 1.
						int x = (int)(i) - ((int)BasicConfig.ModuleInfo.InChnnNum);
						incb.Items.Add("Dante" + szInputChn + x);
					}
					else if (SmartConfig.SysConfig.IsShowPlay == false && ((i == (BasicConfig.ModuleInfo.InChnnNum - 1)) || (i == BasicConfig.ModuleInfo.InChnnNum)) && BasicConfig.ModuleInfo.OutChnnNum <= BasicConfig.MaxOutChannelCount)
					{
						continue;
					}
					else
					{
						incb.Items.Add(this.szInputChn + i);
					}
				}
			}
			else
			{
				for (uint i = 1; i < BasicConfig.ModuleInfo.InChnnNum + 1; i++)
				{ 
					if (SmartConfig.SysConfig.IsShowPlay == false && ((i == (BasicConfig.ModuleInfo.InChnnNum - 1)) || (i == BasicConfig.ModuleInfo.InChnnNum)) && BasicConfig.ModuleInfo.OutChnnNum <= BasicConfig.MaxOutChannelCount)
					{
						continue;
					}
					else
					{
						incb.Items.Add(this.szInputChn + i);
					}
				}
			}
		}
		
		/// <summary>
		/// Lists outputs the same way as inputs. When IsShowRecord is false and OutChnnNum is at
		/// most MaxOutChannelCount, only the last analogue output is left out: with 8 outputs, 1-7
		/// appear.
		/// </summary>
		private void AddOutputChannel(ComboBox outcb)
		{
			if (BasicConfig.ModuleInfo.IsDante)
			{
				for (uint i = 1; i < BasicConfig.ModuleInfo.OutChnnNum + 1 + BasicConfig.MaxOutDigitalChannelCount; i++)
				{
					if (i > BasicConfig.ModuleInfo.OutChnnNum)
					{
						// Digital outputs are numbered from 1 after the analogue ones.
						int x = (int)(i) - ((int)BasicConfig.ModuleInfo.OutChnnNum);
						outcb.Items.Add("Dante" + szOutputChn + x);
					}
					else if (SmartConfig.SysConfig.IsShowRecord == false && i == BasicConfig.ModuleInfo.OutChnnNum && BasicConfig.ModuleInfo.OutChnnNum <= BasicConfig.MaxOutChannelCount)
					{
						continue;
					}
					else
					{
						outcb.Items.Add(this.szOutputChn + i);
					}
				}
			}
			else
			{
				for (uint i = 1; i < BasicConfig.ModuleInfo.OutChnnNum + 1; i++)
				{
					if (SmartConfig.SysConfig.IsShowRecord == false && i == BasicConfig.ModuleInfo.OutChnnNum && BasicConfig.ModuleInfo.OutChnnNum <= BasicConfig.MaxOutChannelCount)
					{
						continue;
					}
					else
					{
						outcb.Items.Add(this.szOutputChn + i);
					}
				}
			}
		} 
		#endregion

		/// <summary>
		/// The designer components are released only on an explicit dispose (disposing true); the
		/// base form is disposed in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
