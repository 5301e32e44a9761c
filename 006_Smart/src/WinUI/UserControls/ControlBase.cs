/*
 * Base class for the Smart user controls. It turns on buffered user painting and keeps a text, two
 * numeric IDs and a command host. It binds to an INotifyValue whose PropertyChanged events go to
 * the overridable Value_Changed. Derived controls write through SetValue, which applies this
 * control's IsSetp to the value for that one write only. PaintIts lets a container paint the
 * control onto its own surface, with IsExternalPaint set so that derived code shifts its
 * rectangles by the clip origin.
 */
using Smart.Basic;
using Smart.Basic.Command;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Smart.WinUI.UserControls
{
    public class ControlBase : UserControl, ICommandSource, IPaintIts
    {
        /// <summary>
        /// These styles route all painting through OnPaint into a buffer and repaint the control on
        /// resize.
        /// </summary>
        public ControlBase()
        {
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.UserPaint |
             ControlStyles.ResizeRedraw |
         ControlStyles.AllPaintingInWmPaint |
         ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
            this.InitializeComponent();
        }

        private string myText = null;

        /// <summary>
        /// The getter turns null into an empty string. Setting the text repaints the control.
        /// </summary>
        public virtual String MyText
        {
            get
            {
                if (this.myText != null)
                {
                    return this.myText;
                }
                else
                {
                    return String.Empty;
                }
            }
            set
            {
                this.myText = value;
                this.Invalidate();
            }
        }

        private Color focusBorderColor = Color.Black;
        public Color FocusBorderColor
        {
            get
            {
                return this.focusBorderColor;
            }
            set
            {
                if (this.focusBorderColor != value)
                {
                    this.focusBorderColor = value;
                    this.Invalidate();
                }
            }
        }

        public UInt16 ControlID
        {
            get;
            set;
        }

        public UInt16 LinkControlID
        {
            get;
            set;
        }

        private ICommandHost host = null;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ICommandHost Host
        {
            get
            {
                return this.host;
            }
            set
            {
                this.host = value;
                if (this.host != null)
                {
                    this.host.ControlID = this.ControlID;
                    this.host.LinkControlID = this.LinkControlID;
                    this.host.ControlName = this.MyText;
                }
            }
        }

        public virtual void InitNewHost()
        {
        }

        /// <summary>
        /// InitNewHost runs only at run time, never in the designer.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!this.DesignMode)
            {
                this.InitNewHost();
            }
        }

        /// <summary>
        /// 不区分取值当做赋值
        /// </summary>
        public bool IsSyncToValue = true;

        public bool IsSetp { get; set; }

        /// <summary>
        /// Assigning the same instance does nothing. A new instance moves the PropertyChanged
        /// subscription and then calls Value_Changed once with null args, so derived controls sync
        /// at once.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual INotifyValue Value
        {
            get { return _value; }
            set
            {
                if (_value != value)
                {
                    UnBindToValue();
                    _value = value;
                    BindToValue();
                }
            }
        }

        private void BindToValue()
        {
            if (_value != null)
            {
                _value.PropertyChanged += Value_Changed;
                Value_Changed(Value, null);
            }
        }

        private void UnBindToValue()
        {
            if (_value != null)
            {
                _value.PropertyChanged -= Value_Changed;
            }
        }

        protected virtual void Value_Changed(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Does nothing when no value is bound. The value's own IsSetp is restored after the write.
        /// </summary>
        protected void SetValue(Object value)
        {
            if (Value != null)
            {
                Boolean oldLocked = Value.IsSetp;
                Value.IsSetp = this.IsSetp;
                Value.Value = value;
                Value.IsSetp = oldLocked;
            }
        }

        /// <summary>
        /// 小数位偏移转换为倍数
        /// </summary>
        /// <param name="decimalOffset"></param>
        /// <returns></returns>
        protected int GetMultiple(int decimalOffset)
        {
            // Offsets 1 and 2 both give 100, and offsets of 3 or more give 10 to that power, e.g.
            // 4 gives 10000. Offsets 0 and -1 give 1, and lower offsets make PadRight throw
            // ArgumentOutOfRangeException.
            if (decimalOffset > 0 && decimalOffset < 3)
            {
                return 100;
            }
            else if (decimalOffset >= 3)
            {
                return (int)Math.Pow(10, decimalOffset);
            }
            else
            {
                return Int32.Parse("1".PadRight(decimalOffset + 1, '0'));
            }
        }

        private INotifyValue _value;

        #region IPaintIts 成员

        private bool isExternalPaint;
        public bool IsExternalPaint
        {
            get
            {
                return this.isExternalPaint;
            }
            set
            {
                this.isExternalPaint = value;
            }
        }

        /// <summary>
        /// IsExternalPaint is true only for the duration of this OnPaint call.
        /// </summary>
        public void PaintIts(PaintEventArgs e)
        {
            IsExternalPaint = true;
            this.OnPaint(e);
            IsExternalPaint = false;
        }

        #endregion

        /// <summary>
        /// Derived controls draw in OnDraw, after the base painting.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            this.OnDraw(e);
        }

        protected virtual void OnDraw(PaintEventArgs e)
        {
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            this.Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            this.Invalidate();
        }

        /// <summary>
        /// Draws a dashed one-pixel rectangle inset by Padding plus one pixel. For example, an
        /// 80x20 client with no padding gives 78x18 at (1,1).
        /// </summary>
        private void DrawFocusdRect(PaintEventArgs e)
        {
            if (this.Focused)
            {
                Graphics g = e.Graphics;
                Rectangle rect = this.ClientRectangle;
                if (this.IsExternalPaint)
                {
                    rect.Offset(e.ClipRectangle.Location);
                }
                Rectangle foucsedRect = new Rectangle(rect.Left + this.Padding.Left + 1, rect.Top + this.Padding.Top + 1,
                    rect.Width - this.Padding.Left - this.Padding.Right - 2,
                    rect.Height - this.Padding.Top - this.Padding.Bottom - 2);

                SolidBrush brush = new SolidBrush(this.FocusBorderColor);
                Pen p = new Pen(brush, 1);
                p.DashStyle = DashStyle.Dash;
                g.DrawRectangle(p, foucsedRect);
                brush.Dispose();
                p.Dispose();
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // ControlBase
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "ControlBase";
            this.ResumeLayout(false);
        }
    }
}
