/*
 * Shows the shared SmartConfig.SysConfig object in a property grid. Edits change that object
 * directly while the dialog is open. OK writes it to the file with SmartConfig.SaveSysConfig and
 * closes the dialog with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Smart.WinUI.Configuration;

namespace Smart.WinUI
{
    /// <summary>
    /// 配置管理 (Ctrl+Shift+Alt+C in the main window): edits the switches of SysConfig.xml and
    /// saves them; they take effect at the next start.
    /// </summary>
    public class ConfigManagerForm : Form
    {
        private PropertyGrid propertyGrid_SysConfig;
        private Button button_Save;

        public ConfigManagerForm()
        {
            // The grid is bound to SmartConfig.SysConfig itself, so other code reading that object
            // sees the edits before they are saved.
            this.propertyGrid_SysConfig = new PropertyGrid() { Location = new Point(12, 12), Size = new Size(400, 420), SelectedObject = SmartConfig.SysConfig };
            this.button_Save = new Button() { Location = new Point(337, 440), Size = new Size(75, 25), Text = "OK" };
            this.button_Save.Click += new EventHandler(this.button_Save_Click);
            this.Controls.AddRange(new Control[] { this.propertyGrid_SysConfig, this.button_Save });
            this.ClientSize = new Size(424, 477);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "SysConfig";
            this.StartPosition = FormStartPosition.CenterParent;
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            SmartConfig.SaveSysConfig();
            // Setting DialogResult closes a modally shown form, and it comes after the save.
            this.DialogResult = DialogResult.OK;
        }
    }
}
