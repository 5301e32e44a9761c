/*
 * Lets the user read and change a device sample rate chosen from a combo box. On load it requests
 * the current rate from DevManager, and the GetSMPRATE reply stores and selects that index. Save
 * is enabled only while the selection differs from the stored index; clicking it sends the new
 * index, and the SetSMPRATE reply shows success and closes. Handlers attach in the constructor and
 * detach on closing.
 */
using System;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Common.Lib;
using Smart.WinUI.Properties;

namespace Smart.WinUI.Forms
{
    public partial class SmpRateForm : Form
    {
        #region Members
        /// <summary>
        /// Index last read from or sent to the device, compared against the selection.
        /// </summary>
        private int SmpRateIndex = 0;
        #endregion

        #region Constractor
        public SmpRateForm()
        {
            InitializeComponent();

            DevManager.GetSMPRATE += new EventHandler<NetEventArgs>(DevManager_GetSmpRate);
            DevManager.SetSMPRATE += new EventHandler<NetEventArgs>(DevManager_SetSMPRATE);
        }
        #endregion

        #region Event
        private void SmpRateForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DevManager.GetSMPRATE -= new EventHandler<NetEventArgs>(DevManager_GetSmpRate);
            DevManager.SetSMPRATE -= new EventHandler<NetEventArgs>(DevManager_SetSMPRATE);
        }
        private void SmpRateForm_Load(object sender, EventArgs e)
        {
            // Set Form Name
            Name = Resources.SmpRateForm_Text;

            DevManager.GetSmpRate();

            button_Save.Text = Resources.SmpRateForm_Save;
            label_SmpRate.Text = Resources.SmpRateForm_SmpRate;
        }
        private void comboBox_Save_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For example, stored 0 ("48K"): selecting 2 enables Save, and reselecting 0 disables
            // it.
            button_Save.Enabled = (!(SmpRateIndex == comboBox_Save.SelectedIndex));
        }
        #endregion
        #region DevManager
        private void DevManager_GetSmpRate(object sender, NetEventArgs e)
        {
            // Updated before SelectedIndex so the resulting SelectedIndexChanged sees equal values
            // and keeps Save disabled.
            SmpRateIndex = Convert.ToInt32(e.obj);
            comboBox_Save.SelectedIndex = SmpRateIndex;
        }
        private void button_Save_Click(object sender, EventArgs e)
        {
            SmpRateIndex = comboBox_Save.SelectedIndex;
            DevManager.SetSmpRate(SmpRateIndex);
        }
        private void DevManager_SetSMPRATE(object sender, NetEventArgs e)
        {
            MsgBoxEx.OK(Resources.NGAN_MessageBox_SetSmpSuccess);
            Close();
        }
        #endregion
    }
}
