using System.Windows.Forms;

namespace CenControl.UserControls
{
    /// <summary>
    /// The numeric editor laid over the command grid (processor index, channels and value bytes).
    /// </summary>
    public class CenControlNumericUpDown : NumericUpDown
    {
    }
}
