using System.Windows.Forms;

namespace Smart.WinUI.UserControls
{
}
