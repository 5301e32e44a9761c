/*
 * Provides the menu bar that switches the detail area between views. Init gives each radio button
 * a DetailViewType from its list position and binds all of them to menuValue, so checking a button
 * sets menuValue and menuValue_PropertyChanged then shows the matching view. That handler finds
 * the view class by name through reflection, shows it in the Detail container, restores the input
 * or output selection group, and syncs the current channel. ChangeVersion shows or hides buttons
 * from module and system config and can be called again later. A ringing phone forces the
 * telephone view and makes its button blink through timer_Ring.
 */
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.Common.Lib;
using Smart.WinUI.Configuration;
using Smart.WinUI.Containers;
using Smart.WinUI.Lib;
using Smart.WinUI.Properties;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 菜单视图，负责菜单项之间的转换
    /// </summary>
    [ToolboxItem(false)]
    public partial class MenuView : BaseView
    {
        #region 成员变量

        /// <summary>
        /// 关联对象数据
        /// </summary>
        public NotifyValue<DetailViewType> menuValue = new NotifyValue<DetailViewType>();

        #endregion

        #region 构造函数

        /// <summary>
        /// 初始化MenuView类的新实例
        /// </summary>
        public MenuView()
        {
            InitializeComponent();
        }
        #endregion

        #region 属性

        /// <summary>
        /// 当前菜单值
        /// </summary>
        public DetailViewType CurrentMenuValue
        {
            get { return menuValue.Value; }
        }

        #endregion
        #region 重载方法

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            // The list order fixes the enum mapping: the button at index i gets (DetailViewType)i,
            // so Main is 0, Input is 1 and Output is 2. Reordering this list or the enum changes
            // which view each button opens.
            List<RadioCheckButton> list = new List<RadioCheckButton> { 
                radioCheckButton_Main, radioCheckButton_Input, radioCheckButton_Output, radioCheckButton_Ducker,
                radioCheckButton_ANC, radioCheckButton_Speech, radioCheckButton_AutoMixer, radioCheckButton_AFCMixer,
                radioCheckButton_ANSMixer, radioCheckButton_AECMixer, radioCheckButton_DAllMixer, radioCheckButton_Cobranet,
                radioCheckButton_Tel, radioCheckButton_Dante, radioCheckButton_I2SMixer, radioCheckButton_TransVoice,
                radioCheckButton_RecordAndPlay, radioCheckButton_GateAutoMixer, radioCheckButton_AFCSlave, 
                radioCheckButton_AutoMixerSlave, radioCheckButton_GMSlave, radioCheckButton_MatrixMixer, radioCheckButton_AECSlave
            };
            for (int i = 0; i < list.Count; i++)
            {
                list[i].DesiredValue = (DetailViewType)i;
            }
            // The handler is attached before ChangeVersion runs, because ChangeVersion reaches
            // ShowDetailView through ChangeManuValue, and that view switch only happens through
            // this handler.
            menuValue.PropertyChanged += menuValue_PropertyChanged;

            DevManager.DeviceLogined += DevManager_DeviceLogined;
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            NotifyValueBinding.BindingRadio(menuValue, list.ToArray());
            ChangeVersion();
        }
        #endregion
        #region 方法

        /// <summary>
        /// 更新显示语言
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
        }

        /// <summary>
        /// 更改版本配置
        /// </summary>
        public void ChangeVersion()
        {
            InitManuValueByConfig();
            // Removing the handler before adding it keeps repeated ChangeVersion calls from
            // attaching it twice. Removing a handler that was never attached does nothing, so the
            // first call is harmless.
            TelManager.StatusChanged -= TelManager_StatusChanged;
            if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveTel)
            {
                TelManager.StatusChanged += TelManager_StatusChanged;
            }

            //控制按钮显示
            radioCheckButton_Ducker.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveDuckSPL;//闪避器，声压级
            radioCheckButton_ANC.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveDuckSPL;//闪避器，声压级
            radioCheckButton_AutoMixer.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAutoMixer;
            radioCheckButton_Speech.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsSpeech;
            radioCheckButton_Tel.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveTel;
            radioCheckButton_AFCMixer.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAFC;
            radioCheckButton_ANSMixer.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveANS;
            radioCheckButton_AECMixer.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAEC;
            // The digital output source button appears for either the EX or the NewEX module flag.
            radioCheckButton_DAllMixer.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsEX || BasicConfig.ModuleConfig.ModuleInfo.IsNewEX;
            radioCheckButton_Cobranet.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsCobranet;
            // Dante needs both the module flag and the system setting that marks this program as
            // the Dante controller.
            radioCheckButton_Dante.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante && SmartConfig.SysConfig.IsDanteController;
            radioCheckButton_I2SMixer.Visible = BasicConfig.ModuleConfig.ModuleInfo.I2SEx;
            // Record/play appears when play or record is enabled in system config and the module
            // also reports USB.
            radioCheckButton_RecordAndPlay.Visible = (SmartConfig.SysConfig.IsShowPlay || SmartConfig.SysConfig.IsShowRecord) && BasicConfig.ModuleInfo.IsHaveUSB;
            radioCheckButton_GateAutoMixer.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAutoMixer;
            // This button depends on the live connection as well as config, so the login and
            // logoff handlers recompute it too.
            radioCheckButton_TransVoice.Visible = DevManager.ConnState && BasicConfig.ModuleInfo.TopoType == 6;
            radioCheckButton_AFCSlave.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveSlave;
            radioCheckButton_AutoMixerSlave.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveSlave;
            radioCheckButton_GMSlave.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveSlave;
            radioCheckButton_AECSlave.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveSlave;
        }
        #region 根据外部配置

        /// <summary>
        /// Runs ChangeManuValue once per input/output group entry, so every entry also triggers a
        /// reselect of the current view.
        /// </summary>
        private void InitManuValueByConfig()
        {
            foreach (var item in InpOutpGroupConfig.CurrentInOutputGroupConfiginfos)
            {
                this.ChangeManuValue(item.ContainType, item.IsVisible);
            }
        }

        /// <summary>
        /// Reassigning CurrentMenuValue re-runs the view switch for the current menu value, so the
        /// detail view is refreshed even when only button visibility changes. Only Input and Output
        /// change a button; other container types just refresh.
        /// </summary>
        public void ChangeManuValue(ContainerType type, bool isVisible)
        {
            //当前界面重新选择
            this.ShowDetailView(CurrentMenuValue);

            if (type == ContainerType.Input)
            {
                this.radioCheckButton_Input.Visible = isVisible;
            }
            else if (type == ContainerType.Output)
            {
                this.radioCheckButton_Output.Visible = isVisible;
            }

        }
        #endregion

        private void menuValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Clipboard copy and paste are turned off on every menu change, before the new view is
            // shown.
            ClipboardOperate.CanCopy = false;
            ClipboardOperate.CanPaste = false;

            // The view class name is this namespace plus the enum member name; for example
            // MainView resolves to Smart.WinUI.View.MainView. Passing false returns null instead
            // of throwing, so a value with no matching class leaves the detail view unchanged
            // while the later steps still run.
            string viewTypeName = GetType().Namespace + "." + menuValue.Value.ToString();
            Type viewType = Assembly.GetExecutingAssembly().GetType(viewTypeName, false);
            if (viewType != null)
            {
                this.ShowView(viewType);
            }
            RevertLastSelectedStatus();
            UpdateCurrentInputOutputStatus();
        }

        private void ShowView(Type viewType)
        {
            // The type is only known at run time, so the parameterless generic
            // ViewCollection.GetView<T>() is built with MakeGenericMethod and invoked statically
            // with no arguments.
            BaseView view = typeof(ViewCollection).GetMethod("GetView", Type.EmptyTypes)
                .MakeGenericMethod(viewType).Invoke(null, null) as BaseView;
            if (view != null)
            {
                ViewContainer container = ContainerCollection.GetContainer(ContainerType.Detail);
                // With true, the Input and Output panels are shown and the Speech panel is hidden
                // before the new view appears.
                ChangeBottomMiddleElement(true);
                container.ShowView(view);
            }
        }

        /// <summary>
        /// 修改底部左中边元素显示
        /// </summary>
        /// <param name="visable"></param>
        private void ChangeBottomMiddleElement(bool visable)
        {
            ContainerCollection.GetContainer(ContainerType.Input).Panel.Visible = visable;
            ContainerCollection.GetContainer(ContainerType.Output).Panel.Visible = visable;
            ContainerCollection.GetContainer(ContainerType.Speech).Panel.Visible = !visable;
        }

        private void RevertLastSelectedStatus()
        {
            // Entering the input detail view while the selection group is not "Inputs" restores
            // the last "InputDetail" selection. The output branch does the same with "Outputs" and
            // "OutputDetail".
            if (menuValue.Value == DetailViewType.InputDetailView
                && SelectedBinding.CurrentGroupName != "Inputs")
            {
                SelectedBinding.RevertLastSelectedGroup("InputDetail");
            }
            else if (menuValue.Value == DetailViewType.OutputDetailView
                && SelectedBinding.CurrentGroupName != "Outputs")
            {
                SelectedBinding.RevertLastSelectedGroup("OutputDetail");
            }
        }

        private void UpdateCurrentInputOutputStatus()
        {
            // Only detail views that implement IChanDetailView get their channel synced; any other
            // view skips the whole block.
            IChanDetailView detailView = ContainerCollection.GetContainer(ContainerType.Detail).View as IChanDetailView;
            if (detailView != null)
            {
                bool isInputView = menuValue.Value == DetailViewType.InputDetailView;
                bool isOutputView = menuValue.Value == DetailViewType.OutputDetailView;
                // Each strip's current marker is on only while its own detail view is shown. The
                // ContainsKey checks skip strips that are not registered.
                if (CurrentIOView.CurrentView.ContainsKey("Inputs"))
                {
                    CurrentIOView.CurrentView["Inputs"].IsShowCurrent = isInputView;
                }
                if (CurrentIOView.CurrentView.ContainsKey("Outputs"))
                {
                    CurrentIOView.CurrentView["Outputs"].IsShowCurrent = isOutputView;
                }
                if (isInputView)
                {
                    // If an input strip is marked current, the detail view takes its channel.
                    // Otherwise the reverse happens: for channel 3, the view named "InputView3" is
                    // marked current, so the strip follows the detail view.
                    var currentList = InputCollectionView.InputViewList.Where(info => info.IsCurrent).ToArray();
                    if (currentList.Length != 0 && currentList[0] is InputView)
                    {
                        detailView.ChanNumber = (currentList[0] as InputView).InpViewData.ChanNumber;
                    }
                    else
                    {
                        ViewCollection.GetView<InputView>("InputView" + detailView.ChanNumber.ToString()).IsCurrent = true;
                    }
                }
                else if (isOutputView)
                {
                    var currentList = OutputCollectionView.OutputViewList.Where(info => info.IsCurrent).ToArray();
                    if (currentList.Length != 0 && currentList[0] is OutputView)
                    {
                        detailView.ChanNumber = (currentList[0] as OutputView).OutpViewData.ChanNumber;
                    }
                    else
                    {
                        ViewCollection.GetView<OutputView>("OutputView" + detailView.ChanNumber.ToString()).IsCurrent = true;
                    }
                }
            }
        }

        /// <summary>
        /// 显示明细界面
        /// </summary>
        /// <param name="type"></param>
        public void ShowDetailView(DetailViewType type)
        {
            menuValue.Value = type;
        }

        /// <summary>
        /// 显示明细界面
        /// </summary>
        /// <param name="type"></param>
        /// <param name="chanNum">通道</param>
        public void ShowDetailView(DetailViewType type, int chanNum)
        {
            // The channel is set after the switch, so it goes to the newly shown detail view and
            // not the previous one.
            ShowDetailView(type);
            IChanDetailView detailView = ContainerCollection.GetContainer(ContainerType.Detail).View as IChanDetailView;
            if (detailView != null)
            {
                detailView.ChanNumber = chanNum;
            }
        }

        private void TelManager_StatusChanged(object sender, NetEventArgs e)
        {
            // On Ring the menu jumps to the telephone view and the blink timer starts. Any other
            // status stops the timer and puts back the normal off background, in case it stopped
            // while showing the ring picture.
            if (TelManager.CurrentTel.Status == TelStatus.Ring)
            {
                menuValue.Value = DetailViewType.TelDetailView;
                timer_Ring.Enabled = true;
            }
            else
            {
                timer_Ring.Enabled = false;
                radioCheckButton_Tel.UnCheckedBackPic = Resources.Button_Menu_Off;
            }
        }

        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            radioCheckButton_TransVoice.Visible = DevManager.ConnState && BasicConfig.ModuleInfo.TopoType == 6;
        }

        /// <summary>
        /// Logoff stops the blinking, resets the telephone button picture, hides the TransVoice
        /// button, returns to MainView and restores the bottom panels.
        /// </summary>
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            timer_Ring.Enabled = false;
            radioCheckButton_Tel.UnCheckedBackPic = Resources.Button_Menu_Off;
            radioCheckButton_TransVoice.Visible = false;
            ShowDetailView(DetailViewType.MainView);
            ChangeBottomMiddleElement(true);
        }
        #endregion
        /// <summary>
        /// Backing field for the blink phase. The setter changes the telephone button picture only
        /// when the phase really changes.
        /// </summary>
        private bool isflicker;
        /// <summary>
        /// 是否是闪烁
        /// </summary>
        private bool Isflicker
        {
            set
            {
                if (isflicker != value)
                {
                    isflicker = value;
                    if (isflicker)
                    {
                        radioCheckButton_Tel.UnCheckedBackPic = Resources.Button_Menu_OffByRing;
                    }
                    else
                    {
                        radioCheckButton_Tel.UnCheckedBackPic = Resources.Button_Menu_Off;
                    }
                }
            }
            get
            {
                return isflicker;
            }
        }

        private void timer_Ring_Tick(object sender, EventArgs e)
        {
            if (TelManager.CurrentTel != null
                && TelManager.CurrentTel.Status == TelStatus.Ring)
            {
                // With the 500 ms interval each tick flips the phase, so one on/off blink takes
                // one second. The status check stops the toggling once the call is no longer
                // ringing.
                Isflicker = !Isflicker;
            }
        }
    }
}
