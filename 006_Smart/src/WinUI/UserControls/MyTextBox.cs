/*
 * Wraps an inner UTextBox to edit one value that is either a scaled integer or plain text, and
 * keeps that value in step with the bound Value object from ControlBase. Typed text goes through
 * uText_TextChanged, which parses, scales and clamps it into CurrentValue. CurrentValue then
 * redraws the text and, when IsSyncToValue is set, pushes the value to Value and reads the result
 * back. Changes on the Value side arrive through Value_Changed and take the same route. Key
 * presses are filtered for numeric input and byte length before they are forwarded through the
 * uKey events.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Smart.Common.Lib;
using Smart.Common.Properties;
using Smart.Basic;
using System.ComponentModel;
using ZenriLor;
using Smart.Basic.Command;
using System.Text.RegularExpressions;
using Smart.Common.UserControls;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// 自定义的文本显示框
    /// </summary>
    public class MyTextBox : ControlBase, IPaintIts
    {
        /// <summary>
        /// Number of decimal places shown. Before display the stored integer is divided by
        /// GetMultiple of this offset, and typed text is multiplied by it.
        /// </summary>
        private int decimalOffset; // 小数点处理
        private ContextMenuStrip contextMenuStrip_Text;
        private System.ComponentModel.IContainer components;
        private uToolStripMenuItem toolStripMenuItem_Copy;
        private uToolStripMenuItem toolStripMenuItem_Paste;

        private bool isNumberText = true; // 文本框中的数据是数值型的
        private Image backImage = Resources.Textbox;
        /// <summary>
        /// Key codes that KeyPress lets through at once, skipping the numeric filter, the length
        /// limit and the uKeyPress event.
        /// </summary>
        int[] SpecialCharKey = new int[] { 8, 13, 27 };
        /// <summary>
        /// Last accepted value: an int in number mode and a string in text mode.
        /// </summary>
        object m_Value = null;
        private string _oldText;

        public event MouseEventHandler uMouseDown;
        public event KeyEventHandler uKeyDown;
        public event KeyEventHandler uKeyUp;
        public event KeyPressEventHandler uKeyPress;
        public event EventHandler uLeave;

        private UTextBox uText;

        /// <summary>
        /// 构造
        /// </summary>
        public MyTextBox()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            Init();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            // Every edit of the inner box reaches uText_TextChanged and from there CurrentValue.
            uText.textchanged += new EventHandler(uText_TextChanged);
            uText.MouseDown += new MouseEventHandler(uText_MouseDown);
            // Builds the first background from the Textbox resource assigned in the field
            // initializer.
            UpdateBackImage();
        }

        /// <summary>
        /// 设置控件默认的最大长度
        /// </summary>
        public int MaxLength { get; set; }

        public int SelectionStart
        {
            get { return uText.SelectionStart; }
            set
            {
                // Writes only on a real change, so setting the same caret position leaves the
                // inner box untouched.
                if (uText.SelectionStart != value)
                {
                    uText.SelectionStart = value;
                }
            }
        }
        public int SelectionLength
        {
            get { return uText.SelectionLength; }
            set
            {
                if (uText.SelectionLength != value)
                {
                    uText.SelectionLength = value;
                }
            }
        }
        /// <summary>
        /// 此处为小数点偏移量，将实际的整数数值根据偏移量处理过后再显示出来
        /// </summary>
        public int DecimalOffset
        {
            get { return decimalOffset; }
            set
            {
                // Negative offsets are ignored and the previous offset is kept.
                if (value >= 0)
                {
                    decimalOffset = value;
                }
            }
        }

        /// <summary>
        /// 设置文本框中的数据是数值型还是文本型的
        /// </summary>
        public bool IsNumberText
        {
            get { return isNumberText; }
            set { isNumberText = value; }
        }

        /// <summary>
        /// 卸载事件
        /// </summary>
        public void UnHookEvents()
        {
            // Removing an equal delegate detaches the Value_Changed handler. Call this before
            // dropping or replacing the bound Value.
            if (Value != null)
            {
                Value.PropertyChanged -= new PropertyChangedEventHandler(Value_Changed);
            }
        }

        /// <summary>
        /// 当前显示值
        /// </summary>
        public object CurrentValue
        {
            get { return m_Value; }
            set
            {
                // This is a reference comparison on object, so the outcome depends on whether the
                // same object is passed, not on equal contents.
                if (m_Value != value)
                {
                    m_Value = value;
                    CurrentValueChanged();
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// 显示的文本
        /// </summary>
        public override string MyText
        {
            get
            {
                return uText.Text;
            }
            set
            {
                uText.Text = value;
            }
        }

        /// <summary>
        /// 设置WaterMark是否是只读模式
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return uText.ReadOnly;
            }
            set
            {
                uText.ReadOnly = value;
            }
        }

        /// <summary>
        /// 存储修改前的值
        /// </summary>
        public string OldText
        {
            get { return _oldText; }
            set { _oldText = value; }
        }

        /// <summary>
        /// 当值发生变化时，需要改变显示值
        /// </summary>
        private void CurrentValueChanged()
        {
            // Shows the new value first. When the control is bound and syncing, it hands the value
            // to SetValue, adopts whatever Value now holds and shows it again in case the bound
            // side changed it. The assignment goes to m_Value directly so the setter and this
            // method are not re-entered.
            ShowMValueText();
            if (Value != null && IsSyncToValue)
            {
                SetValue(CurrentValue);
                m_Value = Value.Value;
                ShowMValueText();
            }
        }

        /// <summary>
        /// 实际数值显示
        /// 增加了数值型和字串型的处理。都转换成文本
        /// </summary>
        private void ShowMValueText()
        {
            // A null value leaves the current text as it is.
            if (m_Value == null) return;
            string sValueText = m_Value.ToString();
            if (isNumberText)
            {
                // The format has one zero per decimal place: offset 2 gives "0.".PadRight(4,'0') =
                // "0.00", and offset 0 gives "0".
                string strFormat = decimalOffset > 0 ? "0.".PadRight(decimalOffset + 2, '0') : "0";
                // The stored number is converted to float, divided by GetMultiple(decimalOffset),
                // then rounded to decimalOffset places with halves going away from zero before
                // formatting.
                sValueText = Math.Round((decimal)(Convert.ToSingle(m_Value) / GetMultiple(decimalOffset)),
                    decimalOffset, MidpointRounding.AwayFromZero).ToString(strFormat);
            }
            uText.text = sValueText;
        }

        /// <summary>
        /// 自动调整实际值
        /// </summary>
        private void uText_TextChanged(object sender, EventArgs e)
        {
            // In text mode the typed string becomes CurrentValue unchanged.
            if (isNumberText)
            {
                //保留数值型处理小数点功能
                int iTemp;
                // Empty text maps to Value.Min, or to 0 when the control is unbound.
                if (uText.text != "")
                {
                    float ftemp;
                    // The scaled product is clamped to the int range before Convert.ToInt32, which
                    // rounds to the nearest integer with ties to even. When the control is bound,
                    // the result is then clamped to Value.Min and Value.Max; with Min 0 and Max
                    // 1000, a scaled result of 1500 becomes 1000.
                    if (float.TryParse(uText.text, out ftemp))
                    {
                        // 根据偏移量进行四舍五入处理
                        iTemp = Convert.ToInt32(Math.Max(int.MinValue, Math.Min(int.MaxValue, (double)(ftemp * GetMultiple(decimalOffset)))));
                        if (Value != null && (iTemp < Convert.ToInt32(Value.Min) || iTemp > Convert.ToInt32(Value.Max)))
                        {
                            if (iTemp < Convert.ToInt32(Value.Min))
                            {
                                iTemp = Convert.ToInt32(Value.Min);
                            }
                            else
                            {
                                iTemp = Convert.ToInt32(Value.Max);
                            }
                        }
                    }
                    else
                    {
                        // Text that is not a number is discarded by redrawing the last accepted
                        // value, which puts the previous text back.
                        CurrentValueChanged();
                        return;
                    }
                }
                else
                {
                    iTemp = Value == null ? 0 : Convert.ToInt32(Value.Min);
                }
                // Goes through the setter so the display is reformatted and the bound Value is
                // updated.
                CurrentValue = iTemp;
            }
            else
                CurrentValue = uText.text;
        }


        private void uText_textchanged(object sender, EventArgs e)
        {
            uText.text = MyText;
        }

        /// <summary>
        /// 鼠标按下事件，输出WaterMarkTextBox触发的MouseDown事件
        /// </summary>
        private void uText_MouseDown(object sender, MouseEventArgs e)
        {
            // Forwards with the inner box as sender, not this control.
            if (uMouseDown != null)
            {
                uMouseDown(sender, e);
            }
        }

        /// <summary>
        /// 当数值发生个数改变时改变当前值
        /// </summary>
        protected override void Value_Changed(object sender, PropertyChangedEventArgs e)
        {
            // Routes the new value through the CurrentValue setter so the text and sync logic run
            // the same way as for typed input.
            CurrentValue = (sender as INotifyValue).Value;
        }


        /// <summary>
        /// 设置控件的对齐方式
        /// </summary>
        public HorizontalAlignment TextAlign
        {
            get { return uText.TextAlign; }
            set { uText.TextAlign = value; }
        }

        public void TextCopy()
        {
            // Selects the whole text before copying and leaves it selected afterwards.
            uText.SelectAll();
            uText.Copy();
        }

        /// <summary>
        /// 背景图片
        /// </summary>
        public Image BackImage
        {
            get { return backImage; }
            set
            {
                backImage = value;
                UpdateBackImage();
            }
        }

        /// <summary>
        /// 更新背景图
        /// </summary>
        private void UpdateBackImage()
        {
            if (backImage != null)
            {
                // The image is rebuilt at the current size. OnResize calls this again so the image
                // keeps matching the control.
                this.BackgroundImage = DrawHelper.HorizontalStretchImage(backImage, this.Size, 5);
            }
            else
            {
                this.BackgroundImage = null;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateBackImage();
        }


        #region 初始化控件
        /// <summary>
        /// The inner box is anchored on all four sides at (1,0) inside a 42 by 17 control, so it
        /// stretches with this control. The Copy and Paste menu items are created hidden. Leave is
        /// hooked on this control rather than on the inner box.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uText = new Smart.WinUI.UserControls.UTextBox();
            this.contextMenuStrip_Text = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_Copy = new Smart.Common.UserControls.uToolStripMenuItem();
            this.toolStripMenuItem_Paste = new Smart.Common.UserControls.uToolStripMenuItem();
            this.contextMenuStrip_Text.SuspendLayout();
            this.SuspendLayout();

            this.uText.BackAlpha = 10;
            this.uText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uText.ContextMenuStrip = this.contextMenuStrip_Text;
            this.uText.ForeColor = System.Drawing.Color.White;
            this.uText.FocusBorderColor = System.Drawing.Color.Black;
            this.uText.IsTrigger = false;
            this.uText.IsExternalPaint = false;
            this.uText.BorderStyle = BorderStyle.None;
            this.uText.Name = "uText";
            this.uText.TabIndex = 0;
            this.uText.TextAlign = HorizontalAlignment.Center;
            this.uText.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.uText.Location = new System.Drawing.Point(1, 0);
            this.uText.Size = new Size(40, 16);
            this.uText.KeyDown += new KeyEventHandler(uText_KeyDown);
            this.uText.KeyUp += new KeyEventHandler(uText_KeyUp);
            this.uText.KeyPress += new KeyPressEventHandler(uText_KeyPress);
            this.Leave += new EventHandler(uText_Leave);


            this.contextMenuStrip_Text.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem_Copy, this.toolStripMenuItem_Paste });
            this.contextMenuStrip_Text.Name = "contextMenuStrip1";
            this.contextMenuStrip_Text.Size = new System.Drawing.Size(95, 48);

            this.toolStripMenuItem_Copy.Name = "toolStripMenuItem_Copy";
            this.toolStripMenuItem_Copy.Size = new System.Drawing.Size(94, 22);
            this.toolStripMenuItem_Copy.Text = "复制";
            this.toolStripMenuItem_Copy.Visible = false;

            this.toolStripMenuItem_Paste.Name = "toolStripMenuItem_Paste";
            this.toolStripMenuItem_Paste.Size = new System.Drawing.Size(94, 22);
            this.toolStripMenuItem_Paste.Text = "粘贴";
            this.toolStripMenuItem_Paste.Visible = false;

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.uText);
            this.Name = "MyTextBox";
            this.Size = new System.Drawing.Size(42, 17);
            this.contextMenuStrip_Text.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// 处理部分特殊按键
        /// </summary>
        private void uText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Matching codes return with Handled false before any filtering, so they are never
            // blocked, and uKeyPress is not raised for them.
            foreach (int key in SpecialCharKey)
            {
                if (key == e.KeyChar)
                {
                    e.Handled = false;
                    return;
                }
            }
            #region 如果为数值型，则只能输入数值
            if (isNumberText)
            {
                // Tests only the single typed character against digits, '-' and '.', so position
                // is not checked here. "1-2" passes key by key and is left to the float parse in
                // uText_TextChanged.
                Regex reg = new Regex(@"^[0-9-.]");
                if (!reg.IsMatch(string.Format("{0}", e.KeyChar)))
                {
                    e.Handled = true;
                }
            }
            #endregion

            #region 增加最大长度的限制
            if (this.MaxLength > 0)
            {
                // Counts the UTF-8 bytes of the text, with null characters trimmed from both ends,
                // plus the new key, and blocks when that reaches MaxLength. So at most MaxLength -
                // 1 bytes can be typed: with MaxLength 5, "1234" plus '5' gives 5 and is refused.
                // A MaxLength of zero or less turns the check off.
                if (StrLength((this.MyText.Trim(new char[] { '\0' }) + e.KeyChar.ToString())) >= this.MaxLength)
                {
                    e.Handled = true;
                }
            }
            #endregion
            // uKeyPress still fires when the key was blocked, with Handled already true, so
            // subscribers see the decision and can change it.
            if (uKeyPress != null)
            {
                uKeyPress(sender, e);
            }
            return;
        }

        /// <summary>
        /// 按键弹起事件
        /// </summary>
        private void uText_KeyUp(object sender, KeyEventArgs e)
        {
            if (uKeyUp != null)
            {
                uKeyUp(sender, e);
            }
        }

        /// <summary>
        /// 按键开始事件
        /// </summary>
        private void uText_KeyDown(object sender, KeyEventArgs e)
        {
            if (uKeyDown != null)
            {
                uKeyDown(sender, e);
            }
        }

        /// <summary>
        /// 控件失去焦点事件
        /// </summary>
        private void uText_Leave(object sender, EventArgs e)
        {
            // Attached to this control's Leave event, so the sender is the MyTextBox.
            if (uLeave != null)
            {
                uLeave(sender, e);
            }
        }

        /// <summary>
        /// Length in bytes, not characters: "a中" counts 4 (1 + 3).
        /// </summary>
        private int StrLength(string str)
        {
            return System.Text.Encoding.UTF8.GetBytes(str).Length;
        }
    }
}
