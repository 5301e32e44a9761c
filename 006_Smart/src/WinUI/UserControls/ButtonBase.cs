/*
 * Implements a two-state toggle button that paints a background image for its checked or unchecked
 * state, with a line of text over it. A left mouse press flips Checked, which pushes Max or Min
 * into the bound Value inherited from ControlBase; a change of that Value sets Checked back, so
 * the two stay in step. Background images are pre-stretched to the control size whenever an image,
 * the split width or the size changes, and painting only picks one of them. PaintIts lets other
 * code draw the button onto a different surface at an offset, and CheckedButton is a concrete form
 * with no extra behavior.
 */
using Smart.Common.Lib;
using Smart.Basic;
using Smart.Common.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Smart.WinUI.UserControls
{
    [DefaultProperty("MyText")]
    [DefaultEvent("Click")]
    public abstract class ButtonBase : ControlBase
    {

        /// <summary>
        /// Used as the caption only when MyText is null or blank. DrawText decides which of the two
        /// is chosen.
        /// </summary>
        private string checkText = null;
        private string unCheckText = null;
        private bool m_Checked = false;

        private ContentAlignment textAlign = ContentAlignment.MiddleCenter;
        /// <summary>
        /// Cached StringFormat for DrawString. It is rebuilt from textFormat only when TextFormat
        /// actually changes.
        /// </summary>
        private StringFormat stringFormat = new StringFormat(StringFormatFlags.NoWrap);
        private StringFormatFlags textFormat = StringFormatFlags.NoWrap;

        private Image unEnablePic = null;
        /// <summary>
        /// Source images set through the properties. realCheckedPic and realUnCheckedPic hold the
        /// versions actually drawn: either stretched to the current size, or the sources
        /// themselves.
        /// </summary>
        private Image checkedPic = Common.Properties.Resources.Button_On;
        private Image unCheckedPic = Common.Properties.Resources.Button_Off;
        private Image realCheckedPic;
        private Image realUnCheckedPic;
        /// <summary>
        /// Split width handed to DrawHelper.HorizontalStretchImage. The setter ignores zero and
        /// negative values, so it stays positive.
        /// </summary>
        private int imageLeftRightSpiltWidth = 5;
        private bool isAutoSpiltStretchGB = true;


        public string CheckText
        {
            get { return checkText; }
            set
            {
                checkText = value;
                this.Invalidate();
            }
        }
        public string UnCheckText
        {
            get { return unCheckText; }
            set
            {
                unCheckText = value;
                this.Invalidate();
            }
        }


        public ContentAlignment TextAlign
        {
            get { return textAlign; }
            set
            {
                textAlign = value;
                this.Invalidate();
            }
        }

        public StringFormatFlags TextFormat
        {
            get { return textFormat; }
            set
            {
                if (textFormat != value)
                {
                    textFormat = value;
                    stringFormat = new StringFormat(TextFormat);
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// 选中状态改变后的通知事件
        /// </summary>
        public event EventHandler CheckedChanged;

        /// <summary>
        /// 是否选中
        /// </summary>
        public virtual bool Checked
        {
            get
            {
                return this.m_Checked;
            }
            set
            {
                // The equality check keeps notifications from looping. If SetValue in
                // Checked_Changed leads back into Value_Changed, that assigns the state Checked
                // already holds and returns here without further work.
                if (m_Checked != value)
                {
                    this.m_Checked = value;
                    // The bound value is updated before CheckedChanged handlers run, so those
                    // handlers already see Value matching the new state.
                    this.Checked_Changed();//通知数值
                    if (this.CheckedChanged != null)
                    {
                        this.CheckedChanged(this, EventArgs.Empty);
                    }
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// 改变数值
        /// </summary>
        protected virtual void Checked_Changed()
        {
            // Skipped when no value is bound or syncing is switched off. Otherwise checked maps to
            // Value.Max and unchecked to Value.Min.
            if (this.Value != null && IsSyncToValue)
            {
                this.SetValue(this.Checked ? this.Value.Max : this.Value.Min);
            }
        }

        protected override void Value_Changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only an exact match with Max counts as checked. Min and every other value, including
            // those between Min and Max, read as unchecked.
            this.Checked = this.Value.Value.Equals(this.Value.Max);
        }
 
        /// <summary>
        /// 选中的背景图片
        /// </summary>
        public Image CheckedBackPic
        {
            get 
            {
                return checkedPic;
            }
            set 
            {
                // A null assignment is ignored, so these setters never put null into the checked
                // or unchecked source.
                if (value != null)
                {
                    checkedPic = value;

                    UpdataRealImage();
                }
            }
        }

        /// <summary>
        /// 未选中的背景图片
        /// </summary>
        public Image UnCheckedBackPic
        {
            get 
            {
                return unCheckedPic;            
            }
            set
            {
                if (value != null)
                {
                    unCheckedPic = value;
                    UpdataRealImage();
                }
            }
        }

        public Image UnEnablePic
        {
            get { return unEnablePic; }
            set 
            {
               
                // Null is accepted here. It means the disabled look is generated from the state
                // image at paint time.
                unEnablePic = value;
                UpdataRealImage();
                
            }
        }

        public int ImageLeftRightSpiltWidth
        {
            get { return imageLeftRightSpiltWidth; }
            set
            {
                if (value > 0)
                {
                    imageLeftRightSpiltWidth = value;
                    UpdataRealImage();
                }
            }
        }

        public bool IsAutoSpiltStretchGB
        {
            get { return isAutoSpiltStretchGB; }
            set
            {
                isAutoSpiltStretchGB = value;
                UpdataRealImage();
            }
        }

        /// <summary>
        /// Rebuilds both drawn images from the sources. With auto split-stretch on,
        /// DrawHelper.HorizontalStretchImage builds each one at the current Size and split width;
        /// otherwise the sources are used as they are. Called from the constructor, OnResize and
        /// every image or split setting, then repaints.
        /// </summary>
        private void UpdataRealImage()
        {
            if (IsAutoSpiltStretchGB)
            {
                realCheckedPic = DrawHelper.HorizontalStretchImage(checkedPic, this.Size, ImageLeftRightSpiltWidth);
                realUnCheckedPic = DrawHelper.HorizontalStretchImage(unCheckedPic, this.Size, ImageLeftRightSpiltWidth);
            }
            else
            {
                realCheckedPic = checkedPic;
                realUnCheckedPic = unCheckedPic;
            }

            this.Invalidate();
        }

        public ButtonBase()
            : base()
        {
            InitializeComponent();
            // InitializeComponent runs first, so the images are built for its 57 x 20 size; a
            // later resize rebuilds them.
            UpdataRealImage();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdataRealImage();
        }

        /// <summary>
        /// Paints this button onto another control's PaintEventArgs. While IsExternalPaint is set,
        /// the draw routines shift their rectangles by the clip origin, and the flag is cleared
        /// again right after.
        /// </summary>
        public void PaintIts(PaintEventArgs e)
        {
            this.IsExternalPaint = true;
            OnPaint(e);
            this.IsExternalPaint = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The background is drawn before the text, so the caption sits on top of the image.
            DrawImage(e);
            DrawText(e);
            base.OnPaint(e);


        }

        private void DrawImage(PaintEventArgs e)
        {

            Rectangle rectBack = this.ClientRectangle;
            if (IsExternalPaint)
            {
                // Example: a 57 x 20 button painted externally with the clip at (30, 10) draws
                // into (30, 10, 57, 20) instead of (0, 0, 57, 20).
                rectBack.Offset(e.ClipRectangle.Location);
            }

            Image img=null;


            bool disposeImg = false;
            // Without UnEnablePic, the greyed image is generated from the current state image on every paint. The state
            // images must be Bitmaps for this cast.
            if (!this.Enabled)
            {
                // Disabled-look priority: an explicit UnEnablePic first, otherwise a grey copy of
                // the image for the current state.
                if (unEnablePic != null)
                {
                    img = unEnablePic;
                }
                else if (Checked)
                {
                    img = DrawHelper.GetUnEnableImage((Bitmap)realCheckedPic);
                    disposeImg = true;
                }
                else
                {
                    img = DrawHelper.GetUnEnableImage((Bitmap)realUnCheckedPic);
                    disposeImg = true;
                }
            }
            else
            {
                if (Checked)
                {
                    img = realCheckedPic;
                }
                else
                {
                    img = realUnCheckedPic;
                }
            }

           
            if (img != null)
            {
                e.Graphics.DrawImage(img, rectBack);
                // Only the grey copies made for this paint are disposed. The cached state images
                // and UnEnablePic are reused on the next paint.
                if (disposeImg)
                {
                    img.Dispose();
                }
            }
        }

        private void DrawText(PaintEventArgs e)
        {

            Graphics g = e.Graphics;
            Rectangle rectBack = this.ClientRectangle;
            if (IsExternalPaint)
            {
                rectBack.Offset(e.ClipRectangle.Location);
            }

            // The text area is the drawing rectangle shrunk by Padding. For a 57 x 20 button with
            // padding 2 on every side it is (2, 2, 53, 16).
            Rectangle rectText = new Rectangle(rectBack.Left + this.Padding.Left, rectBack.Top + this.Padding.Top,
                                                rectBack.Width - this.Padding.Left - this.Padding.Right,
                                                rectBack.Height - this.Padding.Top - this.Padding.Bottom);
            string tempDrawText = MyText;
            // Fallback when MyText is blank. A checked button uses CheckText if it is set.
            // Otherwise UnCheckText is used if set, which also covers a checked button without
            // CheckText. If neither applies, the text stays as MyText was.
            if (tempDrawText == null || tempDrawText.Trim() == "")//没文本则使用CheckText和UnCheckText
            {
                if (Checked && CheckText != null)
                {
                    tempDrawText = CheckText;
                }
                else if (UnCheckText != null)
                {
                    tempDrawText = UnCheckText;
                }
            }
            // DrawHelper.GetTextLocationPoint places the text inside rectText according to
            // TextAlign and TextFormat. DrawString then draws from that point using the cached
            // stringFormat.
            Point textLocationPoint = DrawHelper.GetTextLocationPoint(g, tempDrawText, this.Font, rectText, TextAlign, TextFormat);

            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            g.DrawString(tempDrawText, this.Font, new SolidBrush(this.ForeColor), textLocationPoint.X, textLocationPoint.Y, stringFormat);
        }
        /// <summary>
        /// Toggles when the left button is pressed rather than released. Presses while disabled, or
        /// with other buttons, are ignored.
        /// </summary>
        protected virtual void CheckedButton_MouseDown(object sender, MouseEventArgs e)
        {
            

            if (this.Enabled)
            {

                if (e.Button == MouseButtons.Left)
                {
                    this.Checked = !this.Checked;
                }
            }
        }

        #region 组件设计器生成的代码
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ButtonBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "ButtonBase";
            this.Size = new System.Drawing.Size(57, 20);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CheckedButton_MouseDown);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }


    /// <summary>
    /// Concrete toggle button for use on forms; all of its behavior comes from ButtonBase.
    /// </summary>
    public class CheckedButton : ButtonBase
    {
        #region 组件设计器生成的代码
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CheckedButton()
            : base()
        {
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CheckedButton
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "CheckedButton";
            this.Size = new System.Drawing.Size(57, 20);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CheckedButton_MouseDown);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
