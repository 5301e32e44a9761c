using System.Timers;
using System.Windows.Forms;
using Smart.WinUI.UserControls;
using Smart.WinUI.UserControls.Component;

namespace Smart.WinUI.View
{
	/// <summary>
	/// Mixer 전체를 보여주는 View
	/// </summary>
	/// <remarks>
	/// DAllMixerView	: Mixer 전체 보여주는 View
	/// </remarks>
	public partial class DAllMixerView : BaseView
	{
		#region private members

		/// <summary>
		/// Static, so one flag is shared by every DAllMixerView instance; it starts true.
		/// </summary>
		private static bool isSendToDevice = true;
		/// <summary>
		/// Created once when the type initializes and shared by all instances, not one per view.
		/// </summary>
		private static MixerGainControl MixerGain = new MixerGainControl();
		private static CheckedButton TempButton = new CheckedButton();

		#endregion
	}
}
