/*
 * Holds the mixer view's static state: a flag that allows sending commands, starting true, one
 * shared gain control and a channel count of 13, all shared by every instance of the view.
 */
using System.Windows.Forms;
using Smart.WinUI.UserControls;
using Smart.WinUI.UserControls.Component;
using DCApp;
using Smart.Common;
namespace Smart.WinUI.View
{
    public partial class DChanAllMixerView : BaseView
    {
        /// <summary>
        /// 可否发送命令的标记
        /// </summary>
        private static bool isSendToDevice = true;

        /// <summary>
        /// One button, created when the class is first used and shared by all view instances rather
        /// than made per view.
        /// </summary>
        private static CheckedButton TempButton = new CheckedButton();

        #region 全局声明控件

        /// <summary>
        /// 功率放大器音量调节器
        /// </summary>
        private static MixerGainControl MixerGain = new MixerGainControl();

        #endregion

        /// <summary>
        /// 声道个数
        /// </summary>
        private static int chanNumber = 13;
    }
}
