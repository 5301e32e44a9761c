/*
 * Lets the user pick one module version from the configured list and shows that version's features
 * before applying it. The constructor fills up to twelve radio slots from
 * BasicConfig.ModuleConfig.VersionCfgs, hides unused slots, and binds the buttons to
 * ModuleInfoValue, whose value is the chosen index into ModuleInfoList. On Load the radio matching
 * the current module is checked and its features are summarised in label_Discript; each later
 * selection change refreshes that summary. Submit stores the chosen entry as
 * BasicConfig.ModuleInfo, saves it, and reloads the DSP configuration from file. ModuleInfoList
 * and ModuleRadioButtonList must stay index-aligned, because the same index addresses both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.Common.Lib;
using Smart.WinUI.Configuration;
using Smart.WinUI.Properties;
using Smart.WinUI.UserControls;

namespace Smart.WinUI.Forms
{
    public partial class SpecificVersionSelectForm : Form
    {
        /// <summary>
        /// Holds the selected slot index. The property-changed handler and the submit handler both
        /// use it directly as an index into ModuleInfoList.
        /// </summary>
        NotifyValue<int> ModuleInfoValue = new NotifyValue<int>();
        /// <summary>
        /// Snapshot of the configured versions, taken once in InitInfo. Position i here belongs to
        /// radio slot i+1.
        /// </summary>
        List<VersionModuleInfo> ModuleInfoList = new List<VersionModuleInfo>();
        /// <summary>
        /// Stays null until InitInfo runs its non-design-mode branch; the submit and load handlers
        /// use it afterwards.
        /// </summary>
        List<RadioCheckButton> ModuleRadioButtonList;
        public SpecificVersionSelectForm()
        {
            // Must come before InitInfo, which writes to the controls created here.
            InitializeComponent();
            InitInfo();
        }

        void InitInfo()
        {
            if (!this.DesignMode)
            {
                ModuleInfoList=BasicConfig.ModuleConfig.VersionCfgs.ToList();
                int count = ModuleInfoList.Count;
                // Slot i+1 is shown only when count > i. For example, count 3 labels slots 1 to 3
                // and hides 4 to 12; entries past the twelfth get no button. Slots 1 to 6 use
                // GetHXModuleName when TopoType is 6, while slots 7 to 12 always show VersionName.
                if (count>0)
                {
                    label_1.Text = ModuleInfoList[0].VersionName;
                    if (BasicConfig.ModuleInfo.TopoType==6)
                    {
                        label_1.Text = SmartConfig.GetHXModuleName(ModuleInfoList[0]);
                    }
                }
                else
                {
                    radioCheckButton_1.Visible = false;
                    label_1.Visible = false;
                }
                if (count > 1)
                {
                    label_2.Text = ModuleInfoList[1].VersionName;
                    if (BasicConfig.ModuleInfo.TopoType == 6)
                    {
                        label_2.Text = SmartConfig.GetHXModuleName(ModuleInfoList[1]);
                    }
                }
                else
                {
                    radioCheckButton_2.Visible = false;
                    label_2.Visible = false;
                }
                if (count > 2)
                {
                    label_3.Text = ModuleInfoList[2].VersionName;
                    if (BasicConfig.ModuleInfo.TopoType == 6)
                    {
                        label_3.Text = SmartConfig.GetHXModuleName(ModuleInfoList[2]);
                    }
                }
                else
                {
                    radioCheckButton_3.Visible = false;
                    label_3.Visible = false;
                }
                if (count > 3)
                {
                    label_4.Text = ModuleInfoList[3].VersionName;
                    if (BasicConfig.ModuleInfo.TopoType == 6)
                    {
                        label_4.Text = SmartConfig.GetHXModuleName(ModuleInfoList[3]);
                    }
                }
                else
                {
                    radioCheckButton_4.Visible = false;
                    label_4.Visible = false;
                }
                if (count > 4)
                {
                    label_5.Text = ModuleInfoList[4].VersionName;
                    if (BasicConfig.ModuleInfo.TopoType == 6)
                    {
                        label_5.Text = SmartConfig.GetHXModuleName(ModuleInfoList[4]);
                    }
                }
                else
                {
                    radioCheckButton_5.Visible = false;
                    label_5.Visible = false;
                }
                if (count > 5)
                {
                    label_6.Text = ModuleInfoList[5].VersionName;
                    if (BasicConfig.ModuleInfo.TopoType == 6)
                    {
                        label_6.Text = SmartConfig.GetHXModuleName(ModuleInfoList[5]);
                    }
                }
                else
                {
                    radioCheckButton_6.Visible = false;
                    label_6.Visible = false;
                }
                if (count > 6)
                {
                    label_7.Text = ModuleInfoList[6].VersionName;
                }
                else
                {
                    radioCheckButton_7.Visible = false;
                    label_7.Visible = false;
                }
                if (count > 7)
                {
                    label_8.Text = ModuleInfoList[7].VersionName;
                }
                else
                {
                    radioCheckButton_8.Visible = false;
                    label_8.Visible = false;
                }
                if (count > 8)
                {
                    label_9.Text = ModuleInfoList[8].VersionName;
                }
                else
                {
                    radioCheckButton_9.Visible = false;
                    label_9.Visible = false;
                }
                if (count > 9)
                {
                    label_10.Text = ModuleInfoList[9].VersionName;
                }
                else
                {
                    radioCheckButton_10.Visible = false;
                    label_10.Visible = false;
                }
                if (count > 10)
                {
                    label_11.Text = ModuleInfoList[10].VersionName;
                }
                else
                {
                    radioCheckButton_11.Visible = false;
                    label_11.Visible = false;
                }
                if (count > 11)
                {
                    label_12.Text = ModuleInfoList[11].VersionName;
                }
                else
                {
                    radioCheckButton_12.Visible = false;
                    label_12.Visible = false;
                }
         
                // The order of this list sets each button's index. The loop below gives
                // radioCheckButton_3 the DesiredValue 2, which selects ModuleInfoList[2].
                ModuleRadioButtonList = new List<RadioCheckButton> { 
                    radioCheckButton_1,radioCheckButton_2,radioCheckButton_3,
                    radioCheckButton_4,radioCheckButton_5,radioCheckButton_6,
                    radioCheckButton_7,radioCheckButton_8,radioCheckButton_9,
                    radioCheckButton_10,radioCheckButton_11,radioCheckButton_12
                };
                for (int i = 0; i < ModuleRadioButtonList.Count; i++)
                {
                    ModuleRadioButtonList[i].DesiredValue = i;
                }
                NotifyValueBinding.BindingRadio(ModuleInfoValue, ModuleRadioButtonList.ToArray());
                // Subscribed after the binding, so later selection changes refresh the feature
                // summary.
                ModuleInfoValue.PropertyChanged += VersionInfoValue_PropertyChanged;
                
                // Layout depends on how many slots are visible, so this runs after the hide
                // decisions above.
                ChangeRadioLocation(count);
                //更换Icon
                string IconPath = Path.Combine(SmartConfig.CompanyConfigDicFullPath, "Logo.ico");
                // The form keeps its default icon unless a Logo.ico exists in the company config
                // folder.
                if (File.Exists(IconPath))
                {
                    this.Icon = new Icon(IconPath);
                }
         
            }


        }

        /// <summary>
        /// The designer places two columns: buttons at x 8 with labels at 27, and buttons at 138
        /// with labels at 157. With four or fewer versions, slots 1 to 6 are moved to a single
        /// column at 89 and 108. Only slots 1 to 4 can be visible in that case, and they all share
        /// the one column.
        /// </summary>
        private void ChangeRadioLocation(int Count)
        {
            if (Count <= 4)
            {
                radioCheckButton_1.Left = 89;
                radioCheckButton_2.Left = 89;
                radioCheckButton_3.Left = 89;
                radioCheckButton_4.Left = 89;
                radioCheckButton_5.Left = 89;
                radioCheckButton_6.Left = 89;
                label_1.Left = 108;
                label_2.Left = 108;
                label_3.Left = 108;
                label_4.Left = 108;
                label_5.Left = 108;
                label_6.Left = 108;
            }

        }

        /// <summary>
        /// Runs whenever ModuleInfoValue changes and shows the features of the newly selected
        /// entry.
        /// </summary>
        private void VersionInfoValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            showVersionFunction(ModuleInfoList[ModuleInfoValue.Value]);
        }
        /// <summary>
        /// Sets the title, submit button, show-again box and function group caption from the
        /// resource strings.
        /// </summary>
        void ChangeLanguage()
        {
            this.Text = Resources.InitForm_Text;
            this.button_Submit.Text = Resources.InitForm_Submit;
            this.checkBox_showAgain.Text = Resources.InitForm_showAgain;
            this.groupBox_Function.Text = Resources.InitForm_Function;
        }
        /// <summary>
        /// Saves the system config on every toggle. Load's assignment from this same setting also
        /// raises this event when it changes the box, which re-saves the value it has just read.
        /// </summary>
        private void checkBox_showAgain_CheckedChanged(object sender, EventArgs e)
        {
            SmartConfig.SysConfig.IsShowInitCfgForm = checkBox_showAgain.Checked;
            SmartConfig.SaveSysConfig();
        }
        /// <summary>
        /// The feature check boxes are hidden in the layout, so label_Discript is what the user
        /// actually sees. When SoftVersion is null or empty, every box is cleared and the label is
        /// left untouched.
        /// </summary>
        private void showVersionFunction(VersionModuleInfo module)
        {
            if (string.IsNullOrEmpty(BasicConfig.ModuleConfig.SoftVersion))
            {
                checkBox_AEC.Checked = false;
                checkBox_AFC.Checked = false;
                checkBox_ANS.Checked = false;
                checkBox_AutoMixer.Checked = false;
                checkBox_DuckerSPL.Checked = false;
                checkBox_TEL.Checked = false;
                checkBox_cobranet.Checked = false;
                checkBox_vEX.Checked = false;
                checkBox_I2S.Checked = false;
                checkBox_Dante.Checked = false;
                checkBox_Speech.Checked = false;
                checkBox_IsHaveUSB.Checked = false;
            }
            else
            {
                // Runs before any box Text is read, so the summary is built from the localized
                // captions.
                Multilanguage.ChangeLanguage(this);
                label_Discript.Text = "";
                // Duck / AFC / AEC / Tel
                checkBox_AFC.Checked = module.IsHaveAFC;
                if (checkBox_AFC.Checked)
                {
                    label_Discript.Text += checkBox_AFC.Text + "、";
                }
                checkBox_ANS.Checked = module.IsHaveANS;
                if (checkBox_ANS.Checked)
                {
                    label_Discript.Text += checkBox_ANS.Text + "、";
                }
                checkBox_AutoMixer.Checked = module.IsHaveAutoMixer;
                if (checkBox_AutoMixer.Checked)
                {
                    label_Discript.Text += checkBox_AutoMixer.Text + "、";
                }
                checkBox_AEC.Checked = module.IsHaveAEC;
                if (checkBox_AEC.Checked)
                {
                    label_Discript.Text += checkBox_AEC.Text + "、";
                }
                checkBox_DuckerSPL.Checked = module.IsHaveDuckSPL;
                if (checkBox_DuckerSPL.Checked)
                {
                    label_Discript.Text += checkBox_DuckerSPL.Text + "、";
                }
                checkBox_TEL.Checked = module.IsHaveTel;
                if (checkBox_TEL.Checked)
                {
                    label_Discript.Text += checkBox_TEL.Text + "、";
                }
                checkBox_vEX.Checked = module.IsEX;
                if (checkBox_vEX.Checked)
                {
                    label_Discript.Text += checkBox_vEX.Text + "、";
                }
                checkBox_cobranet.Checked = module.IsCobranet;
                if (checkBox_cobranet.Checked)
                {
                    label_Discript.Text += checkBox_cobranet.Text + "、";
                }
                checkBox_Dante.Checked = module.IsDante;
                // Features from Dante onward go on a second line of the label.
                label_Discript.Text += "\n";
                
                if (checkBox_Dante.Checked)
                {
                    label_Discript.Text += checkBox_Dante.Text + "、";
                }
                checkBox_Speech.Checked = module.IsSpeech;
                if (checkBox_Speech.Checked)
                {
                    label_Discript.Text += checkBox_Speech.Text + "、";
                }
                checkBox_I2S.Checked = module.I2SEx;
                if (checkBox_I2S.Checked)
                {
                    label_Discript.Text += checkBox_I2S.Text + "、";
                }
                // USB counts only if the system config shows play or record and the module itself
                // has USB.
                checkBox_IsHaveUSB.Checked = (SmartConfig.SysConfig.IsShowPlay || SmartConfig.SysConfig.IsShowRecord) && module.IsHaveUSB;
                if (checkBox_IsHaveUSB.Checked)
                {
                    label_Discript.Text += checkBox_IsHaveUSB.Text + "、";
                }
                // Drops the last character. For example, with only AFC and Dante the text
                // "AFC、\nDante、" becomes "AFC、\nDante".
                if (label_Discript.Text.Length > 0)
                {
                    label_Discript.Text = label_Discript.Text.Substring(0,label_Discript.Text.Length-1);
                }
            }
        }

        private void button_Submit_Click(object sender, EventArgs e)
        {
            // With no radio checked the handler returns without setting DialogResult, so the
            // dialog stays open.
            if (!ModuleRadioButtonList.Any(r => r.Checked))
            {
                return;
            }
            // DialogResult is Cancel while the save and the reload run, and becomes OK only after
            // both return.
            this.DialogResult = DialogResult.Cancel;
            BasicConfig.ModuleInfo = ModuleInfoList[ModuleInfoValue.Value];
           
            BasicConfig.SaveModuleConfig();
            #region 恢复默认DSP配置文件
            // Replaces the in-memory DSP configs with those read from DspConfigFileName.
            BasicConfig.DspConfigs = ConfigFile.ReadConfig<List<DspConfig>>(BasicConfig.DspConfigFileName);
            #endregion
          
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Order matters here. The radio is preselected first, and the summary is then built
        /// straight from the current module rather than through the selection index. The language
        /// pass runs last, so the visible captions end up localized.
        /// </summary>
        private void SpecificVersionSelectForm_Load(object sender, EventArgs e)
        {
            var config = SmartConfig.CurrentCompanyConfig;
            //版本,默认显示
            this.checkBox_showAgain.Checked = SmartConfig.SysConfig.IsShowInitCfgForm;
            SelectedCurrentVersionRadioButton();
            showVersionFunction(BasicConfig.ModuleConfig.ModuleInfo);
      
            Multilanguage.ChangeLanguage(this);
        }
        /// <summary>
        /// A match compares the channel counts and the thirteen feature flags only; the name and
        /// USB are not compared. The first matching entry is checked and the loop stops. If nothing
        /// matches, no radio is checked, and submit does nothing until the user picks one. The loop
        /// is bounded by both list counts, so more than twelve versions cannot index past the
        /// buttons.
        /// </summary>
        private void SelectedCurrentVersionRadioButton()
        {
            VersionModuleInfo module = BasicConfig.ModuleConfig.ModuleInfo;
            for (int i = 0; i < ModuleInfoList.Count && i < ModuleRadioButtonList.Count; i++)
            {
                if (ModuleInfoList[i].InChnnNum == module.InChnnNum &&
                    ModuleInfoList[i].OutChnnNum == module.OutChnnNum &&
                    ModuleInfoList[i].IsCobranet == module.IsCobranet &&
                    ModuleInfoList[i].IsEX == module.IsEX &&
                    ModuleInfoList[i].IsHaveAEC == module.IsHaveAEC &&
                    ModuleInfoList[i].IsHaveAFC == module.IsHaveAFC &&
                    ModuleInfoList[i].IsHaveANS == module.IsHaveANS &&
                    ModuleInfoList[i].IsHaveAutoMixer == module.IsHaveAutoMixer &&
                    ModuleInfoList[i].IsHaveDuckSPL == module.IsHaveDuckSPL &&
                    ModuleInfoList[i].IsHaveTel == module.IsHaveTel&&
                    ModuleInfoList[i].IsDante==module.IsDante&&
                    ModuleInfoList[i].IsSpeech==module.IsSpeech&&
                    ModuleInfoList[i].I2SEx==module.I2SEx
                    )
                {
                    ModuleRadioButtonList[i].Checked = true;
                    return;//同一系列只给一个做同的赋值
                }
            }    
        }
    }
}
