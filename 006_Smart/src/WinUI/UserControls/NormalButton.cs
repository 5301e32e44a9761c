/*
 * A push button that drops back to unchecked as soon as the mouse is released. It creates a
 * CommonHost marked as a Normal action of control type KEY, carrying this control's ID and
 * caption.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Smart.Common.Lib;
using Smart.Common.Properties;
using Smart.Basic;
using ZenriLor;
using Smart.Basic.Command;
using Smart.WinUI.Lib;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// 普通的按钮
    /// </summary>
    public class NormalButton : ButtonBase
    {
        /// <summary>
        /// 控件对应的值是否执行
        /// </summary>
        public bool Doexcute;
        /// <summary>
        /// 构造方法
        /// </summary>
        public NormalButton()
        {
            InitializeComponent();
        }

        #region 初始化控件
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 必须方法释放控件的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 控件可视化初始化代码
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // NormalButton
            // 
            this.Name = "NormalButton";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.MouseUp += new MouseEventHandler(NormalButton_MouseUp);
            this.Font = new Font("微软雅黑",9F);
            this.ResumeLayout(false);
        }
        #endregion
        // 按下按钮，松开鼠标，转为弹起状态
        private void NormalButton_MouseUp(object sender, MouseEventArgs e)
        {
            // Runs on every mouse-up, so Checked stays true only while the button is held.
            this.Checked = false;
        }

        /// <summary>
        /// Hidden from the property grid and from designer serialization. It reads and writes the
        /// base Host cast to CommonHost, so it returns null when Host holds another type.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CommonHost CommonHost
        {
            get { return this.Host as CommonHost; }
            set { this.Host = value; }
        }

        /// <summary>
        /// 实例化一个指令宿主
        /// </summary>
        public override void InitNewHost()
        {
            CommonHost tHost = new CommonHost();
            tHost.UpdateType = ActionType.Normal;
            tHost.ControlType = ControlType.KEY;
            tHost.ControlID = this.ControlID;
            // ControlID and MyText are copied at call time, so later changes to them do not reach
            // this host.
            tHost.ControlName = this.MyText;
            CommonHost = tHost;
        }
    }
}
