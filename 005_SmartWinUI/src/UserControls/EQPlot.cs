/*
 * Declares an EQ parameter enum numbered from 1, a mouse-state enum, and a struct with five
 * private fields.
 */
using System.Windows.Forms;

namespace Smart.WinUI.UserControls
{
    internal enum EQ_PAR
    {
        EQ_FREQUENCY = 1,
        EQ_GAIN = 2,
        EQ_Q = 3,
        EQ_BYPASS = 4,
        EQ_TYPE = 5,
    }
    public enum MouseState
    {
        ButtonDown = 0,
        ButtonUp = 1,
        /// <summary>
        /// Implicitly 2, and MouseDownAndMove is 3, following ButtonUp = 1.
        /// </summary>
        MouseMove,
        MouseDownAndMove
    }

    internal struct eq_plot
    {
        double fre;
        double gr;
        double q;
        int type;
        int bypass;
    };
}
