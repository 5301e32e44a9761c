/*
 * Handles the main form's menu, toolbar, keyboard and window events. These launch companion
 * executables, switch software version and UI language, page and copy/paste channel views, apply
 * system mute, open and close the command analysis window, install required services, and drive
 * the input/output group radio buttons. The command window state is shared through
 * centerControlcmdHandle and IsCenControlOpen, which the version-change handler reads to reopen
 * the window. Re-entry into the mute handler is blocked by isModifySysMute. The group button lists
 * are built by AddList inside InitGroup, so InitGroup must run before
 * UpdateGroup_SoftVersionChanged or SetDesiredValue reads them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Management;
using System.Linq;
using System.Windows.Forms;
using ZenriLor;
using System.IO;
using System.Globalization;
using System.Diagnostics;
using Smart.Common.Lib;
using System.Threading;
using System.Security;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.CenterControlCommand;
using Smart.Common;
using Smart.Common.UserControls;
using Smart.WinUI.Configuration;
using Smart.WinUI.Forms;
using Smart.WinUI.Lib;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;
using Smart.WinUI.View;
using Smart.WinUI.Properties;
using PanelApp.Configuration;
using DCApp;
using System.ServiceProcess;

namespace Smart.WinUI
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Copies this form's language into the panel app config and saves it before calling
        /// StartExe, so the saved file carries the current language whether a new process starts or
        /// an existing window is brought forward; when the file is missing only an error box
        /// appears.
        /// </summary>
        private void toolStripMenuItem_PanelApp_Click(object sender, EventArgs e)
        {
            if (File.Exists(panelApp))
            {
                PanelAppConfig.AppConfig.Language = SmartConfig.SysConfig.Language;
                PanelAppConfig.SaveAppConfig();
                StartExe(panelApp);
            }
            else
            {
                MsgBoxEx.Error(Resources.MianForm_PanelAppUnExist);
            }
        }

        /// <summary>
        /// Launches only when the file exists, module info reports IsDante, and
        /// IsInstallDanteService returns true; when the file exists but IsDante is false, or the
        /// services are not installed, the click does nothing and shows no message.
        /// </summary>
        private void toolStripMenuItem_DanteController_Click(object sender, EventArgs e)
        {
            if (File.Exists(DanteExe))
            {
                if (BasicConfig.ModuleInfo.IsDante)
                {
                    if (IsInstallDanteService())
                    {
                        DanteAppConfig.DCConfig.Language = SmartConfig.SysConfig.Language;
                        DanteAppConfig.SaveAppConfig();
                        StartExe(DanteExe);
                    }
                }
            }
            else
            {
                MsgBoxEx.Error(Resources.MianForm_DanteControllerUnExist);
            }
        }

        /// <summary>
        /// Matches running processes by file name without extension, e.g. "tools\Viewer.exe" looks
        /// for "Viewer"; if one or more exist, the first one's main window is brought forward
        /// instead of starting another instance.
        /// </summary>
        private void StartExe(string exePath)
        {
            Process[] process = Process.GetProcessesByName(Path.GetFileNameWithoutExtension(exePath));
            if (process.Length != 0)
            {
                SwitchToThisWindow(process[0].MainWindowHandle, true);
            }
            else
            {
                Process.Start(exePath);
            }
        }

        /// <summary>
        /// The actual rebuild for a new version happens in ModuleConfig_SoftVersionChanged when
        /// SoftVersionChanged is raised while one of the dialogs below is open.
        /// </summary>
        private void SubMenuItem_VersionSelect_Click(object sender, EventArgs e)
        {
            //先注销掉事件，避免重复触发
            BasicConfig.ModuleConfig.SoftVersionChanged -= ModuleConfig_SoftVersionChanged;
            BasicConfig.ModuleConfig.SoftVersionChanged += ModuleConfig_SoftVersionChanged;

            // IsSpecificVersion picks which selection dialog is shown; both are modal and
            // centered, so this method returns only after the dialog closes.
            if (SmartConfig.SysConfig.IsSpecificVersion)
            {
                var form = new SpecificVersionSelectForm();
                form.ShowInTaskbar = false;
                form.ShowIcon = false;
                form.StartPosition = FormStartPosition.CenterScreen;
                IsCenControlOpen = false;//弹窗口会遮住位于TopMost状态的命令分析窗口，需要该操作
                form.ShowDialog();
            }
            else
            {
                var form = new VersionSelectForm();
                form.ShowInTaskbar = false;
                form.ShowIcon = false;
                form.StartPosition = FormStartPosition.CenterScreen;
                IsCenControlOpen = false;//弹窗口会遮住位于TopMost状态的命令分析窗口，需要该操作
                form.ShowDialog();
            }
        }

        /// <summary>
        /// The clicked item's Tag holds a language code, placed there by CreateLanguageItem.
        /// </summary>
        private void ChangeLanguageMenuItem_Click(object sender, EventArgs e)
        {
            panel_TopLeft.Refresh();
            panel_Middle.Refresh();
            string languageCode = (sender as ToolStripMenuItem).Tag.ToString();
            // Picking the language already in use returns here, so nothing is saved or redrawn.
            if (SmartConfig.SysConfig.Language == languageCode)
            {
                return;
            }
            SmartConfig.SysConfig.Language = languageCode;
            SmartConfig.SaveSysConfig();
            // The UI culture is set before the ChangeLanguage calls, so resource lookups made
            // under the current UI culture resolve to the new language for the form, every view
            // and the context menus.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(SmartConfig.SysConfig.Language);
            ChangeLanguage();
            foreach (var item in ViewCollection.Views)
            {
                item.ChangeLanguage();
            }
            ContextMenuService.ChangeLanguage();
        }


        private void ToolStripMenuItem_InOutpGroupConfig_Click(object sender, EventArgs e)
        {
            InOutpGroupConfigForm form = new InOutpGroupConfigForm();
            IsCenControlOpen = false;//弹窗口会遮住位于TopMost状态的命令分析窗口，需要该操作
            form.ShowDialog();
        }

        /// <summary>
        /// Keeps the paste button in step with ClipboardOperate, so the button and the Ctrl+V path
        /// in MainForm_KeyDown follow the same CanPaste rule.
        /// </summary>
        private void ClipboardOperate_CanPasteChanged(object sender, EventArgs e)
        {
            normalButton_Paste.Enabled = ClipboardOperate.CanPaste;
        }

        private void ClipboardOperate_CanCopyChanged(object sender, EventArgs e)
        {
            // Enabled is written only when it differs, which avoids redundant property sets each
            // time CanCopy is re-raised.
            if (normalButton_Copy.Enabled != ClipboardOperate.CanCopy)
            {
                normalButton_Copy.Enabled = ClipboardOperate.CanCopy;
            }
        }

        private void normalButton_DetailPageRight_Click(object sender, EventArgs e)
        {
            // If the detail container's view is not a BaseCollectionView, the cast yields null and
            // the click does nothing.
            var detViewCol = ContainerCollection.GetContainer(ContainerType.Detail).View as BaseCollectionView;
            if (detViewCol != null)
            {
                detViewCol.RightMove();
            }
        }
        private void normalButton_DetailPageLeft_Click(object sender, EventArgs e)
        {
            var detViewCol = ContainerCollection.GetContainer(ContainerType.Detail).View as BaseCollectionView;
            if (detViewCol != null)
            {
                detViewCol.LeftMove();
            }
        }
        private void normalButton_InputPageUp_Click(object sender, EventArgs e)
        {
            ContainerPage(ContainerType.Input, true);
        }
        private void normalButton_InputPageDown_Click(object sender, EventArgs e)
        {
            ContainerPage(ContainerType.Input, false);
        }
        private void normalButton_OutputPageUp_Click(object sender, EventArgs e)
        {
            ContainerPage(ContainerType.Output, true);
        }

        private void normalButton_OutputPageDown_Click(object sender, EventArgs e)
        {
            ContainerPage(ContainerType.Output, false);
        }

        /// <summary>
        /// Shared by the four input/output page buttons: isPageUp picks PageUp or PageDown on the
        /// container's collection view, and any other view type is ignored.
        /// </summary>
        private void ContainerPage(ContainerType type, bool isPageUp)
        {
            var view = ContainerCollection.GetContainer(type).View as BaseCollectionView;
            if (view != null)
            {
                if (isPageUp)
                {
                    view.PageUp();
                }
                else
                {
                    view.PageDown();
                }
            }
        }
        /// <summary>
        /// Clearing Checked on mouse-up makes the checked page buttons behave as momentary push
        /// buttons instead of staying pressed.
        /// </summary>
        private void checkedButton_Page_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as CheckedButton).Checked = false;
        }

        private void normalButton_Copy_Click(object sender, EventArgs e)
        {
            ClipboardOperate.Copy();
        }

        private void normalButton_Paste_Click(object sender, EventArgs e)
        {
            ClipboardOperate.Paste();
        }
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {

            // Ctrl+Shift+Alt+C is tested first and returns, so the same chord never also falls
            // through to the plain Ctrl+C copy below.
            if (e.Shift && e.Control && e.Alt && e.KeyCode == Keys.C)
            {
                ConfigManagerForm form = new ConfigManagerForm();
                form.ShowDialog();
                return;
            }

            if (e.Control)
            {
                if (e.KeyCode == Keys.C)
                {
                    // Copy and paste shortcuts use the same CanCopy/CanPaste checks that enable
                    // the toolbar buttons, so a key press cannot act when the matching button is
                    // disabled.
                    if (ClipboardOperate.CanCopy)
                    {
                        ClipboardOperate.Copy();
                    }
                }
                else if (e.KeyCode == Keys.V)
                {
                    if (ClipboardOperate.CanPaste)
                    {
                        ClipboardOperate.Paste();
                    }
                }
                else if (e.KeyCode == Keys.A)
                {
                    // Ctrl+A selects every item in the current group through SelectedBinding.
                    SelectedBinding.CurrentGroupSelectAll();
                }
            }
        }
        private void MainForm_Resize(object sender, EventArgs e)
        {
            // Splits the bottom-middle panel's inner width evenly between the output and input
            // panels after an 18-pixel gap; e.g. width 1000 with zero margins and padding 5 on
            // each side gives (1000 - 10 - 18) / 2 = 486, and integer division drops any odd
            // pixel.
            int width = (panel_BottomMiddle.Width - panel_BottomMiddle.Margin.Left - panel_BottomMiddle.Margin.Right - panel_BottomMiddle.Padding.Right - panel_BottomMiddle.Padding.Left - 18) / 2;
            panel_Output.Width = width;
            panel_Input.Width = width;
            // Right-aligns the output panel; with the numbers above and an output right margin of
            // 3, Left = 1000 - 5 - 486 - 3 = 506.
            panel_Output.Left = panel_BottomMiddle.Width - panel_BottomMiddle.Padding.Right - panel_Output.Width - panel_Output.Margin.Right;
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Environment.Exit ends the whole process with the current exit code, so other threads
            // or open forms do not keep it running after the main form closes.
            System.Environment.Exit(System.Environment.ExitCode);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing runs before FormClosed, so the device logoff happens before the process
            // exit above.
            DevManager.LoginOff();//退出登录
        }

        /// <summary>
        /// Rebuilds the UI for a newly selected software version; the order is dispose or update
        /// old views, clear the view dictionary, create fresh input/output views, recompute menu
        /// visibility, reload data, then reset the group buttons.
        /// </summary>
        private void ModuleConfig_SoftVersionChanged(object sender, EventArgs e)
        {
            //清空每个View的Group显示
            foreach (var item in ViewCollection.ViewDicData.Values)
            {
                // These view types are disposed outright, while any other BaseCollectionView is
                // kept and told to ChangeVersion; the ClearViewDic call below then makes GetView
                // build new input and output collection views.
                if (item is InputCollectionView || item is OutputCollectionView || item is DAllMixerDetailView
                    || item is InputDetailView || item is OutputDetailView || item is VoiceTrackDetailView)
                {
                    item.ViewDispose();
                }
                else if (item is BaseCollectionView)
                {
                    (item as BaseCollectionView).ChangeVersion();
                }

            }

            ViewCollection.ClearViewDic();
            inputContainer.ShowView(ViewCollection.GetView<InputCollectionView>());
            outputContainer.ShowView(ViewCollection.GetView<OutputCollectionView>());
            //Dante菜单
            if (File.Exists(DanteExe))
            {
                if (BasicConfig.ModuleInfo.IsDante)
                {
                    toolStripMenuItem_DanteController.Visible = true;
                    SetStripSeparator6Visible();
                }
                else
                {
                    toolStripMenuItem_DanteController.Visible = false;
                    SetStripSeparator6Visible();
                }
            }
            ChangeLanguage();
            ToolStripMenuItem_SmpRate.Visible = BasicConfig.ModuleInfo.I2SEx;

            ToolStripMenuItem_About.Visible = SmartConfig.SysConfig.IsShowAbout;
            toolStripSeparator7.Visible = SmartConfig.SysConfig.IsShowAbout;

            ToolStripMenuItem_Register.Visible = BasicConfig.ModuleInfo.I2SEx;
            // GPIO is hidden for G_Timon and G_LangTao, and for S_HX only when it has exactly 10
            // inputs and 12 outputs; e.g. an S_HX with 8 inputs still shows it.
            ToolStripMenuItem_GPIO.Visible = ((BasicConfig.ModuleInfo.TopoType != (int)TopoType.G_Timon)
                && (BasicConfig.ModuleInfo.TopoType != (int)TopoType.G_LangTao)
                && (BasicConfig.ModuleInfo.TopoType != (int)TopoType.S_HX || BasicConfig.ModuleInfo.InChnnNum != 10 || BasicConfig.ModuleInfo.OutChnnNum != 12));
            ToolStripMenuItem_Voice.Visible = !(BasicConfig.ModuleInfo.TopoType == (int)TopoType.G_LangTao);

            InitData();
            (ViewCollection.ViewDicData["MenuView"] as MenuView).ChangeVersion();
            // Two calls to the toggle handler close the open command window (its menu item is
            // checked) and then create a new one, so it is rebuilt against the new version.
            if (IsCenControlOpen)
            {
                ToolStripMenuItem_centerControlCmd_Click(null, null);
                ToolStripMenuItem_centerControlCmd_Click(null, null);
            }
            // Runs last, after InitData, so the group buttons read channel data for the new
            // version.
            UpdateGroup_SoftVersionChanged();
        }
        #region Lock MessageBox
        // Displayed at center of the dialog box's parent window.  
        private static RECT GetOwnerRect(IntPtr hwnd)
        {
            // The owner is found with GW_OWNER on the given window, and its screen rectangle is
            // returned; with no owner the RECT stays zeroed, as it was created.
            RECT ownerRect;
            IntPtr owner;

            ownerRect = new RECT();
            // Find the window's owner.
            owner = GetWindow(hwnd, GW_OWNER);

            // Get the owner's bounding area.
            GetWindowRect(owner, ref ownerRect);
            return ownerRect;
        }

        private static IntPtr CBTHookCallback(int nCode, IntPtr wParam, IntPtr lParam)
        {

            // In a CBT hook, HCBT_ACTIVATE arrives with wParam holding the handle of the window
            // about to be activated, here the message box.
            if (nCode == HCBT_ACTIVATE)
            {
                RECT ownerRect;
                RECT dlgRect;


                // Set the initial position.
                int top = 0;
                int left = 0;

                int x;
                int y;
                int width;
                int height;

                // Set the dialog box's local variable.
                ownerRect = new RECT();
                dlgRect = new RECT();

                ownerRect = GetOwnerRect(wParam);

                // Get the dialog's bounding area.
                GetWindowRect(wParam, ref dlgRect);
                width = dlgRect.right - dlgRect.left;
                height = dlgRect.bottom - dlgRect.top;

                // Compute the size of the dialog.
                int ownerWidth = ownerRect.right - ownerRect.left;
                int ownerHeight = ownerRect.bottom - ownerRect.top;

                // Compute the new X,Y coordinates.
                left = ownerRect.left + (ownerWidth - width) / 2;
                top = ownerRect.top + (ownerHeight - height) / 2;

                // Don't let them get negative.
                x = Math.Max(left, 0);
                y = Math.Max(top, 0);

                // Move the MessageBox to the new location.
                MoveWindow(wParam, x, y, width, height, false);
                // Unhooking after the first activation means each Lock call repositions only one
                // window; later activations go through unhooked.
                UnhookWindowsHookEx(hookHandle);
            }

            // The hook chain is continued for every code, including after the unhook, so other
            // hooks still receive the event.
            return CallNextHookEx(hookHandle, nCode, wParam, lParam);
        }

        private static void Lock()
        {
            // Stores the hook handle in the static hookHandle that CBTHookCallback later uses to
            // unhook and call the next hook; Lock must be called just before the message box is
            // shown.
            hookHandle = SetWindowsHookEx(WH_CBT, new HookProc(CBTHookCallback), GetModuleHandle(null), 0);
        }
        #endregion

        /// <summary>
        /// Raised only in the offline branch of isSysMute_PropertyChanged, carrying the isSysMute
        /// value so subscribers can record the offline mute state.
        /// </summary>
        public static event RecordMute_Click RecordMuteClick;
        private void isSysMute_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // isModifySysMute blocks re-entry while this handler runs, for example if setting
            // channel mutes below changes isSysMute again.
            if (isModifySysMute == true)
            {
                return;
            }
            isModifySysMute = true;
            //设备静音,在AD18中静音对应的是CES406
            if (DevManager.CurrentDevice != null)
            {
                if (isSysMute.Value)
                {
                    // With a device connected, the mute is sent to the device at DevManager.IP as
                    // 1 for muted and 0 for unmuted, and no local views are changed.
                    Interface.SetSysMute(DevManager.IP, 1);
                }
                else
                {
                    Interface.SetSysMute(DevManager.IP, 0);
                }
            }
            else//脱机状态
            {
                var listOutputViews = OutputCollectionView.OutputViewList.Where(info => info.ContainType == ContainerType.Output).ToList();
                int outqty = (int)BasicConfig.ModuleInfo.OutChnnNum + BasicConfig.MaxInDigitalChannelCount;//输出通道数加上数字口通道数
                // Worked example: with OutChnnNum 8, MaxInDigitalChannelCount 4 and
                // MaxOutChannelCount 16, outqty is 8 + 4 - 1 = 11; above the maximum it stays at
                // the sum.
                if (BasicConfig.ModuleInfo.OutChnnNum <= BasicConfig.MaxOutChannelCount)
                {
                    outqty = (int)BasicConfig.ModuleInfo.OutChnnNum + BasicConfig.MaxInDigitalChannelCount - 1; ;
                }
                for (int i = 0; i < outqty; i++)
                {
                    // The index is capped by the view list, so a count larger than the number of
                    // output views only mutes the views that exist.
                    if (i < listOutputViews.Count)
                    {
                        (listOutputViews[i] as OutputView).OutpViewData.Mute.Value = isSysMute.Value;
                    }
                }
                //提示离线静音状态记录下来
                if (RecordMuteClick != null)
                {
                    RecordMuteClick(isSysMute);
                }
            }
            isModifySysMute = false;
        }
        /// <summary>
        /// Holds the open command analysis window; it is set by the menu toggle and reset to null
        /// by the exit handler, so null means no window is open.
        /// </summary>
        public CenControlForm centerControlcmdHandle { get; private set; }

        /// <summary>
        /// 是否打开命令分析窗口
        /// </summary>
        public bool IsCenControlOpen
        {
            get { return isCenControlOpen; }
            // The setter forwards the flag to the window's SetTopMost, so setting it false before
            // a modal dialog takes the command window out of top-most without closing it; with no
            // window only the flag changes.
            set
            {
                isCenControlOpen = value;
                if (centerControlcmdHandle != null)
                {
                    centerControlcmdHandle.SetTopMost = value;
                }
            }
        }

        /// <summary>
        /// 打开命令
        /// </summary>
        private void ToolStripMenuItem_centerControlCmd_Click(object sender, EventArgs e)
        {
            // The menu item's Checked state records whether the window is open, so a second click
            // closes it through the exit handler.
            if (ToolStripMenuItem_CenterControlCommand.Checked)
            {
                centerControlcmdHandle_ExitEvent(null, null);
                return;
            }
            // A new window is created on every open; its ExitEvent is wired back to this form so
            // closing from either side follows the same cleanup path.
            centerControlcmdHandle = new CenControlForm();
            centerControlcmdHandle.ExitEvent += centerControlcmdHandle_ExitEvent;
            ToolStripMenuItem_CenterControlCommand.Checked = true;
            centerControlcmdHandle.Tag = this;
            centerControlcmdHandle.Show();
            IsCenControlOpen = true;
        }

        private void centerControlcmdHandle_ExitEvent(object sender, EventArgs e)
        {
            // The handler is unsubscribed before Close and the field is nulled afterwards, so
            // CurrentVertex_CenControlEvent stops forwarding data once the window is gone.
            centerControlcmdHandle.ExitEvent -= centerControlcmdHandle_ExitEvent;
            IsCenControlOpen = false;
            ToolStripMenuItem_CenterControlCommand.Checked = false;
            centerControlcmdHandle.Close();
            centerControlcmdHandle = null;
        }

        private void CurrentVertex_CenControlEvent(object sender, CenControlEventArgs e)
        {
            if (centerControlcmdHandle != null)
            {
                // Event data is handed to RcvEventData on a thread-pool thread, so the raising
                // code does not wait on the window; while no window is open the data is dropped.
                ThreadPool.QueueUserWorkItem(new WaitCallback(centerControlcmdHandle.RcvEventData), e);
            }
        }

        private void ToolStripMenuItem_TCPClientSetting_Click(object sender, EventArgs e)
        {
            DSPTCPClientForm form = new DSPTCPClientForm();
            form.ShowDialog();
        }

        private void CASCfgMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Creates one File menu item per company language entry, inserted from index 4 onward
        /// (three entries land at 4, 5 and 6), each tagged with its code for
        /// ChangeLanguageMenuItem_Click; both branches leave the items and toolStripSeparator5
        /// hidden.
        /// </summary>
        private void CreateLanguageItem()
        {
            //有多个语言配置时才添加多语言
            if (SmartConfig.CurrentCompanyConfig.CompanyInfos.Count > 1)
            {
                for (int i = 0; i < SmartConfig.CurrentCompanyConfig.CompanyInfos.Count; i++)
                {
                    uToolStripMenuItem menuItem = new uToolStripMenuItem();
                    menuItem.Tag = SmartConfig.CurrentCompanyConfig.CompanyInfos[i].LanguageCode;
                    menuItem.Text = SmartConfig.CurrentCompanyConfig.CompanyInfos[i].LanguageName;
                    menuItem.Click += new System.EventHandler(this.ChangeLanguageMenuItem_Click);
                    ToolStripMenuItem_File.DropDownItems.Insert(4 + i, menuItem);
                    menuItem.Visible = false;
                    toolStripSeparator5.Visible = false;
                }
            }
            else
            {
                toolStripSeparator5.Visible = false;
            }

        }

        private void ToolStripMenuItem_smpRate_Click(object sender, EventArgs e)
        {
            var form = new SmpRateForm();
            form.ShowDialog();
        }

        /// <summary>
        /// Returns true only when both the DanteDiscovery and conmon services end up installed; it
        /// returns false when the user declines the prompt, the address width is unknown, or an
        /// installer exits without its service appearing. It blocks the calling thread while it
        /// waits.
        /// </summary>
        public static bool IsInstallDanteService()
        {
            bool installed = false;
            if (!IsServiceInstalled("DanteDiscovery"))
            {
                bool waitForDiscovery = true;
                // The installer runs only when the user answers OK and Distinguish64or32System
                // returns a non-empty width; "64" picks the x64 package and any other value the
                // x86 one.
                if (MsgBoxEx.OK(Resources.MainForm_DCService) == DialogResult.OK && Distinguish64or32System() != string.Empty)
                {
                    Process installer;
                    if (Distinguish64or32System() == "64")
                    {
                        installer = Process.Start(Application.StartupPath + "\\DanteDiscovery-x64.msi");
                    }
                    else
                    {
                        installer = Process.Start(Application.StartupPath + "\\DanteDiscovery-x86.msi");
                    }
                    do
                    {
                        // Polls once a second until the DanteDiscovery service appears or the
                        // installer ends without it; conmon is then checked and, if needed, installed.
                        Thread.Sleep(1000);
                        // Exit is sampled before the service check, so a service that registers
                        // just as the installer finishes still counts as installed.
                        bool installerExited = installer == null || installer.HasExited;
                        if (IsServiceInstalled("DanteDiscovery"))
                        {
                            waitForDiscovery = false;
                            if (!IsServiceInstalled("conmon"))
                            {
                                bool waitForConmon = true;
                                Process conmonInstaller = Process.Start(Application.StartupPath + "\\Conmon.msi");
                                do
                                {
                                    bool conmonExited = conmonInstaller == null || conmonInstaller.HasExited;
                                    if (IsServiceInstalled("conmon"))
                                    {
                                        waitForConmon = false;
                                        installed = true;
                                    }
                                    else if (conmonExited)
                                    {
                                        waitForConmon = false;
                                    }
                                }
                                while (waitForConmon);
                            }
                            else
                            {
                                installed = true;
                            }
                        }
                        else if (installerExited)
                        {
                            waitForDiscovery = false;
                        }
                    }
                    while (waitForDiscovery);
                }
            }
            else if (IsServiceInstalled("DanteDiscovery"))
            {
                // When DanteDiscovery is already present, the user is prompted only if conmon is
                // missing, and Conmon.msi is polled until the service appears or the installer
                // exits.
                if (!IsServiceInstalled("conmon"))
                {
                    bool waitForConmon = true;
                    if (MsgBoxEx.OK(Resources.MainForm_DCService) == DialogResult.OK)
                    {
                        Process conmonInstaller = Process.Start(Application.StartupPath + "\\Conmon.msi");
                        do
                        {
                            bool conmonExited = conmonInstaller == null || conmonInstaller.HasExited;
                            if (IsServiceInstalled("conmon"))
                            {
                                waitForConmon = false;
                                installed = true;
                            }
                            else if (conmonExited)
                            {
                                waitForConmon = false;
                            }
                        }
                        while (waitForConmon);
                    }

                }
                else
                {
                    installed = true;
                }
            }
            return installed;
        }

        private static bool IsServiceInstalled(string serviceName)
        {
            // Rescans the service list on every call with an exact, case-sensitive ServiceName
            // comparison, so the polling loops see services as soon as they register.
            ServiceController[] services = ServiceController.GetServices();
            foreach (ServiceController srv in services)
            {
                if (srv.ServiceName == serviceName)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Queries Win32_Processor AddressWidth through WMI on the local machine; with several
        /// processors the last one read wins, and no result or any exception gives an empty string,
        /// which makes IsInstallDanteService skip installing.
        /// </summary>
        private static string Distinguish64or32System()
        {
            try
            {
                string addressWidth = string.Empty;
                ConnectionOptions connection = new ConnectionOptions();
                ManagementScope scope = new ManagementScope("//localhost", connection);
                ObjectQuery query = new ObjectQuery("select AddressWidth from Win32_Processor");
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
                foreach (ManagementObject moProcessor in searcher.Get())
                {
                    addressWidth = moProcessor["AddressWidth"].ToString();
                }
                return addressWidth;
            }
            catch
            {
                return string.Empty;
            }
        }

        private void InitGroup()
        {
            // AddList must run first, because SetDesiredValue and both BindingRadio calls read the
            // button lists it builds.
            AddList();
            SetDesiredValue();
            NotifyValueBinding.BindingRadio(InputGroupMark, 0, InputGroupList.ToArray());
            NotifyValueBinding.BindingRadio(OutputGroupMark, 0, OutputGroupList.ToArray());
            // Handlers are attached after binding with initial value 0, so the binding itself does
            // not trigger the per-channel update.
            InputGroupMark.PropertyChanged += InputGroupMark_PropertyChanged;
            OutputGroupMark.PropertyChanged += OutputGroupMark_PropertyChanged;
        }

        private void UpdateGroup_SoftVersionChanged()
        {
            // Recomputes desired values for the new output count, then resets both marks to 0 and
            // calls the handlers directly, so the channel checks refresh whether or not setting
            // Value raised PropertyChanged.
            SetDesiredValue();
            InputGroupMark.Value = 0;
            InputGroupMark_PropertyChanged(InputGroupMark, null);
            OutputGroupMark.Value = 0;
            OutputGroupMark_PropertyChanged(OutputGroupMark, null);
        }

        private void AddList()
        {
            // List position sets each button's DesiredValue: four group buttons come first, then
            // four DCA buttons.
            InputGroupList = new List<RadioCheckButton>()
            {
                checkedButton_InputGroup1,
                checkedButton_InputGroup2,
                checkedButton_InputGroup3,
                checkedButton_InputGroup4,

                checkedButton_InputDCA1,
                checkedButton_InputDCA2,
                checkedButton_InputDCA3,
                checkedButton_InputDCA4,
            };
            OutputGroupList = new List<RadioCheckButton>()
            {
                checkedButton_OutputGroup1,
                checkedButton_OutputGroup2,
                checkedButton_OutputGroup3,
                checkedButton_OutputGroup4,
                checkedButton_OutputDCA1,
                checkedButton_OutputDCA2,
                checkedButton_OutputDCA3,
                checkedButton_OutputDCA4
            };
        }

        private void SetDesiredValue()
        {
            int OutGroupMinValue = 29;//输出通道分组最小Value所在Result的Value应该设置为29
            if (BasicConfig.ModuleInfo.OutChnnNum > BasicConfig.MaxOutChannelCount)
            {
                OutGroupMinValue = 32;//有输出AESDante口的设备输出分组最小Value所在Result的Value应该设置为32
            }
            // Each button gets base + index; with base 29 the buttons take 29 to 36, and with base
            // 32 they take 32 to 39, so OutputDCA1 at index 4 gets 33 or 36.
            for (int i = 0; i < OutputGroupList.Count; i++)
            {
                OutputGroupList[i].DesiredValue = OutGroupMinValue + i;//因为输出通道分组的Result的Value的个数为8依次增加1
            }
        }

        private void InputGroupMark_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The sender is the NotifyValue<int> mark; the views whose GroupID equals its value
            // are collected, and only the first one supplies the channel values below.
            List<BaseView> groups = InputCollectionView.InputViewAllList.Where(info => info.GroupID == (sender as NotifyValue<int>).Value).ToList();
            int InChnnNum = 0;
            if (BasicConfig.ModuleInfo.IsDante)//Dante口共用输入分组,静音输入5 ~ 10分组的选中状态与输出对应分组保持一致

            {
                // With IsDante, the loop also covers MaxInDigitalChannelCount digital channels
                // after the analog inputs.
                InChnnNum = (int)BasicConfig.ModuleInfo.InChnnNum + BasicConfig.MaxInDigitalChannelCount;
            }
            else
            {
                InChnnNum = (int)BasicConfig.ModuleInfo.InChnnNum;
            }
            for (int i = 0; i < InChnnNum; i++)
            {
                int j = i;
                // j starts equal to i, and GetIndex remaps it past the analog cut-off into the
                // group's value list.
                j = GetIndex(j, i);
                // CheckedGroup is set only for entries that are InputView; other entries in
                // InputViewAllList are skipped but still consume an index i.
                if (groups[0] is InputGroupView && InputCollectionView.InputViewAllList[i] is InputView)
                {
                    (InputCollectionView.InputViewAllList[i] as InputView).CheckedGroup = (groups[0] as InputGroupView).GrouperViewData.GrouperParam.ChanValueList[j];
                }
                else if (groups[0] is InputDCAView && InputCollectionView.InputViewAllList[i] is InputView)
                {
                    (InputCollectionView.InputViewAllList[i] as InputView).CheckedGroup = (groups[0] as InputDCAView).DCAerViewData.DCAerParam.ChanValueList[j];

                }
            }
            SetInputCheckedEnabled(sender, InChnnNum);
        }

        /// <summary>
        /// Maps view index i to an index in the group's channel value list. Channels below the
        /// cut-off keep their own index; the rest shift to start at MaxInChannelCount. With
        /// InChnnNum 16 in the first two branches, i = 16 maps to MaxInChannelCount. In the last
        /// branch, where InputCollectionView leaves out the two USB strips, the cut-off is
        /// InChnnNum - 2, so i = 14 maps to MaxInChannelCount.
        /// </summary>
        private int GetIndex(int j, int i)
        {
            // This branch is tested first, so a device whose outputs exceed MaxOutChannelCount
            // uses the full InChnnNum cut-off even when it has USB and IsShowPlay is false.
            if (BasicConfig.ModuleInfo.OutChnnNum > BasicConfig.MaxOutChannelCount)	//输出有AESDante的设备
            {
                if (i >= BasicConfig.ModuleInfo.InChnnNum)
                {
                    j = i - (int)BasicConfig.ModuleInfo.InChnnNum + BasicConfig.MaxInChannelCount;
                }
            }
            else if (SmartConfig.SysConfig.IsShowPlay || !BasicConfig.ModuleInfo.IsHaveUSB)
            {
                if (i >= BasicConfig.ModuleInfo.InChnnNum)
                {
                    j = i - (int)BasicConfig.ModuleInfo.InChnnNum + BasicConfig.MaxInChannelCount;
                }
            }
            else
            {
                if (i >= BasicConfig.ModuleInfo.InChnnNum - 2)
                {
                    j = i - (int)BasicConfig.ModuleInfo.InChnnNum + 2 + BasicConfig.MaxInChannelCount;
                }
            }
            return j;
        }
        private void SetInputCheckedEnabled(object sender, int InChnnNum)
        {
            // Only entries that are InputView are changed; e.g. a mark value of 3 enables the
            // checkboxes on the first InChnnNum views, and a value of 0 disables them.
            if ((sender as NotifyValue<int>).Value == 0)//当输入通道设置为ALL时，静音选择CheckBox，否则CheckBox可设置
            {
                for (int i = 0; i < InChnnNum; i++)//Dante设备输入不包含数字口，因此计算分组状态时不包含Dante报警和Dante数字口通道
                {
                    if (InputCollectionView.InputViewAllList[i] is InputView)
                    {
                        (InputCollectionView.InputViewAllList[i] as InputView).CheckedEnabled = false;
                    }
                }
            }
            else
            {
                for (int i = 0; i < InChnnNum; i++)
                {
                    if (InputCollectionView.InputViewAllList[i] is InputView)
                    {
                        (InputCollectionView.InputViewAllList[i] as InputView).CheckedEnabled = true;
                    }
                }
            }
        }
    }
}
