/*
 * Enables or disables this mixer view's controls from the connection state and the current user's
 * level. While a device is connected, controls are enabled only for user types at or below
 * USER_DESIGNER; offline, everything is enabled. EnableCtrl walks the control tree recursively to
 * do this.
 */
using System;
using System.Windows.Forms;
using Smart.Basic;
using Smart.WinUI.View;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;

namespace Smart.WinUI.View
{
    public partial class InANSMixerView : BaseView
    {
        public override void OperateByRight()
        {
            if (DevManager.ConnState)
            {
                EnableCtrl(this, ((UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER) ? true : false));
            }
            else
            {
                EnableCtrl(this, true);
            }
        }

        //递归控制控件
        public void EnableCtrl(Control ctrl, bool enable)
        {
            // A UPanel is switched as a whole and its children are not visited, so their own
            // Enabled values are left as they were.
            if (ctrl is UPanel)
            {
                ctrl.Enabled = enable;
                return;
            }
            // Containers are only walked; only leaf controls and UPanels get Enabled set.
            if (ctrl.Controls.Count > 0)
            {
                foreach (Control innerCtrl in ctrl.Controls)
                {
                    EnableCtrl(innerCtrl, enable);
                }
            }
            else
            {
                ctrl.Enabled = enable;
            }
        }

        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            this.ResetViewData();
        }
    }
}
