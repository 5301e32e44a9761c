/*
 * Shows and edits the settings of sixteen GPIO pins on a connected device. The constructor fills
 * every label and channel list from string resources and the module's channel counts. It also
 * hooks two static events: each GPIO reply repaints the pin buttons, and a device logoff closes
 * the form. On load the form requests GPIO info and starts a timer that asks again until the first
 * reply clears IsFirstRequest or the retry count runs out; that first reply also clicks btnGpio0.
 * Channel combo boxes can hide some analog channels, so four helpers convert between combo index
 * and channel number and must test the same conditions as the code that fills the lists.
 */
#region Using

using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.Common;
using Smart.WinUI.Configuration;
using Smart.Common.Lib;
using System.Timers;
using ZenriLor;
using Smart.WinUI.UserControls;

#endregion

namespace Smart.WinUI
{
    public partial class GpioFormForClear : Form
    {
        /// <summary>
        /// Receives the main form and builds the controls before InitUIString runs, because
        /// InitUIString writes into those controls. GetGpioed and DeviceLogoff are static events on
        /// GpioManager and DevManager, not events of this form.
        /// </summary>
        public GpioFormForClear(MainForm T)
        {
            NGANFROM = T;
            InitializeComponent();
            this.txtSetCmd.MaxLength = 95;
            InitUIString();
            // Set here so the first GPIO reply selects btnGpio0; GPIOForm_Load sets it again
            // before sending its own request.
            IsFirstShowGPIO = true;
            // Every GetGpioed event runs InitGPIOStateUpdate, which repaints the pin buttons from
            // GpioManager.currentGpioInfo.
            GpioManager.GetGpioed += new EventHandler<NetEventArgs>(this.InitGPIOStateUpdate);

            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
        }

        /// <summary>
        /// Runs when DevManager reports a device logoff: the form closes and is disposed, so a new
        /// instance is needed to show it again.
        /// </summary>
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            Close();
            this.Dispose();
        }

        /// <summary>
        /// Main form passed to the constructor.
        /// </summary>
        MainForm NGANFROM;
        /// <summary>
        /// Index into GpioManager.currentGpioInfo.GPIOparamList of the pin being edited;
        /// rbSetLevelIn_CheckedChanged reads that entry's setLevel.
        /// </summary>
        public int ActiveGPIOnum = 0;
        public uint ActiveGpioType = 0;
        private bool isChangedLength = false;
        private int topoType = 0;
        #region 字符串资源定义
        /// <summary>
        /// Resource texts that InitUIString loads once and reuses for labels on several tabs.
        /// </summary>
        private string szlblGpioType;//DSP类型
        private string szlblGpioDisType;//DSP报警类型
        private string szrdoGpioOn;//开
        private string szrdoGpioOff;//关
        private string szcmbScene;//情景预设
        private string szcmbMix;//混音
        private string szcmbVolume;//音量
        private string szcmbMute;//mute
        private string szcmbSysMute;//系统静音
        private string szcmbCmd;//命令
        private string szcmbSceneDis;
        private string szcmbLimitDis;
        private string szcmbMuteDis;
        private string szcmbSysMuteDis;
        private string szInputChn;///输入通道
        private string szOutputChn;//输出通道
        private string szDefaultSceneName;//情景名称
        private string szSceneName;
        private string szgbTriggerType;//触发方式、
        private string szgbOutputLevelType;//输出电平类型
        private string szgbParameter;//通用参数
        private string szrdoTriggerR;//上升沿
        private string szrdoTriggerF;//下降沿
        private string szlblIn;
        private string szlblOut;
        private string szlblInOrOut;
        private string szlblChnSelect;//通道
        private string szrdoLevelLow;//正常低
        private string szrdoLevelHigh;//正常高

        #endregion
        #region 定时器定义
        /// <summary>
        /// Retry timer created in GPIOForm_Load; slot 2 of its parameter store counts the
        /// re-requests sent so far.
        /// </summary>
        private NganTimer gpiotimer = null;
        #endregion

        /// <summary>
        /// True until the first GPIO reply has been shown; the retry timer keeps asking while it is set.
        /// </summary>
        private bool IsFirstRequest { get; set; }

        #region 控件定义
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.GroupBox gbGPIOSetting;
        private System.Windows.Forms.Label lblGpioCtrlType;
        private System.Windows.Forms.Label lblGpioChnName;
        private System.Windows.Forms.ComboBox cmbEventType;
        private UserControlS.MyTabControl myTabSet;
        private System.Windows.Forms.TabPage tabInPreset;
        private System.Windows.Forms.TabPage tabInMix;
        private System.Windows.Forms.ComboBox cmbSetScene;
        private System.Windows.Forms.ComboBox cmbSetMixOut;
        private System.Windows.Forms.ComboBox cmbSetMixIn;
        private System.Windows.Forms.Label lblSetMixOut;
        private System.Windows.Forms.Label lblSetMixIn;
        private System.Windows.Forms.TabPage tabInLevel;
        private System.Windows.Forms.ComboBox cmbSetLevelChn;
        private System.Windows.Forms.Label lblSetLevelStep;
        private System.Windows.Forms.Label lblSetLevelChn;
        private System.Windows.Forms.TabPage tabInMute;
        private System.Windows.Forms.ComboBox cmbSetMuteChn;
        private System.Windows.Forms.Label lblSetMuteChn;
        private System.Windows.Forms.TabPage tabInSysMute;
        private System.Windows.Forms.TabPage tabInCommand;
        private System.Windows.Forms.TextBox txtSetCmd;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Label label_IO;
        private System.Windows.Forms.Label labelOO;
        private System.Windows.Forms.TabPage tabOutPreset;
        private System.Windows.Forms.TabPage tabOutLevel;
        private System.Windows.Forms.TabPage tabOutMute;
        private System.Windows.Forms.TabPage tabOutSysMute;
        private System.Windows.Forms.RadioButton rdoSetLevelOut;
        private System.Windows.Forms.RadioButton rdoSetLevelIn;
        private System.Windows.Forms.Label lblSetLevelType;
        private System.Windows.Forms.RadioButton rdoSetLevelDown;
        private System.Windows.Forms.Label lblSetLevelDir;
        private System.Windows.Forms.RadioButton rdoSetLevelUp;
        private System.Windows.Forms.Label lblSetMuteDir;
        private System.Windows.Forms.RadioButton rdoSetMuteOut;
        private System.Windows.Forms.RadioButton rdoSetMuteIn;
        private System.Windows.Forms.Label lblDisScene;
        private System.Windows.Forms.Label lblDisLevel;
        private System.Windows.Forms.Label lblDisLevelDir;
        private System.Windows.Forms.RadioButton rdoDisLevelOut;
        private System.Windows.Forms.RadioButton rdoDisLevelIn;
        private System.Windows.Forms.ComboBox cmbDisLevelChn;
        private System.Windows.Forms.Label lblDisLevelChn;
        private System.Windows.Forms.Label lblDisMuteSel;
        private System.Windows.Forms.Label lblDisMuteDir;
        private System.Windows.Forms.RadioButton rdoDisMuteOut;
        private System.Windows.Forms.RadioButton rdoDisMuteIn;
        private System.Windows.Forms.RadioButton rbSetSceneF;
        private System.Windows.Forms.RadioButton rbSetSceneR;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.RadioButton rdoSetMixFR;
        private System.Windows.Forms.RadioButton rdoSetMixRF;
        private System.Windows.Forms.RadioButton rdoSetMuteFR;
        private System.Windows.Forms.RadioButton rdoSetMuteRF;
        private System.Windows.Forms.RadioButton rdoSetLevelF;
        private System.Windows.Forms.RadioButton rdoSetLevelR;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TabPage tabOutSysFail;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rdoSysMuteF;
        private System.Windows.Forms.RadioButton rdoSysMuteR;
        private System.Windows.Forms.RadioButton rdoSetCmdF;
        private System.Windows.Forms.RadioButton rdoSetCmdR;
        private System.Windows.Forms.ComboBox cmbDisScene;
        private System.Windows.Forms.ComboBox cmbDisMuteChn;
        private System.Windows.Forms.Label lblDisSysMuteInfo;
        private System.Windows.Forms.Label lblDisFail;
        private System.Windows.Forms.GroupBox gbPresetTrigger;
        private System.Windows.Forms.GroupBox gbPresetParam;
        private System.Windows.Forms.GroupBox gbVolumeT;
        private System.Windows.Forms.GroupBox gbVolumeP;
        private System.Windows.Forms.Label lblSetScene;
        private System.Windows.Forms.GroupBox gbMixP;
        private System.Windows.Forms.GroupBox gbMixT;
        private System.Windows.Forms.GroupBox gbDisSysFailP;
        private System.Windows.Forms.GroupBox gbMuteP;
        private System.Windows.Forms.GroupBox gbMuteT;
        private System.Windows.Forms.GroupBox gbSysMuteT;
        private System.Windows.Forms.GroupBox gbCmdP;
        private System.Windows.Forms.GroupBox gbCmdT;
        private System.Windows.Forms.GroupBox gbDisPresetP;
        private System.Windows.Forms.GroupBox gbLimitP;
        private System.Windows.Forms.GroupBox gbDisMuteP;
        private System.Windows.Forms.GroupBox gbDisSysMuteP;
        private System.Windows.Forms.TrackBar trackLevelStep;
        private System.Windows.Forms.TrackBar trackDisLevel;
        private System.Windows.Forms.RadioButton rdoSetMixF;
        private System.Windows.Forms.RadioButton rdoSetMixR;
        private System.Windows.Forms.RadioButton rdoSetMuteF;
        private System.Windows.Forms.RadioButton rdoSetMuteR;
        private System.Windows.Forms.RadioButton rdoSysMuteFR;
        private System.Windows.Forms.RadioButton rdoSysMuteRF;
        private System.Windows.Forms.GroupBox gbDisPresetO;
        private System.Windows.Forms.RadioButton rdoDisSceneLH;
        private System.Windows.Forms.RadioButton rdoDisSceneHL;
        private System.Windows.Forms.GroupBox gbDisMuteO;
        private System.Windows.Forms.RadioButton rdoDisMuteHL;
        private System.Windows.Forms.RadioButton rdoDisMuteLH;
        private System.Windows.Forms.GroupBox gbDisSysMuteO;
        private System.Windows.Forms.RadioButton rdoDisSysMuteHL;
        private System.Windows.Forms.RadioButton rdoDisSysMuteLH;
        private System.Windows.Forms.GroupBox gbLimitO;
        private System.Windows.Forms.RadioButton rdoDisLevelHL;
        private System.Windows.Forms.RadioButton rdoDisLevelLH;
        private System.Windows.Forms.GroupBox gbDisSysFailO;
        private System.Windows.Forms.RadioButton rdoDisFailHL;
        private System.Windows.Forms.RadioButton rdoDisFailLH;
        /// <summary>
        /// InitGPIOState looks these pin buttons up by the name "btnGpio" plus the pin index 0 to
        /// 15, so renaming any of them breaks that lookup.
        /// </summary>
        private System.Windows.Forms.Button btnGpio0;
        private System.Windows.Forms.Button btnGpio10;
        private System.Windows.Forms.Button btnGpio9;
        private System.Windows.Forms.Button btnGpio8;
        private System.Windows.Forms.Button btnGpio7;
        private System.Windows.Forms.Button btnGpio6;
        private System.Windows.Forms.Button btnGpio5;
        private System.Windows.Forms.Button btnGpio4;
        private System.Windows.Forms.Button btnGpio3;
        private System.Windows.Forms.Button btnGpio2;
        private System.Windows.Forms.Button btnGpio1;
        private System.Windows.Forms.RadioButton rdoGpioDisable;
        private System.Windows.Forms.RadioButton rdoGpioEnable;
        private System.Windows.Forms.Label lblGpioState;
        private System.Windows.Forms.TextBox txtGpioChn;
        public Smart.WinUI.UserControls.UTextBox txtDisLevel;
        public Smart.WinUI.UserControls.UTextBox txtSetLevelStep;
        private System.Windows.Forms.Button btnGpio15;
        private System.Windows.Forms.Button btnGpio14;
        private System.Windows.Forms.Button btnGpio13;
        private System.Windows.Forms.Button btnGpio12;
        private System.Windows.Forms.Button btnGpio11;
        private System.Windows.Forms.Panel panel1_VoltageOrLogic;
        private System.Windows.Forms.RadioButton radioButton_Logic;
        private System.Windows.Forms.RadioButton radioButton_Level;
        private System.Windows.Forms.TabPage tabPage_Voltage;
        private System.Windows.Forms.GroupBox gb_VoltageVolumeP;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label_VoltageLevelDir;
        private System.Windows.Forms.RadioButton rb_VoltageLevelIn;
        private System.Windows.Forms.RadioButton rb_VoltageLevelOut;
        private System.Windows.Forms.Label label_VoltageLevelChn;
        private System.Windows.Forms.ComboBox cmb_VoltageLevelChn;
        private System.Windows.Forms.TextBox textBox_Min;
        private System.Windows.Forms.Label label_Min;
        private System.Windows.Forms.TextBox textBox_Max;
        private System.Windows.Forms.Label label_Max;
        #endregion

        #region 初始化字符串资源
        /// <summary>
        /// Sets every visible text from Smart.WinUI.Properties.Resources and rebuilds the combo
        /// lists whose contents depend on the module. Each list is cleared before it is filled, so
        /// a second call does not duplicate entries. Entry names count from 1 while combo indices
        /// start at 0.
        /// </summary>
        private void InitUIString()
        {
            #region General
            this.Text = Smart.WinUI.Properties.Resources.GPIOForm_Title;
            this.btnSave.Text = Smart.WinUI.Properties.Resources.GPIOForm_btnSave;
            this.btnCancel.Text = Smart.WinUI.Properties.Resources.GPIOForm_btnCancel;
            this.btnApply.Text = Smart.WinUI.Properties.Resources.GPIOForm_btnApply;
            this.lblGpioChnName.Text = Smart.WinUI.Properties.Resources.GPIO_Form_lblGpioChn;
            this.lblGpioState.Text = Smart.WinUI.Properties.Resources.GPIO_Form_lblGpioState;
            this.gbGPIOSetting.Text = Smart.WinUI.Properties.Resources.GPIO_Form_gbGpioSet;
            // The sz fields are filled in this block because the tab sections below read them; a
            // section moved above this block would read them before they are set.
            this.szlblGpioType = Smart.WinUI.Properties.Resources.GPIO_Form_lblGpioType;
            this.szlblGpioDisType = Smart.WinUI.Properties.Resources.GPIO_Form_lblGpioDisType;
            this.rdoGpioEnable.Text = Smart.WinUI.Properties.Resources.GPIO_Form_rdoGpioOn;
            this.rdoGpioDisable.Text = Smart.WinUI.Properties.Resources.GPIO_Form_rdoGpioOff;

            this.radioButton_Level.Text = Smart.WinUI.Properties.Resources.GPIO_Form_rdoGpioLevel;
            this.radioButton_Logic.Text = Smart.WinUI.Properties.Resources.GPIO_Form_rdoGpioLogic;

            this.szcmbScene = Smart.WinUI.Properties.Resources.GPIO_Form_cmbScene;
            this.szcmbMix = Smart.WinUI.Properties.Resources.GPIO_Form_cmbMix;
            this.szcmbVolume = Smart.WinUI.Properties.Resources.GPIO_Form_cmbVolume;
            this.szcmbMute = Smart.WinUI.Properties.Resources.GPIO_Form_cmbMute;
            this.szcmbSysMute = Smart.WinUI.Properties.Resources.GPIO_Form_cmbSysMute;
            this.szcmbCmd = Smart.WinUI.Properties.Resources.GPIO_Form_cmbCmd;
            this.szcmbSceneDis = Smart.WinUI.Properties.Resources.GPIO_Form_cmbSceneDis;
            this.szcmbLimitDis = Smart.WinUI.Properties.Resources.GPIO_Form_cmbLimitDis;
            this.szcmbMuteDis = Smart.WinUI.Properties.Resources.GPIO_Form_cmbMuteDis;
            this.szcmbSysMuteDis = Smart.WinUI.Properties.Resources.GPIO_Form_cmbSysMuteDis;
            this.szInputChn = Smart.WinUI.Properties.Resources.GPIO_Form_szInputChn;
            this.szOutputChn = Smart.WinUI.Properties.Resources.GPIO_Form_szOutputChn;
            this.szDefaultSceneName = Smart.WinUI.Properties.Resources.GPIO_Scene_szDefaultSceneName;
            this.szSceneName = Smart.WinUI.Properties.Resources.GPIO_Scene_szSceneName;
            this.szgbTriggerType = Smart.WinUI.Properties.Resources.GPIO_Trigger_gbTriggerType;
            this.szgbOutputLevelType = Smart.WinUI.Properties.Resources.GPIO_Outlevel_gbOutputLevelType;
            this.szgbParameter = Smart.WinUI.Properties.Resources.GPIO_Parame_gbParameter;
            this.szrdoTriggerR = Smart.WinUI.Properties.Resources.GPIO_Trigger_rdoR;
            this.szrdoTriggerF = Smart.WinUI.Properties.Resources.GPIO_Trigger_rdoF;
            this.szlblIn = Smart.WinUI.Properties.Resources.GPIO_Parame_lblIn;
            this.szlblOut = Smart.WinUI.Properties.Resources.GPIO_Parame_lblOut;
            this.szlblInOrOut = Smart.WinUI.Properties.Resources.GPIO_Parame_cmblblInOrOut;
            this.szlblChnSelect = Smart.WinUI.Properties.Resources.GPIO_Parame_lblChnSelect;
            this.szrdoLevelLow = Smart.WinUI.Properties.Resources.GPIO_OutlevelType_rdoLevelLow;
            this.szrdoLevelHigh = Smart.WinUI.Properties.Resources.GPIO_OutlevelType_rdoLevelHigh;

            

            #endregion

            #region 预设--Scene
            this.gbPresetTrigger.Text = szgbTriggerType;
            this.gbPresetParam.Text = szgbParameter;
            this.rbSetSceneR.Text = szrdoTriggerR;
            this.rbSetSceneF.Text = szrdoTriggerF;

            this.lblSetScene.Text = Smart.WinUI.Properties.Resources.GPIO_Scene_lblSceneSet;
            this.cmbSetScene.Items.Clear();
            // Eight fixed scene entries named szSceneName plus 1 to 8; the entry at index 0 reads
            // as scene 1.
            for (int i = 0; i < 8; i++)
                this.cmbSetScene.Items.Add(szSceneName + (i + 1).ToString());
            #endregion
            
            #region 切换Mix
            this.gbMixT.Text = szgbTriggerType;
            this.gbMixP.Text = szgbParameter;
            this.rdoSetMixR.Text = Smart.WinUI.Properties.Resources.GPIO_Mix_Trigger_MixrdoR;
            this.rdoSetMixF.Text = Smart.WinUI.Properties.Resources.GPIO_Mix_Trigger_MixrdoF;
            this.rdoSetMixRF.Text = Smart.WinUI.Properties.Resources.GPIO_Mix_Trigger_MixrdoRF;
            this.rdoSetMixFR.Text = Smart.WinUI.Properties.Resources.GPIO_Mix_Trigger_MixrdoFR;
            
            this.lblSetMixIn.Text = szlblIn;
            this.lblSetMixOut.Text = szlblOut;
            this.cmbSetMixIn.Items.Clear();
            this.cmbSetMixOut.Items.Clear();
            // Dante modules list the analog channels first, then MaxInDigitalChannelCount or
            // MaxOutDigitalChannelCount digital ones; without Dante only analog channels appear.
            if (BasicConfig.ModuleInfo.IsDante == true)
            {
                // Loop indices from InChnnNum on become Dante inputs numbered again from 1: with
                // InChnnNum 8, index 8 is Dante input 1 and index 9 is Dante input 2.
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum + BasicConfig.MaxInDigitalChannelCount; i++)
                {
                    if (i >= BasicConfig.ModuleInfo.InChnnNum)
                    {
                        int chan = (i - (int)BasicConfig.ModuleInfo.InChnnNum);
                        this.cmbSetMixIn.Items.Add("Dante" + szInputChn + (chan + 1).ToString());
                    }
                    else
                    {
                        // The last two analog inputs are left out unless play is shown or
                        // OutChnnNum exceeds MaxOutChannelCount. With InChnnNum 8 and play hidden,
                        // inputs 7 and 8 are skipped, so the first Dante input sits at combo index
                        // 6. GetInputChanBySelectIndex and GetSelectIndexByInputChan undo this
                        // shift of two and test the same conditions.
                        if (SmartConfig.SysConfig.IsShowPlay ||
                            (i != BasicConfig.ModuleInfo.InChnnNum - 1 &&
                             i != BasicConfig.ModuleInfo.InChnnNum - 2) ||
                            (BasicConfig.ModuleInfo.OutChnnNum > BasicConfig.MaxOutChannelCount))
                            this.cmbSetMixIn.Items.Add(szInputChn + (i + 1).ToString());
                    }
                }
                for (int i = 0; i < BasicConfig.ModuleInfo.OutChnnNum + BasicConfig.MaxOutDigitalChannelCount; i++)
                {
                    if ((i >= BasicConfig.ModuleInfo.OutChnnNum) && BasicConfig.ModuleInfo.IsDante)
                    {
                        int chan = (i - (int)BasicConfig.ModuleInfo.OutChnnNum);
                        this.cmbSetMixOut.Items.Add("Dante" + szOutputChn + (chan + 1).ToString());
                    }
                    else
                    {
                        // The last analog output is listed only if record is shown. Otherwise
                        // every later entry sits one index lower than its channel, and
                        // GetOutputChanBySelectIndex and GetSelectIndexByOutputChan undo that
                        // shift. Like the helpers, this branch also keeps it when OutChnnNum >
                        // MaxOutChannelCount.
                        if (SmartConfig.SysConfig.IsShowRecord ||
                            i != BasicConfig.ModuleInfo.OutChnnNum - 1 ||
                            (BasicConfig.ModuleInfo.OutChnnNum > BasicConfig.MaxOutChannelCount))
                            this.cmbSetMixOut.Items.Add(szOutputChn + (i + 1).ToString());
                    }
                }
            }
            else
            {
                // Uses the same input hiding rule as the Dante branch, without digital entries;
                // with InChnnNum 8 and play hidden the list holds inputs 1 to 6.
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    if (SmartConfig.SysConfig.IsShowPlay ||
                        (i != BasicConfig.ModuleInfo.InChnnNum - 1 &&
                         i != BasicConfig.ModuleInfo.InChnnNum - 2) ||
                        (BasicConfig.ModuleInfo.OutChnnNum > BasicConfig.MaxOutChannelCount))
                        this.cmbSetMixIn.Items.Add(szInputChn + (i + 1).ToString());
                }
                // Uses the same last-output rule as the Dante branch; with OutChnnNum 8 and record
                // hidden the list holds outputs 1 to 7.
                for (int i = 0; i < BasicConfig.ModuleInfo.OutChnnNum; i++)
                {
                    if (SmartConfig.SysConfig.IsShowRecord ||
                        i != BasicConfig.ModuleInfo.OutChnnNum - 1 ||
                        (BasicConfig.ModuleInfo.OutChnnNum > BasicConfig.MaxOutChannelCount))
                        this.cmbSetMixOut.Items.Add(szOutputChn + (i + 1).ToString());
                }
            }
            #endregion
            
            #region Mute
            this.gbMuteT.Text = szgbTriggerType;
            this.gbMuteP.Text = szgbParameter;
            this.rdoSetMuteR.Text = Smart.WinUI.Properties.Resources.GPIO_Mute_Trigger_MuterdoR;
            this.rdoSetMuteF.Text = Smart.WinUI.Properties.Resources.GPIO_Mute_Trigger_MuterdoF;
            this.rdoSetMuteRF.Text = Smart.WinUI.Properties.Resources.GPIO_Mute_Trigger_MuterdoRF;
            this.rdoSetMuteFR.Text = Smart.WinUI.Properties.Resources.GPIO_Mute_Trigger_MuterdoFR;

            // The mute tab reuses the shared direction and channel-select texts; this method fills
            // no channel list for it.
            lblSetMuteDir.Text = szlblInOrOut;
            lblSetMuteChn.Text = szlblChnSelect;
            this.rdoSetMuteIn.Text = szInputChn;
            this.rdoSetMuteOut.Text = szOutputChn;
            #endregion

            #region SetLevel/Volume
            this.gbVolumeT.Text = szgbTriggerType;
            this.gbVolumeP.Text = szgbParameter;
            this.rdoSetLevelR.Text = szrdoTriggerR;
            this.rdoSetLevelF.Text = szrdoTriggerF;
            this.lblSetLevelDir.Text = szlblInOrOut;
            this.lblSetLevelChn.Text = szlblChnSelect;
            this.lblSetLevelStep.Text = Smart.WinUI.Properties.Resources.GPIO_Volume_VolumerdoStep;
            this.lblSetLevelType.Text = Smart.WinUI.Properties.Resources.GPIO_Volume_VoluemChange;
            this.rdoSetLevelIn.Text = szInputChn;
            this.rdoSetLevelOut.Text = szOutputChn;
            this.rdoSetLevelUp.Text = Smart.WinUI.Properties.Resources.GPIO_Volume_rdoSetLevelUp;
            this.rdoSetLevelDown.Text = Smart.WinUI.Properties.Resources.GPIO_Volume_rdoSetLevelDown;

            // Voltage tab texts; textBox_Min and textBox_Max get only their labels here, no
            // values.
            this.gb_VoltageVolumeP.Text = szgbParameter;
            this.label_VoltageLevelDir.Text = szlblInOrOut;//通道类型:
            this.label_VoltageLevelChn.Text = szlblChnSelect;//通道选择:
            this.rb_VoltageLevelIn.Text = szInputChn;//输入
            this.rb_VoltageLevelOut.Text = szOutputChn;//输出
            this.label_Max.Text = Smart.WinUI.Properties.Resources.GPIO_Volume_rdoSetLevelMax;//数值
            this.label_Min.Text = Smart.WinUI.Properties.Resources.GPIO_Volume_rdoSetLevelMin;//数值
            #endregion
            
            #region SysMute
            this.gbSysMuteT.Text = szgbTriggerType;
            // The system mute trigger reuses the four trigger texts of the mute tab.
            this.rdoSysMuteR.Text = Smart.WinUI.Properties.Resources.GPIO_Mute_Trigger_MuterdoR;
            this.rdoSysMuteF.Text = Smart.WinUI.Properties.Resources.GPIO_Mute_Trigger_MuterdoF;
            this.rdoSysMuteRF.Text = Smart.WinUI.Properties.Resources.GPIO_Mute_Trigger_MuterdoRF;
            this.rdoSysMuteFR.Text = Smart.WinUI.Properties.Resources.GPIO_Mute_Trigger_MuterdoFR;
            #endregion

            #region Cmd
            this.gbCmdT.Text = szgbTriggerType;
            this.gbCmdP.Text = Smart.WinUI.Properties.Resources.GPIO_Cmd_cmbgbUARTCmd;
            this.rdoSetCmdR.Text = szrdoTriggerR;
            this.rdoSetCmdF.Text = szrdoTriggerF;
            #endregion

            #region DisplayScene
            // The display tabs use the output level type group and the high and low level texts,
            // where the setting tabs use trigger edge texts.
            this.gbDisPresetO.Text = szgbOutputLevelType;
            this.gbDisPresetP.Text = szgbParameter;

            this.rdoDisSceneHL.Text = szrdoLevelHigh;
            this.rdoDisSceneLH.Text = szrdoLevelLow;
            this.lblDisScene.Text = Smart.WinUI.Properties.Resources.GPIO_SceneDis_lblSceneDis;
            this.cmbDisScene.Items.Clear();
            // Same eight scene names as cmbSetScene, so both lists share one index order.
            for (int i = 0; i < 8; i++)
                this.cmbDisScene.Items.Add(szSceneName + (i + 1).ToString());
            #endregion

            #region DisplayLevel
            
            this.gbLimitO.Text = szgbOutputLevelType;
            this.gbLimitP.Text = szgbParameter;
            this.rdoDisLevelLH.Text = szrdoLevelLow;
            this.rdoDisLevelHL.Text = szrdoLevelHigh;

            // Reads the same resources that szlblInOrOut and szlblChnSelect hold.
            this.lblDisLevelDir.Text = Smart.WinUI.Properties.Resources.GPIO_Parame_cmblblInOrOut;;
            this.lblDisLevelChn.Text = Smart.WinUI.Properties.Resources.GPIO_Parame_lblChnSelect;;
            this.lblDisLevel.Text = Smart.WinUI.Properties.Resources.GPIO_LevelDis_lblLimitLevel;
            this.rdoDisLevelIn.Text = szInputChn;
            this.rdoDisLevelOut.Text = szOutputChn;
            #endregion

            #region DisplayMute
            this.gbDisMuteO.Text = szgbOutputLevelType;
            this.gbDisMuteP.Text = szgbParameter;
            this.rdoDisMuteHL.Text = szrdoLevelHigh;
            this.rdoDisMuteLH.Text = szrdoLevelLow;

            this.lblDisMuteDir.Text = Smart.WinUI.Properties.Resources.GPIO_Parame_cmblblInOrOut;;
            this.lblDisMuteSel.Text = Smart.WinUI.Properties.Resources.GPIO_Parame_lblChnSelect;;
            this.rdoDisMuteIn.Text = szInputChn;
            this.rdoDisMuteOut.Text = szOutputChn;
            #endregion

            #region DisplaySysMute
            this.gbDisSysMuteO.Text = szgbOutputLevelType;
            this.gbDisSysMuteP.Text =  szgbParameter;
            this.rdoDisSysMuteHL.Text = szrdoLevelHigh;
            this.rdoDisSysMuteLH.Text = szrdoLevelLow;
            this.lblDisSysMuteInfo.Text = Smart.WinUI.Properties.Resources.GPIO_SysMute_lblSysMute;
            #endregion

            #region DisplaySysFail
            this.gbDisSysFailO.Text = szgbOutputLevelType;
            this.gbDisSysFailP.Text = szgbParameter;
            this.rdoDisFailHL.Text = szrdoLevelHigh;
            this.rdoDisFailLH.Text = szrdoLevelLow;
            this.lblDisFail.Text = Smart.WinUI.Properties.Resources.GPIO_SysMute_lblSysMuteFail;
            #endregion
        }
        #endregion


        private string szCmdTemp = "";
        int customTextIndex = -1;

        #region  _load

        /// <summary>
        /// True until InitGPIOStateUpdate has handled the first GPIO reply. While it is set, that
        /// reply clicks btnGpio0; later replies only repaint the buttons.
        /// </summary>
        private bool IsFirstShowGPIO
        { get; set; }

        /// <summary>
        /// Sends the GPIO info request and starts the retry timer. The reply comes back through the
        /// GetGpioed event, not as a result of this call. Both flags are reset so that the next
        /// reply counts as the first one.
        /// </summary>
        private void GPIOForm_Load(object sender, EventArgs e)
        {
            Smart.Basic.GpioManager.currentGpioInfo.GetGpioInfo();
            //请求GPIO信息
            Smart.Basic.GpioManager.currentGpioInfo.GetGpioInfo();

            IsFirstShowGPIO = true;//第一次显示GPIO信息
            IsFirstRequest = true;
            //开启定时器

            gpiotimer = new NganTimer(3000, 10, 3);

            // Slot 2 is the retry counter: it starts at 0 here and gpiotimer_Elapsed reads and
            // raises it.
            gpiotimer.SetParamObject(2, 0);
            gpiotimer.Enabled = true;
            gpiotimer.Elapsed += new System.Timers.ElapsedEventHandler(gpiotimer_Elapsed);
            gpiotimer.Start();
        }

        #region Gpio定时器更新

        /// <summary>
        /// Runs on each timer tick. While no reply has arrived (IsFirstRequest) and the counter is
        /// at most TimeoutCount, it requests again and raises the counter; otherwise it stops the
        /// timer. Because the count starts at 0 and the test is "&lt;=", this gives TimeoutCount +
        /// 1 extra requests. With TimeoutCount 3, requests go out at counts 0, 1, 2 and 3, and the
        /// tick that reads 4 stops the timer.
        /// </summary>
        private void gpiotimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {  
            // The sender is the timer that fired, so the counter is read from its own parameter
            // store.
            NganTimer nDev = (NganTimer)sender;
            int count = (int)nDev.GetParamObject(2);

            if (IsFirstRequest && count <= nDev.TimeoutCount)
            {
                Smart.Basic.GpioManager.currentGpioInfo.GetGpioInfo();
                count++;
                nDev.SetParamObject(2, count);
            }
            else
            {
                // Also reached on the first tick after InitGPIOState has cleared IsFirstRequest,
                // so any reply ends the retries.
                gpiotimer.Enabled = false;
                gpiotimer.Stop();
            }

        }

        #endregion

        /// <summary>
        /// Handler for GpioManager.GetGpioed: repaints all pin buttons, and on the first reply
        /// after construction or load it clicks btnGpio0 so that pin's settings are shown. Flipping
        /// IsFirstShowGPIO afterwards limits the click to one reply.
        /// </summary>
        public void InitGPIOStateUpdate(object obj, NetEventArgs e)
        {
            this.InitGPIOState();
            if (IsFirstShowGPIO)
            {
                this.btnGpio0.PerformClick();
                IsFirstShowGPIO = !IsFirstShowGPIO;
            }
        }

        /// <summary>
        /// Sets each of the 16 pin button images from the onoff flag in GPIOparamList, then ends
        /// the first-request phase. GPIOparamList must hold at least 16 entries and every button
        /// must exist, because the list index and First both throw otherwise.
        /// </summary>
        public void InitGPIOState()
        {
            for (int i = 0; i < 16; i++)
            { 
                        if (Smart.Basic.GpioManager.currentGpioInfo.GPIOparamList[i].onoff == true)
                        {
                            // Controls.Find with true also searches nested containers, so buttons
                            // placed inside panels or group boxes are still found.
                            this.Controls.Find("btnGpio" + i, true).First<Control>().BackgroundImage = Smart.WinUI.Properties.Resources.gpio_on;
                        }
                        else if (Smart.Basic.GpioManager.currentGpioInfo.GPIOparamList[i].onoff == false)
                        {
                            this.Controls.Find("btnGpio" + i, true).First<Control>().BackgroundImage = Smart.WinUI.Properties.Resources.gpio_off;
                        }
            }

            // Apply starts disabled after every refresh; rbSetLevelIn_CheckedChanged is one
            // handler that turns it back on.
            this.btnApply.Enabled = false;
            // Clearing this flag makes the next gpiotimer_Elapsed tick stop the timer.
            IsFirstRequest = false; 
        }
        #endregion

        #region K:输入参数 - 音量
        /// <summary>
        /// Runs when the input radio button is checked or unchecked, and acts only when it becomes
        /// checked. It refills cmbSetLevelChn with input channels through AddInputChannel, then
        /// selects the entry for the active pin's stored setLevel.
        /// </summary>
        private void rbSetLevelIn_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoSetLevelIn.Checked == true)
            {
                // Cleared first so that switching between input and output several times does not
                // append a second copy of the list.
                cmbSetLevelChn.Items.Clear();
                AddInputChannel(cmbSetLevelChn);
                // When the stored setLevel.Direct is not 0, the stored channel is not used. The
                // first input is selected and Apply is enabled so the new choice can be sent.
                if (Smart.Basic.GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Direct != 0)
                {
                    this.cmbSetLevelChn.SelectedIndex = 0;
                    this.btnApply.Enabled = true;
                    return;
                }
                try
                {
                    // Converts the stored channel number into a combo index using the same hiding
                    // rule that filled the list.
                    this.cmbSetLevelChn.SelectedIndex = GetSelectIndexByInputChan(Smart.Basic.GpioManager.currentGpioInfo.GPIOparamList[ActiveGPIOnum].setLevel.Channel);
                }
                catch
                {
                    // An index outside the list makes the SelectedIndex setter throw
                    // ArgumentOutOfRangeException; any exception here is shown as a configuration
                    // error message.
                    MsgBoxEx.OK(Smart.WinUI.Properties.Resources.GPIO_Form_ConfigurationError);
                }
            }
        }


        #endregion

       

        /// <summary>
        /// Converts an output combo index to a channel number. When record is hidden and OutChnnNum
        /// is at most MaxOutChannelCount, the last analog output is missing from the list, so
        /// indices from OutChnnNum - 1 on are raised by one. With OutChnnNum 8, index 6 stays 6 and
        /// index 7, the first Dante output, becomes 8.
        /// </summary>
        private int GetOutputChanBySelectIndex(int i)
        {
            if (!SmartConfig.SysConfig.IsShowRecord &&
                i >= (BasicConfig.ModuleInfo.OutChnnNum - 1) &&
                ((BasicConfig.ModuleInfo.OutChnnNum) <= (BasicConfig.MaxOutChannelCount)))
                return i + 1;
            else
                return i;
        }
        /// <summary>
        /// Inverse of GetOutputChanBySelectIndex under the same conditions: with OutChnnNum 8 and
        /// record hidden, channel 8 maps to index 7 and channel 5 stays 5.
        /// </summary>
        private int GetSelectIndexByOutputChan(int chanNumber)
        {
            if (!SmartConfig.SysConfig.IsShowRecord &&
                   chanNumber >= (BasicConfig.ModuleInfo.OutChnnNum - 1) &&
                   ((BasicConfig.ModuleInfo.OutChnnNum) <= (BasicConfig.MaxOutChannelCount)))
                return chanNumber - 1;
            else
                return chanNumber;
        }

        /// <summary>
        /// Converts an input combo index to a channel number. When play is hidden, two is added
        /// from index InChnnNum - 2 on, because the last two analog inputs are missing from the
        /// list. As in the code that fills the list, the limit test compares output counts. With
        /// InChnnNum 8, index 5 stays 5 and index 6 becomes 8.
        /// </summary>
        private int GetInputChanBySelectIndex(int i)
        {
            if (!SmartConfig.SysConfig.IsShowPlay &&
                i >= (BasicConfig.ModuleInfo.InChnnNum - 2) &&
                ((BasicConfig.ModuleInfo.OutChnnNum) <= (BasicConfig.MaxOutChannelCount)))
                return i + 2;
            else
                return i;
        }
        /// <summary>
        /// Inverse of GetInputChanBySelectIndex under the same conditions: with InChnnNum 8 and
        /// play hidden, channel 9 maps to index 7 and channel 3 stays 3.
        /// </summary>
        private int GetSelectIndexByInputChan(int chanNumber)
        {
            if (!SmartConfig.SysConfig.IsShowPlay &&
                chanNumber >= (BasicConfig.ModuleInfo.InChnnNum - 2) &&
                ((BasicConfig.ModuleInfo.OutChnnNum) <= (BasicConfig.MaxOutChannelCount)))
                return chanNumber - 2;
            else
                return chanNumber;
        }
    }
}
