/*
 * Hosts the main screen: a scene/GPIO control in the left panel and a borderless child form inside
 * the right panel, over a flow picture. Init places both children and subscribes to module
 * software-version changes. Both that event and a language change reload the flow picture and then
 * re-raise the static MainSoftVersionChanged for other listeners.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.IO;

using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI.Properties;
using Smart.WinUI.Configuration;

using Smart.WinUI.UserControls.Component;

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public partial class MainView : BaseView
    {
        public static event EventHandler MainSoftVersionChanged;//给其它程序集用于更换版本显示图片

        DevForm df = new DevForm();

        MainLogoSceneGpioControl _convControl = new MainLogoSceneGpioControl();

        public MainView()
        {
            InitializeComponent();
        }



        public override void Init()
        {
            panel_convForm.Controls.Add(convControl);


            df.FormBorderStyle = FormBorderStyle.None;
            // A Form can only be added to another control's Controls collection once it is no
            // longer top-level.
            df.TopLevel = false;
            this.uPanel1.Controls.Add(df);
            df.Show();

            // Subscribed only in Init, so the picture follows version changes only after Init has
            // run.
            BasicConfig.ModuleConfig.SoftVersionChanged += new EventHandler(ModuleConfig_SoftVersionChanged);           
        }

        public MainLogoSceneGpioControl convControl
        {
            get
            {
                return _convControl;
            }
        }

        public override void ChangeLanguage()
        {
            this.SuspendLayout();
            base.ChangeLanguage();
            convControl.UpdateSceneByLanguageChange();


            ChangeBackPic();
            df.InitUI();
            this.ResumeLayout();
        }

        private void ChangeBackPic()
        {
            // Reuses the version-change handler, which also raises MainSoftVersionChanged.
            ModuleConfig_SoftVersionChanged(null, null);
        }

        void ModuleConfig_SoftVersionChanged(object sender, EventArgs e)
        {
            if (pictureBox_flowMain != null)
            {
                string _filepath = "";
                // With a null FlowName the path stays empty, File.Exists returns false, and the
                // built-in image is used.
                if (BasicConfig.ModuleInfo.FlowName != null)
                {
                    // FlowName is a resource key whose localized value is the file name under the
                    // company config folder.
                    _filepath = Path.Combine(SmartConfig.CompanyConfigDicFullPath, Resources.ResourceManager.GetString(BasicConfig.ModuleInfo.FlowName, Resources.Culture));
                }

                if (File.Exists(_filepath))
                {
                    pictureBox_flowMain.BackgroundImage = Image.FromFile(_filepath);
                }
                else
                {
                    // Any language other than "zh-CN" or "ru-RU", e.g. "en-US", gets the English
                    // image.
                    if (SmartConfig.SysConfig.Language == "zh-CN")
                    {
                        pictureBox_flowMain.BackgroundImage = Resources.Flow_ChinaMain;
                    }
                    else if (SmartConfig.SysConfig.Language == "ru-RU")
                    {
                        pictureBox_flowMain.BackgroundImage = Resources.Flow_RussianMain;
                    }
                    else
                    {
                        pictureBox_flowMain.BackgroundImage = Resources.Flow_EnglishMain;
                    }
                }
            }

            // Raised even when pictureBox_flowMain is null.
            EventHelper.RaiseNetEvent(MainSoftVersionChanged, this, EventArgs.Empty);
        }
    }
}
