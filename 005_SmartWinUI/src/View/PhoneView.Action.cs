/*
 * Gives the partial PhoneView class a nested enum with three values: None, Dial and Accepted.
 */
using System.Windows.Forms;


namespace Smart.WinUI.View
{
    public partial class PhoneView : BaseView
    {
        #region Subclasses 

        public enum eAction
        {
            /// <summary>
            /// None is listed first, so it is the default value of an unassigned eAction.
            /// </summary>
            None,
            Dial,
            Accepted
        }

        #endregion
    }
}
