/*
 * Opens a shared gain pop-up (MixerGain) beside a control of the all-mixer view and loads it with
 * one entry of a MixerGain array. The dropdown handlers read this view's allMixerData at fixed
 * positions. Right-clicking a CheckedButton stores it in the static TempButton and requests this
 * view's context menu. The static Gain_Click later reads that stored button's name to choose the
 * array entry and the label. Other members hide the pop-up on a background click, enable panels by
 * user type, and release designer components.
 */
using Smart.Basic;
using Smart.Basic.Configuration;
using System;
using System.Drawing;
using System.Windows.Forms;
using Smart.WinUI.Properties;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;
using Smart.WinUI.UserControls.Component;
namespace Smart.WinUI.View
{
    /// <summary>
    /// 全路混音处理器界面
    /// </summary>
    public partial class AllMixerView : BaseView
    {
        /// <summary>
        /// Static, so it is shared by every instance of this view and holds whichever CheckedButton
        /// was right-clicked last; Gain_Click does nothing while it is null.
        /// </summary>
        private static CheckedButton TempButton;
        /// <summary>
        /// ducker右键菜单增益设置
        /// </summary>
        private void normalButton_Dropdown_Ducker_Click(object sender, EventArgs e)
        {
            if (allMixerData != null)
            {
                NormalButton button = sender as NormalButton;
                if (button != null)
                {
                    // Places the pop-up so its right edge lines up with the button's left edge and
                    // its top sits just under the button, using the button's parent's position as
                    // the offset.
                    MixerGain.Location = new System.Drawing.Point(button.Parent.Location.X + button.Location.X - MixerGain.Width,
                       button.Parent.Location.Y + button.Location.Y + button.Height);
                    // Shares entry 21 with the AutoMixer dropdown below; only the label passed to
                    // SetChanIndex differs.
                    MixerGain.MixerGain = this.allMixerData.MixerGain[21];
                    MixerGain.SetChanIndex("Ducker");
                    MixerGain.BringToFront();
                    MixerGain.Show();
                    MixerGain.Focus();
                }
            }
        }
        /// <summary>
        /// automixer右键菜单增益设置
        /// </summary>
        private void normalButton_Dropdown_AM_Click(object sender, EventArgs e)
        {
            if (allMixerData != null)
            {
                NormalButton button = sender as NormalButton;
                if (button != null)
                {
                    MixerGain.Location = new System.Drawing.Point(button.Parent.Location.X + button.Location.X - MixerGain.Width,
                       button.Parent.Location.Y + button.Location.Y + button.Height);
                    MixerGain.MixerGain = this.allMixerData.MixerGain[21];
                    MixerGain.SetChanIndex("AutoMixer");
                    MixerGain.BringToFront();
                    MixerGain.Show();
                    MixerGain.Focus();
                }
            }
        }
        /// <summary>
        /// ANS右键菜单增益设置
        /// </summary>
        private void normalButton_Dropdown_ANS_Click(object sender, EventArgs e)
        {
            if (allMixerData != null)
            {
                NormalButton button = sender as NormalButton;
                if (button != null)
                {
                    MixerGain.Location = new System.Drawing.Point(button.Parent.Location.X + button.Location.X - MixerGain.Width,
                       button.Parent.Location.Y + button.Location.Y + button.Height);
                    // The ANS dropdown reads entry 19 rather than 21.
                    MixerGain.MixerGain = this.allMixerData.MixerGain[19];
                    MixerGain.SetChanIndex("ANS");
                    MixerGain.BringToFront();
                    MixerGain.Show();
                    MixerGain.Focus();
                }
            }
        }
        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            if (CanSelected)
            {
                // With Ctrl held on a selected view, a left click deselects it; other buttons
                // leave the selection unchanged.
                if ((ModifierKeys & Keys.Control) == Keys.Control && IsSelected)
                {
                    if (e.Button == MouseButtons.Left) IsSelected = false;
                }
                else
                {
                    // Without Ctrl, a left click on a selected view sets IsSelected to false and
                    // then true, so the setter runs twice; any other case simply selects.
                    if (e.Button == MouseButtons.Left && IsSelected) IsSelected = false;
                    IsSelected = true;
                }
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    // Only a CheckedButton is remembered for Gain_Click; a right-click anywhere
                    // else requests the menu with null instead of this view.
                    if (sender is CheckedButton)
                    {
                        TempButton = sender as CheckedButton;
                        ContextMenuStrip = ContextMenuService.GetContextMenu(this);
                    }
                    else
                    {
                        ContextMenuStrip = ContextMenuService.GetContextMenu(null);
                    }
                }
            }
            // Runs even when CanSelected is false.
            if (CanCurrent) IsCurrent = true;
        }
        public static void Gain_Click()
        {
            if (GainMixerData != null)
            {
                int index = 0;
                if (TempButton != null)
                {
                    // The name is split on underscores: the last part chooses the index and label,
                    // and the second part chooses which range of the array is read, so the name
                    // needs at least two parts.
                    string[] controlName = TempButton.Name.Split('_');
                    if (controlName[controlName.Length - 1] == "AFC")
                    {
                        // Named processing blocks map to slots just past the input channels;
                        // Ducker, AutoMixer and DAutoMixer all give MaxInChannelCount + 3, and
                        // GateAutoMixer and SPL both give MaxInChannelCount + 4.
                        index = BasicConfig.MaxInChannelCount;
                        MixerGain.SetChanIndex(Resources.AllMixerView_AFC);
                    }
                    else if (controlName[controlName.Length - 1] == "ANS")
                    {
                        index = BasicConfig.MaxInChannelCount+1;
                        MixerGain.SetChanIndex(Resources.AllMixerView_ANS);
                    }
                    else if (controlName[controlName.Length - 1] == "AEC")
                    {
                        index = BasicConfig.MaxInChannelCount + 2;
                        MixerGain.SetChanIndex(Resources.AllMixerView_AEC);
                    }
                    else if (controlName[controlName.Length - 1] == "AutoMixer")
                    {
                        index = BasicConfig.MaxInChannelCount + 3;
                        MixerGain.SetChanIndex(Resources.AllMixerView_AutoMixer);
                    }
                    else if (controlName[controlName.Length - 1] == "GateAutoMixer")
                    {
                        index = BasicConfig.MaxInChannelCount + 4;
                        MixerGain.SetChanIndex(Resources.AllMixerView_GateAutoMixer);
                    }
                    else if (controlName[controlName.Length - 1] == "Ducker")
                    {
                        index = BasicConfig.MaxInChannelCount + 3;
                        MixerGain.SetChanIndex(Resources.AllMixerView_Ducker);
                    }
                    else if (controlName[controlName.Length - 1] == "SPL")
                    {
                        index = BasicConfig.MaxInChannelCount + 4;
                        MixerGain.SetChanIndex(Resources.AllMixerView_SPL);
                    }
                    else if (controlName[controlName.Length - 1] == "DAutoMixer")
                    {
                        index = BasicConfig.MaxInChannelCount + 3;
                        MixerGain.SetChanIndex(Resources.AllMixerView_AutoMixer);
                    }
                    else
                    {
                        // Any other suffix must parse as an integer, since Convert.ToInt32 throws
                        // otherwise; it is a 1-based channel, so "x_OutMixer_3" gives index 2 and
                        // the label "3".
                        index = Convert.ToInt32(controlName[controlName.Length - 1]) - 1;
                        MixerGain.SetChanIndex((index + 1).ToString());
                    }
                    if (controlName[1] == "OutMixer"
                        || controlName[1] == "SPL"
                        || controlName[1] == "Ducker"
                        || controlName[1] == "AutoMixer"
                        || controlName[1] == "AEC"
                        || controlName[1] == "ANS"
                        || controlName[1] == "AFC"
                        || controlName[1] == "GateAutoMixer"
                      )
                    {
                        MixerGain.MixerGain = GainMixerData.MixerGain[index];
                    }
                    // DOutMixer and DAutoMixer read 23 entries further on, so
                    // "x_DAutoMixer_DAutoMixer" reads MaxInChannelCount + 26; a second part
                    // matching neither list leaves the pop-up's previous gain in place.
                    if (controlName[1] == "DOutMixer" || controlName[1] == "DAutoMixer")
                    {
                        MixerGain.MixerGain = GainMixerData.MixerGain[index + 23];
                    }
                    if (MixerGain.Location.Y + MixerGain.Height > TempButton.Parent.Parent.Height)
                    {
                        // Moves the pop-up up so its bottom ends 2 pixels above the grandparent's
                        // height: with Y 300, height 200 and grandparent 400, Y becomes 300 - (200
                        // - 98) = 198.
                        MixerGain.Location = new System.Drawing.Point(MixerGain.Location.X,
                                                                      MixerGain.Location.Y -
                                                                      (MixerGain.Height - (TempButton.Parent.Parent.Height- MixerGain.Location.Y-2)));
                    }
                    // Reparenting to the top-level control lets the pop-up use that control's
                    // coordinates, which the loop below computes.
                    MixerGain.Parent = MixerGain.TopLevelControl;
                    Point point = new Point();
                    // Adds each Location from the button up to, but not including, the top-level
                    // control, giving the button's position in that control's client area; the
                    // pop-up then opens directly below the button.
                    for (Control ctr = TempButton; ctr.Parent != null; ctr = ctr.Parent) // 向上遍历父控件
                    {
                        point.X += ctr.Location.X;
                        point.Y += ctr.Location.Y;
                    }
                    MixerGain.Location = new Point(point.X, point.Y + TempButton.Height);
                    MixerGain.Show();
                    MixerGain.Focus();
                    MixerGain.BringToFront();
                }
            }
            
        }

        private void AllMixerView_MouseDown(object sender, MouseEventArgs e)
        {
            // A mouse-down on the view's own surface closes any open gain pop-up.
            MixerGain.Hide();
        }

        public override void OperateByRight()
        {
            if (DevManager.ConnState)
            {
                // While connected, both panels are enabled only for user types at or below
                // USER_DESIGNER in the enum; while disconnected they are always enabled.
                panel_AMixer.Enabled = UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER;
                this.uPanel1.Enabled = UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER;
            }
            else
            {
                panel_AMixer.Enabled = true;
                this.uPanel1.Enabled = true;
            }
            // isAdmin follows the same rule as the panels: the user-type test when connected, true
            // otherwise.
            this.isAdmin = DevManager.ConnState ? UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER : true;
        }
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container, when there is one, before the base class
            // cleanup; on the finalizer path (disposing false) only the base call runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
