/*
 * Shows one filter's type, frequency, gain, Q and bypass state, kept in step with a Filter
 * parameter object. Assigning FilterParam first detaches handlers from the previous filter, then
 * hands the new filter's values to the child controls and subscribes to its type and bypass-change
 * events. Type changes rewrite the type text and lock the Q box for shelf filters. Bypass changes
 * are passed on through BypasChanging, and drop-down presses through DropDownButtonClicked.
 */
using Smart.Basic;
using Smart.Basic.DspParams;
using Smart.WinUI.Forms;
using Smart.WinUI.Properties;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Smart.WinUI.UserControls.Component
{
    public partial class FilterSimpleControl : Smart.WinUI.UserControls.ControlBase
    {
        public FilterSimpleControl()
        {
            InitializeComponent();
        }

        public string ByPassButtonText
        {
            get { return checkedButton_ByPass.MyText; }
            set { checkedButton_ByPass.MyText = value; }
        }

        private Smart.Basic.DspParams.Filter filterParam;
        public Filter FilterParam
        {
            get { return filterParam; }
            set
            {
                // Detaching first keeps the old filter's events from running handlers that now
                // read the new filterParam. It also means reassigning the same filter leaves one
                // subscription, not two.
                UnBinding();
                filterParam = value;
                // With null, UpdateParam does nothing, so the child controls keep showing the
                // previous filter's values.
                UpdateParam();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            InitTag(this);
            base.OnLoad(e);

        }

        /// <summary>
        /// Recurses into containers and sets Tag only on controls with no children, so containers
        /// keep their own Tag. This runs at load, so a Tag set on this control later doesn't reach
        /// the children.
        /// </summary>
        void InitTag(Control c)
        {
            foreach (Control con in c.Controls)
            {
                if (con.Controls.Count > 0)
                    InitTag(con);
                else
                    con.Tag = this.Tag;
            }
        }
        private bool isReadOnly;

        public bool IsReadOny
        {
            get { return isReadOnly; }
            set { isReadOnly = value; myTextBox_QType.ReadOnly = isReadOnly; }
        }

        
        void UpdateParam()
        {
            if (filterParam != null)
            {
                myTextBox_Freq.Value = filterParam.Freq;
                myTextBox_Gain.Value = filterParam.Gain;
                myTextBox_QValue.Value = filterParam.QValue;
                checkedButton_ByPass.Value = filterParam.ByPass;


                filterParam.QType.PropertyChanged += QType_PropertyChanged;
                filterParam.AllBypassChanging += Bypass_PropertyChanging;

                // Called once directly so the type text and Q lock match the filter before any
                // change event arrives.
                QType_PropertyChanged(null, null);
            }
        }

        void Bypass_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
            if (BypasChanging != null)
                BypasChanging(sender, e);
        }

        void QType_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A type value outside these four cases leaves the text as it was, while the read-only
            // steps below still run.
            switch (filterParam.QType.Value)
            {
                case (byte)Smart.Basic.DspParams.EQType.PeqType_Peaking:
                    myTextBox_QType.MyText = "Peaking";
                    break;
                case (byte)Smart.Basic.DspParams.EQType.PeqType_HShelf:
                    myTextBox_QType.MyText = "H-Shelf";
                    break;
                case (byte)Smart.Basic.DspParams.EQType.PeqType_LShelf:
                    myTextBox_QType.MyText = "L-Shelf";
                    break;
                case (byte)Smart.Basic.DspParams.EQType.PeqType_Notch:
                    myTextBox_QType.MyText = "Notch";
                    break;
            }
            // This runs on every type refresh, so setting IsReadOny to false holds only until the
            // next type change.
            myTextBox_QType.ReadOnly = true; //用下拉菜单设定

            // Shelf types lock the Q box; peaking, notch and any other type unlock it.
            if (filterParam.QType.Value == (byte)Smart.Basic.DspParams.EQType.PeqType_HShelf || filterParam.QType.Value == (byte)Smart.Basic.DspParams.EQType.PeqType_LShelf)
            {
                myTextBox_QValue.ReadOnly = true;
            }
            else
            {
                myTextBox_QValue.ReadOnly = false;
            }

            
        }

        public event EventHandler DropDownButtonClicked;

        private void checkedButton_DropDown_MouseUp(object sender, MouseEventArgs e)
        {
            
        }

        /// <summary>
        /// Fires on press rather than on release, with this control as sender and the mouse
        /// arguments passed through.
        /// </summary>
        private void checkedButton_DropDown_MouseDown(object sender, MouseEventArgs e)
        {
            if (DropDownButtonClicked != null)
                DropDownButtonClicked(this, e);
        }
        public event PropertyChangedEventHandler BypasChanging;

        /// <summary>
        /// Does nothing when no filter is bound, and removing a handler that was never added has no
        /// effect in C#.
        /// </summary>
        public void UnBinding()
        {
                if (filterParam != null)
                {
                    filterParam.QType.PropertyChanged -= QType_PropertyChanged;
                    filterParam.AllBypassChanging -= Bypass_PropertyChanging;

                }
        }
    }

}
