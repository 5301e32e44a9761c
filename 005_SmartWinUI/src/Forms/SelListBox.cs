/*
 * Declares a callback that receives a filter dictionary keyed by string.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace  Smart.WinUI.Forms
{
    public delegate void SelListBox_FilterTypeDele(Dictionary<string, object> SelfilterType);
    
}
