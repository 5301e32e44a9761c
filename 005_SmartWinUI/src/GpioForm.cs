/*
 * Edits the per-channel GPIO settings held in GpioManager.currentGpioInfo.GPIOparamList through a
 * dialog with sixteen channel buttons, an on/off switch, a control-type combo and one tab page per
 * control type. Clicking a channel button sets ActiveGPIOnum and fills cmbEventType with either
 * the six control actions or the display outputs. ChangedGPIO then copies the stored entry into
 * the controls, and changing the combo selects the matching tab and loads defaults when the stored
 * type differs. Each edit handler compares its control with the stored entry and enables Apply on
 * a difference. Apply and OK write the controls back through UItoStruct, which ends in
 * SetDevGpioChnnInfo, and then reload the list with GetGpioInfo. On topologies 6, 18 and 19 button
 * n maps to list entry 15 - n, and topology 8 shows only four buttons.
 */
using System;
using Smart.WinUI.Properties;
using System.Linq;
using System.Windows.Forms;
using Smart.Common.Lib;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI.Service;
using System.Text.RegularExpressions;

namespace Smart.WinUI
{
    public partial class GpioForm : Form
    {
        // NGAN 大窗体界面引用
        private MainForm NGANFROM;

        /// <summary>
        /// 当前设置的GPIO接口号
        /// </summary>
        public int ActiveGPIOnum = 0;
        /// <summary>
        /// 处理后的Gpio控制命令类型，列表中的索引加1
        /// </summary>
        public UInt32 ActiveGpioType = 0;

        private int topoType;

        // 界面字符串
        private string szlblGpioType;
        /// <summary>
        /// These caption strings are filled from Resources by InitUIString. The combo-item strings
        /// are added to cmbEventType in a fixed order in GpioChnSelect_Click, and that order
        /// decides which combo index stands for which EventType code.
        /// </summary>
        private string szlblGpioDisType;
        private string szrdoGpioOn;
        private string szrdoGpioOff;
        private string szcmbScene;
        private string szcmbMix;
        private string szcmbVolume;
        private string szcmbMute;
        private string szcmbSysMute;
        private string szcmbCmd;
        private string szcmbSceneDis;
        private string szcmbLimitDis;
        private string szcmbMuteDis;
        private string szcmbSysMuteDis;
        private string szInputChn;
        private string szOutputChn;
        private string szDefaultSceneName;
        private string szSceneName;
        private string szgbTriggerType;
        private string szgbOutputLevelType;
        private string szgbParameter;
        private string szrdoTriggerR;
        private string szrdoTriggerF;
        private string szlblIn;
        private string szlblOut;
        private string szlblInOrOut;
        private string szlblChnSelect;
        private string szrdoLevelLow;
        private string szrdoLevelHigh;

        /// <summary>
        /// 控制事件类型
        /// </summary>
        public enum EventType
        {
            /// <summary>
            /// 场景预调
            /// </summary>
            Scene = 1,
            /// <summary>
            /// 混音
            /// </summary>
            Mixing = 2,
            /// <summary>
            /// 音量调整
            /// </summary>
            VolumeSet = 3,
            /// <summary>
            /// 静音
            /// </summary>
            Mute = 4,
            /// <summary>
            /// 系统静音
            /// </summary>
            SysMute = 5,
            /// <summary>
            /// 命令控制
            /// </summary>
            UARTCmd = 6,
            /// <summary>
            /// 场景调用反馈
            /// </summary>
            SceneDisplay = 129,
            /// <summary>
            /// 音量阈值反馈
            /// </summary>
            LevelDisplay = 130,
            /// <summary>
            /// 静音反馈
            /// </summary>
            MuteDisplay = 131,
            /// <summary>
            /// 系统静音反馈
            /// </summary>
            SysMuteDisplay = 132,
            /// <summary>
            /// 系统故障反馈
            /// </summary>
            SysFailure = 133
        }

        /// <summary>
        /// Set by txtSetCmd_KeyPress when a key is about to overwrite a selection. The next
        /// txtSetCmd_TextChanged then only puts the caret back at customTextIndex and clears the
        /// flag, without regrouping the hex text.
        /// </summary>
        bool isChangedLength = false;//是否已经改变了长度
        /// <summary>
        /// Caret position recorded before each key press in txtSetCmd. It stays -1 until the first
        /// key, so a text change made by code before any typing leaves the caret at -1 + 1 = 0.
        /// </summary>
        int customTextIndex = -1;//自定义的插入点下标

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="T"></param>
        public GpioForm(MainForm T)
        {
            NGANFROM = T;

            InitializeComponent();

            // 95 characters hold at most 32 hex pairs plus the 31 spaces that
            // txtSetCmd_TextChanged inserts between them (32 * 2 + 31 = 95).
            txtSetCmd.MaxLength = 95; //最大长度

            // Must run after InitializeComponent because it writes into the controls created
            // there. It also fills the scene combos and the mix channel combos, so those lists
            // exist before any channel is shown.
            InitUIString();

            // Makes the first GetGpioed notification select a channel button automatically (see
            // InitGPIOStateUpdate), so the settings panel is not left empty.
            IsFirstShowGPIO = true;

            // GetGpioed is detached again by unBinding on Cancel, OK or closing. DeviceLogoff
            // closes and disposes the dialog when the device logs off.
            GpioManager.GetGpioed += new EventHandler<NetEventArgs>(InitGPIOStateUpdate);
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
        }

        void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // Close raises FormClosing, so unBinding detaches the GetGpioed handler before Dispose
            // releases the controls.
            Close();
            Dispose();
        }

        #region 字符串资源维护

        /// <summary>
        /// 语言切换
        /// </summary>
        private void InitUIString()
        {
            // Captions come from the Resources class, so they follow the UI culture it resolves.
            // Captions shared by several tabs (trigger, parameter, input/output, channel and level
            // captions) are read once into the sz fields and reused.
            this.Text = Resources.GPIOForm_Title;

            btnSave.Text = Resources.GPIOForm_btnSave;
            btnCancel.Text = Resources.GPIOForm_btnCancel;
            btnApply.Text = Resources.GPIOForm_btnApply;

            // 矩阵
            lblGpioChnName.Text = Resources.GPIO_Form_lblGpioChn;
            // The channel buttons keep their number captions; only the labels and group texts are
            // localised here.
            lblGpioState.Text = Resources.GPIO_Form_lblGpioState;//GPIO状态
            // 控制类型
            gbGPIOSetting.Text = Resources.GPIO_Form_gbGpioSet;
            szlblGpioType = Resources.GPIO_Form_lblGpioType;
            // This caption replaces the control-type caption in GpioChnSelect_Click whenever a
            // display-output channel is selected.
            szlblGpioDisType = Resources.GPIO_Form_lblGpioDisType;//GPIO显示类型
            // GPIO状态
            rdoGpioEnable.Text = Resources.GPIO_Form_rdoGpioOn;//启用
            rdoGpioDisable.Text = Resources.GPIO_Form_rdoGpioOff;//停用
            // 控制类型
            szcmbScene = Resources.GPIO_Form_cmbScene;
            szcmbMix = Resources.GPIO_Form_cmbMix;
            szcmbVolume = Resources.GPIO_Form_cmbVolume;
            szcmbMute = Resources.GPIO_Form_cmbMute;
            szcmbSysMute = Resources.GPIO_Form_cmbSysMute;
            szcmbCmd = Resources.GPIO_Form_cmbCmd;
            // GPIO显示类型
            szcmbSceneDis = Resources.GPIO_Form_cmbSceneDis;
            szcmbLimitDis = Resources.GPIO_Form_cmbLimitDis;
            szcmbMuteDis = Resources.GPIO_Form_cmbMuteDis;
            szcmbSysMuteDis = Resources.GPIO_Form_cmbSysMuteDis;
            // I/O
            szInputChn = Resources.GPIO_Form_szInputChn;
            szOutputChn = Resources.GPIO_Form_szOutputChn;
            // 场景预调
            szDefaultSceneName = Resources.GPIO_Scene_szDefaultSceneName;
            szSceneName = Resources.GPIO_Scene_szSceneName;
            szgbTriggerType = Resources.GPIO_Trigger_gbTriggerType;
            szgbOutputLevelType = Resources.GPIO_Outlevel_gbOutputLevelType;
            szgbParameter = Resources.GPIO_Parame_gbParameter;
            // 预调
            gbPresetTrigger.Text = szgbTriggerType;
            gbPresetParam.Text = szgbParameter;
            // 触发方式
            szrdoTriggerR = Resources.GPIO_Trigger_rdoR;
            szrdoTriggerF = Resources.GPIO_Trigger_rdoF;
            rbSetSceneR.Text = szrdoTriggerR;
            rbSetSceneF.Text = szrdoTriggerF;
            // 场景调用
            lblSetScene.Text = Resources.GPIO_Scene_lblSceneSet;
            // Eight fixed entries. Index i stands for scene i + 1, the conversion used by
            // cmbSetScene_SelectedIndexChanged, ChangedGPIO and UItoStruct.
            cmbSetScene.Items.Clear();
            for (int i = 0; i < 8; i++)
            {
                cmbSetScene.Items.Add(szSceneName + (i + 1));
            }

            // 混音
            gbMixT.Text = szgbTriggerType;
            gbMixP.Text = szgbParameter;
            // 触发方式
            rdoSetMixR.Text = Resources.GPIO_Mix_Trigger_MixrdoR;//上升沿
            rdoSetMixF.Text = Resources.GPIO_Mix_Trigger_MixrdoF;//下降沿
            rdoSetMixRF.Text = Resources.GPIO_Mix_Trigger_MixrdoRF;//上升沿开下降沿关
            rdoSetMixFR.Text = Resources.GPIO_Mix_Trigger_MixrdoFR;//下降沿开，上升沿
            szlblIn = Resources.GPIO_Parame_lblIn;
            szlblOut = Resources.GPIO_Parame_lblOut;
            lblSetMixIn.Text = szlblIn;
            lblSetMixOut.Text = szlblOut;
            cmbSetMixIn.Items.Clear();
            // Item i is labelled with the channel that ViewDataService returns for position i,
            // plus one. The label therefore shows a mapped channel, not the position itself, and
            // UItoStruct converts the selected position back through the same mapping.
            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
            {
                cmbSetMixIn.Items.Add(szInputChn + (GetInputChanBySelectIndex(i) + 1).ToString());
            }
            cmbSetMixOut.Items.Clear();
            // Output list built the same way as the input list, through
            // GetOutputChanBySelectIndex.
            for (int i = 0; i < BasicConfig.ModuleInfo.OutChnnNum; i++)
            {
                cmbSetMixOut.Items.Add(szOutputChn + (GetOutputChanBySelectIndex(i) + 1).ToString());
            }

            //静音
            gbMuteT.Text = szgbTriggerType;
            gbMuteP.Text = szgbParameter;
            rdoSetMuteR.Text = Resources.GPIO_Mute_Trigger_MuterdoR;//上升沿
            rdoSetMuteF.Text = Resources.GPIO_Mute_Trigger_MuterdoF;//下降沿
            rdoSetMuteRF.Text = Resources.GPIO_Mute_Trigger_MuterdoRF;//上升沿开下降沿关
            rdoSetMuteFR.Text = Resources.GPIO_Mute_Trigger_MuterdoFR;//下降沿开上升沿关
            szlblInOrOut = Resources.GPIO_Parame_cmblblInOrOut;
            szlblChnSelect = Resources.GPIO_Parame_lblChnSelect;
            lblSetMuteDir.Text = szlblInOrOut;
            lblSetMuteChn.Text = szlblChnSelect;
            // The input/output radios reuse the channel-name prefixes as their captions.
            rdoSetMuteIn.Text = szInputChn;
            rdoSetMuteOut.Text = szOutputChn;

            // 音量阈值预调
            gbVolumeT.Text = szgbTriggerType; //触发方式
            gbVolumeP.Text = szgbParameter;//参数设置
            // 触发方式
            rdoSetLevelR.Text = szrdoTriggerR;
            rdoSetLevelF.Text = szrdoTriggerF;
            // 参数设置
            // I/O选项
            lblSetLevelDir.Text = szlblInOrOut;
            lblSetLevelChn.Text = szlblChnSelect;
            lblSetLevelStep.Text = Resources.GPIO_Volume_VolumerdoStep;//Db量
            lblSetLevelType.Text = Resources.GPIO_Volume_VoluemChange;//音量变化
            rdoSetLevelIn.Text = szInputChn;
            rdoSetLevelOut.Text = szOutputChn;
            rdoSetLevelUp.Text = Resources.GPIO_Volume_rdoSetLevelUp;
            rdoSetLevelDown.Text = Resources.GPIO_Volume_rdoSetLevelDown;

            //系统静音预调
            gbSysMuteT.Text = szgbTriggerType;
            // System mute uses the same four trigger captions as channel mute, matching trigger
            // codes 1 to 4.
            rdoSysMuteR.Text = Resources.GPIO_Mute_Trigger_MuterdoR;//上升沿
            rdoSysMuteF.Text = Resources.GPIO_Mute_Trigger_MuterdoF;//下降沿
            rdoSysMuteRF.Text = Resources.GPIO_Mute_Trigger_MuterdoRF;//上升沿开下降沿关
            rdoSysMuteFR.Text = Resources.GPIO_Mute_Trigger_MuterdoFR;//下降沿开上升沿关

            //串口指令发送
            gbCmdT.Text = szgbTriggerType;
            // The command tab has only a trigger group and this command group; its parameter group
            // gets the UART command caption instead of the shared parameter caption.
            gbCmdP.Text = Resources.GPIO_Cmd_cmbgbUARTCmd;
            rdoSetCmdR.Text = szrdoTriggerR;
            rdoSetCmdF.Text = szrdoTriggerF;

            //场景调用反馈
            gbDisPresetO.Text = szgbOutputLevelType;
            gbDisPresetP.Text = szgbParameter;
            // 输出电平类型
            szrdoLevelLow = Resources.GPIO_OutlevelType_rdoLevelLow;
            szrdoLevelHigh = Resources.GPIO_OutlevelType_rdoLevelHigh;
            // HL radios get the high-level caption and LH radios the low-level one. Throughout the
            // handlers LH stands for OutLevel 0 and HL for OutLevel 1.
            rdoDisSceneHL.Text = szrdoLevelHigh;
            rdoDisSceneLH.Text = szrdoLevelLow;
            // 场景调用
            lblDisScene.Text = Resources.GPIO_SceneDis_lblSceneDis;
            cmbDisScene.Items.Clear();
            // Same eight scene entries as cmbSetScene; the scene display shares gScene.Scene with
            // the scene control type.
            for (int i = 0; i < 8; i++)
            {
                cmbDisScene.Items.Add(szSceneName + (i + 1));
            }

            //音量阈值反馈
            gbLimitO.Text = szgbOutputLevelType; // 输出电平类型
            gbLimitP.Text = szgbParameter;// 参数设置
            rdoDisLevelLH.Text = szrdoLevelLow;
            rdoDisLevelHL.Text = szrdoLevelHigh;
            lblDisLevelDir.Text = szlblInOrOut;
            lblDisLevelChn.Text = szlblChnSelect;
            lblDisLevel.Text = Resources.GPIO_LevelDis_lblLimitLevel;//Db量
            rdoDisLevelIn.Text = szInputChn;
            rdoDisLevelOut.Text = szOutputChn;

            //静音反馈
            gbDisMuteO.Text = szgbOutputLevelType; //输出电平类型
            gbDisMuteP.Text = szgbParameter; //参数设置
            rdoDisMuteHL.Text = szrdoLevelHigh;
            rdoDisMuteLH.Text = szrdoLevelLow;
            lblDisMuteDir.Text = szlblInOrOut;
            lblDisMuteSel.Text = szlblChnSelect;
            rdoDisMuteIn.Text = szInputChn;
            rdoDisMuteOut.Text = szOutputChn;

            //系统静音反馈
            gbDisSysMuteO.Text = szgbOutputLevelType; //输出电平类型
            gbDisSysMuteP.Text = szgbParameter; //参数设置
            rdoDisSysMuteHL.Text = szrdoLevelHigh;
            rdoDisSysMuteLH.Text = szrdoLevelLow;
            // The system-failure tab's groups and label are not set here and keep their initial
            // texts.
            lblDisSysMuteInfo.Text = Resources.GPIO_SysMute_lblSysMute;//GPIO显示系统消音，无需设置参数。
        }
        #endregion

        /// <summary>
        /// True from construction and from each Load until InitGPIOStateUpdate has selected a first
        /// channel.
        /// </summary>
        private bool IsFirstShowGPIO { get; set; }
        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GPIOForm_Load(object sender, EventArgs e)
        {
            // 2013-9-27 主机问题单:10个GPIO配置工具 load gpio信息
            GpioManager.currentGpioInfo.GetGpioInfo();
            // 大板是4 byte
            if (BasicConfig.ModuleInfo.TopoType == 8)
            {
                // Topology 8 shows only buttons 6, 7, 14 and 15. They move into the top two slots
                // of their columns and are relabelled 1 and 2, but their names stay the same, so
                // ActiveGPIOnum is still 6, 7, 14 or 15.
                btnGpio0.Visible = false;
                btnGpio1.Visible = false;
                btnGpio2.Visible = false;
                btnGpio3.Visible = false;
                btnGpio4.Visible = false;
                btnGpio5.Visible = false;
                btnGpio8.Visible = false;
                btnGpio9.Visible = false;
                btnGpio10.Visible = false;
                btnGpio11.Visible = false;
                btnGpio12.Visible = false;
                btnGpio13.Visible = false;

                // Positions are copied from buttons 0/1 and 8/9, which are hidden but still hold
                // their initial locations.
                btnGpio6.Top = btnGpio0.Top;
                btnGpio6.Text = "1";
                btnGpio6.Left = btnGpio0.Left;
                btnGpio7.Top = btnGpio1.Top;
                btnGpio7.Left = btnGpio1.Left;
                btnGpio7.Text = "2";

                btnGpio14.Top = btnGpio8.Top;
                btnGpio14.Text = "1";
                btnGpio14.Left = btnGpio8.Left;
                btnGpio15.Top = btnGpio9.Top;
                btnGpio15.Left = btnGpio9.Left;
                btnGpio15.Text = "2";
            }
            // 2013-9-27 主机问题单:10个GPIO配置工具 load gpio信息
            GpioManager.currentGpioInfo.GetGpioInfo();

            // On topologies 6, 18 and 19 the right column also carries outputs (see
            // GpioChnSelect_Click), so its header changes from R.I to R.O.
            if (BasicConfig.ModuleInfo.TopoType == 6
                || BasicConfig.ModuleInfo.TopoType == 18
                || BasicConfig.ModuleInfo.TopoType == 19)
            {
                label14.Text = "R.O";
            }
            else
            {
                label14.Text = "R.I";
            }

            // Reset on every load, so the next GetGpioed notification selects a channel again.
            IsFirstShowGPIO = true;
        }

        /// <summary>
        /// 按钮按下调用
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        public void InitGPIOStateUpdate(object obj, NetEventArgs e)
        {
            // Runs on each GetGpioed notification. It repaints all sixteen buttons from the stored
            // list, and only on the first notification clicks a channel so that the settings panel
            // gets filled.
            InitGPIOState();

            if (IsFirstShowGPIO)
            {
                if (BasicConfig.ModuleInfo.TopoType == 8)
                {
                    // Topology 8 hides btnGpio0, and PerformClick raises no Click on a button that
                    // cannot be selected. The first visible left-column button, btnGpio6, is used
                    // instead.
                    btnGpio6.PerformClick();
                }
                else
                {
                    btnGpio0.PerformClick();
                }

                // Now false, so later notifications only repaint the buttons and leave the current
                // channel selected.
                IsFirstShowGPIO = !IsFirstShowGPIO;
            }
        }

        /// <summary>
        /// 初始化GPIO状态
        /// </summary>
        public void InitGPIOState()
        {
            // Button i shows list entry i, or entry 15 - i on topologies 6, 18 and 19. For
            // example, btnGpio0 shows entry 15 there.
            int index = 0;
            for (int i = 0; i < 16; i++)
            {
                if (BasicConfig.ModuleInfo.TopoType == 6
                   || BasicConfig.ModuleInfo.TopoType == 18
                   || BasicConfig.ModuleInfo.TopoType == 19)
                {
                    index = 15 - i;
                }
                else
                {
                    index = i;
                }
                if (GpioManager.currentGpioInfo.GPIOparamList[index].onoff == true)
                {
                    // Controls.Find must search child containers because the buttons sit inside
                    // gbGPIOSetting. First throws if no button has that name, so the sixteen
                    // button names must stay btnGpio0 to btnGpio15.
                    Controls.Find("btnGpio" + i.ToString(), true).First<Control>().BackgroundImage = Resources.gpio_on;
                }
                else if (GpioManager.currentGpioInfo.GPIOparamList[index].onoff == false)
                {
                    Controls.Find("btnGpio" + i.ToString(), true).First<Control>().BackgroundImage = Resources.gpio_off;
                }
            }
            // The buttons now match the stored list, so nothing is waiting to be applied.
            btnApply.Enabled = false;
        }

        #region 参数设置部分相关代码

        // 输入源
        private void rbSetLevelIn_CheckedChanged(object sender, EventArgs e)
        {
            // 输入源
            if (((RadioButton)rdoSetLevelIn).Checked)
            {
                // Rebuilds the channel list with inputs each time Input becomes checked; the event
                // also fires on unchecking, which the Checked test filters out. Direct 0 means
                // input. If the stored entry points at an output, the first input is preselected
                // and Apply is enabled. Otherwise the stored channel is mapped back to its list
                // position.
                cmbSetLevelChn.Items.Clear();
                // i runs from 1 to InChnnNum, and item i - 1 is labelled with its mapped channel
                // plus one.
                for (int i = 1; i < BasicConfig.ModuleInfo.InChnnNum + 1u; i++)
                {
                    cmbSetLevelChn.Items.Add(szInputChn + (GetInputChanBySelectIndex(i - 1) + 1).ToString());
                }
                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Direct != 0)//输出设置
                {
                    cmbSetLevelChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbSetLevelChn.SelectedIndex = GetSelectIndexByInputChan(GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Channel);
                }
            }
        }

        /// <summary>
        /// Converts a combo position into the device's output channel number through
        /// ViewDataService. GetSelectIndexByOutputChan performs the reverse step for the topologies
        /// it lists.
        /// </summary>
        private int GetOutputChanBySelectIndex(int i)
        {
            return ViewDataService.GetOutputChan(i);
        }

        /// <summary>
        /// Maps a stored output channel back to a combo position by subtracting a topology-specific
        /// offset once the channel passes a threshold. Channels no branch catches are used directly
        /// as the position. The result is assigned to a SelectedIndex, so it has to lie inside the
        /// combo's item range, or the ComboBox throws ArgumentOutOfRangeException.
        /// </summary>
        private int GetSelectIndexByOutputChan(int chanNumber)
        {
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 5)
            {
                // Topology 5: channel 9 gives position 1.
                if (chanNumber > 4) return chanNumber - 8;
            }
            // Topologies 6 and 18 with eight outputs: channels above 3 shift down by 4, so channel
            // 5 is position 1.
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 6 ||
                BasicConfig.ModuleConfig.ModuleInfo.TopoType == 18)
            {
                if (BasicConfig.ModuleConfig.ModuleInfo.OutChnnNum == 8)
                {
                    if (chanNumber > 3)
                    {
                        return chanNumber - 4;
                    }
                }
            }
            // Topology 19 applies the same shift by 4 regardless of the output count; channel 5
            // gives position 1.
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 19)
            {
                if (chanNumber > 3)
                {
                    return chanNumber - 4;
                }
            }
            // Topology 6 with four outputs reaches this branch only because the earlier topology-6
            // branch requires eight outputs. Channel 7 gives position 1 here.
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 6)
            {
                if (BasicConfig.ModuleConfig.ModuleInfo.OutChnnNum == 4)
                {
                    if (chanNumber > 1)
                    {
                        return chanNumber - 6;
                    }
                }
            }
            // Topologies 9, 10 and 11: channels above 3 shift down by 8, so channel 9 is position
            // 1.
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 10 ||
                BasicConfig.ModuleConfig.ModuleInfo.TopoType == 11 ||
                BasicConfig.ModuleConfig.ModuleInfo.TopoType == 9)
            {
                if (chanNumber > 3)
                {
                    return chanNumber - 8;
                }
            }
            // Any other channel is its own position, and a channel above 16 falls back to position
            // 0.
            if (chanNumber > 16)
            {
                return 0;
            }
            else
            {
                return chanNumber;
            }
        }

        /// <summary>
        /// Converts a combo position into the device's input channel number through
        /// ViewDataService. GetSelectIndexByInputChan is the reverse step.
        /// </summary>
        private int GetInputChanBySelectIndex(int i)
        {
            return ViewDataService.GetInputChan(i);
        }

        private int GetSelectIndexByInputChan(int chanNumber)
        {
            //大板的特殊处理
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 6 &&
                BasicConfig.ModuleConfig.ModuleInfo.InChnnNum == 13)
            {
                // Topology 6 with 13 inputs: channels above 9 shift down by one, so channel 10 is
                // position 9, while channels 0 to 9 keep their own number.
                if (chanNumber > 9) //13-1
                {
                    return chanNumber - 1;
                }
            }
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 6 &&
                BasicConfig.ModuleConfig.ModuleInfo.InChnnNum == 5)
            {
                // Topology 6 with 5 inputs: channels 0 and 1 keep their number, channels 2 to 8
                // fall back to position 0, and from 9 up the offset is 9, so channel 10 is
                // position 1.
                if (chanNumber > 1)
                {
                    if (chanNumber < 9)
                    {
                        return 0;
                    }
                    return chanNumber - 9;
                }
            }
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 9 &&
                BasicConfig.ModuleConfig.ModuleInfo.InChnnNum == 6)
            {
                // Topology 9 with 6 inputs: channels 0 to 3 keep their number, 4 to 7 fall back to
                // 0, and from 8 up the offset is 8, so channel 9 is position 1.
                if (chanNumber > 3)
                {
                    if (chanNumber < 8)
                    {
                        return 0;
                    }
                    return chanNumber - 8;
                }
            }

            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 10 &&
                BasicConfig.ModuleConfig.ModuleInfo.InChnnNum == 10)
            {
                // Topology 10 with 10 inputs: channels above 7 shift down by 4, so channel 8 is
                // position 4.
                if (chanNumber > 7)
                {
                    return chanNumber - 4;
                }
            }

            // Any other channel is its own position, and a channel above 16 falls back to position
            // 0.
            if (chanNumber > 16)
            {
                return 0;
            }
            else
            {
                return chanNumber;
            }
        }

        // 输出
        private void rbSetLevelOut_CheckedChanged(object sender, EventArgs e)
        {
            // 输出
            if (((RadioButton)rdoSetLevelOut).Checked)
            {
                // Mirror of the input handler for outputs. Direct 1 means output. A stored input
                // selection is replaced by the first output and enables Apply; a stored output is
                // mapped back through GetSelectIndexByOutputChan.
                cmbSetLevelChn.Items.Clear();
                for (int i = 1; i < BasicConfig.ModuleInfo.OutChnnNum + 1u; i++)
                {
                    cmbSetLevelChn.Items.Add(szOutputChn + (GetOutputChanBySelectIndex(i - 1) + 1).ToString());
                }
                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Direct != 1)
                {
                    cmbSetLevelChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbSetLevelChn.SelectedIndex = GetSelectIndexByOutputChan(GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Channel);
                }
            }
        }

        private void trackLevelStep_ValueChanged(object sender, EventArgs e)
        {
            // Copies the 1 to 12 track value into the step box. Range checking and the Apply
            // comparison are left to txtSetLevelStep_TextChanged.
            txtSetLevelStep.Text = trackLevelStep.Value.ToString();
        }

        private void txtSetLevelStep_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt16 throws on empty, non-numeric or out-of-Int16 text, and the catch
                // then puts the track bar's value back into the box. A parsed value is clamped,
                // for example 15 to 12 and 0 to 1, which keeps trackLevelStep.Value inside its 1
                // to 12 range, where an out-of-range value would throw.
                int n = Convert.ToInt16(txtSetLevelStep.Text.Trim());
                if (n > 12)
                {
                    n = 12;
                }
                else if (n < 1)
                {
                    n = 1;
                }
                txtSetLevelStep.Text = n.ToString();
                trackLevelStep.Value = n;
                // Apply is enabled only when the clamped step differs from the stored
                // setLevel.Step.
                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Step != n)
                {
                    btnApply.Enabled = true;
                }
            }
            catch (Exception)
            {
                txtSetLevelStep.Text = trackLevelStep.Value.ToString();
            }
        }

        private void txtSetCmd_TextChanged(object sender, EventArgs e)
        {
            // After a key has overwritten a selection, the text stays exactly as typed and only
            // the caret goes back to where the selection started.
            if (isChangedLength)//如果已经改变话长度直接赋值
            {
                txtSetCmd.SelectionStart = customTextIndex;
                isChangedLength = false;
            }
            else//如果没有改变长度
            {
                //移除空格
                string str = txtSetCmd.Text.Replace(" ", "");
                //变量，放最后结果
                string newStr = "";
                // Spaces are stripped, the rest is upper-cased, and a space is inserted before
                // each even position after 0. For example, "a1b2c" becomes "A1 B2 C".
                char[] chs = str.ToUpper().ToCharArray();
                //循环
                for (int i = 0; i < chs.Length; i++)
                {
                    if (i % 2 == 0 && i > 0)
                    {
                        newStr += " ";
                        newStr += chs[i];
                    }
                    else
                    {
                        newStr += chs[i];
                    }
                }

                // Assigning Text inside its own TextChanged handler re-enters this method, and
                // that pass regroups an already grouped string to the same text. Setting Text also
                // moves the caret, so the caret is rebuilt from customTextIndex. A key typed at
                // position 2 of "A1" gives "A1 B", and since (2 + 1) % 3 == 0 the caret goes to 4,
                // past the new space. Otherwise it goes one past the typed character.
                txtSetCmd.Text = newStr;
                //如果文本长度大于0
                if (txtSetCmd.Text.Length > 0)
                {
                    //判断是否到三个了
                    if ((customTextIndex + 1) % 3 == 0)
                    {
                        //设置为自定义+2
                        txtSetCmd.SelectionStart = customTextIndex + 2;
                    }
                    else
                    {
                        //否则+1
                        txtSetCmd.SelectionStart = customTextIndex + 1;
                    }
                }
                else//否则直接赋值吧
                {
                    // With no text left, the caret goes one past the recorded position. When code
                    // cleared the box before any key press, that is -1 + 1 = 0.
                    txtSetCmd.SelectionStart = customTextIndex + 1;
                }
            }
            // szCmdTemp holds the stored command as loaded by ChangedGPIO. NULs and spaces are
            // ignored on both sides, so only a different hex sequence enables Apply.
            if (szCmdTemp.Replace("\0", "").Replace(" ", "") != txtSetCmd.Text.Replace(" ", ""))//控制类型{}去空格比较
            {
                btnApply.Enabled = true;
            }
        }

        /// <summary>
        /// Baseline text for the Apply comparison in txtSetCmd_TextChanged. It starts empty and is
        /// set when ChangedGPIO loads a UARTCmd entry.
        /// </summary>
        private string szCmdTemp = "";

        private void txtSetCmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            //判断是否是1-F,然后再判断是否小于指定长度

            if ((e.KeyChar >= 'a' && e.KeyChar <= 'f') || (e.KeyChar >= 'A' && e.KeyChar <= 'F') || (e.KeyChar >= '0' && e.KeyChar <= '9'))
            {
                if (Text.Length >= 191)
                {
                    e.Handled = true;
                }
            }
            else if (e.KeyChar != (char)8)
            {
                // Any key other than a hex digit or backspace (char 8) is swallowed.
                // btnApply_Click and btnSave_Click still check the text with IsHex before writing
                // a command.
                e.Handled = true;
            }

            // A selection means the key will overwrite it, a case TextChanged handles separately
            // through isChangedLength.
            if (txtSetCmd.SelectionLength > 0)
            {
                isChangedLength = true;
            }
            // Recorded for every key, including swallowed ones, because txtSetCmd_TextChanged
            // places the caret relative to this position.
            customTextIndex = txtSetCmd.SelectionStart;
        }

        /// <summary>
        /// Splits on single spaces and parses each token as base 16. For example, "A1 B2 0C" gives
        /// { 0xA1, 0xB2, 0x0C }. A token that is not valid hex, or too large for a byte, makes
        /// Convert.ToByte throw; UItoStruct's catch absorbs that.
        /// </summary>
        private static byte[] strToToByte(string hexString)
        {
            string[] returnStrArray = hexString.Trim().Split(' ');
            byte[] returnBytes = new byte[returnStrArray.Length];
            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(returnStrArray[i], 16);
            return returnBytes;
        }

        /// <summary>
        /// Writes each byte as two upper-case hex digits with no separator and stops at the first
        /// zero byte. For example, { 0xA1, 0x00, 0xB2 } gives "A1", and null gives an empty string.
        /// </summary>
        public static string byteToStr(byte[] bytes)
        {
            string returnStr = "";
            if (bytes != null)
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    if (bytes[i] == 0)
                    {
                        break;
                    }
                    returnStr += bytes[i].ToString("X02");
                }
            }
            return returnStr;
        }

        /// <summary>
        /// Checks that every character, after removing spaces and upper-casing, is 0-9 or A-F. For
        /// example, "a1 B2" passes and "G1" fails.
        /// </summary>
        public bool IsHex(string str)
        {
            bool b = false;
            // Empty text counts as valid, and UItoStruct turns it into a zero-length command.
            if (str == "")
            {
                return true;
            }
            str = str.Replace(" ", "");
            char[] arrChar = str.ToUpper().ToCharArray();
            // b starts false and stays true only while every character passes. Text made only of
            // spaces leaves nothing to loop over and returns false.
            for (int i = 0; i < arrChar.Length; i++)
            {
                if (Regex.IsMatch(arrChar[i].ToString(), "[0-9]") || Regex.IsMatch(arrChar[i].ToString(), "[A-F]"))
                {
                    b = true;
                } 
                else
                {
                    b = false;
                    break;
                }
            }
            return b;
        }

        private void rbSetMuteIn_CheckedChanged(object sender, EventArgs e)
        {
            // 输入源
            if (((RadioButton)rdoSetMuteIn).Checked)
            {
                // Mute channel list for inputs. The handler follows the same pattern as the volume
                // handlers, using setMute.Direct and setMute.Channel.
                cmbSetMuteChn.Items.Clear();
                for (int i = 1; i < BasicConfig.ModuleInfo.InChnnNum + 1u; i++)
                {
                    cmbSetMuteChn.Items.Add(szInputChn + (GetInputChanBySelectIndex(i - 1) + 1).ToString());
                }
                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setMute.Direct != 0)//输出设置
                {
                    cmbSetMuteChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbSetMuteChn.SelectedIndex = GetSelectIndexByInputChan(GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setMute.Channel);
                }
            }
        }

        private void rbSetMuteOut_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)rdoSetMuteOut).Checked)
            {
                // Mute channel list for outputs. Direct 1 keeps the stored channel; anything else
                // preselects the first output and enables Apply.
                cmbSetMuteChn.Items.Clear();
                for (int i = 1; i < BasicConfig.ModuleInfo.OutChnnNum + 1u; i++)
                {
                    cmbSetMuteChn.Items.Add(szOutputChn + (GetOutputChanBySelectIndex(i - 1) + 1).ToString());
                }
                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setMute.Direct != 1)
                {
                    cmbSetMuteChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbSetMuteChn.SelectedIndex = GetSelectIndexByOutputChan(GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setMute.Channel);
                }
            }
        }

        private void rbDisMuteIn_CheckedChanged(object sender, EventArgs e)
        {
            // 输入源
            if (((RadioButton)rdoDisMuteIn).Checked)
            {
                // Mute-display channel list for inputs, checked against disMute.Direct 0.
                cmbDisMuteChn.Items.Clear();
                for (int i = 1; i < BasicConfig.ModuleInfo.InChnnNum + 1u; i++)
                {
                    cmbDisMuteChn.Items.Add(szInputChn + (GetInputChanBySelectIndex(i - 1) + 1).ToString());
                }
                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].disMute.Direct != 0)//输入设置
                {
                    cmbDisMuteChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbDisMuteChn.SelectedIndex = GetSelectIndexByInputChan(GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].disMute.Channel);
                }
            }
        }

        private void rbDisMuteOut_CheckedChanged(object sender, EventArgs e)
        {
            // 输出
            if (((RadioButton)rdoDisMuteOut).Checked)
            {
                // Mute-display channel list for outputs, checked against disMute.Direct 1.
                cmbDisMuteChn.Items.Clear();
                for (int i = 1; i < BasicConfig.ModuleInfo.OutChnnNum + 1u; i++)
                {
                    cmbDisMuteChn.Items.Add(szOutputChn + (GetOutputChanBySelectIndex(i - 1) + 1).ToString());
                }
                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].disMute.Direct != 1)
                {
                    cmbDisMuteChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbDisMuteChn.SelectedIndex = GetSelectIndexByOutputChan(GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].disMute.Channel);
                }
            }
        }

        private void rbDisLevelIn_CheckedChanged(object sender, EventArgs e)
        {
            // 输入源
            if (((RadioButton)rdoDisLevelIn).Checked)
            {
                // Level-display channel list for inputs, checked against disLevel.Direct 0.
                cmbDisLevelChn.Items.Clear();
                for (int i = 1; i < BasicConfig.ModuleInfo.InChnnNum + 1u; i++)
                {
                    cmbDisLevelChn.Items.Add(szInputChn + (GetInputChanBySelectIndex(i - 1) + 1).ToString());
                }
                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].disLevel.Direct != 0)//输入设置
                {
                    cmbDisLevelChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbDisLevelChn.SelectedIndex = GetSelectIndexByInputChan(GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].disLevel.Channel);
                }
            }
        }

        private void rbDisLevelOut_CheckedChanged(object sender, EventArgs e)
        {
            // 输出
            if (((RadioButton)rdoDisLevelOut).Checked)
            {
                // Level-display channel list for outputs, checked against disLevel.Direct 1.
                cmbDisLevelChn.Items.Clear();
                for (int i = 1; i < BasicConfig.ModuleInfo.OutChnnNum + 1u; i++)
                {
                    cmbDisLevelChn.Items.Add(szOutputChn + (GetOutputChanBySelectIndex(i - 1) + 1).ToString());
                }
                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].disLevel.Direct != 1)
                {
                    cmbDisLevelChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbDisLevelChn.SelectedIndex = GetSelectIndexByOutputChan(GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].disLevel.Channel);
                }
            }
        }

        private void trackDisLevel_ValueChanged(object sender, EventArgs e)
        {
            // Routes the track bar through the DisLevel property so that the text box and the
            // Apply check stay in one place.
            this.DisLevel = trackDisLevel.Value;
        }

        private int disLevel = 0;
        /// <summary>
        /// The only place where the level-display value changes. The equality guard ends the round
        /// trip: setting the track bar raises ValueChanged, which assigns the same value to
        /// DisLevel again and stops here.
        /// </summary>
        private int DisLevel
        {
            get { return disLevel; }
            set
            {
                if (disLevel != value)
                {
                    disLevel = value;
                    txtDisLevel.Text = disLevel.ToString();
                    // The track bar accepts only -60 to 24, so any value reaching this point must
                    // already lie in that range; txtbDisLevel_TextChanged clamps typed values to
                    // it.
                    trackDisLevel.Value = disLevel;
                    if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].disLevel.Limit != disLevel)
                    {
                        btnApply.Enabled = true;
                    }
                }
            }
        }

        private void txtbDisLevel_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Typed text is clamped to -60..24, so 30 becomes 24. Text that cannot be parsed
                // restores the track bar's value.
                int n = Convert.ToInt16(txtDisLevel.Text.Trim());
                if (n > 24)
                {
                    n = 24;
                }
                else if (n < -60)
                {
                    n = -60;
                }
                this.DisLevel = n;
            }
            catch (Exception)
            {
                txtDisLevel.Text = trackDisLevel.Value.ToString();
            }
        }

        private void rdoGpioEnable_CheckedChanged(object sender, EventArgs e)
        {
            // The radio reacts only when it becomes checked while the stored onoff is false.
            // Unchecking raises the same event but fails the Checked test.
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].onoff == false
                && rdoGpioEnable.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoGpioDisable_CheckedChanged(object sender, EventArgs e)
        {
            // Counterpart for Off: Apply is enabled only when the stored channel is on.
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].onoff == true
                && rdoGpioDisable.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        #endregion

        private void rbSetSceneR_CheckedChanged(object sender, EventArgs e)
        {
            // Trigger codes are 1 for rising edge and 2 for falling edge. Mix, mute and system
            // mute add 3 and 4 for their two on/off pairs. Every trigger handler enables Apply
            // only when its radio becomes checked with a code different from the stored Trigger.
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 0x01 && rbSetSceneR.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rbSetSceneF_CheckedChanged(object sender, EventArgs e)
        {
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 0x02 && rbSetSceneF.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void cmbSetScene_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combo index i is scene i + 1, so index 0 matches a stored Scene of 1.
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].gScene.Scene != (cmbSetScene.SelectedIndex + 1))
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoSetMixR_CheckedChanged(object sender, EventArgs e)
        {
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 0x01 && rdoSetMixR.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoSetMixF_CheckedChanged(object sender, EventArgs e)
        {
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 0x02 && rdoSetMixF.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoSetMixRF_CheckedChanged(object sender, EventArgs e)
        {
            // Code 3 is the rising-on/falling-off choice, matching what UItoStruct writes for
            // rdoSetMixRF.
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 0x03 && rdoSetMixRF.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoSetMixFR_CheckedChanged(object sender, EventArgs e)
        {
            // Code 4 is the falling-on/rising-off choice.
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 0x04 && rdoSetMixFR.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void cmbSetMixIn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Compares channel numbers, not positions: the selected position is mapped through
            // ViewDataService before it is compared with the stored InputChannel.
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setMix.InputChannel != GetInputChanBySelectIndex(cmbSetMixIn.SelectedIndex))
            {
                btnApply.Enabled = true;
            }
        }

        private void cmbSetMixOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setMix.OutputChannel != GetOutputChanBySelectIndex(cmbSetMixOut.SelectedIndex))
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoSetLevelR_CheckedChanged(object sender, EventArgs e)
        {
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 0x01 && rdoSetLevelR.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoSetLevelF_CheckedChanged(object sender, EventArgs e)
        {
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 0x02 && rdoSetLevelF.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoSetLevelUp_CheckedChanged(object sender, EventArgs e)
        {
            // CtrlType 1 means increase and 0 means decrease, the same codes UItoStruct writes.
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.CtrlType != 0x01 && rdoSetLevelUp.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoSetLevelDown_CheckedChanged(object sender, EventArgs e)
        {
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.CtrlType != 0x00 && rdoSetLevelDown.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void cmbSetLevelChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The mapping is chosen by the stored direction, not by the radio now checked; 1 means
            // output.
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Direct == 0x01)
            {
                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Channel != GetOutputChanBySelectIndex(cmbSetLevelChn.SelectedIndex))
                {
                    btnApply.Enabled = true;
                }
            }
            else
            {
                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Channel != GetInputChanBySelectIndex(cmbSetLevelChn.SelectedIndex))
                {
                    btnApply.Enabled = true;
                }
            }

        }

        private void rdoSetMuteR_CheckedChanged(object sender, EventArgs e)
        {
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 0x01 && rdoSetMuteR.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoSetMuteF_CheckedChanged(object sender, EventArgs e)
        {
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 0x02 && rdoSetMuteF.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoSetMuteRF_CheckedChanged(object sender, EventArgs e)
        {
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 0x03 && rdoSetMuteRF.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoSetMuteFR_CheckedChanged(object sender, EventArgs e)
        {
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 0x04 && rdoSetMuteFR.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void cmbSetMuteChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same direction-based choice of mapping as the volume channel handler, using setMute.
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setMute.Direct == 0x01)
            {
                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setMute.Channel != GetOutputChanBySelectIndex(cmbSetMuteChn.SelectedIndex))
                {
                    btnApply.Enabled = true;
                }
            }
            else
            {
                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setMute.Channel != GetInputChanBySelectIndex(cmbSetMuteChn.SelectedIndex))
                {
                    btnApply.Enabled = true;
                }
            }
        }

        private void rdoSysMuteR_CheckedChanged(object sender, EventArgs e)
        {
            // System mute uses the same trigger codes 1 to 4 as channel mute.
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 0x01 && rdoSysMuteR.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoSysMuteF_CheckedChanged(object sender, EventArgs e)
        {
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 0x02 && rdoSysMuteF.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoSysMuteRF_CheckedChanged(object sender, EventArgs e)
        {
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 0x03 && rdoSysMuteRF.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoSysMuteFR_CheckedChanged(object sender, EventArgs e)
        {
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 0x04 && rdoSysMuteFR.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoSetCmdR_CheckedChanged(object sender, EventArgs e)
        {
            // The command trigger offers only codes 1 and 2.
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 0x01 && rdoSetCmdR.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoSetCmdF_CheckedChanged(object sender, EventArgs e)
        {
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].Trigger != 0x02 && rdoSetCmdF.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoDisSceneLH_CheckedChanged(object sender, EventArgs e)
        {
            // LH radios stand for OutLevel 0 and HL radios for OutLevel 1 in every display tab.
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].OutLevel != 0x00 && rdoDisSceneLH.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoDisSceneHL_CheckedChanged(object sender, EventArgs e)
        {
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].OutLevel != 0x01 && rdoDisSceneHL.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void cmbDisScene_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Scene display shares gScene.Scene with the scene control type; index i is scene i +
            // 1.
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].gScene.Scene != (cmbDisScene.SelectedIndex + 1))
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoDisLevelLH_CheckedChanged(object sender, EventArgs e)
        {
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].OutLevel != 0x00 && rdoDisLevelLH.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoDisLevelHL_CheckedChanged(object sender, EventArgs e)
        {
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].OutLevel != 0x01 && rdoDisLevelHL.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void cmbDisLevelChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Level display also picks the mapping from the stored disLevel.Direct.
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].disLevel.Direct == 0x01)
            {
                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].disLevel.Channel != GetOutputChanBySelectIndex(cmbDisLevelChn.SelectedIndex))
                {
                    btnApply.Enabled = true;
                }
            }
            else
            {
                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].disLevel.Channel != GetInputChanBySelectIndex(cmbDisLevelChn.SelectedIndex))
                {
                    btnApply.Enabled = true;
                }
            }
        }

        private void rdoDisMuteLH_CheckedChanged(object sender, EventArgs e)
        {
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].OutLevel != 0x00 && rdoDisMuteLH.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoDisMuteHL_CheckedChanged(object sender, EventArgs e)
        {
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].OutLevel != 0x01 && rdoDisMuteHL.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void cmbDisMuteChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mute display picks the mapping from the stored disMute.Direct.
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].disMute.Direct == 0x01)
            {
                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].disMute.Channel != GetOutputChanBySelectIndex(cmbDisMuteChn.SelectedIndex))
                {
                    btnApply.Enabled = true;
                }
            }
            else
            {
                if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].disMute.Channel != GetInputChanBySelectIndex(cmbDisMuteChn.SelectedIndex))
                {
                    btnApply.Enabled = true;
                }
            }
        }

        private void rdoDisSysMuteLH_CheckedChanged(object sender, EventArgs e)
        {
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].OutLevel != 0x00 && rdoDisSysMuteLH.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoDisSysMuteHL_CheckedChanged(object sender, EventArgs e)
        {
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].OutLevel != 0x01 && rdoDisSysMuteHL.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoDisFailLH_CheckedChanged(object sender, EventArgs e)
        {
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].OutLevel != 0x00 && rdoDisFailLH.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void rdoDisFailHL_CheckedChanged(object sender, EventArgs e)
        {
            if (GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].OutLevel != 0x01 && rdoDisFailHL.Checked)
            {
                btnApply.Enabled = true;
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Only the UART command is validated. A non-hex command shows an error and leaves the
            // stored entry untouched, but the list is reloaded either way.
            if (ActiveGpioType != (int)EventType.UARTCmd)
            {
                UItoStruct();
            }
            else
            {
                if (IsHex(txtSetCmd.Text))
                {
                    UItoStruct();
                }
                else
                {
                    MsgBoxEx.Error(Resources.GPIO_MessageBox_CmdError);//控制命令错误，请确定输入的是一个16进制数
                }
            }
            // 2013-9-27 主机问题单:10个GPIO配置工具 load gpio信息
            GpioManager.currentGpioInfo.GetGpioInfo();

            // Cleared after every attempt, including a rejected command, so another edit is needed
            // before Apply becomes available again.
            btnApply.Enabled = false;
        }

        #region Save -- Cancel

        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Same write path as Apply, after which the dialog is unbound and closed.
            if (ActiveGpioType != (int)EventType.UARTCmd)
            {
                UItoStruct();
            }
            else
            {
                if (IsHex(txtSetCmd.Text))
                {
                    UItoStruct();
                }
                else
                {
                    MsgBoxEx.Error(Resources.GPIO_MessageBox_CmdSaveFail);//控制命令错误，请确定输入的是一个16进制数
                }
            }

            // 2013-9-27 主机问题单:10个GPIO配置工具 load gpio信息
            GpioManager.currentGpioInfo.GetGpioInfo();

            // Detaches GetGpioed so that no further notifications reach the form while it is torn
            // down.
            unBinding();

            this.Dispose();
            this.Close();
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // unBinding runs again from FormClosing; removing a handler that is no longer attached
            // has no effect.
            unBinding();
            this.Close();
        }

        private void GPIOForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }

        private void GpioForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close path, including the window's close box, detaches GetGpioed here.
            unBinding();
        }

        private void unBinding()
        {
            // A new delegate for the same instance method compares equal to the subscribed one, so
            // this removes the handler added in the constructor.
            GpioManager.GetGpioed -= new EventHandler<NetEventArgs>(InitGPIOStateUpdate);
        }
        #endregion


        /// <summary>
        /// 触发器选择函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GpioChnSelect_Click(object sender, EventArgs e)
        {
            //获取当前线路号
            ActiveGPIOnum = System.Convert.ToInt16(((Button)sender).Name.Substring(7, ((Button)sender).Name.Length - 7));

            //配置页面，配置当前线路   & 判断当前线路是否是有效值
            if (ActiveGPIOnum >= 8 && ActiveGPIOnum < 16
                && BasicConfig.ModuleInfo.TopoType != 6
                && BasicConfig.ModuleInfo.TopoType != 18
                && BasicConfig.ModuleInfo.TopoType != 19)
            {
                //输出
                lblGpioCtrlType.Text = szlblGpioType;			     //控制类型
                // 修改时不用重新绑定
                cmbEventType.Items.Clear();
                // The button number comes from the name after the 7-character "btnGpio" prefix, so
                // btnGpio12 gives 12. Buttons 8 to 15 on topologies other than 6, 18 and 19 are
                // control inputs, and the combo gets the six control types in EventType order, so
                // index i means code i + 1.
                cmbEventType.Items.Add(szcmbScene);                 //场景控制
                cmbEventType.Items.Add(szcmbMix);                   //混音控制
                cmbEventType.Items.Add(szcmbVolume);                //音量控制
                cmbEventType.Items.Add(szcmbMute);                  //静音控制
                cmbEventType.Items.Add(szcmbSysMute);               //系统静音
                cmbEventType.Items.Add(szcmbCmd);                   //命令控制

                // Tab pages 6 and up hold the display types. Hiding the tab control keeps a page
                // from the other group out of view until cmbEventType_SelectedIndexChanged shows
                // it again with the right page.
                if (myTabSet.SelectedIndex > 5)
                {
                    myTabSet.Visible = false; //不阻碍cmb控制
                }

                // btnGpio8 reads as input 1 and btnGpio15 as input 8.
                txtGpioChn.Text = szInputChn + (ActiveGPIOnum - 7).ToString();

                //转换处理大小板的索引值，ActiveGPIOnum还是控制列表索引值
                if (BasicConfig.ModuleInfo.TopoType == 8)
                {
                    // On topology 8 only btnGpio14 and btnGpio15 remain on this side, so they read
                    // as input 1 and input 2.
                    txtGpioChn.Text = szInputChn + (ActiveGPIOnum - 13).ToString();
                }
            }
            else//输入
            {
                if (ActiveGPIOnum >= 8 && ActiveGPIOnum < 16
                    && (BasicConfig.ModuleInfo.TopoType == 6
                    || BasicConfig.ModuleInfo.TopoType == 18
                    || BasicConfig.ModuleInfo.TopoType == 19))
                {
                    // On topologies 6, 18 and 19 the right column also carries display outputs.
                    // The combo gets the four display types, so index i means code 0x81 + i.
                    lblGpioCtrlType.Text = szlblGpioDisType;              //控制类型
                    // 修改时不用重新绑定
                    cmbEventType.Items.Clear();
                    cmbEventType.Items.Add(szcmbSceneDis);              //场景反馈
                    cmbEventType.Items.Add(szcmbLimitDis);              //音量反馈
                    cmbEventType.Items.Add(szcmbMuteDis);               //静音反馈
                    cmbEventType.Items.Add(szcmbSysMuteDis);            //系统静音反馈

                    if (myTabSet.SelectedIndex < 6)
                    {
                        myTabSet.Visible = false; //不阻碍cmb控制
                    }

                    // btnGpio8 reads as output 9 here.
                    txtGpioChn.Text = szOutputChn + (ActiveGPIOnum + 1).ToString();
                }
                else
                {
                    if (-1 < ActiveGPIOnum && ActiveGPIOnum < 8)
                    {
                        // Buttons 0 to 7 are display outputs on every topology, numbered 1 to 8.
                        lblGpioCtrlType.Text = szlblGpioDisType;          //控制类型
                        // 修改时不用重新绑定
                        cmbEventType.Items.Clear();
                        cmbEventType.Items.Add(szcmbSceneDis);              //场景反馈
                        cmbEventType.Items.Add(szcmbLimitDis);              //音量反馈
                        cmbEventType.Items.Add(szcmbMuteDis);               //静音反馈
                        cmbEventType.Items.Add(szcmbSysMuteDis);            //系统静音反馈

                        if (myTabSet.SelectedIndex < 6)
                        {
                            myTabSet.Visible = false; //不阻碍cmb控制
                        }

                        txtGpioChn.Text = szOutputChn + (ActiveGPIOnum + 1).ToString();

                        //转换处理大小板的索引值，ActiveGPIOnum还是控制列表索引值
                        if (BasicConfig.ModuleInfo.TopoType == 8)
                        {
                            // Topology 8 keeps only btnGpio6 and btnGpio7 on the left, shown as
                            // output 1 and output 2.
                            txtGpioChn.Text = szOutputChn + (ActiveGPIOnum - 5).ToString();
                        }
                    }
                }
            }

            // Receives the button number and does its own reversal for topologies 6, 18 and 19.
            ChangedGPIO(ActiveGPIOnum);
        }

        
        /// <summary>
        /// 切换GPIO界面
        /// </summary>
        public void ChangedGPIO(int ActiveGPIOnum)
        {
            // Button n reads list entry 15 - n on topologies 6, 18 and 19, the same reversal used
            // by InitGPIOState and UItoStruct.
            int gpioIndex = ActiveGPIOnum;
            if (BasicConfig.ModuleInfo.TopoType == 6
                || BasicConfig.ModuleInfo.TopoType == 18
                || BasicConfig.ModuleInfo.TopoType == 19)
            {
                gpioIndex = 15 - gpioIndex;
            }

            UInt32 type = GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].ControlType;
            //显示类型下拉转换 cmb索引值 和 控制列表类型不一致
            if (type < 7)
            {
                // Control types 1 to 6 sit at combo index type - 1, so Mute (4) is index 3. On
                // topologies 6, 18 and 19 the combo holds display types only, so index 0 is used.
                // A stored type 0 gives index -1, which clears the selection. A changed index
                // raises cmbEventType_SelectedIndexChanged, which picks the tab page before the
                // fields below are filled.
                cmbEventType.SelectedIndex =
                    BasicConfig.ModuleInfo.TopoType != 6
                    && BasicConfig.ModuleInfo.TopoType != 19
                    && BasicConfig.ModuleInfo.TopoType != 18
                    ? (int)type - 1
                    : 0;
            }
            else if (type >= 0x81)
            {
                // Display codes start at 0x81, so LevelDisplay (130) is index 1.
                cmbEventType.SelectedIndex = (int)type - 0x81;
            }

            if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].onoff == true)
            {
                // Checking a radio here raises its CheckedChanged handler. That handler compares
                // with the stored entry, so Apply stays disabled when the values match.
                rdoGpioEnable.Checked = true;
            }
            else if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].onoff == false)
            {
                rdoGpioDisable.Checked = true;
            }
            // Only the tab of the stored type is filled; the other tabs keep whatever they showed
            // last.
            switch (type)
            {
                case (UInt32)EventType.Scene:
                    //Trigger
                    if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].Trigger == 0x01)
                    {
                        rbSetSceneR.Checked = true;
                    }
                    else if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].Trigger == 0x02)
                    {
                        rbSetSceneF.Checked = true;
                    }
                    // Scene
                    if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].gScene.Scene > 0)
                        cmbSetScene.SelectedIndex = GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].gScene.Scene - 1;
                    break;
                case (UInt32)EventType.Mixing:
                    //Trigger
                    switch (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].Trigger)
                    {
                        case 0x01:
                            rdoSetMixR.Checked = true;
                            break;
                        case 0x02:
                            rdoSetMixF.Checked = true;
                            break;
                        case 0x03:
                            rdoSetMixRF.Checked = true;
                            break;
                        case 0x04:
                            rdoSetMixFR.Checked = true;
                            break;
                        default:
                            break;
                    }
                    // Out in
                    cmbSetMixIn.SelectedIndex = GetSelectIndexByInputChan(GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setMix.InputChannel);
                    // Stored channels are mapped back to positions, and those positions must exist
                    // in the combos filled by InitUIString.
                    cmbSetMixOut.SelectedIndex = GetSelectIndexByOutputChan(GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setMix.OutputChannel);
                    break;
                case (UInt32)EventType.VolumeSet:
                    //Trigger
                    if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].Trigger == 0x01)
                    {
                        rdoSetLevelR.Checked = true;
                    }
                    else if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].Trigger == 0x02)
                    {
                        rdoSetLevelF.Checked = true;
                    }

                    if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setLevel.Direct == 0)//输入
                    {
                        rdoSetLevelIn.Checked = true;
                    }
                    else if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setLevel.Direct == 1)//输出
                    {
                        rdoSetLevelOut.Checked = true;
                    }
                    if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setLevel.CtrlType == 0)//减音量
                    {
                        rdoSetLevelDown.Checked = true;
                    }
                    else if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setLevel.CtrlType == 1)//增加音量
                    {
                        rdoSetLevelUp.Checked = true;
                    }
                    //chn
                    txtSetLevelStep.Text = GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setLevel.Step.ToString();
                    // The direction decides which reverse mapping applies; anything other than 1
                    // is treated as input here.
                    if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setLevel.Direct == 1)//输出
                    {
                        cmbSetLevelChn.SelectedIndex = GetSelectIndexByOutputChan(GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setLevel.Channel);
                    }
                    else
                    {
                        cmbSetLevelChn.SelectedIndex = GetSelectIndexByInputChan(GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setLevel.Channel);
                    }
                    break;
                case (UInt32)EventType.Mute:
                    //Trigger
                    switch (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].Trigger)
                    {
                        case 0x01:
                            rdoSetMuteR.Checked = true;
                            break;
                        case 0x02:
                            rdoSetMuteF.Checked = true;
                            break;
                        case 0x03:
                            rdoSetMuteRF.Checked = true;
                            break;
                        case 0x04:
                            rdoSetMuteFR.Checked = true;
                            break;
                        default:
                            break;
                    }

                    if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setMute.Direct == 0)//输入
                    {
                        rdoSetMuteIn.Checked = true;
                    }
                    else if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setMute.Direct == 1)//输出
                    {
                        rdoSetMuteOut.Checked = true;
                    }
                    if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setMute.Direct == 1)//输出
                    {
                        cmbSetMuteChn.SelectedIndex = GetSelectIndexByOutputChan(GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setMute.Channel);
                    }
                    else
                    {
                        cmbSetMuteChn.SelectedIndex = GetSelectIndexByInputChan(GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setMute.Channel);
                    }
                    break;
                case (UInt32)EventType.SysMute:
                    //Trigger
                    switch (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].Trigger)
                    {
                        case 0x01:
                            rdoSysMuteR.Checked = true;
                            break;
                        case 0x02:
                            rdoSysMuteF.Checked = true;
                            break;
                        case 0x03:
                            rdoSysMuteRF.Checked = true;
                            break;
                        case 0x04:
                            rdoSysMuteFR.Checked = true;
                            break;
                        default:
                            break;
                    }
                    break;
                case (UInt32)EventType.UARTCmd:
                    if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].Trigger == 0x01)
                    {
                        rdoSetCmdR.Checked = true;
                    }
                    else if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].Trigger == 0x02)
                    {
                        rdoSetCmdF.Checked = true;
                    }
                    //数据
                    szCmdTemp = GpioFormForClear.byteToStr(GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setCmd.Cmd, GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setCmd.Length);
                    // szCmdTemp is set first because this assignment runs txtSetCmd_TextChanged,
                    // which regroups the text into spaced pairs and compares it with szCmdTemp.
                    txtSetCmd.Text = szCmdTemp;
                    break;
                case (UInt32)EventType.SceneDisplay:
                    if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].OutLevel == 0x00)
                    {
                        rdoDisSceneLH.Checked = true;
                    }
                    else if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].OutLevel == 0x01)
                    {
                        rdoDisSceneHL.Checked = true;
                    }
                    if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].gScene.Scene > 0)
                        cmbDisScene.SelectedIndex = GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].gScene.Scene - 1;
                    break;
                case (UInt32)EventType.LevelDisplay:
                    if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].OutLevel == 0x00)
                    {
                        rdoDisLevelLH.Checked = true;
                    }
                    else if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].OutLevel == 0x01)
                    {
                        rdoDisLevelHL.Checked = true;
                    }
                    if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].disLevel.Direct == 0)//输入
                    {
                        rdoDisLevelIn.Checked = true;
                        cmbDisLevelChn.SelectedIndex = GetSelectIndexByInputChan(GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].disLevel.Channel);
                    }
                    else if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].disLevel.Direct == 1)//输出
                    {
                        rdoDisLevelOut.Checked = true;
                        cmbDisLevelChn.SelectedIndex = GetSelectIndexByOutputChan(GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].disLevel.Channel);
                    }
                    //音量值  db量
                    int iDb = GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].disLevel.Limit / 100;
                    // The stored Limit is in hundredths. Limit / 100 + 20 is the displayed value,
                    // and UItoStruct reverses it as (DisLevel - 20) * 100. For example, Limit
                    // -4000 shows -20, which writes back as -4000. The result must fall inside the
                    // track bar's -60 to 24.
                    DisLevel = iDb + 20;
                    break;
                case (UInt32)EventType.MuteDisplay:
                    if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].OutLevel == 0x00)
                    {
                        rdoDisMuteLH.Checked = true;
                    }
                    else if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].OutLevel == 0x01)
                    {
                        rdoDisMuteHL.Checked = true;
                    }
                    if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].disMute.Direct == 0)//输入
                    {
                        rdoDisMuteIn.Checked = true;
                        cmbDisMuteChn.SelectedIndex = GetSelectIndexByInputChan(GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].disMute.Channel);
                    }
                    else if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].disMute.Direct == 1)//输出
                    {
                        rdoDisMuteOut.Checked = true;
                        cmbDisMuteChn.SelectedIndex = GetSelectIndexByOutputChan(GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].disMute.Channel);
                    }
                    break;
                case (UInt32)EventType.SysMuteDisplay:
                    if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].OutLevel == 0x00)
                    {
                        rdoDisSysMuteLH.Checked = true;
                    }
                    else if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].OutLevel == 0x01)
                    {
                        rdoDisSysMuteHL.Checked = true;
                    }
                    break;
                case (UInt32)EventType.SysFailure:
                    //GPIO显示系统故障，无需设置参数
                    if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].OutLevel == 0x00)
                    {
                        rdoDisFailLH.Checked = true;
                    }
                    else if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].OutLevel == 0x01)
                    {
                        rdoDisFailHL.Checked = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// 控制类型变化，相应界面也变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbEventType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Undoes the hiding done in GpioChnSelect_Click, now that the matching page is about
            // to be selected.
            myTabSet.Visible = true;
            int gpioIndex = ActiveGPIOnum;

            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 6
                || BasicConfig.ModuleConfig.ModuleInfo.TopoType == 18
                || BasicConfig.ModuleConfig.ModuleInfo.TopoType == 19)
            {
                // Same button-to-entry reversal as in ChangedGPIO, so the comparisons below read
                // the entry actually shown.
                gpioIndex = 15 - gpioIndex;
            }
            if (ActiveGPIOnum >= 8)//输出
            {
                if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 6
                 || BasicConfig.ModuleConfig.ModuleInfo.TopoType == 18
                 || BasicConfig.ModuleConfig.ModuleInfo.TopoType == 19)
                {
                    //输入
                    ActiveGpioType = (UInt32)((cmbEventType.SelectedIndex) + 0x81);
                }
                else
                {
                    //输出
                    ActiveGpioType = (UInt32)((cmbEventType.SelectedIndex) + 1);
                }

            }
            else if (ActiveGPIOnum < 8)//输入
            {
                // The left column is always a display output, so combo index 1 becomes 0x82
                // (LevelDisplay).
                ActiveGpioType = (UInt32)((cmbEventType.SelectedIndex) + 0x81);
            }
            if ((GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].ControlType) != (cmbEventType.SelectedIndex + 1))
            {
                btnApply.Enabled = true;
            }
            // Each case selects the tab whose position matches the type in myTabSet: 0 to 5 for
            // control types, 6 to 10 for displays. Defaults are loaded only when the stored entry
            // has a different type, so reselecting the stored type keeps its values.
            switch (ActiveGpioType)
            {
                case (UInt32)EventType.Scene:
                    myTabSet.SelectedIndex = 0;
                    if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].ControlType != (UInt32)EventType.Scene)
                    {
                        rbSetSceneR.Checked = true;		    //	rdo_Re
                        cmbSetScene.SelectedIndex = 0;
                    }
                    break;
                case (UInt32)EventType.Mixing:
                    myTabSet.SelectedIndex = 1;
                    if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].ControlType != (UInt32)EventType.Mixing)
                    {
                        rdoSetMixR.Checked = true;
                        cmbSetMixIn.SelectedIndex = 0;
                        cmbSetMixOut.SelectedIndex = 0;
                    }
                    break;
                case (UInt32)EventType.VolumeSet:
                    myTabSet.SelectedIndex = 2;
                    if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].ControlType != (UInt32)EventType.VolumeSet)
                    {
                        rdoSetLevelR.Checked = true;
                        rdoSetLevelIn.Checked = true;
                        cmbSetLevelChn.SelectedIndex = 0;
                        // Default step 5 lies within the 1 to 12 range;
                        // trackLevelStep_ValueChanged copies it into the text box.
                        trackLevelStep.Value = 0x05;
                        rdoSetLevelUp.Checked = true;
                    }
                    break;
                case (UInt32)EventType.Mute:
                    myTabSet.SelectedIndex = 3;
                    if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].ControlType != (UInt32)EventType.Mute)
                    {
                        rdoSetMuteR.Checked = true;
                        rdoSetMuteIn.Checked = true;
                    }
                    break;
                case (UInt32)EventType.SysMute:
                    myTabSet.SelectedIndex = 4;
                    if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].ControlType != (UInt32)EventType.SysMute)
                    {
                        rdoSysMuteR.Checked = true;
                    }
                    break;
                case (UInt32)EventType.UARTCmd:
                    myTabSet.SelectedIndex = 5;
                    if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].ControlType != (UInt32)EventType.UARTCmd)
                    {
                        rdoSetCmdR.Checked = true;
                        // An empty command, which IsHex accepts and UItoStruct stores as a
                        // zero-length command.
                        txtSetCmd.Text = "";
                    }
                    break;
                case (UInt32)EventType.SceneDisplay:
                    myTabSet.SelectedIndex = 6;
                    if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].ControlType != (UInt32)EventType.SceneDisplay)
                    {
                        rdoDisSceneLH.Checked = true;
                        cmbDisScene.SelectedIndex = 0;
                    }
                    break;
                case (UInt32)EventType.LevelDisplay:
                    myTabSet.SelectedIndex = 7;
                    if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].ControlType != (UInt32)EventType.LevelDisplay)
                    {
                        rdoDisLevelLH.Checked = true;
                        rdoDisLevelIn.Checked = true;
                        cmbDisLevelChn.SelectedIndex = 0;
                        // Default -20, which UItoStruct stores as Limit (-20 - 20) * 100 = -4000.
                        trackDisLevel.Value = -20;
                    }
                    break;
                case (UInt32)EventType.MuteDisplay:
                    myTabSet.SelectedIndex = 8;
                    if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].ControlType != (UInt32)EventType.MuteDisplay)
                    {
                        rdoDisMuteLH.Checked = true;
                        rdoDisMuteIn.Checked = true;
                        cmbDisMuteChn.SelectedIndex = 0;
                    }
                    break;
                case (UInt32)EventType.SysMuteDisplay:
                    myTabSet.SelectedIndex = 9;
                    if (GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].ControlType != (UInt32)EventType.SysMuteDisplay)
                    {
                        rdoDisSysMuteLH.Checked = true;
                    }
                    break;
                case (UInt32)EventType.SysFailure:
                    myTabSet.SelectedIndex = 10;
                    // System failure has no parameters, so only the page changes.
                    break;
                default:
                    break;
            }
        }

        private void UItoStruct()
        {
            // Without a loaded GPIO list there is nothing to write into, so the controls are left
            // unsaved.
            if (GpioManager.currentGpioInfo == null)
            {
                return;
            }
            int gpioIndex = 0;
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType != 6
                && BasicConfig.ModuleConfig.ModuleInfo.TopoType != 18
                && BasicConfig.ModuleConfig.ModuleInfo.TopoType != 19)
            {
                gpioIndex = ActiveGPIOnum;
            }
            else
            {
                gpioIndex = 15 - ActiveGPIOnum;
            }

            // index holds the list position, so on topologies 6, 18 and 19 button 0 writes index
            // 15.
            GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].index = (byte)gpioIndex;

            //特殊处理指向4
            if (ActiveGPIOnum >= 8 && ActiveGPIOnum < 16 && topoType != 4)
            {
                if (BasicConfig.ModuleConfig.ModuleInfo.TopoType != 6
                 && BasicConfig.ModuleConfig.ModuleInfo.TopoType != 18
                 && BasicConfig.ModuleConfig.ModuleInfo.TopoType != 19)
                {
                    //输出
                    GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].GPIODirect = 0;
                    // GPIODirect 0 goes with the control types 1 to 6, and 1 with the display
                    // types. ActiveGpioType is recomputed from the combo here, so the written type
                    // follows the current selection.
                    ActiveGpioType = (UInt32)((cmbEventType.SelectedIndex) + 1);

                }
                else
                {
                    //输入
                    GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].GPIODirect = 1;
                    ActiveGpioType = (UInt32)((cmbEventType.SelectedIndex) + 0x81);

                }
            }
            else if (ActiveGPIOnum > -1 && ActiveGPIOnum < 8)//输入
            {
                GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].GPIODirect = 1;
                ActiveGpioType = (UInt32)((cmbEventType.SelectedIndex) + 0x81);

            }

            // The type is written before the type-specific fields; the switch below reads the same
            // ActiveGpioType.
            GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].ControlType = ActiveGpioType;	//控制类型
            if (rdoGpioEnable.Checked)
            {
                GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].onoff = true;
            }
            else if (rdoGpioDisable.Checked)
            {
                GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].onoff = false;
            }
            // Only the fields of the selected type are written; the entry's other sub-structures
            // keep their old values.
            switch (ActiveGpioType)
            {
                case (UInt32)EventType.Scene:		//预调
                    //Trigger
                    if (rbSetSceneR.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].Trigger = 0x01;
                    }
                    else if (rbSetSceneF.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].Trigger = 0x02;
                    }
                    // Scene
                    GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].gScene.Scene = cmbSetScene.SelectedIndex + 1;
                    break;
                case (UInt32)EventType.Mixing:		//混音
                    //Trigger
                    if (rdoSetMixR.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].Trigger = 0x01;
                    }
                    else if (rdoSetMixF.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].Trigger = 0x02;
                    }
                    else if (rdoSetMixRF.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].Trigger = 0x03;
                    }
                    else if (rdoSetMixFR.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].Trigger = 0x04;
                    }
                    //Mixing
                    GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setMix.InputChannel = GetInputChanBySelectIndex(cmbSetMixIn.SelectedIndex);
                    // Positions are converted to channel numbers, the reverse of what ChangedGPIO
                    // does when loading.
                    GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setMix.OutputChannel = GetOutputChanBySelectIndex(cmbSetMixOut.SelectedIndex);
                    break;
                case (UInt32)EventType.VolumeSet:	//音量阈值
                    //Trigger
                    if (rdoSetLevelR.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].Trigger = 0x01;
                    }
                    else if (rdoSetLevelF.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].Trigger = 0x02;
                    }
                    //Paramer info
                    if (rdoSetLevelIn.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setLevel.Direct = 0;
                    }
                    else if (rdoSetLevelOut.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setLevel.Direct = 1;
                    }

                    //音量变化
                    if (rdoSetLevelUp.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setLevel.CtrlType = 0x01;
                    }
                    else if (rdoSetLevelDown.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setLevel.CtrlType = 0x00;
                    }

                    // Read from the text box, which txtSetLevelStep_TextChanged keeps within 1 to
                    // 12. Convert.ToInt16 throws if the box is empty.
                    GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setLevel.Step = (int)Convert.ToInt16(txtSetLevelStep.Text.Trim());
                    if (rdoSetLevelOut.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setLevel.Channel = GetOutputChanBySelectIndex(cmbSetLevelChn.SelectedIndex);
                    }
                    else
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setLevel.Channel = GetInputChanBySelectIndex(cmbSetLevelChn.SelectedIndex);
                    }
                    break;
                case (UInt32)EventType.Mute:		//静音
                    //Trigger
                    if (rdoSetMuteR.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].Trigger = 0x01;
                    }
                    else if (rdoSetMuteF.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].Trigger = 0x02;
                    }
                    else if (rdoSetMuteRF.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].Trigger = 0x03;
                    }
                    else if (rdoSetMuteFR.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].Trigger = 0x04;
                    }
                    //Paramer info
                    if (rdoSetMuteIn.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setMute.Direct = 0;
                    }
                    else if (rdoSetMuteOut.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setMute.Direct = 1;
                    }
                    if (rdoSetMuteIn.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setMute.Channel = GetInputChanBySelectIndex(cmbSetMuteChn.SelectedIndex);
                    }
                    else
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setMute.Channel = GetOutputChanBySelectIndex(cmbSetMuteChn.SelectedIndex);
                    }
                    break;
                case (UInt32)EventType.SysMute:		//系统静音
                    //Trigger
                    if (rdoSysMuteR.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].Trigger = 0x01;
                    }
                    else if (rdoSysMuteF.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].Trigger = 0x02;
                    }
                    else if (rdoSysMuteRF.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].Trigger = 0x03;
                    }
                    else if (rdoSysMuteFR.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].Trigger = 0x04;
                    }
                    break;
                case (UInt32)EventType.UARTCmd:		//命令控制
                    //Trigger
                    if (rdoSetCmdR.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].Trigger = 0x01;
                    }
                    else if (rdoSetCmdF.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].Trigger = 0x02;
                    }

                    //Cmd
                    try
                    {
                        // An exception while parsing is swallowed by the catch below, which leaves
                        // setCmd unchanged while the trigger has already been written.
                        if (IsHex(txtSetCmd.Text))
                        {
                            if (txtSetCmd.Text.Trim() == "")
                            {
                                // An empty command is stored as length 0 with an empty array.
                                GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setCmd.Length = 0;
                                GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setCmd.Cmd = new byte[] { };
                            }
                            else
                            {
                                // The text is regrouped into pairs first, so text left ungrouped by
                                // overtyping a selection still parses: "A1 B2 C" becomes
                                // { 0xA1, 0xB2, 0x0C }.
                                byte[] b = strToToByte(Regex.Replace(txtSetCmd.Text.Replace(" ", ""), "(.{2})(?!$)", "$1 "));
                                // Length is the number of parsed bytes, so "A1 B2 0C" stores 3.
                                GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setCmd.Length = b.Length;//要求用户必须填写2仓的十六进制数值，参数缺少设为00
                                GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].setCmd.Cmd = b;
                            }
                        }
                    }
                    catch { }
                    break;
                case (UInt32)EventType.SceneDisplay:
                    if (rdoDisSceneLH.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].OutLevel = 0x00;
                    }
                    else if (rdoDisSceneHL.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].OutLevel = 0x01;
                    }
                    //Scene
                    GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].gScene.Scene = cmbDisScene.SelectedIndex + 1;
                    break;
                case (UInt32)EventType.LevelDisplay:
                    if (rdoDisLevelLH.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].OutLevel = 0x00;
                    }
                    else if (rdoDisLevelHL.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].OutLevel = 0x01;
                    }
                    //Paramer info
                    if (rdoDisLevelIn.Checked)
                    {
                        // Direction and channel are written together, and the channel is mapped
                        // from the position with the side the radio selects.
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].disLevel.Direct = 0;
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].disLevel.Channel = GetInputChanBySelectIndex(cmbDisLevelChn.SelectedIndex);

                    }
                    else if (rdoDisLevelOut.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].disLevel.Direct = 1;
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].disLevel.Channel = GetOutputChanBySelectIndex(cmbDisLevelChn.SelectedIndex);
                    }
                    // Inverse of ChangedGPIO's conversion: DisLevel 4 stores (4 - 20) * 100 =
                    // -1600.
                    int Limit = Convert.ToInt16(this.DisLevel - 20) * 100;
                    GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].disLevel.Limit = Limit;
                    break;
                case (UInt32)EventType.MuteDisplay:
                    if (rdoDisMuteLH.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].OutLevel = 0x00;
                    }
                    else if (rdoDisMuteHL.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].OutLevel = 0x01;
                    }
                    //Paramer info
                    if (rdoDisMuteIn.Checked)
                    {
                        // Same pairing of direction and mapped channel for the mute display.
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].disMute.Direct = 0;
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].disMute.Channel = GetInputChanBySelectIndex(cmbDisMuteChn.SelectedIndex);

                    }
                    else if (rdoDisMuteOut.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].disMute.Direct = 1;
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].disMute.Channel = GetOutputChanBySelectIndex(cmbDisMuteChn.SelectedIndex);
                    }
                    break;
                case (UInt32)EventType.SysMuteDisplay:
                    if (rdoDisSysMuteLH.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].OutLevel = 0x00;
                    }
                    else if (rdoDisSysMuteHL.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].OutLevel = 0x01;
                    }
                    break;
                case (UInt32)EventType.SysFailure:
                    //GPIO显示系统故障，无需设置参数
                    if (rdoDisFailLH.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].OutLevel = 0x00;
                    }
                    else if (rdoDisFailHL.Checked)
                    {
                        GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].OutLevel = 0x01;
                    }
                    break;
            }
            // Called last, once every field of the entry has been set from the controls.
            GpioManager.currentGpioInfo.GPIOparamList[gpioIndex].SetDevGpioChnnInfo();
        }
    }
}
