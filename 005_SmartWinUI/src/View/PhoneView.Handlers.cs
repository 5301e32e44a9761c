/*
 * Drives a phone panel that shows a call log and a phone book as two paged flow panels of item
 * controls. When the selection changes, the matching log or phone-book items are marked as checked
 * and the right context menu is enabled, and its dial entry is hidden when more than one item is
 * selected. Menu and button handlers send auto-accept, auto-hang-up, "R" key and log-clearing
 * requests to TelManager.CurrentTel. A ring timer alternates the number box background while the
 * phone rings. OperateByRight enables or disables controls based on the device connection and the
 * current user's type, reaching leaf controls through EnableCtrl.
 */
using Smart.Basic;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Smart.WinUI.UserControls;
using ZenriLor;
using Smart.Common.Lib;
using static ZenriLor.SubDevice;
using Smart.Common.UserControls;


namespace Smart.WinUI.View
{
    /// <summary>
    /// 中控电话控件
    /// </summary>
    public partial class PhoneView : BaseView
    {
        /// <summary>
        /// Wraps the isflicker field, and each value maps to one background image of the number
        /// box; timer_Ring_Tick flips it on every tick so the two images alternate.
        /// </summary>
        private bool Isflicker
        {
            get
            {
                return this.isflicker;
            }
            set
            {
                // The image is only reassigned on a real change, so setting the same value twice
                // does nothing.
                if (this.isflicker != value)
                {
                    this.isflicker = value;
                    if (this.isflicker)
                    {
                        this.myTextBox_Tel.BackImage = WinUI.Properties.Resources.Phone_CallTextG;
                    }
                    else
                    {
                        this.myTextBox_Tel.BackImage = WinUI.Properties.Resources.Phone_CallText;
                    }
                }
            }
        }
        /// <summary>
        /// 语言转换
        /// </summary>
        public override void ChangeLanguage()
        {
            // Base text is translated first, then this view's menus and buttons are relabelled
            // from the resources.
            base.ChangeLanguage();
            //电话簿菜单
            MenuItemAdd.Text = Properties.Resources.TelView_Add;
            MenuItemDel.Text = Properties.Resources.TelView_Delete;
            MenuItemAllDel.Text = Properties.Resources.TelView_AllDelete;
            MenuItemMod.Text = Properties.Resources.TelView_Modify;
            MenuItemPBCall.Text = Properties.Resources.TelView_Dial;

            //呼叫记录菜单
            MenuAllDel.Text = Properties.Resources.TelView_AllDelete;
            MenuSelDel.Text = Properties.Resources.TelView_Delete;
            MenuItemLogCall.Text = Properties.Resources.TelView_Dial;

            MenuItem_LogPageUp.Text = Properties.Resources.TelView_PageUp;
            MenuItem_LogPageDown.Text = Properties.Resources.TelView_PageDown;
            MenuItem_PageUp.Text = Properties.Resources.TelView_PageUp;
            MenuItem_PageDown.Text = Properties.Resources.TelView_PageDown;
            MenuItemPBAdd.Text = Properties.Resources.TelView_Add;
            MenuItemAddToPB.Text = Properties.Resources.TelView_AddToPB;
            this.MenuItemClose.Text = Properties.Resources.TelView_MenuItemClose;
            this.MenuItemOpen.Text = Properties.Resources.TelView_MenuItemOpen;
            // The two auto-accept buttons get the same open text and the two auto-hang-up buttons
            // the same close-hangup text; their click handlers below decide which command each one
            // sends.
            this.radioCheckButton_CloseAutoAccept.MyText = Properties.Resources.TelView_MenuItemOpen;
            this.radioCheckButton_CloseAutoHang.MyText = Properties.Resources.telView_CloseAutoHangup;
            this.RadioCheckedButton_OpenAutoAccept.MyText = Properties.Resources.TelView_MenuItemOpen;
            this.RadioCheckedButton_OpenAutoHang.MyText = Properties.Resources.telView_CloseAutoHangup;


            

            //日志
            for (int i = 0; i < uFlowLayoutPanel_Log.Controls.Count; i++)
            {
                // The log panel can hold other controls, so only TelLogControl children are
                // retranslated.
                if (uFlowLayoutPanel_Log.Controls[i] is TelLogControl)
                {
                    (uFlowLayoutPanel_Log.Controls[i] as TelLogControl).ChangeLanguage();
                }
            }
            

            //电话簿
            for (int i = 0; i < uFlowLayoutPanel_PB.Controls.Count; i++)
            {
                // Likewise, only TelPBControl children of the phone-book panel are retranslated.
                if (uFlowLayoutPanel_PB.Controls[i] is TelPBControl)
                {
                    (uFlowLayoutPanel_PB.Controls[i] as TelPBControl).ChangeLanguage();
                }
            }
        }

        /// <summary>
        /// Builds the set of items to show as checked from SelectedBinding. Log items win: if any
        /// selected item is a log control, only log controls are collected and phone-book items are
        /// ignored. Example: two log entries and one phone-book entry are selected, so selectedView
        /// holds the two logs, the log title is checked and MenuItemLogCall is hidden because the
        /// whole list has 3 items.
        /// </summary>
        private void SelectedBinding_SelectedChanged(object sender, EventArgs e)
        {
            List<BaseView> selectedView = new List<BaseView>();

            if (SelectedBinding.SelectedList.Count > 0)
            {
                if (SelectedBinding.SelectedList.Exists(vb => vb is TelLogControl))
                {
                    for (int i = 0; i < SelectedBinding.SelectedList.Count; i++)
                    {
                        if (SelectedBinding.SelectedList[i] is TelLogControl)
                        {
                            TelLogControl item = SelectedBinding.SelectedList[i] as TelLogControl;
                            selectedView.Add(item);
                        }

                    }
                    SetLogAndPBTitleChecked(true,false);

                    // The count covers the whole selection, not just log items, so any second
                    // selected item hides the dial entry.
                    if (SelectedBinding.SelectedList.Count > 1)
                    {
                        this.MenuItemLogCall.Visible = false;
                    }
                    else
                    {
                        this.MenuItemLogCall.Visible = true;
                    }
                }
                else
                {
                    // This branch is reached only when no log item is selected, and it gives the
                    // phone book the same treatment.
                    if (SelectedBinding.SelectedList.Exists(vb => vb is TelPBControl))
                    {
                        for (int i = 0; i < SelectedBinding.SelectedList.Count; i++)
                        {
                            if (SelectedBinding.SelectedList[i] is TelPBControl)
                            {
                                TelPBControl item = SelectedBinding.SelectedList[i] as TelPBControl;
                                selectedView.Add(item);
                            }

                        }
                        SetLogAndPBTitleChecked(false, true);

                        if (SelectedBinding.SelectedList.Count > 1)
                        {
                            this.MenuItemPBCall.Visible = false;
                        }
                        else
                        {
                            this.MenuItemPBCall.Visible = true;
                        }
                    }
                    else
                    {
                        // The selection holds neither item type, so both titles are unchecked,
                        // both context menus are disabled and selectedView stays empty.
                        SetLogAndPBTitleChecked(false, false);
                    }
                }

            }
            else
            {
                SetLogAndPBTitleChecked(false, false);
            }
            // An empty list clears the check mark on every log and phone-book item.
            this.SetItemImage(selectedView);
        }

        /// <summary>
        /// Marks each item as checked when the same control instance is in baseViews, compared by
        /// reference, and unchecks all others, so checks always mirror the latest selection.
        /// </summary>
        private void SetItemImage(List<BaseView> baseViews)
        { 
            //日志设置
            for (int i = 0; i < this.uFlowLayoutPanel_Log.Controls.Count; i++)
            {
                if (this.uFlowLayoutPanel_Log.Controls[i] is TelLogControl)
                {
                    if (baseViews.Exists(info => info == this.uFlowLayoutPanel_Log.Controls[i]))
                    {
                        (this.uFlowLayoutPanel_Log.Controls[i] as TelLogControl).LogChecked = true;
                    }
                    else
                    {
                        (this.uFlowLayoutPanel_Log.Controls[i] as TelLogControl).LogChecked = false;
                    }
                }
            }
            //电话簿设置
            for (int i = 0; i < this.uFlowLayoutPanel_PB.Controls.Count; i++)
            {
                if (this.uFlowLayoutPanel_PB.Controls[i] is TelPBControl)
                {
                    if (baseViews.Exists(info => info == this.uFlowLayoutPanel_PB.Controls[i]))
                    {
                        (this.uFlowLayoutPanel_PB.Controls[i] as TelPBControl).PBChecked = true;
                    }
                    else
                    {
                        (this.uFlowLayoutPanel_PB.Controls[i] as TelPBControl).PBChecked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the log page-down menu item in step with the panel; the sender must be a
        /// UFlowLayoutPanel, otherwise the cast gives null and reading the property throws.
        /// </summary>
        private void Log_IsPageDownEnabledChange(object sender, EventArgs e)
        {
            this.MenuItem_LogPageDown.Enabled = (sender as UFlowLayoutPanel).IsPageDownEnabled;
        }

        /// <summary>
        /// Same sync for the log page-up menu item.
        /// </summary>
        private void Log_IsPageUpEnabledChange(object sender, EventArgs e)
        {
            this.MenuItem_LogPageUp.Enabled = (sender as UFlowLayoutPanel).IsPageUpEnabled;
        }

        private void MenuItem_LogPageDown_Click(object sender, EventArgs e)
        {
            this.uFlowLayoutPanel_Log.PageDown();
        }

        private void MenuItem_LogPageUp_Click(object sender, EventArgs e)
        {
            this.uFlowLayoutPanel_Log.PageUp();
        }

        /// <summary>
        /// Phone-book counterpart of the paging sync handlers, with the same requirement on the
        /// sender type.
        /// </summary>
        private void PB_IsPageDownEnabledChange(object sender, EventArgs e)
        {
            this.MenuItem_PageDown.Enabled = (sender as UFlowLayoutPanel).IsPageDownEnabled;
        }

        private void PB_IsPageUpEnabledChange(object sender, EventArgs e)
        {
            this.MenuItem_PageUp.Enabled = (sender as UFlowLayoutPanel).IsPageUpEnabled;
        }

        private void MenuItem_PageDown_Click(object sender, EventArgs e)
        {
            this.uFlowLayoutPanel_PB.PageDown();
        }


        private void MenuItem_PageUp_Click(object sender, EventArgs e)
        {
            this.uFlowLayoutPanel_PB.PageUp();
        }

        /// <summary>
        /// Clicking a log title puts the view in log mode, which enables the log menu and disables
        /// the phone-book menu.
        /// </summary>
        private void radioCheckButton_Log_Click(object sender, EventArgs e)
        {
            SetLogAndPBTitleChecked(true,false);
        }

        private void checkedButton_LogTime_Click(object sender, EventArgs e)
        {
            SetLogAndPBTitleChecked(true, false);
        }
        /// <summary>
        /// Both log title buttons follow one flag, and each context menu is enabled only while its
        /// list is the active one, so (false, false) leaves no context menu usable.
        /// </summary>
        private void SetLogAndPBTitleChecked(bool isLogChecked,bool isPBChecked)
        {
            this.radioCheckButton_Log.Checked = isLogChecked;
            this.radioCheckButton_LogTime.Checked = isLogChecked;
            this.radioCheckButton_PB.Checked = isPBChecked;
            this.contextMenuLog.Enabled = isLogChecked;
            this.contextMenuPB.Enabled = isPBChecked;
        }


        /// <summary>
        /// Order matters: base cleanup first, then the bindings are removed before the control
        /// itself is disposed.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            UnBinding();
            Dispose();
        }


        /// <summary>
        /// Clears the log items on screen, then asks the phone to clear its log; CurrentTel must be
        /// set, since it is not checked here.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            this.uFlowLayoutPanel_Log.Controls.Clear();
            TelManager.CurrentTel.CleanLog();
        }

        /// <summary>
        /// Acts only when exactly one item is selected and it is a log control; LogInfos must
        /// contain an entry whose LogNo equals that control's ID.
        /// </summary>
        private void MenuItemAddToPB_Click(object sender, EventArgs e)
        {
            if (TelManager.CurrentTel.LogInfos != null)
            {
                List<BaseView> selectedView = SelectedBinding.SelectedList.Cast<BaseView>().ToList();
                if (selectedView.Count == 1)
                {
                    if (selectedView[0] is TelLogControl)
                    {
                        TelLogControl log = selectedView[0] as TelLogControl;
                        LogInfo_t logInfo = TelManager.CurrentTel.LogInfos.Where(info => info.LogNo == log.ID).ToArray()[0];

                        // The stored number is raw bytes decoded as UTF-8, with NUL padding
                        // trimmed, so "123" followed by two zero bytes becomes "123". It is passed
                        // to AddPB with an empty name.
                        this.AddPB("", Encoding.UTF8.GetString(logInfo.TelNumber).Trim('\0'));
                    }
                }
            }
            else
            {
                // A null LogInfos is reported to the user as an error.
                MsgBoxEx.Error(Properties.Resources.TelView_Unline);
            }
        }

        private void MenuItemOpen_Click(object sender, EventArgs e)
        {
            if (TelManager.CurrentTel != null)
            {
                TelManager.CurrentTel.OpenAutoAccept();
            }
        }

        private void MenuItemClose_Click(object sender, EventArgs e)
        {
            if (TelManager.CurrentTel != null)
            {
                TelManager.CurrentTel.CloseAutoAccept();
            }
        }

        /// <summary>
        /// The Close-named auto-accept button turns auto-accept on, and the Open-named one below
        /// turns it off; the auto-hang-up pair follows the same crossed mapping.
        /// </summary>
        private void radioCheckButton_CloseAutoAccept_Click(object sender, EventArgs e)
        {
            if (TelManager.CurrentTel != null)
            {
                TelManager.CurrentTel.OpenAutoAccept();
            }
        }

        private void RadioCheckedButton_OpenAutoAccept_Click(object sender, EventArgs e)
        {
            if (TelManager.CurrentTel != null)
            {
                TelManager.CurrentTel.CloseAutoAccept();
            }
        }

        /// <summary>
        /// Each of these handlers does nothing when no phone is current.
        /// </summary>
        private void radioCheckButton_CloseAutoHang_Click(object sender, EventArgs e)
        {
            if (TelManager.CurrentTel != null)
            {
                TelManager.CurrentTel.OpenAutoHang();
            }
        }

        private void RadioCheckedButton_OpenAutoHang_Click(object sender, EventArgs e)
        {
            if (TelManager.CurrentTel != null)
            {
                TelManager.CurrentTel.CloseAutoHang();
            }
        }

        private void timer_Ring_Tick(object sender, EventArgs e)
        {
            // Flickers only while a number is present and the current phone reports Ring; once
            // ringing stops, Isflicker keeps its last value, because nothing here resets it.
            if (TelZoneValue.Value.Length > 0 && TelManager.CurrentTel != null && TelManager.CurrentTel.Status == TelStatus.Ring)
            { 
               Isflicker=!Isflicker;
            }
        }

        private void checkedButton_R_CheckedChanged(object sender, EventArgs e)
        {
            // The "R" DTMF is sent only during a connected call, but the control command below is
            // sent whatever the status; CurrentTel must not be null.
            if (TelManager.CurrentTel.Status == TelStatus.Connect)
            {
                TelManager.CurrentTel.ProcessTelDTMF("R");
            }
            
            InformUI.SendCenControlCmdMessage(65534, 10u, 0u, (int[])null);
        }

        /// <summary>
        /// Resets Checked when the mouse is released, so the button acts as a momentary key instead
        /// of staying down.
        /// </summary>
        private void checkedButton_R_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as CheckedButton).Checked = false;
        }

        /// <summary>
        /// Connected: container panels are enabled, then each user-facing control is enabled only
        /// when the user type compares at or below USER_VIEWER in the enum order. Disconnected: the
        /// containers are left as they are and their leaf controls are disabled.
        /// </summary>
        public override void OperateByRight()
        {
            if (DevManager.ConnState)
            {

                this.Enabled = true;
                panel_PhoneBack.Enabled = true;
                uFlowLayoutPanel_PB.Enabled = true;
                uFlowLayoutPanel_Log.Enabled = true;
                panel_PhoneKeyZone.Enabled = true;
                panel_PBAndLog.Enabled = true;
                this.panel1.Enabled = true;
                this.panel2.Enabled = true;

                this.myTextBox_Tel.Enabled = UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_VIEWER;
                this.RadioCheckedButton_OpenAutoAccept.Enabled = UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_VIEWER;
                this.RadioCheckedButton_OpenAutoHang.Enabled = UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_VIEWER;

                this.radioCheckButton_PB.Enabled = UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_VIEWER;
                this.radioCheckButton_Log.Enabled = UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_VIEWER;
                this.radioCheckButton_LogTime.Enabled = UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_VIEWER;

                this.radioCheckButton_CloseAutoAccept.Enabled = UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_VIEWER;
                this.radioCheckButton_CloseAutoHang.Enabled = UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_VIEWER;

                this.checkedButton_R.Enabled = UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_VIEWER;

                // The number box's ReadOnly uses the same user-type test as its Enabled state
                // above.
                myTextBox_Tel.ReadOnly = UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_VIEWER;
                // EnableCtrl changes only leaf controls, so these panels stay enabled while their
                // buttons and items follow the user-type rule.
                EnableCtrl(uFlowLayoutPanel_PB, UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_VIEWER);
                EnableCtrl(uFlowLayoutPanel_Log, UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_VIEWER);
                EnableCtrl(panel_PhoneKeyZone, UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_VIEWER);
            }
            else
            {
                this.radioCheckButton_PB.Enabled = false;
                this.radioCheckButton_Log.Enabled = false;
                this.radioCheckButton_LogTime.Enabled = false;

                // When disconnected, the number box is made writable, while the key zone and both
                // lists are disabled leaf by leaf.
                myTextBox_Tel.ReadOnly = false;
                EnableCtrl(uFlowLayoutPanel_PB, false);
                EnableCtrl(uFlowLayoutPanel_Log, false);
                EnableCtrl(panel_PhoneKeyZone, false);

                this.radioCheckButton_CloseAutoAccept.Enabled = false;
                this.radioCheckButton_CloseAutoHang.Enabled = false;

                this.checkedButton_R.Enabled = false;
            }
        }

        /// <summary>
        /// Walks the control tree recursively and sets Enabled only on controls with no children;
        /// containers keep their state. Example: a panel holding a button and a sub-panel with two
        /// labels sets the button and both labels, not the panels. An empty container counts as a
        /// leaf and is set.
        /// </summary>
        public void EnableCtrl(Control ctrl, bool enable)
        {
            if (ctrl.Controls.Count > 0)
            {
                foreach (var item in ctrl.Controls)
                {
                    EnableCtrl(item as Control, enable);
                }
            }
            else
            {
                ctrl.Enabled = enable;
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's components only when disposing is true, then lets the base
            // class finish.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
