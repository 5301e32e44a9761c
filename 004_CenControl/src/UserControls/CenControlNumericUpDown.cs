using System.Windows.Forms;

namespace CenControl.UserControls
{
    /// <summary>
    /// The numeric editor laid over the command grid (processor index, channels and value bytes).
    /// Text set from code is taken as the value at once, as Windows' NumericUpDown does; Mono's
    /// keeps it unparsed until the user leaves the box. ChangingText ends with the setter, as in
    /// Windows: Mono leaves it set when the text was already shown, and the next key typed then
    /// does not count as an edit, so leaving the box did not take a one-key value.
    /// </summary>
    public class CenControlNumericUpDown : NumericUpDown
    {
        private bool constructed;

        private bool validating;

        public CenControlNumericUpDown()
        {
            constructed = true;
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                ChangingText = false;
                if (constructed && !validating)
                {
                    validating = true;
                    try
                    {
                        ValidateEditText();
                    }
                    finally
                    {
                        validating = false;
                    }
                }
            }
        }
    }
}
