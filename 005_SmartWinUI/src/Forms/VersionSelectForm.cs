/*
 * Lets the user pick the current model from ModuleConfig.xml. The constructor copies the model
 * list, fills the list box in the same order and preselects the current model. Selecting a row
 * looks up that list by position and shows the model's functions as read-only check boxes. Submit
 * stores the chosen model, saves it and reloads the DSP configurations. The "show again" box
 * writes SysConfig by itself, apart from Submit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic.Configuration;
using Smart.Common.Lib;
using Smart.WinUI.Configuration;

namespace Smart.WinUI.Forms
{
    /// <summary>
    /// 版本选择 (when SysConfig.IsSpecificVersion is off): lists every model of ModuleConfig.xml,
    /// shows the functions of the one selected, and on Submit makes it the current model, saves
    /// ModuleConfig.xml and reloads the DSP configuration, as SpecificVersionSelectForm does.
    /// </summary>
    public class VersionSelectForm : Form
    {
        /// <summary>
        /// Held in the same order as the list box items, so a list box index is also an index into
        /// this list.
        /// </summary>
        private readonly List<VersionModuleInfo> moduleInfoList;
        private Label label_Version;
        private ListBox listBox_Module;
        private GroupBox groupBox_Function;
        private CheckBox checkBox_AEC, checkBox_AFC, checkBox_ANS, checkBox_AutoMixer, checkBox_DuckerSPL, checkBox_TEL, checkBox_vEX;
        private Label label_selectedVersion;
        private CheckBox checkBox_showAgain;
        private Button button_Submit;

        public VersionSelectForm()
        {
            InitializeComponent();
            moduleInfoList = BasicConfig.ModuleConfig.VersionCfgs.ToList();
            foreach (VersionModuleInfo info in moduleInfoList)
            {
                // Topology type 6 shows the name from GetHXModuleName, while every other type
                // shows VersionName.
                listBox_Module.Items.Add(BasicConfig.ModuleInfo.TopoType == 6 ? SmartConfig.GetHXModuleName(info) : info.VersionName);
            }
            // If the current model is not in the list, FindIndex gives -1, which leaves nothing
            // selected. The selection handler and Submit both check for that.
            listBox_Module.SelectedIndex = moduleInfoList.FindIndex(m => m.Equals(BasicConfig.ModuleInfo));
            string iconPath = Path.Combine(SmartConfig.CompanyConfigDicFullPath, "Logo.ico");
            if (File.Exists(iconPath))
            {
                this.Icon = new Icon(iconPath);
            }
        }

        private CheckBox AddFunction(string name, int index)
        {
            // Places the boxes in two columns of 110 pixels and rows of 24 pixels. For example,
            // index 5 lands at x = 120, y = 68. The boxes are disabled because they only display
            // the model's functions.
            CheckBox box = new CheckBox() { Name = "checkBox_" + name, Text = name, Enabled = false, Location = new Point(10 + (index % 2) * 110, 20 + (index / 2) * 24), Size = new Size(105, 22) };
            groupBox_Function.Controls.Add(box);
            return box;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.label_Version = new Label() { Name = "label_Version", Text = "Version", Location = new Point(12, 12), Size = new Size(200, 20) };
            this.listBox_Module = new ListBox() { Name = "listBox_Module", Location = new Point(12, 34), Size = new Size(200, 130) };
            this.listBox_Module.SelectedIndexChanged += new EventHandler(this.listBox_Module_SelectedIndexChanged);
            this.groupBox_Function = new GroupBox() { Name = "groupBox_Function", Text = "Function", Location = new Point(222, 28), Size = new Size(240, 136) };
            this.checkBox_AEC = AddFunction("AEC", 0);
            this.checkBox_AFC = AddFunction("AFC", 1);
            this.checkBox_ANS = AddFunction("ANS", 2);
            this.checkBox_AutoMixer = AddFunction("AutoMixer", 3);
            this.checkBox_DuckerSPL = AddFunction("DuckerSPL", 4);
            this.checkBox_TEL = AddFunction("TEL", 5);
            this.checkBox_vEX = AddFunction("vEX", 6);
            this.label_selectedVersion = new Label() { Name = "label_selectedVersion", Location = new Point(12, 172), Size = new Size(450, 20) };
            this.checkBox_showAgain = new CheckBox() { Name = "checkBox_showAgain", Text = "Show again", Location = new Point(12, 198), Size = new Size(250, 22) };
            this.checkBox_showAgain.Checked = SmartConfig.SysConfig.IsShowInitCfgForm;
            this.checkBox_showAgain.CheckedChanged += new EventHandler(this.checkBox_showAgain_CheckedChanged);
            this.button_Submit = new Button() { Name = "button_Submit", Text = "OK", Location = new Point(387, 196), Size = new Size(75, 25) };
            this.button_Submit.Click += new EventHandler(this.button_Submit_Click);
            this.Controls.AddRange(new Control[] { this.label_Version, this.listBox_Module, this.groupBox_Function, this.label_selectedVersion, this.checkBox_showAgain, this.button_Submit });
            this.AcceptButton = this.button_Submit;
            this.ClientSize = new Size(474, 232);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VersionSelectForm";
            this.Text = "Version";
            this.Load += new EventHandler(this.VersionSelectForm_Load);
            this.ResumeLayout(false);
        }

        private void VersionSelectForm_Load(object sender, EventArgs e)
        {
            Multilanguage.ChangeLanguage(this);
            // Refreshes the boxes and the label for the constructor's preselection once the
            // language pass has run.
            listBox_Module_SelectedIndexChanged(null, null);
        }

        private void listBox_Module_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox_Module.SelectedIndex < 0)
            {
                return;
            }
            VersionModuleInfo module = moduleInfoList[listBox_Module.SelectedIndex];
            checkBox_AEC.Checked = module.IsHaveAEC;
            checkBox_AFC.Checked = module.IsHaveAFC;
            checkBox_ANS.Checked = module.IsHaveANS;
            checkBox_AutoMixer.Checked = module.IsHaveAutoMixer;
            checkBox_DuckerSPL.Checked = module.IsHaveDuckSPL;
            checkBox_TEL.Checked = module.IsHaveTel;
            checkBox_vEX.Checked = module.IsEX;
            label_selectedVersion.Text = Properties.Resources.VersionSelectForm_selectedVersion + ": " + listBox_Module.SelectedItem;
        }

        private void checkBox_showAgain_CheckedChanged(object sender, EventArgs e)
        {
            // Each toggle is saved at once, whether or not the dialog is submitted.
            SmartConfig.SysConfig.IsShowInitCfgForm = checkBox_showAgain.Checked;
            SmartConfig.SaveSysConfig();
        }

        private void button_Submit_Click(object sender, EventArgs e)
        {
            if (listBox_Module.SelectedIndex < 0)
            {
                MsgBoxEx.Error(Properties.Resources.VersionSelectForm_SelectError);
                return;
            }
            // Cancel is set before switching the model, and OK only after the DSP configurations
            // reload. So OK is only reported when all of these steps have returned.
            this.DialogResult = DialogResult.Cancel;
            BasicConfig.ModuleInfo = moduleInfoList[listBox_Module.SelectedIndex];
            BasicConfig.SaveModuleConfig();
            //恢复默认DSP配置文件
            BasicConfig.DspConfigs = ConfigFile.ReadConfig<List<DspConfig>>(BasicConfig.DspConfigFileName);
            this.DialogResult = DialogResult.OK;
        }
    }
}
