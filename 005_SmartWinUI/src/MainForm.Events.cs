/*
 * Reacts to device-manager, scene-transfer and menu events by updating the main window's menus,
 * status-bar labels and progress bar. Login, logoff and connection changes go through
 * SetUIStatusByDevConnect. The login-state check (connected, and a user type at or below
 * USER_DESIGNER) is repeated in several places and gates what a user may open. Scene upload and
 * download progress both drive ShowProgressStatus and the LoadingManuEnabled setter, which locks
 * menus while a transfer runs. Firmware upgrade links login, scene download and the IsAutoUpdate
 * flag: an upgrade that cannot start at login is started once the scene download finishes.
 */
using Smart.Common.Lib;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using Smart.Basic;
using ZenriLor;
using Smart.Basic.Configuration;
using static ZenriLor.Protocal;
using System.Threading.Tasks;
using Smart.WinUI.Configuration;
using static ZenriLor.SubDevice;
using tagDspRatio = ZenriLor.Protocal.tagDspRatio;

namespace Smart.WinUI
{
    public partial class MainForm : Form
    {
     

        private void UserInfoManager_CurrentUserChanged(object sender, EventArgs e)
        {
            // Same text rule as SetUIStatusByDevConnect, but it decides on the live
            // DevManager.ConnState rather than a passed flag.
            label_UserStatus.Text = DevManager.ConnState ? Properties.Resources.MainForm_StatusLogin + UserInfoManager.CurrentUser.Name : Properties.Resources.MainForm_StatusUnLogin;
        }

        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            // Runs first so the per-user visibility settings below are applied on top of the
            // generic connected layout.
            SetUIStatusByDevConnect(true);
            // The second DSP load label only makes sense on devices that report a second DSP
            // through IsHaveTiny; on other devices it stays hidden.
            label_DSPStatus2.Visible = DevManager.CurrentDevice.DevInfo.MainCtrlInfo.DevMode.IsHaveTiny;
           
            //管理员用户才可使用固件升级
            toolStripSeparator4.Visible = UserInfoManager.CurrentUser.UserType <= eUserType.USER_DESIGNER;
            // User types are compared by enum order: any value at or below USER_DESIGNER counts as
            // privileged enough to see firmware upgrade.
            ToolStripMenuItem_Upgrade.Visible = UserInfoManager.CurrentUser.UserType <= eUserType.USER_DESIGNER;

            //Cobra3030136(KT120-18)系列隐藏了通用IO设置
            ToolStripMenuItem_GPIO.Visible = (BasicConfig.ModuleInfo.TopoType!= (int)TopoType.G_Timon) && (BasicConfig.ModuleInfo.TopoType != (int)TopoType.G_LangTao)  && ((BasicConfig.ModuleInfo.TopoType != (int)TopoType.S_HX) || (!(BasicConfig.ModuleInfo.InChnnNum == 10 && BasicConfig.ModuleInfo.OutChnnNum == 12)));
            // Example for the GPIO rule above: S_HX with 10 inputs and 12 outputs hides the item,
            // while S_HX with 8 and 8 shows it. G_Timon and G_LangTao always hide it, and
            // G_LangTao also hides Voice.
            ToolStripMenuItem_Voice.Visible = (BasicConfig.ModuleInfo.TopoType != (int)TopoType.G_LangTao);
        }

        private void DevManager_DeviceLogining(object sender, NetEventArgs e)
        {
            // A null argument carries no result code, so nothing is shown.
            if (e != null)
            {
                // Stays empty for codes with no message, so the IsNullOrEmpty check below skips
                // the dialog for them.
                string result = "";

                switch (e.Result)
                {
                    // Failure and UserOrNameError fall through to the same generic login-failed
                    // text.
                    case strCode.Failure:
                    case strCode.UserOrNameError:
                        result = Properties.Resources.MainForm_LoginFailed;
                        break;
                    case strCode.UserIsOnLine:
                        result = Properties.Resources.MainForm_LoginOtherUserOnLine;
                        break;
                    case strCode.DeviceLoading:
                        result = Properties.Resources.MainForm_SlaveDeviceLoading;
                        break;
                    case strCode.TimeOut:
                        if (e.IP != null)
                        {
                            // A timeout for the session that is already open (same IP, same user
                            // name, still connected) is ignored, so the user sees no error. Here
                            // e.obj must be a tagUserInfo or the cast throws.
                            if (DevManager.ConnState && e.IP == DevManager.IP && ((tagUserInfo)e.obj).Name == UserInfoManager.CurrentUser.Name)
                            {
                                return;
                            }

                            // When the IP is known it is shown between the login and timeout
                            // texts.
                            result = Properties.Resources.MainForm_Login + e.IP.ToString() + Properties.Resources.MainForm_TimeOut;
                        }
                        else
                        {
                            result = Properties.Resources.MainForm_Login + Properties.Resources.MainForm_TimeOut;
                        }

                        break;
                    default:
                        break;
                }

                if (!string.IsNullOrEmpty(result))
                {
                    MsgBoxEx.Error(result);
                }
            }
        }

        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            string result = "";

            // Only three result codes produce a message. The UI reset below runs for every logoff,
            // whatever the result.
            switch (e.Result)
            {
                case strCode.OffFail:
                    result = Properties.Resources.MainForm_LogOutFailed;
                    break;
                case strCode.OffForce:
                    result = Properties.Resources.MainForm_SomeOneOccupyYourUser;
                    break;
                case strCode.UserIsOnLine:
                    result = Properties.Resources.MainForm_HighUserOnLine;
                    break;
                default:
                    break;
            }

            if (!string.IsNullOrEmpty(result))
            {
                MsgBoxEx.Error(result);
            }

            SetUIStatusByDevConnect(false);

            // InitData runs with IsNeedLoadTopo forced to true. Afterwards the flag goes back to
            // the configured IsCanChangeVersionName value.
            IsNeedLoadTopo = true;

            InitData();

            IsNeedLoadTopo = SmartConfig.SysConfig.IsCanChangeVersionName;

            // With no user logged in, the upgrade entries are shown again. The TCP client item is
            // hidden until DevManager_GetTopoType reports topology type 3.
            toolStripSeparator4.Visible = true;
            ToolStripMenuItem_Upgrade.Visible = true;
            ToolStripMenuItem_TCPClientSetting.Visible = false;
            ToolStripMenuItem_Voice.Visible = ((BasicConfig.ModuleInfo.TopoType != (int)TopoType.G_LangTao));
            // Cobra3030136(KT120-18)系列隐藏了通用IO设置
            ToolStripMenuItem_GPIO.Visible = (BasicConfig.ModuleInfo.TopoType != (int)TopoType.G_Timon ) && (BasicConfig.ModuleInfo.TopoType != (int)TopoType.G_LangTao)  &&  ((BasicConfig.ModuleInfo.TopoType != (int)TopoType.S_HX) || (!(BasicConfig.ModuleInfo.InChnnNum == 10 && BasicConfig.ModuleInfo.OutChnnNum == 12)));
        }

        /// <summary>
        /// 根据设备连接状态设置界面状态
        /// </summary>
        /// <param name="isConnectDev">设备连接状态</param>
        private void SetUIStatusByDevConnect(bool isConnectDev)
        {
            // File operations and linking are only available offline; unlink is only available
            // while connected.
            ToolStripMenuItem_New.Enabled = !isConnectDev;
            ToolStripMenuItem_Open.Enabled = !isConnectDev;
            ToolStripMenuItem_Link.Enabled = !isConnectDev;
            ToolStripMenuItem_UnLink.Enabled = isConnectDev;

            ToolStripMenuItem_VersionSelect.Enabled = !isConnectDev;
            // This first pass enables device menus for any connected user. The connected branch at
            // the end narrows several of them to privileged users.
            ToolStripMenuItem_TCPClientSetting.Enabled = isConnectDev;
            ToolStripMenuItem_Register.Enabled = isConnectDev;
            ToolStripMenuItem_SmpRate.Enabled = isConnectDev;
            ToolStripMenuItem_User.Enabled = isConnectDev;
            ToolStripMenuItem_Scene.Enabled = isConnectDev;
            ToolStripMenuItem_NetCfg.Enabled = isConnectDev;
            ToolStripMenuItem_Serial.Enabled = isConnectDev;
            ToolStripMenuItem_Voice.Enabled = isConnectDev;
            ToolStripMenuItem_Upgrade.Enabled = isConnectDev;
            ToolStripMenuItem_GPIO.Enabled = isConnectDev;
            ToolStripMenuItem_Register.Enabled = isConnectDev;
            //对版本开启页面添加时候的设置
            ToolStripMenuItem_Register.Visible = SmartConfig.SysConfig.IsShowRegister;

            label_UserStatus.Text = isConnectDev ? Properties.Resources.MainForm_StatusLogin + UserInfoManager.CurrentUser.Name : Properties.Resources.MainForm_StatusUnLogin;
            // On connect the label shows the current device IP; on disconnect it falls back to the
            // unlinked text.
            label_DevStatus.Text = isConnectDev ? Properties.Resources.MainForm_StatusLink + DevManager.CurrentDevice.IP : Properties.Resources.MainForm_StatusUnlink;

            // On disconnect, the progress, licence and DSP load indicators are cleared and hidden
            // so stale values from the last device do not remain.
            if (!isConnectDev)
            {
                toolStripStatusLabel_Progress.Text = "";
                progressBar_Info.Value = 0;
                label_DSPStatus.Text = Dsp1Name;
                toolStripLicenceStatus.Text = "";
                label_DSPStatus.BackColor = Color.Transparent;
                label_DSPStatus2.Text = Dsp2Name;
                label_DSPStatus2.BackColor = Color.Transparent;
                label_DSPStatus2.Visible=false;
                progressBar_Info.Visible = false;
                label_DSPStatus.Visible = false;
                toolStripLicenceStatus.Visible = false;
            }
            else
            {
                // Only the first DSP label is shown here; the second one's visibility is set by
                // DevManager_DeviceLogined from IsHaveTiny.
                label_DSPStatus.Visible = true;
            }

            if (isConnectDev)
            {
                // These assignments overwrite the simpler isConnectDev values above, so only a
                // connected user at or below USER_DESIGNER keeps these menus.
                toolStripMenuItem_PanelApp.Enabled = DevManager.ConnState && UserInfoManager.CurrentUser.UserType <= eUserType.USER_DESIGNER;
                ToolStripMenuItem_NetCfg.Enabled = DevManager.ConnState && UserInfoManager.CurrentUser.UserType <= eUserType.USER_DESIGNER;
                ToolStripMenuItem_Scene.Enabled = DevManager.ConnState && UserInfoManager.CurrentUser.UserType <= eUserType.USER_DESIGNER;
                ToolStripMenuItem_Voice.Enabled = DevManager.ConnState && UserInfoManager.CurrentUser.UserType <= eUserType.USER_DESIGNER;
                ToolStripMenuItem_GPIO.Enabled = DevManager.ConnState && UserInfoManager.CurrentUser.UserType <= eUserType.USER_DESIGNER;
                ToolStripMenuItem_Serial.Enabled = DevManager.ConnState && UserInfoManager.CurrentUser.UserType <= eUserType.USER_DESIGNER;
                toolStripMenuItem_DanteController.Enabled = DevManager.ConnState && UserInfoManager.CurrentUser.UserType <= eUserType.USER_DESIGNER;

                // A device flagged IsCobranet whose firmware version parses below 2300 cannot be
                // upgraded from here. For example "2.2.9" gives 2000+200+9 = 2209, so the item is
                // disabled.
                if ((GetDevVersion(DevManager.CurrentDevice.DevInfo.MainCtrlInfo.MCSoftVer) < 2300) && DevManager.CurrentDevice.ModuleInfo.IsCobranet)
                {
                    ToolStripMenuItem_Upgrade.Enabled = false;
                }
                else
                {
                    ToolStripMenuItem_Upgrade.Enabled = DevManager.ConnState && UserInfoManager.CurrentUser.UserType <= eUserType.USER_DESIGNER;
                }
                ToolStripMenuItem_CenterControlCommand.Enabled = DevManager.ConnState && UserInfoManager.CurrentUser.UserType <= eUserType.USER_DESIGNER;
            }
        }

        #region 各种事件相关

        #region 当前Vertex中系统静音发生变化
        /// <summary>
        /// 当前Vertex中系统静音发生变化
        /// </summary>
        /// <param name="sender">当前的Vertex</param>
        /// <param name="e">参数中的obj为RfpCode.PM_SYS_MUTE或者RfpCode.PM_PRE_VOL_SYS_MUTE</param>
        private void CurrentVertex_SysMute(object sender, NetEventArgs e)
        {
            // isModifySysMute is raised only for the duration of the assignment, so anything
            // reacting to isSysMute.Value during it sees the flag set.
            isModifySysMute = true;

            // e.obj is converted with Convert.ToBoolean, so a bool or a numeric value (non-zero
            // meaning muted) both work.
            if (Convert.ToBoolean(e.obj))
            {
                isSysMute.Value = true;
            }
            else
            {
                isSysMute.Value = false;
            }

            isModifySysMute = false;
        }

        #endregion 系统静音状态发生变化
        #region 场景中通道数大于控制器可处理通道数
        /// <summary>
        /// 场景中通道数大于控制器可处理通道数
        /// </summary>
        /// <param name="sender">NetEventArgs.obj为超出处理通道数</param>
        /// <param name="e"></param>
        private void CurrentVertex_ValueOverFlowed(object sender, EventArgs e)
        {
            // The warning runs on a task so the 5-second sleep does not block the caller. If the
            // label is already visible, only its text changes and no new hide timer starts.
            Task.Factory.StartNew(() =>
            {
                toolStripLicenceStatus.Text = Properties.Resources.MainForm_Dsp1RatioHigh;
                if (!toolStripLicenceStatus.Visible)
                {
                    toolStripLicenceStatus.Visible = true;
                    Thread.Sleep(5000);
                    toolStripLicenceStatus.Visible = false;
                }
            });
        }
        /// <summary>
        /// Same as the DSP1 overflow handler but with the DSP2 warning text; both share the licence
        /// status label.
        /// </summary>
        private void CurrentVertex_DSP2ValueOverFlowed(object sender, EventArgs e)
        {
            Task.Factory.StartNew(() =>
            {
                toolStripLicenceStatus.Text = Properties.Resources.MainForm_Dsp2RatioHigh;
                if (!toolStripLicenceStatus.Visible)
                {
                    toolStripLicenceStatus.Visible = true;
                    Thread.Sleep(5000);
                    toolStripLicenceStatus.Visible = false;
                }
            });
        }
        #endregion 场景中通道数大于控制器可处理通道数

        #region CPU负载率
        /// <summary>
        /// CPU负载率
        /// </summary>
        /// <param name="sender">NetEventArgs.obj为tagDspRatio结构体</param>
        /// <param name="e"></param>
        private void DevManager_CpuLoadChanged(object sender, NetEventArgs e)
        {
            // DspRatio1 and DspRatio2 are in hundredths of a percent. Multiplying by 100 and
            // dividing by 10000 turns 7250 into 72.5.
            tagDspRatio dspR = ((tagDspRatio)e.obj);
            // With a second DSP present, the first label is named Dsp1Name to tell it apart;
            // otherwise the generic DspName is used.
            if (DevManager.CurrentDevice.DevInfo.MainCtrlInfo.DevMode.IsHaveTiny)
            {
                //有tinydsp 第一个dsp显示为 TI 绿色dsp1占用率
                showDspStatus(label_DSPStatus, ((float)dspR.DspRatio1) * 100 / 10000, Dsp1Name);
            }
            else
            {
                showDspStatus(label_DSPStatus, ((float)dspR.DspRatio1) * 100 / 10000, DspName);
            }

            showDsp2Status(label_DSPStatus2, ((float)dspR.DspRatio2) * 100 / 10000, Dsp2Name); 
        }
        /// <summary>
        /// Thresholds for the second DSP: yellow from 85 to below 90, red from 90. A ratio of 72.5
        /// stays transparent here but would be yellow in showDspStatus.
        /// </summary>
        private void showDsp2Status(ToolStripStatusLabel dspLabel, float ratio, string dspName)
        {
            // Values above 100 are clamped, so the label never shows more than 100.0%.
            ratio = Math.Min(100, ratio);
            if (ratio >= 85.0 && ratio < 90.0)
            {
                dspLabel.BackColor = System.Drawing.Color.Yellow;
            }
            else if (ratio >= 90.0)
            {
                dspLabel.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                dspLabel.BackColor = System.Drawing.Color.Transparent;
            }
            // Formatted with one decimal, e.g. a name followed by ":72.5%".
            dspLabel.Text = dspName + ":" + ratio.ToString("0.0") + "%";
        }
        /// <summary>
        /// Thresholds for the first DSP are lower: yellow from 60 to below 85, red from 85. For
        /// example 86.0 turns red here but only yellow in showDsp2Status.
        /// </summary>
        private void showDspStatus(ToolStripStatusLabel dspLabel, float ratio, string dspName)
        {
            ratio = Math.Min(100, ratio);
            if (ratio >= 60.0 && ratio < 85.0)
            {
                dspLabel.BackColor = System.Drawing.Color.Yellow;
            }
            else if (ratio >= 85.0)
            {
                dspLabel.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                dspLabel.BackColor = System.Drawing.Color.Transparent;
            }
            dspLabel.Text = dspName + ":" + ratio.ToString("0.0") + "%";
        }
        #endregion CPU负载率

        #region 升级DSP程序成功
        /// <summary>
        /// 升级DSP程序成功
        /// </summary>
        /// <param name="sender">NetEventArgs.Result为strCode</param>
        /// <param name="e"></param>
        private void DevManager_UpdateDev(object sender, NetEventArgs e)
        {
            // The session is closed before the result is shown, whatever the outcome.
            DevManager.LoginOff();
            if (e.Result == strCode.Success)
            {
                MsgBoxEx.OK(Properties.Resources.MainForm_UpgradeComplete);
                // Clearing IsAutoUpdate in both branches means a finished or failed upgrade is
                // never restarted by PresetManager_TopoDownLoaded.
                IsAutoUpdate = false;
            }
            else
            {
                MsgBoxEx.OK(Properties.Resources.MainForm_UpgradeDevfail);
                IsAutoUpdate = false;
            }
        }

        #endregion 升级DSP程序成功
        #region 授权信息接收
        /// <summary>
        /// 授权信息接收
        /// </summary>
        /// <param name="sender">NetEventArgs.obj为RfpCode.PM_LICENCE_INFO结构体</param>
        /// <param name="e"></param>
        private void DevManager_GetLicenced(object sender, NetEventArgs e)
        {
            // Both null and a blank string form of the object are ignored; otherwise e.obj must be
            // a LicenceInfo.
            if (e.obj != null && e.obj.ToString().Trim() != "")
            {
                LicenceInfo licenceInfo = (LicenceInfo)e.obj;

                // Status 0 means the licence itself is accepted; the expiry date is checked next.
                if (licenceInfo.Status == 0)
                {
                    toolStripLicenceStatus.Text = "";

                    // Data is read as eight digits and split into four, two and two digits as
                    // year, month and day. Any other length skips the expiry check.
                    if (licenceInfo.Data.ToString().Length == 8)
                    {
                        // Expiry is compared with the local clock, so a licence whose date is
                        // today or earlier triggers the licence-period message.
                        if (Convert.ToDateTime(licenceInfo.Data.ToString().Substring(0, 4) + "/" + licenceInfo.Data.ToString().Substring(4, 2) + "/" + licenceInfo.Data.ToString().Substring(6, 2)) <= DateTime.Now)
                        {
                            MsgBoxEx.OK(Properties.Resources.MainForm_LICENCE_PERIOD);
                        }
                    }
                }
                else
                {
                    // A non-zero status marks the licence status label as locked and shows the
                    // same period message.
                    toolStripLicenceStatus.Text = Properties.Resources.RegisterForm_KeyLock;
                    MsgBoxEx.OK(Properties.Resources.MainForm_LICENCE_PERIOD);
                }
            }
        }

        #endregion 授权信息接收

        #region 获得拓扑类型事件
        /// <summary>
        /// 获得拓扑类型事件
        /// </summary>
        /// <param name="sender">NetEventArgs.obj为拓扑类型</param>
        /// <param name="e"></param>
        private void DevManager_GetTopoType(object sender, NetEventArgs e)
        {
            int topotype = (int)e.obj;

            // Only topology type 3 shows the TCP client settings menu item; all other values hide
            // it.
            ToolStripMenuItem_TCPClientSetting.Visible = topotype == 3;
        }
        #endregion 获得设备设置类型事件

        #region 固件升级完成
        private void DevManager_UpdateImaged(object sender, NetEventArgs e)
        {
            // Finishing an image transfer hides the progress bar and re-enables upgrade for the
            // next attempt.
            CloseProgressStatus();
            ToolStripMenuItem_Upgrade.Enabled = true;
        }

        /// <summary>
        /// 固件升级进度
        /// </summary>
        /// <param name="sender">TipDevice</param>
        /// <param name="e">e.obj为tagNetMsg结构体</param>
        private void DevManager_UpdateImageing(object sender, NetEventArgs e)
        {
            // Continue means more packets follow. Any other result is treated as the end and only
            // re-enables the menu.
            if (e.Result == strCode.Continue)
            {
                tagNetMsg stu = ((tagNetMsg)e.obj);
                // Percentage is integer division of packets sent by total: 3 of 8 gives 300/8 =
                // 37.
                int val = (stu.msg_num * 100 / stu.msg_totalnum);
                ShowProgressStatus(Properties.Resources.MainForm_DspUpgrade, val);
                // Upgrade stays disabled while packets are reported so a second upgrade cannot be
                // started.
                ToolStripMenuItem_Upgrade.Enabled = false;
            }
            else
            {
                ToolStripMenuItem_Upgrade.Enabled = true;
            }
        }
        #endregion 固件升级进度

        #region 下载场景到设备完成*
        /// <summary>
        /// 下载场景到设备完成*
        /// </summary>
        /// <param name="sender">NetEventArgs.Result为TP_CtrlTopo</param>
        /// <param name="e"></param>
        private void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {
            // After a scene download completes, GPIO levels, system mute and licence are requested
            // so the UI reflects the new scene.
            CloseProgressStatus();

            //需求变更：删除apply、download all分两步操作，即第一次下载场景即能正常运作
            GpioManager.currentGpioInfo.GetGpioLevel();

            Interface.GetSysMute(DevManager.IP);

            DevManager.GetLicenceInfo();
            // Unlocks the menus locked by PresetManager_TopoDownLoading, and sets IsLoadingTopo to
            // true.
            LoadingManuEnabled = true;

            // IsAutoUpdate is set in LinkSubMenuItem_Click when an upgrade was accepted at login.
            // The upgrade uses the LastDev address and the default update file, and the flag is
            // cleared so it runs once.
            if (IsAutoUpdate)//加载场景后，继续升级固件程序
            {
                Interface.UpgradeDev(LastDev.DevInfo.MainCtrlInfo.netcfginfo.IP, DevManager.DefaultUpdaeFile);
                IsAutoUpdate = false;
            }
        }
        #endregion 下载场景到设备完成

        #region 下载设备场景超时

        private void PresetManager_TopoDownLoadTimeOut(object sender, NetEventArgs e)
        {
            // Hides both the bar and its text in one statement, then shows the timeout error.
            progressBar_Info.Visible =toolStripStatusLabel_Progress.Visible= false;
            Smart.Common.Lib.MsgBoxEx.Error(Smart.WinUI.Properties.Resources.MainForm_TopoDownLoadTimeout);
            // Menus are unlocked even on timeout so the user is not left with the menus locked by
            // the progress handler.
            LoadingManuEnabled = true;
        }
        #endregion

        #region 下载场景到设备进度
        /// <summary>
        /// 下载场景到设备进度
        /// </summary>
        /// <param name="sender">NetEventArgs.obj为RfpCode.TP_CtrlTopo结构体</param>
        /// <param name="e"></param>
        private void PresetManager_TopoDownLoading(object sender, NetEventArgs e)
        {
            // e.obj must be a tagNetMsg. The percentage works as in the upgrade handler: msg_num *
            // 100 / msg_totalnum, with integer division.
            tagNetMsg stu = ((tagNetMsg)e.obj);
            int val = (stu.msg_num * 100 / stu.msg_totalnum);
            ShowProgressStatus(Properties.Resources.MainForm_DownLoadTopo, val);
            // Locking through the setter also sets IsLoadingTopo to false, which
            // LinkSubMenuItem_Click reads to delay a firmware upgrade.
            LoadingManuEnabled = false;
        }
        #endregion 下载场景到设备进度

        #region 设备上传场景完成
        /// <summary>
        /// 设备上传场景完成
        /// </summary>
        /// <param name="sender">NetEventArgs.Result为TP_CtrlTopo</param>
        /// <param name="e"></param>
        private void PresetManager_TopoUpLoaded(object sender, NetEventArgs e)
        {
            CloseProgressStatus();
            // Unlocks menus after an upload, matching the lock taken in
            // PresetManager_TopoUpLoading.
            LoadingManuEnabled = true;

            if (BasicConfig.ModuleInfo.IsHaveCA)
            {
                // Only modules reporting IsHaveCA request the wireless data once the scene is in.
                DevManager.GetWirelessSi();
            }
        }
        #endregion 上传场景完成

        /// <summary>
        /// Write-only property. It skips everything when the value is unchanged, so repeated
        /// progress events do not keep rewriting menus. IsLoadingTopo always mirrors it: false
        /// while a transfer is running, true once it finishes.
        /// </summary>
        private bool LoadingManuEnabled
        {
            set
            {
                if (value != loadingManuEnabled)
                {
                    loadingManuEnabled = value;
                    IsLoadingTopo = loadingManuEnabled;

                    // The backing field and IsLoadingTopo change for every user. Menu items are
                    // only touched for a connected privileged user, so others never get these
                    // menus enabled by a transfer ending.
                    if (DevManager.ConnState && UserInfoManager.CurrentUser.UserType <= eUserType.USER_DESIGNER)
                    {
                        setLoadingManuEnabled(loadingManuEnabled);
                    }
                }
            }
        }

        /// <summary>
        /// 设置装载拓扑文件时不能操作的菜单项的可用性；管理员用户才可更改场景
        /// </summary>
        private void setLoadingManuEnabled(bool isloaded)
        {
            // The items locked here are the ones that could change device state while a scene
            // transfer is in progress.
            ToolStripMenuItem_Serial.Enabled = isloaded;
            ToolStripMenuItem_NetCfg.Enabled = isloaded;
            ToolStripMenuItem_TCPClientSetting.Enabled = isloaded;

            ToolStripMenuItem_Register.Enabled = isloaded;
            ToolStripMenuItem_Scene.Enabled = isloaded;
            ToolStripMenuItem_Voice.Enabled = isloaded;
            ToolStripMenuItem_GPIO.Enabled = isloaded;
            ToolStripMenuItem_User.Enabled = isloaded;
            ToolStripMenuItem_SmpRate.Enabled = isloaded;

            ToolStripMenuItem_Upgrade.Enabled = isloaded;
        }

        #region 上传场景到设备进度
        /// <summary>
        /// 上传场景到设备进度
        /// </summary>
        /// <param name="sender">NetEventArgs.obj为RfpCode.TP_CtrlTopo结构体</param>
        /// <param name="e"></param>
        private void PresetManager_TopoUpLoading(object sender, NetEventArgs e)
        {
            tagNetMsg stu = ((tagNetMsg)e.obj);
            int val = (stu.msg_num * 100 / stu.msg_totalnum);
            ShowProgressStatus(Properties.Resources.MainForm_UploadTopo, val);
            LoadingManuEnabled = false;
        }
        #endregion 上传场景到设备进度

        #endregion

        #region 进度条状态

        /// <summary>
        /// Write-only; the label is written only when the text actually changes.
        /// </summary>
        private string ProgressText
        {
            set
            {
                if (progressText != value)
                {
                    progressText = value;
                    toolStripStatusLabel_Progress.Text = progressText;
                }
            }
        }

        /// <summary>
        /// 显示进度条状态
        /// </summary>
        /// <param name="progressStr">进度要显示的文字</param>
        /// <param name="progressValue">进度值(0-100)</param>
        private void ShowProgressStatus(string progressStr, int progressValue)
        {
            // The licence label shares the status strip with the progress display, so it is hidden
            // while progress is shown.
            toolStripLicenceStatus.Visible = false;
            toolStripStatusLabel_Progress.Visible = true;
            progressBar_Info.Visible = true;
            // The caller must pass 0 to 100; the handlers here compute it as a percentage of
            // packets.
            progressBar_Info.Value = progressValue;

            // Produces for example the transfer text followed by "37%".
            ProgressText
                = progressStr + progressValue.ToString() + "%";
        }

        /// <summary>
        /// 关闭进度条状态
        /// </summary>
        private void CloseProgressStatus()
        {
            // Set to 100 before hiding, so the bar shows completion if it is displayed again
            // before the next progress update.
            progressBar_Info.Value = 100;
            progressBar_Info.Visible = false;
            toolStripStatusLabel_Progress.Visible = false;
        }

        #endregion 进度条状态

        #region 各种菜单事件

        private void NewSubMenuItem_Click(object sender, EventArgs e)
        {
            // Yes saves the current scene first, No discards it, and Cancel leaves everything as
            // it is.
            DialogResult result = MsgBoxEx.YesNoCancel(Properties.Resources.MainForm_NewTopAsk);

            if (result != DialogResult.Cancel)
            {
                if (result == DialogResult.Yes)
                {
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.Filter = Properties.Resources.MainForm_SceneFile + "(*.dat)|*.dat";

                    if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        IsCenControlOpen = false;
                        VertexCollectionManager.CurrentVertex.Save(saveFileDialog.FileName);
                    }
                }
                // Runs for both Yes and No, even if the save dialog was dismissed, so choosing Yes
                // and then cancelling the save still clears the scene.
                InitData();
            }
        }
        #region 打开场景
        private void OpenSubMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = Properties.Resources.MainForm_SceneFile + "(*.dat)|*.dat";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    IsCenControlOpen = false;
                    // The file is read with BasicConfig.TopoKey. A SmartException from Load is
                    // reported as a scene of the wrong topology type; other exceptions are not
                    // caught here.
                    VertexCollectionManager.CurrentVertex.Load(BasicConfig.TopoKey, openFileDialog.FileName); //是打开场景文件的！不管是否离线！
                }
                catch (SmartException)
                {
                    MsgBoxEx.Error(Properties.Resources.Error_Scene_Topo_Type);
                }
            }
        }
        #endregion 打开场景

        #region 保存场景

        private void SaveSubMenuItem_Click(object sender, EventArgs e)
        {

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = Properties.Resources.MainForm_SceneFile + "(*.dat)|*.dat";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                IsCenControlOpen = false;
                // Writes the current scene to the chosen .dat path; IsCenControlOpen is cleared
                // first, as before every dialog-driven action here.
                VertexCollectionManager.CurrentVertex.Save(saveFileDialog.FileName);
            }
        }

        #endregion 保存场景

        /// <summary>
        /// 退出系统
        /// </summary>
        private void ExitSubMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region 选择设备

        private void DevSubMenuItem_Click(object sender, EventArgs e)
        {
            // Removing before adding keeps exactly one subscription, however often the menu is
            // clicked.
            BasicConfig.ModuleConfig.SoftVersionChanged -= ModuleConfig_SoftVersionChanged;
            BasicConfig.ModuleConfig.SoftVersionChanged += ModuleConfig_SoftVersionChanged;
            DevForm devfrm = new DevForm();
            IsCenControlOpen = false;
            // Modal, so this handler returns only after the device dialog is closed.
            devfrm.ShowDialog(); //先显示设备管理器，以便先刷新设备信息，再进行登陆设备
        }

        private void ToolStripMenuItem_IPLink_Click(object sender, EventArgs e)
        {
            IPLink frm = new IPLink();
            IsCenControlOpen = false;
            frm.ShowDialog();
        }

        #region 登陆设备

        private void LinkSubMenuItem_Click(object sender, EventArgs e)
        {
            // Same single-subscription pattern as DevSubMenuItem_Click.
            BasicConfig.ModuleConfig.SoftVersionChanged -= ModuleConfig_SoftVersionChanged;
            BasicConfig.ModuleConfig.SoftVersionChanged += ModuleConfig_SoftVersionChanged;
                // Without a previously selected device, the device chooser is opened instead of
                // the login dialog.
                if (LastDev != null)
            {
                LoginForm loginfrm = new LoginForm(LastDev);
                if (loginfrm.ShowDialog() == DialogResult.OK)
                {   
                    IsCenControlOpen = false;
                    // Upgrade is offered only when the bundled DSP version is newer than the
                    // device's. Example: local 2310 against device "2.3.0" (2300) qualifies.
                    if (DevManager.LocalDspVer > GetDevVersion(LastDev.DevInfo.MainCtrlInfo.MCSoftVer))
                    {
                        // IsCobranet devices below version 2300 are left out here, matching the
                        // disabled upgrade item in SetUIStatusByDevConnect.
                        if ((GetDevVersion(LastDev.DevInfo.MainCtrlInfo.MCSoftVer) >= 2300) || (!DevManager.CurrentDevice.ModuleInfo.IsCobranet))
                        {
                            // S_AV and S_AV_M take the else branch, which also requires a
                            // connected privileged user before offering the upgrade.
                            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType != (int)TopoType.S_AV && BasicConfig.ModuleConfig.ModuleInfo.TopoType != (int)TopoType.S_AV_M)
                            {

                                if (MsgBoxEx.OKCancel(Properties.Resources.MainForm_NeedDspUpgrade) == DialogResult.OK)
                                {
                                    // If no scene transfer is running, the upgrade starts now.
                                    // Otherwise the user is asked to wait, and IsLoadingTopo is
                                    // checked again after the message box closes.
                                    if (IsLoadingTopo  )
                                    {
                                        Interface.UpgradeDev(LastDev.DevInfo.MainCtrlInfo.netcfginfo.IP, DevManager.DefaultUpdaeFile);
                                    }
                                    else
                                    {
                                        if (DialogResult.OK == MsgBoxEx.OK(Properties.Resources.MainForm_WaitSceneLoaded) && IsLoadingTopo)
                                        {
                                            Interface.UpgradeDev(LastDev.DevInfo.MainCtrlInfo.netcfginfo.IP, DevManager.DefaultUpdaeFile);
                                        }
                                    }
                                    // Set even when the upgrade already started, so
                                    // PresetManager_TopoDownLoaded starts it after the next scene
                                    // download unless DevManager_UpdateDev clears the flag first.
                                    IsAutoUpdate = true;
                                }
                            }
                            else
                            {
                                //为了兼容以前的逻辑，判断是否已经登陆设备，一般操作是不会出现未登入时弹出“必须要求”，但为了兼容还是需要判断。
                                if (DevManager.ConnState && UserInfoManager.CurrentUser.UserType <= eUserType.USER_DESIGNER)
                                {
                                    if (MsgBoxEx.OKCancel(Properties.Resources.MainForm_NeedDspUpgrade) == DialogResult.OK)
                                    {
                                        if (IsLoadingTopo)
                                        {
                                            Interface.UpgradeDev(LastDev.DevInfo.MainCtrlInfo.netcfginfo.IP, DevManager.DefaultUpdaeFile);
                                        }
                                        else
                                        {
                                            if (DialogResult.OK == MsgBoxEx.OK(Properties.Resources.MainForm_WaitSceneLoaded) && IsLoadingTopo)
                                            {
                                                Interface.UpgradeDev(LastDev.DevInfo.MainCtrlInfo.netcfginfo.IP, DevManager.DefaultUpdaeFile);
                                            }  
                                        }
                                        IsAutoUpdate = true;
                                    }
                                }
                                
                            }
                        }
                    }
                    else if (DevManager.LocalDspVer != GetDevVersion(LastDev.DevInfo.MainCtrlInfo.MCSoftVer))
                    {
                       // A device newer than the local software is not upgraded; the user only
                       // sees the device's version.
                       MsgBoxEx.OK(Properties.Resources.MainForm_NeedUpdate + "\n" + Properties.Resources.MainForm_DeviceVersion + LastDev.LocalVersion);
                    }
                }
            }
            else
            {
                DevSubMenuItem_Click(sender, e);
            }
        }
        //获取设备版本号
        private int GetDevVersion(string strVer)
        {
            // Splits a dotted version string and weights its fields by 1000, 100 and 1. On
            // little-endian machines "2.3.0_5" splits into "2", "3" and "0_5", and only the "0"
            // before the underscore counts, so the result is 2*1000 + 3*100 + 0 = 2300.
            string[] strVers = strVer.Trim().Split(new char[] { '.' });
            int ver = 0;

            if (!BitConverter.IsLittleEndian)
            {
                string[] strVers2 = strVers[1].Trim().Split(new char[] { '_' });

                // On big-endian machines the fields are read from positions 3, 2 and 0 instead, so
                // the string needs at least four dot-separated parts.
                ver = Convert.ToInt32(strVers[3]) * 1000
                    + Convert.ToInt32(strVers[2]) * 100
                    + Convert.ToInt32(strVers[0]);
            }
            else
            {
                string[] strVers2 = strVers[2].Trim().Split(new char[] { '_' });

                ver = Convert.ToInt32(strVers[0]) * 1000
                    + Convert.ToInt32(strVers[1]) * 100
                    + Convert.ToInt32(strVers2[0]);
            }

            return ver;
        }
        #endregion 登录设备

        #region 退出登陆

        /// <summary>
        /// The client area is repainted before the logoff request is sent.
        /// </summary>
        private void UnLinkMenuItem_Click(object sender, EventArgs e)
        {
            //清空客户端显示内容
            this.panel_Middle.Refresh();
            //退出 
            DevManager.LoginOff();
        }
        #endregion 退出登陆

        #endregion 选择设备

        #region 用户管理

        private void UserSubMenuItem_Click(object sender, EventArgs e)
        {
            UserForm userForm = new UserForm();
            IsCenControlOpen = false;
            userForm.ShowDialog(this);
        }

        #endregion 用户管理

        #region 场景设置

        private void SceneSubMenuItem_Click(object sender, EventArgs e)
        {
            SceneForm sceneForm = new SceneForm();
            IsCenControlOpen = false;
            sceneForm.ShowDialog(this);
        }

        #endregion 场景设置

        #region 网络设置

        private void NetCfgSubMenuItem_Click(object sender, EventArgs e)
        {
            NetCfgForm netForm = new NetCfgForm();
            IsCenControlOpen = false;
            netForm.ShowDialog();
        }

        #endregion 网络设置

        #region 串口设置

        private void SerialSubMenuItem_Click(object sender, EventArgs e)
        {
            SetserialForm setserialForm = new SetserialForm();
            IsCenControlOpen = false;
            setserialForm.ShowDialog(this);
        }

        #endregion 串口设置

        #region 语音提示

        private void VoiceSubMenuItem_Click(object sender, EventArgs e)
        {
            VoiceForm voiceForm = new VoiceForm();
            IsCenControlOpen = false;
            voiceForm.ShowDialog();
        }

        #endregion 语音提示

        #region 通用IO设置

        private void GPIOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Topology type 20 gets its own GPIO form. The return keeps the standard form from
            // opening as well.
            if (20 == BasicConfig.ModuleInfo.TopoType)
            {
                GpioFormForClear gpioform = new GpioFormForClear(this);
                IsCenControlOpen = false;
                gpioform.ShowDialog();
                return;
            }
            GpioForm gpioform1 = new GpioForm(this);
            IsCenControlOpen = false;
            gpioform1.ShowDialog();
        }
        #endregion 通用IO设置

        #region 设备固件升级
        private void UpgradeSubMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // The dialog filter alone does not stop a typed file name, so the extension is checked
            // again below.
            openFileDialog.Filter = Properties.Resources.MainForm_SceneFile + "(*.img)|*.img";

            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                IsCenControlOpen = false;
                if (!openFileDialog.FileName.EndsWith(".img"))
                {
                    MsgBoxEx.Error(Properties.Resources.MainForm_FileTypeError);
                    return;
                }

                // Progress and completion arrive later through DevManager_UpdateImageing and
                // DevManager_UpdateImaged.
                DevManager.UpgradeDev(openFileDialog.FileName);
            }
        }
        #endregion

        #region 帮助
        private void HelpSubMenuItem_Click(object sender, EventArgs e)
        {
            string path = SmartConfig.HelpFilePath;

            // If no help path is configured or the file is missing, the click does nothing and
            // shows no message.
            if (!string.IsNullOrEmpty(path) && File.Exists(path))
            {
                // Process.Start with a file path opens it with the program associated with its
                // type.
                Process.Start(path);
            }
        }
        #endregion

        #region 激活
        private void RegisterSubMenuItem_Click(object sender, EventArgs e)
        {
            RegisterForm registerForm = new RegisterForm();
            IsCenControlOpen = false;
            registerForm.ShowDialog();
        }
        #endregion

        #region 关于
        private void AboutSubMenuItem_Click(object sender, EventArgs e)
        {
            // 拓扑类型为2时显示专用的关于界面
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == (int)TopoType.S_AVA)
            {
                // Each branch clears IsCenControlOpen before showing its modal About dialog, like
                // the other menu handlers.
                AVAForm_About aboutForm = new AVAForm_About();
                IsCenControlOpen = false;
                aboutForm.ShowDialog(this);
            }
            else
            {
                Form_About aboutForm = new Form_About();
                IsCenControlOpen = false;
                aboutForm.ShowDialog(this);
            }
        }

        #endregion

        #endregion 各种菜单事件
    }
}
