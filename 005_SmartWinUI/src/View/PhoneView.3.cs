using System.Windows.Forms;

using Smart.Common.ViewModel;
using Smart.Phone;
using Smart.WinUI.Component;
using Smart.WinUI.Draw;

namespace Smart.WinUI.View
{
    public partial class PhoneView : BaseView
    {
        #region Subclasses 

        /// <summary>
        /// Call states the phone screen tracks; None means no call action is in progress.
        /// </summary>
        public enum eAction
        {
            None,
            Dial,
            Accepted
        }

        #endregion
    }
}
