/*
 * Builds and drives the main window of a DSP configuration program. The Load handler calls Init,
 * which sets the title and the language texts, creates five ViewContainers over the layout panels
 * and registers them with ContainerCollection, then subscribes to static device, preset, clipboard
 * and vertex events. After that, Init shows or hides menu items from SmartConfig and
 * BasicConfig.ModuleInfo flags and starts a device search. Each container's paging events enable
 * the matching page buttons, and the buttons stay visible while either one of a pair is enabled.
 * The title can come from VersionName, a per-module name or a company title, and the last
 * assignment made in ChangeLanguage wins.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZenriLor;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.Common.UserControls;
using Smart.WinUI.Configuration;
using Smart.WinUI.Containers;
using Smart.WinUI.Lib;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;
using Smart.WinUI.View;
using DCApp;

namespace Smart.WinUI
{
    public partial class MainForm : Form
    {

        private bool isModifySysMute;

        private List<RadioCheckButton> InputGroupList;
        private List<RadioCheckButton> OutputGroupList;

        /// <summary>
        /// One container wraps each layout panel. CreateView creates them, hooks the paging events
        /// of every container except the menu one, and registers them with ContainerCollection.
        /// </summary>
        private ViewContainer speechContainer;
        private ViewContainer inputContainer;
        private ViewContainer outputContainer;
        private ViewContainer detailContainer;
        private ViewContainer menuContainer;

        /// <summary>
        /// 第一个DSP名称
        /// </summary>
        private const string Dsp1Name = "DSP1";
        /// <summary>
        /// 如果不区分DSP1与DSP2，则用此名称
        /// </summary>
        private const string DspName = "DSP";
       
        /// <summary>
        /// 第2个DSP名称
        /// </summary>
        private const string Dsp2Name = "DSP2";

        //定义ACT挂钩定义
        private const int WH_CBT = 5;
        /// <summary>
        /// Win32 CBT hook code that is reported when a window is about to be activated.
        /// </summary>
        private const int HCBT_ACTIVATE = 5;
        /// <summary>
        /// Command value for GetWindow that returns the owner window of the given handle.
        /// </summary>
        private const int GW_OWNER = 4;

        #region 控件

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel_TopLeft;
        private RoundPanel panel_Middle;
        private RoundPanel panel_BottomMiddle;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel label_DSPStatus;
        private ToolStripStatusLabel label_UserStatus;
        private ToolStripStatusLabel label_DevStatus;
        private ToolStripStatusLabel toolStripStatusLabel_Progress;
        private UToolStripProgressBar progressBar_Info;
        private uToolStripMenuItem ToolStripMenuItem_LocalSet;
        private uToolStripMenuItem ToolStripMenuItem_VersionSelect;
        private ToolStripSeparator toolStripSeparator2;
        public uToolStripMenuItem ToolStripMenuItem_Link;
        public uToolStripMenuItem ToolStripMenuItem_UnLink;
        private uToolStripMenuItem ToolStripMenuItem_DevSet;
        public uToolStripMenuItem ToolStripMenuItem_User;
        private ToolStripSeparator toolStripSeparator3;
        public uToolStripMenuItem ToolStripMenuItem_Scene;
        public uToolStripMenuItem ToolStripMenuItem_NetCfg;
        private uToolStripMenuItem ToolStripMenuItem_Serial;
        public uToolStripMenuItem ToolStripMenuItem_Voice;
        private uToolStripMenuItem ToolStripMenuItem_GPIO;
        private ToolStripSeparator toolStripSeparator4;
        public uToolStripMenuItem ToolStripMenuItem_Upgrade;
        private uToolStripMenuItem ToolStripMenuItem_Help;
        private uToolStripMenuItem ToolStripMenuItem_HelpFile;
        private uToolStripMenuItem ToolStripMenuItem_Register;
        private ToolStripSeparator toolStripSeparator7;
        private uToolStripMenuItem ToolStripMenuItem_About;
        private CheckedButton checkedButton_WithControl;
        private CheckedButton checkedButton_HomeLeft;
        private CheckedButton checkedButton_HomeRight;
        private ToolStrip toolStrip_Menu;
        private System.Windows.Forms.Panel panel_Top;
        private System.Windows.Forms.Panel panel_Botton;
        private NormalButton normalButton_Paste;
        private NormalButton normalButton_Copy;
        private NormalButton normalButton_DetailPageLeft;
        private NormalButton normalButton_DetailPageRight;
        private System.Windows.Forms.Panel panel_Main;
        private ToolStripStatusLabel label_DSPStatus2;
        private uToolStripMenuItem ToolStripMenuItem_DevList;
        private uToolStripMenuItem ToolStripMenuItem_InOutpGroupConfig;
        private SmartPanel panel_Detial;
        private SmartPanel panel_Menu;
        private SmartPanel panel_Input;
        private SmartPanel panel_Output;
        private SmartPanel panel_TopRight;
        private uToolStripMenuItem ToolStripMenuItem_IPLink;
        private System.Windows.Forms.Panel panel_ButtonRight;
        private NormalButton normalButton_OutputPageDown;
        private NormalButton checkedButton_GroupOutput;
        private NormalButton normalButton_OutputPageUp;
        private System.Windows.Forms.Panel panel_ButtonLeft;
        private NormalButton normalButton_InputPageDown;
        private NormalButton checkedButton_GroupInput;
        private NormalButton normalButton_InputPageUp;
        private uToolStripMenuItem toolStripMenuItem_PanelApp;
        private ToolStripSeparator toolStripSeparator6;
        private uToolStripMenuItem ToolStripMenuItem_File;
        public uToolStripMenuItem ToolStripMenuItem_New;
        public uToolStripMenuItem ToolStripMenuItem_Open;
        private uToolStripMenuItem ToolStripMenuItem_Save;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator1;
        private uToolStripMenuItem ToolStripMenuItem_Exit;
        private CheckedButton normalButton_Mute;
        private NormalButton normalButton1;
        private ToolStripMenuItem ToolStripMenuItem_CenterControlCommand;
        private ToolStripStatusLabel toolStripLicenceStatus;
        private ToolStripMenuItem ToolStripMenuItem_TCPClientSetting;
        private SmartPanel Panel_Speech;
        private ToolStripMenuItem ToolStripMenuItem_SmpRate;
        private ToolStripMenuItem toolStripMenuItem_DanteController;
        private System.Windows.Forms.Panel panel_InputGroup;
        private Label label_InputDCA;
        private Label label_InputGroup;
        private RadioCheckButton checkedButton_InputDCA4;
        private RadioCheckButton checkedButton_InputDCA3;
        private RadioCheckButton checkedButton_InputDCA2;
        private RadioCheckButton checkedButton_InputDCA1;
        private RadioCheckButton checkedButton_InputGroup4;
        private RadioCheckButton checkedButton_InputGroup3;
        private RadioCheckButton checkedButton_InputGroup2;
        private RadioCheckButton checkedButton_InputGroup1;
        private System.Windows.Forms.Panel panel_OutputGroup;
        private Label label_OutputDCA;
        private Label label_OutputGroup;
        private RadioCheckButton checkedButton_OutputDCA4;
        private RadioCheckButton checkedButton_OutputDCA3;
        private RadioCheckButton checkedButton_OutputDCA2;
        private RadioCheckButton checkedButton_OutputDCA1;
        private RadioCheckButton checkedButton_OutputGroup4;
        private RadioCheckButton checkedButton_OutputGroup3;
        private RadioCheckButton checkedButton_OutputGroup2;
        private RadioCheckButton checkedButton_OutputGroup1;

        #endregion

        /// <summary>
        /// Win32 call that brings the given window to the foreground; it is public and static, so
        /// code outside this form can use it too.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern void SwitchToThisWindow(IntPtr hWnd, bool fAltTab);

        /// <summary>
        /// Win32 hook and window-geometry imports: SetWindowsHookEx installs a HookProc for a
        /// thread, CallNextHookEx passes the event on, UnhookWindowsHookEx removes the hook, and
        /// GetWindowRect, GetWindow and MoveWindow read and reposition a window.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr SetWindowsHookEx(int hookid, HookProc pfnhook, IntPtr hinst, int threadid);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr CallNextHookEx(IntPtr hhook, int code, IntPtr wparam, IntPtr lparam);
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        private static extern IntPtr GetModuleHandle(string modName);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool UnhookWindowsHookEx(IntPtr hhook);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool GetWindowRect(IntPtr hWnd, ref RECT rect);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr GetWindow(IntPtr hWnd, uint uCmd);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool MoveWindow(IntPtr hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);

        public event EventHandler<CenControlEventArgs> CenControlRcvEvent;
        private bool isCenControlOpen;

        /// <summary>
        /// 用于判断
        /// </summary>
        public static string VersionName;

        //有的设备在PanelApp中根据设置的值变更界面.这个变更在loading的时候不需要运行，但切换设备的时候又需要用到了。添加此开关用于做是否变更的标识。
        private bool IsNeedLoadTopo = true;

        /// <summary>
        /// Shared mute state: Init hands this same object to normalButton_Mute and later subscribes
        /// isSysMute_PropertyChanged to it.
        /// </summary>
        private NotifyValue<bool> isSysMute = new NotifyValue<bool>();
        private NotifyValue<int> InputGroupMark = new NotifyValue<int>();
        private NotifyValue<int> OutputGroupMark = new NotifyValue<int>();

        /// <summary>
        /// 是否正在更新DMY菜单
        /// </summary>
        private bool loadingManuEnabled = true;
        /// <summary>
        /// 进度消息
        /// </summary>
        string progressText = "";

        #region 初始化操作

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Full path of the companion panel program; Load hides its menu item when the file is
        /// absent, and SetStripSeparator6Visible checks it again to decide on the separator.
        /// </summary>
        string panelApp = Application.StartupPath + "\\PanelApp.exe";
        /// <summary>
        /// Chosen by IsQTDante when the form is constructed: either DanteApp\Dante_Proj.exe or
        /// DCApp.exe under the startup folder. As a field initializer it reads
        /// SmartConfig.SysConfig before the constructor body and InitializeComponent run.
        /// </summary>
        string DanteExe = SmartConfig.SysConfig.IsQTDante
                ? System.IO.Path.Combine(Application.StartupPath, "DanteApp\\Dante_Proj.exe")
                : System.IO.Path.Combine(Application.StartupPath, "DCApp.exe");
        /// <summary>
        /// Runs Init first, so the views that CreateView put into the panels already exist when the
        /// DPI change is applied to the form.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            Init();            
            Smart.Common.Lib.MultiDpi.ChangeDpi(this);
            SetseparatorUnEnable();            

            //对于V2.0版添加产品Logo
            var logoFile = Path.Combine(SmartConfig.CompanyConfigDicFullPath, "Logo.ico");
            // The logo icon is optional; without the file the form keeps its designer icon.
            if (System.IO.File.Exists(logoFile))
            {
                this.Icon = new Icon(logoFile);
            }
            if (!System.IO.File.Exists(panelApp))
            {
                toolStripMenuItem_PanelApp.Visible = false;
            }
            // Load runs after Init, so a missing Dante executable hides this item even when Init
            // showed it because the module has Dante.
            if (!System.IO.File.Exists(DanteExe))
            {
                toolStripMenuItem_DanteController.Visible = false;
            }

            //界面显示隐藏DCA的控件
            SetGroupVisible();

            //第一个分割 1：panelapp分割 2 ：Danteapp分割 显示与否
            SetStripSeparator6Visible();

        }

        /// <summary>
        /// One config flag, IsShowGroup, shows or hides the two group buttons and both group panels
        /// together, so they can never differ from each other.
        /// </summary>
        private void SetGroupVisible()
        {
            checkedButton_GroupInput.Visible = SmartConfig.SysConfig.IsShowGroup;
            checkedButton_GroupOutput.Visible = SmartConfig.SysConfig.IsShowGroup;
            panel_InputGroup.Visible = SmartConfig.SysConfig.IsShowGroup;
            panel_OutputGroup.Visible = SmartConfig.SysConfig.IsShowGroup;
        }

        /// <summary>
        /// The separator is shown when PanelApp.exe exists. When it is absent, the separator is
        /// shown only if the Dante executable exists and the module reports IsDante. For example,
        /// with no PanelApp.exe, an existing DCApp.exe and IsDante false, the separator is hidden.
        /// </summary>
        private void SetStripSeparator6Visible()
        {
            if (!System.IO.File.Exists(panelApp))
            {
                if (!System.IO.File.Exists(DanteExe))//PanelApp和Danteapp的软件都没有
                {
                    this.toolStripSeparator6.Visible = false;
                }
                else
                {
                    if (BasicConfig.ModuleInfo.IsDante)//有Dante的界面(QT与API框架)，显示分割线
                    {
                        toolStripSeparator6.Visible = true;
                    }
                    else//无Dante的界面(API框架)，不显示分割线
                    {
                        toolStripSeparator6.Visible = false;
                    }
                }

            }
            else//有PanelApp软件存在则有分割线
            {
                this.toolStripSeparator6.Visible = true;
            }
        }

        /// <summary>
        /// Turns every separator off as a menu element. The empty catch means that any exception
        /// raised while doing so is ignored.
        /// </summary>
        private void SetseparatorUnEnable()
        {
            try
            {
                toolStripSeparator1.Enabled = false;
                toolStripSeparator2.Enabled = false;
                toolStripSeparator3.Enabled = false;
                toolStripSeparator4.Enabled = false;
                toolStripSeparator5.Enabled = false;
                toolStripSeparator6.Enabled = false;
                toolStripSeparator7.Enabled = false;
            }
            catch { }
        }

        /// <summary>
        /// The order matters. VersionName is set before ChangeLanguage, which puts it in the title.
        /// CreateView builds the containers before anything refers to them. The handlers are
        /// registered before DevManager.SearchDevice, so device events raised during the search
        /// reach the form.
        /// </summary>
        public void Init()
        {
            VersionName = BasicConfig.ModuleInfo.VersionName;
            ChangeLanguage();
            CreateView();
            // Runs before RegisterEvent and SearchDevice, so the disconnected UI state is in place
            // before any device event can reach the form's handlers.
            SetUIStatusByDevConnect(false);
            RegisterEvent();
            CreateLanguageItem();
            // At this point IsNeedLoadTopo still has its initializer value true, so the first call
            // always loads the default topology. Only afterwards is the flag replaced by
            // IsCanChangeVersionName for later uses.
            InitData();

            //设置从外部获取
            IsNeedLoadTopo = SmartConfig.SysConfig.IsCanChangeVersionName;

            // Set before isSysMute_PropertyChanged is subscribed further down, so this initial
            // false does not reach that handler through the subscription.
            isSysMute.Value = false;
            normalButton_Mute.Value = isSysMute;

            //Smp_Rate显示与否
            ToolStripMenuItem_VersionSelect.Visible = SmartConfig.SysConfig.IsShowVersionSelect;
            // Both the sample-rate item and, below, the register item follow the same I2SEx module
            // flag.
            ToolStripMenuItem_SmpRate.Visible = BasicConfig.ModuleInfo.I2SEx;

            //COM信息中，发送命令到AT8603是否显示，S1/S8版本因涉及寄存器太多，暂不开启
            ToolStripMenuItem_CenterControlCommand.Visible = SmartConfig.SysConfig.IsShowRs232Menu;
            //软件关于菜单是不是显示
            ToolStripMenuItem_About.Visible = SmartConfig.SysConfig.IsShowAbout;
            // The separator follows IsShowAbout, so it never remains on its own once the About
            // item is hidden.
            toolStripSeparator7.Visible = SmartConfig.SysConfig.IsShowAbout;

            ToolStripMenuItem_Register.Visible = BasicConfig.ModuleInfo.I2SEx;

            // GPIO is hidden for G_Timon, for G_LangTao, and for S_HX only when the module has
            // exactly 10 inputs and 12 outputs. For example, S_HX with 10 in and 12 out hides it,
            // while S_HX with 8 in and 12 out shows it.
            ToolStripMenuItem_GPIO.Visible = BasicConfig.ModuleInfo.TopoType != (uint)TopoType.G_Timon //Hs6 8Mic + 2机10atse隐藏GPIO
                && BasicConfig.ModuleInfo.TopoType != (uint)TopoType.G_LangTao //Hs6 -  USB两个AD + 10atse + 2fixblock隐藏GPIO
                && (!(BasicConfig.ModuleInfo.TopoType == (uint)TopoType.S_HX  
                    && BasicConfig.ModuleInfo.InChnnNum == 10
                    && BasicConfig.ModuleInfo.OutChnnNum == 12));//HSAD8 10进2出 及扩 Hs6 (AD_1,AD_2)=10 (DA_1,DA_2) = 12 设备隐藏GPIO

            // Only the G_LangTao topology hides the voice item; every other topology shows it.
            ToolStripMenuItem_Voice.Visible = (BasicConfig.ModuleInfo.TopoType != (uint)TopoType.G_LangTao);//Hs6ADAT2ChUSBDoubleBuff不显示

            //Dante控制菜单项
            toolStripMenuItem_DanteController.Visible = BasicConfig.ModuleInfo.IsDante;
            isSysMute.PropertyChanged += isSysMute_PropertyChanged;
            //起动时扫描设备
            DevManager.SearchDevice();

            InitGroup();
        }

        /// <summary>
        /// Whether the default topology is loaded depends only on IsNeedLoadTopo. When it is false,
        /// the current vertex keeps whatever topology it already holds.
        /// </summary>
        private void InitData()
        {
            if (IsNeedLoadTopo)
            {
                VertexCollectionManager.CurrentVertex.LoadDefaultTopo();
            }
        }

        /// <summary>
        /// Each container is created over its panel, hooked to paging handlers, registered in
        /// ContainerCollection under its type, and then given an initial view. The speech and
        /// output containers share the Out_View handlers, so both drive the same output page
        /// buttons, and the event raised last decides their state.
        /// </summary>
        private void CreateView()
        {
            speechContainer = new ViewContainer(this.Panel_Speech);
            speechContainer.IsPageDownEnabledChange += Out_View_IsPageDownEnabledChange;
            speechContainer.IsPageUpEnabledChange += Out_View_IsPageUpEnabledChange;
            inputContainer = new ViewContainer(this.panel_Input);
            inputContainer.IsPageDownEnabledChange += Input_View_IsPageDownEnabledChange;
            inputContainer.IsPageUpEnabledChange += Input_View_IsPageUpEnabledChange;
            outputContainer = new ViewContainer(this.panel_Output);
            outputContainer.IsPageDownEnabledChange += Out_View_IsPageDownEnabledChange;
            outputContainer.IsPageUpEnabledChange += Out_View_IsPageUpEnabledChange;
            detailContainer = new ViewContainer(this.panel_Detial);
            detailContainer.IsPageDownEnabledChange += Detail_View_IsPageDownEnabledChange;
            detailContainer.IsPageUpEnabledChange += Detail_View_IsPageUpEnabledChange;
            menuContainer = new ViewContainer(this.panel_Menu);

           
            // Registration by ContainerType makes each container reachable through
            // ContainerCollection by its role.
            ContainerCollection.AddContainer(speechContainer, ContainerType.Speech);           

            ContainerCollection.AddContainer(inputContainer, ContainerType.Input);
            ContainerCollection.AddContainer(outputContainer, ContainerType.Output);

            ContainerCollection.AddContainer(detailContainer, ContainerType.Detail);
            ContainerCollection.AddContainer(menuContainer, ContainerType.Menu);
            
            // Initial views: the voice track detail, the input and output collections, the main
            // view in the detail panel, and the menu.
            speechContainer.ShowView(ViewCollection.GetView<VoiceTrackDetailView>());
            inputContainer.ShowView(ViewCollection.GetView<InputCollectionView>());
            outputContainer.ShowView(ViewCollection.GetView<OutputCollectionView>());
            detailContainer.ShowView(ViewCollection.GetView<MainView>());
            menuContainer.ShowView(ViewCollection.GetView<MenuView>());
        }

        /// <summary>
        /// Mirrors the container's IsPageUpEnabled onto the input page-up button and then
        /// recomputes visibility for the pair. The sender must be a ViewContainer, or the cast
        /// gives null and the property access throws.
        /// </summary>
        private void Input_View_IsPageUpEnabledChange(object sender, EventArgs e)
        {
            this.normalButton_InputPageUp.Enabled = (sender as ViewContainer).IsPageUpEnabled;
            SetInputPageDownAndUpVisible();
        }
        private void Input_View_IsPageDownEnabledChange(object sender, EventArgs e)
        {
            this.normalButton_InputPageDown.Enabled = (sender as ViewContainer).IsPageDownEnabled;
            SetInputPageDownAndUpVisible();
        }
        /// <summary>
        /// Hides the pair only when neither button is enabled. If one direction can still page,
        /// both stay visible and the other is simply disabled. For example, a single page disables
        /// both buttons and hides them.
        /// </summary>
        private void SetInputPageDownAndUpVisible()
        {
            if (!normalButton_InputPageDown.Enabled && !normalButton_InputPageUp.Enabled)
            {
                normalButton_InputPageDown.Visible = false;
                normalButton_InputPageUp.Visible = false;
            }
            else
            {
                normalButton_InputPageDown.Visible = true;
                normalButton_InputPageUp.Visible = true;
            }
        }

        /// <summary>
        /// Used by both the speech and the output containers, so the output page-up button reflects
        /// whichever of them raised the event last.
        /// </summary>
        private void Out_View_IsPageUpEnabledChange(object sender, EventArgs e)
        {
            this.normalButton_OutputPageUp.Enabled = (sender as ViewContainer).IsPageUpEnabled;
            SetOutputPageDownAndUpVisible();
        }
        private void Out_View_IsPageDownEnabledChange(object sender, EventArgs e)
        {
            this.normalButton_OutputPageDown.Enabled = (sender as ViewContainer).IsPageDownEnabled;
            SetOutputPageDownAndUpVisible();
        }
        /// <summary>
        /// Uses the same rule as the input pair: both output buttons are hidden only when both are
        /// disabled, otherwise both are shown.
        /// </summary>
        private void SetOutputPageDownAndUpVisible()
        {
            if (!normalButton_OutputPageDown.Enabled && !normalButton_OutputPageUp.Enabled)
            {
                normalButton_OutputPageDown.Visible = false;
                normalButton_OutputPageUp.Visible = false;
            }
            else
            {
                normalButton_OutputPageDown.Visible = true;
                normalButton_OutputPageUp.Visible = true;
            }
        }
        /// <summary>
        /// For the detail panel, paging up maps to the left button and paging down, in the next
        /// handler, to the right button.
        /// </summary>
        private void Detail_View_IsPageUpEnabledChange(object sender, EventArgs e)
        {
            this.normalButton_DetailPageLeft.Enabled = (sender as ViewContainer).IsPageUpEnabled;
            SetDetailPageDownAndUpVisible();
        }
        private void Detail_View_IsPageDownEnabledChange(object sender, EventArgs e)
        {
            this.normalButton_DetailPageRight.Enabled = (sender as ViewContainer).IsPageDownEnabled;
            SetDetailPageDownAndUpVisible();
        }
        /// <summary>
        /// The left and right detail buttons are shown or hidden together, hidden only when both
        /// are disabled.
        /// </summary>
        private void SetDetailPageDownAndUpVisible()
        {
            if (!normalButton_DetailPageRight.Enabled && !normalButton_DetailPageLeft.Enabled)
            {
                normalButton_DetailPageRight.Visible = false;
                normalButton_DetailPageLeft.Visible = false;
            }
            else
            {
                normalButton_DetailPageRight.Visible = true;
                normalButton_DetailPageLeft.Visible = true;
            }
        }

        /// <summary>
        /// 注册DevManage, PresetManage,CopyPasteManage的事件
        /// </summary>
        private void RegisterEvent()
        {
            // The managers are static, so their events keep references to this form's handlers
            // until the handlers are removed again.
            DevManager.DeviceLogining += DevManager_DeviceLogining;
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            DevManager.CpuLoadChanged += DevManager_CpuLoadChanged;

            DevManager.UpdateImageing += DevManager_UpdateImageing;
            DevManager.UpdateImaged += DevManager_UpdateImaged;
            DevManager.UpdateDev += DevManager_UpdateDev;
            DevManager.GetLicenced += DevManager_GetLicenced;
            DevManager.GetTopoType += DevManager_GetTopoType;
            
            
            PresetManager.TopoUpLoading += PresetManager_TopoUpLoading;
            PresetManager.TopoUpLoaded += PresetManager_TopoUpLoaded;
            PresetManager.TopoDownLoading += PresetManager_TopoDownLoading;
            PresetManager.TopoDownLoaded += PresetManager_TopoDownLoaded;
            PresetManager.TopoDownLoadTimeOut += PresetManager_TopoDownLoadTimeOut;

            ClipboardOperate.CanCopyChanged += ClipboardOperate_CanCopyChanged;
            ClipboardOperate.CanPasteChanged += ClipboardOperate_CanPasteChanged;


            this.FormClosing += MainForm_FormClosing;
            this.FormClosed += MainForm_FormClosed;
            UserInfoManager.CurrentUserChanged += UserInfoManager_CurrentUserChanged;

            // This subscribes to the vertex object that is current at this moment. If
            // CurrentVertex is later replaced, these handlers stay attached to the earlier object.
            VertexCollectionManager.CurrentVertex.SysMute += CurrentVertex_SysMute;

            InformUI.CenControlEvent += CurrentVertex_CenControlEvent;

            //添加当前Vertex数据超限处理事件
            VertexCollectionManager.CurrentVertex.ValueOverFlowed += CurrentVertex_ValueOverFlowed;
            VertexCollectionManager.CurrentVertex.DSP2ValueOverFlowed += CurrentVertex_DSP2ValueOverFlowed;

            BasicConfig.ModuleConfig.SoftVersionChanged += ModuleConfig_SoftVersionChanged;
            // Static selection-change event, subscribed here in the same way as the manager
            // events.
            Smart.Common.Lib.SelectedBinding.SelectedChanged += SelectedBinding_SelectedChanged;
        }

        /// <summary>
        /// 取消注册
        /// </summary>
        private void UnRegisterEvent()
        {
            // Removes the handlers that RegisterEvent added to the device, preset, clipboard,
            // user, mute and central-control events.
            DevManager.DeviceLogining -= DevManager_DeviceLogining;
            DevManager.DeviceLogoff -= DevManager_DeviceLogoff;
            DevManager.DeviceLogined -= DevManager_DeviceLogined;
            DevManager.CpuLoadChanged -= DevManager_CpuLoadChanged;

            DevManager.UpdateImageing -= DevManager_UpdateImageing;
            DevManager.UpdateImaged -= DevManager_UpdateImaged;
            DevManager.UpdateDev -= DevManager_UpdateDev;
            DevManager.GetLicenced -= DevManager_GetLicenced;
            DevManager.GetTopoType -= DevManager_GetTopoType;
			
            PresetManager.TopoUpLoading -= PresetManager_TopoUpLoading;
            PresetManager.TopoUpLoaded -= PresetManager_TopoUpLoaded;
            PresetManager.TopoDownLoading -= PresetManager_TopoDownLoading;
            PresetManager.TopoDownLoaded -= PresetManager_TopoDownLoaded;
            PresetManager.TopoDownLoadTimeOut -= PresetManager_TopoDownLoadTimeOut;

            ClipboardOperate.CanCopyChanged -= ClipboardOperate_CanCopyChanged;
            ClipboardOperate.CanPasteChanged -= ClipboardOperate_CanPasteChanged;

            this.FormClosing -= MainForm_FormClosing;
            this.FormClosed -= MainForm_FormClosed;

            UserInfoManager.CurrentUserChanged -= UserInfoManager_CurrentUserChanged;
            VertexCollectionManager.CurrentVertex.SysMute -= CurrentVertex_SysMute;
            InformUI.CenControlEvent -= CurrentVertex_CenControlEvent;
        }

        #endregion

        #region 方法

        /// <summary>
        /// 语言改变时修改界面文字
        /// </summary>
        private void ChangeLanguage()
        {
            // The title is assigned up to three times, and the last assignment applies. First it
            // is set from VersionName. If IsCanChangeVersionName is set, it is recalculated from
            // ModuleInfo, using GetHXModuleName for S_HX. Finally, it is replaced by the company's
            // SoftTitleName when ShowTitleByCompanyOrModule is set.
            Smart.Common.Lib.Multilanguage.ChangeLanguage(this);
            this.Text = VersionName;
            if (SmartConfig.SysConfig.IsCanChangeVersionName)
            {
                VersionName = BasicConfig.ModuleInfo.VersionName;
                if(BasicConfig.ModuleInfo.TopoType == (uint)TopoType.S_HX)
                {
                    VersionName = SmartConfig.GetHXModuleName(BasicConfig.ModuleInfo);
                }
                this.Text = VersionName;
            }

			//文字显示信息
            this.label_UserStatus.Text = DevManager.ConnState ? Properties.Resources.MainForm_StatusLogin + UserInfoManager.CurrentUser.Name : Properties.Resources.MainForm_StatusUnLogin;
            // The connection state decides both status labels. When connected, they show the login
            // text with the user name and the link text with the device IP. Otherwise they show
            // only the logged-out and unlinked texts.
            this.label_DevStatus.Text = DevManager.ConnState ? Properties.Resources.MainForm_StatusLink + DevManager.CurrentDevice.IP : Properties.Resources.MainForm_StatusUnlink;

            // The null check lets ChangeLanguage run whether or not the central-control handler
            // has been created.
            if (centerControlcmdHandle != null)
                centerControlcmdHandle.ChangeLanguage();
            // This is the last assignment to Text, so the company title overrides any version or
            // module name set above.
            if (SmartConfig.CompanyInfo.ShowTitleByCompanyOrModule)
                this.Text = SmartConfig.CompanyInfo.SoftTitleName;

        }

        #endregion

    }
}
