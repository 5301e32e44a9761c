/*
 * Draws a lamp image chosen from a three-state CheckState and the Enabled flag. A bound Value
 * drives the lamp: when Value.Value equals Value.Max it is Checked, and any other value makes it
 * Unchecked. Checked and Indeterminate both read as Checked, and CheckedChanged is raised on each
 * state change. PaintIts lets outside code draw the lamp onto another surface at the location of
 * the clip rectangle it passes. InitNewHost attaches a passive display command host, typed as LED
 * or RGLED, that carries the control's ID and text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Smart.Basic.Command;
using Smart.Common.Lib;

namespace Smart.WinUI.UserControls
{
    public class InstructLamp : ControlBase
    {
        private CheckState checkState;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// These are field defaults; the constructor replaces the checked and unchecked images.
        /// </summary>
        private System.Drawing.Image checkedPic = Smart.Common.Properties.Resources.Lamp_On; //the checkedChanged image

        private System.Drawing.Image unCheckedPic = Smart.Common.Properties.Resources.Lamp_Off; //the unCheckedChanged image

        private System.Drawing.Image indeterminatePic = Smart.Common.Properties.Resources.Lamp_Red; //the indeterminate image

        private System.Drawing.Image unAvailablePic = Smart.Common.Properties.Resources.Lamp_Off; //the unavailable image

        /// <summary>
        /// Initializes a new instance of the InstructLamp class.
        /// </summary>
        public InstructLamp()
            : base()
        {
            MultiDpi.ChangeDpi(this);
            InitializeComponent();
            // These replace the Lamp_On and Lamp_Off defaults, so a new lamp shows
            // UNCheckedBackPic when checked and UNEnabledBackPic when unchecked.
            this.CheckedBackPic = Smart.Common.Properties.Resources.UNCheckedBackPic;
            this.UnCheckedBackPic = Smart.Common.Properties.Resources.UNEnabledBackPic;
        }

        #region public properties

        /// <summary>
        /// Sets the value if the checkbox is checked or unchecked.
        /// </summary>
        public bool Checked
        {
            get
            {
                return CheckState != CheckState.Unchecked;
            }
            set
            {
                // Checked is already true in the Indeterminate state, so setting true there
                // changes nothing and the lamp stays Indeterminate. Setting false from
                // Indeterminate moves it to Unchecked.
                if (value != this.Checked)
                {
                    this.checkState = value ? CheckState.Checked : CheckState.Unchecked;
                    if (CheckedChanged != null)
                    {
                        CheckedChanged(this, EventArgs.Empty);
                    }
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Sets the CheckState ("unchecked, checked or indeterminate") of the lamp.
        /// </summary>
        public CheckState CheckState
        {
            get
            {
                return this.checkState;
            }
            set
            {
                if (checkState != value)
                {
                    // changed holds the Checked value from before the update; it is not a flag.
                    bool changed = Checked;
                    checkState = value;
                    if (changed != this.Checked)
                    {
                        if (CheckedChanged != null)
                        {
                            CheckedChanged(this, EventArgs.Empty);
                        }
                    }

                    // Together with the check above, this raises CheckedChanged once on every state
                    // change, including Checked to Indeterminate, where Checked stays true.
                    if (changed == this.Checked && CheckedChanged != null)
                    {
                        CheckedChanged(this, EventArgs.Empty);
                    }
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Handles the event if the Checkstate changed.
        /// </summary>
        public event System.EventHandler CheckedChanged;

        protected override void Value_Changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only an Equals match with Max checks the lamp. For example, with Max 1 a value of 1
            // turns it on, while 0 or 0.5 turns it off.
            this.Checked = Value.Value.Equals(Value.Max);
        }

        /// <summary>
        /// the image, which should be shown if the checkbox is checked
        /// </summary>
        public Image CheckedBackPic
        {
            get
            {
                return checkedPic;
            }
            set
            {
                checkedPic = value;
            }
        }

        public Image UnCheckedBackPic
        {
            get
            {
                return unCheckedPic;
            }
            set
            {
                unCheckedPic = value;
            }

        }


        /// <summary>
        /// the image, which should be shown if the checkbox is indeterminated
        /// </summary>
        public Image IndeterminatePic
        {
            get
            {
                return indeterminatePic;
            }
            set
            {
                indeterminatePic = value;
            }
        }

        /// <summary>
        /// the image, which should be shown if the control is disabled
        /// </summary>
        public Image UnEnablePic
        {
            get
            {
                return unAvailablePic;
            }
            set
            {
                unAvailablePic = value;
            }
        }

        #endregion public properties

        #region public methods

        public void PaintIts(PaintEventArgs e)
        {
            // The flag makes DrawImage shift the image to e.ClipRectangle's location, so a caller
            // can place the lamp anywhere on its own Graphics. It is cleared afterwards so that
            // ordinary repaints draw at the client origin.
            IsExternalPaint = true;

            OnPaint(e);

            IsExternalPaint = false;
        }

        #endregion


        #region protected methods
        /// <summary>
        /// Overrides Control's paint event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawImage(e);
        }
        private void DrawImage(PaintEventArgs e)
        {
            Rectangle rect = this.ClientRectangle;
            if (IsExternalPaint)
            {
                // For example, a ClipRectangle at (40, 10) with the 18 by 17 client area draws the
                // image into (40, 10, 18, 17).
                rect.Offset(e.ClipRectangle.Location);
            }
            // Checked maps to CheckedBackPic, Unchecked to UnCheckedBackPic and Indeterminate to
            // IndeterminatePic.
            System.Drawing.Image p = CheckState == CheckState.Checked
                       ? CheckedBackPic : (CheckState == CheckState.Unchecked
                       ? UnCheckedBackPic : IndeterminatePic);
            // A disabled lamp shows UnEnablePic whatever its state.
            if (!this.Enabled)
            {
                p = UnEnablePic;
            }
            // The image is stretched to fill the rectangle.
            e.Graphics.DrawImage(p, rect);
        }



        #endregion


        #region 命令
        /// <summary>
        /// The designer neither lists nor serializes this property. Reading it gives null when Host
        /// is not a DisplayCommandHost.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DisplayCommandHost DisplayHost
        {
            get { return Host as DisplayCommandHost; }
            set { Host = value; }
        }

        public bool IsRGLed { get; set; }

        public override void InitNewHost()
        {
            // IsRGLed must be set before this call, since the host's control type is fixed here.
            ZenriLor.ControlType controlType = this.IsRGLed ? ZenriLor.ControlType.RGLED : ZenriLor.ControlType.LED;

            var csto = new DisplayCommandHost();
            csto.UpdateType = ZenriLor.ActionType.PassiveDisplay;
            csto.ControlType = controlType;
            csto.ControlID = ControlID;
            // The host takes ControlID and MyText as they are when this method runs.
            csto.ControlName = MyText;

            this.DisplayHost = csto;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "InstructLamp";
            this.Size = new System.Drawing.Size(18, 17);
            this.ResumeLayout(false);
        }
    }
}
