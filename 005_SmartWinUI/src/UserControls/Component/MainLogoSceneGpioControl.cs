/*
 * Shows the main page's scene number and keeps it current. The control subscribes to DevManager's
 * login and logoff events in its constructor and removes them in Dispose. Each event re-runs
 * UpdateSceneByLanguageChange on the UI thread. That method also re-reads the caption resource, so
 * one call serves both language changes and device changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Smart.Basic;
using Smart.WinUI.Properties;

namespace Smart.WinUI.UserControls.Component
{
    /// <summary>
    /// Panel of the main page (180x343): the logo and the scene the connected device runs; shows
    /// "-" offline.
    /// </summary>
    public class MainLogoSceneGpioControl : UserControl
    {
        private readonly PictureBox pictureBox_Logo;
        private readonly Label label_Scene;
        private readonly Label label_SceneValue;

        public MainLogoSceneGpioControl()
        {
            BackColor = Color.Transparent;
            ForeColor = Color.White;
            Size = new Size(180, 343);
            pictureBox_Logo = new PictureBox() { Location = new Point(10, 10), Size = new Size(160, 80), SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.Transparent };
            label_Scene = new Label() { Location = new Point(10, 100), Size = new Size(160, 20), BackColor = Color.Transparent };
            label_SceneValue = new Label() { Location = new Point(10, 122), Size = new Size(160, 24), BackColor = Color.Transparent, Font = new Font(Font.FontFamily, 12F, FontStyle.Bold) };
            Controls.AddRange(new Control[] { pictureBox_Logo, label_Scene, label_SceneValue });
            DevManager.DeviceLogined += DevManager_Changed;
            DevManager.DeviceLogoff += DevManager_Changed;
            // This fills the labels right away, so a device that is already connected shows its
            // scene without waiting for an event.
            UpdateSceneByLanguageChange();
        }

        /// <summary>
        /// Re-reads the label texts and the current scene.
        /// </summary>
        public void UpdateSceneByLanguageChange()
        {
            label_Scene.Text = Resources.MainForm_Scene;
            // The scene is shown counting from 1, so CurrSceneNum 0 appears as "1". Without a
            // connection or current device, "-" is shown.
            label_SceneValue.Text = DevManager.ConnState && DevManager.CurrentDevice != null ? (DevManager.CurrentDevice.CurrSceneNum + 1).ToString() : "-";
        }

        private void DevManager_Changed(object sender, NetEventArgs e)
        {
            if (InvokeRequired)
            {
                // Login and logoff may be raised off the UI thread, so the refresh is posted to
                // the control's thread.
                BeginInvoke(new Action(UpdateSceneByLanguageChange));
            }
            else
            {
                UpdateSceneByLanguageChange();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The handlers are removed before disposal so that DevManager's events no longer reach
            // a disposed control.
            DevManager.DeviceLogined -= DevManager_Changed;
            DevManager.DeviceLogoff -= DevManager_Changed;
            base.Dispose(disposing);
        }
    }
}
