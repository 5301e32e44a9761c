using System;
using System.Drawing;
using System.Windows.Forms;
using Smart.Basic.Configuration;
using Smart.WinUI.Configuration;

namespace Smart.WinUI
{
    /// <summary>
    /// 关于: the logo, the software and model names, the program and DSP versions, the copyright
    /// from SysConfig and the company details of the current language from CompanyConfig.
    /// </summary>
    public class Form_About : Form
    {
        /// <summary>
        /// Protected so that a subclass can replace the image after the base constructor has built
        /// the form.
        /// </summary>
        protected PictureBox pictureBox_Logo;
        private Label label_Info;
        private Button button_OK;

        public Form_About()
        {
            InitializeComponent();
            ShowInfo();
        }

        private void InitializeComponent()
        {
            this.pictureBox_Logo = new PictureBox();
            this.label_Info = new Label();
            this.button_OK = new Button();
            this.SuspendLayout();
            this.pictureBox_Logo.Location = new Point(12, 12);
            this.pictureBox_Logo.Size = new Size(96, 96);
            this.pictureBox_Logo.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox_Logo.Image = Properties.Resources.Logo_About;
            this.label_Info.Location = new Point(120, 12);
            this.label_Info.Size = new Size(330, 200);
            this.button_OK.Text = "OK";
            this.button_OK.Location = new Point(375, 220);
            this.button_OK.Size = new Size(75, 25);
            this.button_OK.DialogResult = DialogResult.OK;
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_OK;
            this.ClientSize = new Size(462, 257);
            this.Controls.AddRange(new Control[] { this.pictureBox_Logo, this.label_Info, this.button_OK });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "Form_About";
            this.Text = Properties.Resources.MainForm_About;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private void ShowInfo()
        {
            CompanyInfo company = SmartConfig.CompanyInfo;
            string text = "";
            if (company != null)
            {
                text += company.SoftwareName + "\n";
            }
            text += BasicConfig.ModuleInfo.VersionName + "\n";
            text += "V" + Application.ProductVersion + "\n";
            text += "DSP " + Smart.Basic.DevManager.LocalDspVer + "\n\n";
            if (company != null)
            {
                text += company.CompanyName + "\n" + company.CompanyAddr + "\n" + company.WebSites + "\n"
                    + company.CompanyTel + "  " + company.CompanyFax + "\n" + company.AfterSaleServiceTelephone + "\n";
            }
            text += SmartConfig.SysConfig.CopyRight;
            label_Info.Text = text;
        }
    }

    /// <summary>
    /// 关于 for topology type 2: the same information under that model's logo.
    /// </summary>
    public class AVAForm_About : Form_About
    {
        public AVAForm_About()
        {
            this.Name = "AVAForm_About";
            // The base constructor has already set the About logo, so this overwrites it.
            this.pictureBox_Logo.Image = Properties.Resources.Logo_Main;
        }
    }
}
