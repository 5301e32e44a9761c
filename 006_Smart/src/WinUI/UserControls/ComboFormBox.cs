/*
 * Implements a drop-down picker built from two pieces. A toggle button inside the control shows
 * the current text. When the button is checked, a borderless popup form appears just below it. The
 * popup holds an owner-drawn list box bound to DorpDownPair name/value items. When its selection
 * changes, the popup raises DrowDownListSelectIndexChanged, and ComboFormBox answers by assigning
 * DorpDownSelectItem, which updates the button text, writes into the bound Value and raises
 * SelectItemChanged. The popup hides on a click, on Enter, on scroll, when it loses activation or
 * when the control is left. Cached item rectangles drive the hover highlight, so they must be
 * rebuilt whenever the items or the item height change.
 */
using Smart.Basic.Command;
using Smart.Common.Lib;
using Smart.Common.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Smart.WinUI.UserControls
{
    public class ComboFormBox : ControlBase
    {
        /// <summary>
        /// Stays null until a non-null item is assigned through DorpDownSelectItem.
        /// </summary>
        private DorpDownPair<string, Object> dorpDownSelectItem;

        public event EventHandler SelectItemChanged = null;

        /// <summary>
        /// A null assignment is ignored and the previous selection stays. A non-null item sets the
        /// button text, copies its Value into the bound INotifyValue when one is attached, and then
        /// raises SelectItemChanged, even when the same item is assigned again.
        /// </summary>
        public DorpDownPair<string, Object> DorpDownSelectItem
        {
            get { return dorpDownSelectItem; }
            set
            {
                if (value != null)
                {
                    dorpDownSelectItem = value;
                    this.MyText = dorpDownSelectItem.Name;
                    if (this.Value != null)
                        this.Value.Value = dorpDownSelectItem.Value;
                    if (SelectItemChanged != null)
                        SelectItemChanged(this, new EventArgs());
                }
            }
        }
        private String _oldText;
        public String OldText
        {
            set { _oldText = value; }
            get { return _oldText; }
        }

        /// <summary>
        /// Hands the list to the popup, which ignores empty lists, and then rebuilds the hover
        /// rectangles. The getter returns null when the list box's DataSource is not a list of this
        /// type.
        /// </summary>
        public List<DorpDownPair<string, object>> DataSource
        {
            set
            {
                if (value != null)
                {
                    this.DropDownForm.ListDataSource = value;
                    this.DropDownForm.UpdateDropDownListItemRecs();
                }
            }
            get
            {
                return this.DropDownForm.ListDataSource;
            }
        }

        /// <summary>
        /// This property is write-only and null is ignored. A value found in the list moves the
        /// list box selection, which can raise SelectedIndexChanged and flow back into
        /// DorpDownSelectItem.
        /// </summary>
        public object SelectedValue
        {
            set
            {
                if (value != null)
                    this.DropDownForm.ListBox_DataSource.SelectedValue = value;
            }
        }

        public ListBox.ObjectCollection Items
        {
            get { return this.DropDownForm.ListBox_DataSource.Items; }
        }


        /// <summary>
        /// Null or empty names are ignored. Every new data source assignment resets DisplayMember
        /// to "Name" and ValueMember to "Value".
        /// </summary>
        public string DisplayMember
        {
            set
            {
                if (!string.IsNullOrEmpty(value))
                    DropDownForm.ListBox_DataSource.DisplayMember = value;
            }
            get
            {
                return DropDownForm.ListBox_DataSource.DisplayMember;
            }
        }

        public string ValueMember
        {
            set
            {
                if (!string.IsNullOrEmpty(value))
                    DropDownForm.ListBox_DataSource.ValueMember = value;
            }
            get
            {
                return DropDownForm.ListBox_DataSource.ValueMember;
            }
        }


        public Image CheckedBackPic
        {
            set { this.checkedButton_On.CheckedBackPic = value; }
            get { return checkedButton_On.CheckedBackPic; }
        }

        public Image UnCheckedBackPic
        {
            set { checkedButton_On.UnCheckedBackPic = value; }
            get { return checkedButton_On.UnCheckedBackPic; }
        }

        private Image unAvailablePic;

        /// <summary>
        /// When the control is disabled, DrawImage stretches this image to the control width.
        /// Assigning it repaints the control.
        /// </summary>
        public Image UnEnablePic
        {
            set { this.unAvailablePic = value; this.Invalidate(); }
            get { return unAvailablePic; }
        }



        /// <summary>
        /// Reads and writes the inner button's text instead of the myText field in ControlBase.
        /// </summary>
        public override string MyText
        {
            get { return this.checkedButton_On.MyText; }
            set { this.checkedButton_On.MyText = value; }
        }

        /// <summary>
        /// Created once with the control, then shown and hidden rather than recreated.
        /// </summary>
        private DropDownListForm DropDownForm = new DropDownListForm();

        public ComboFormBox()
        {
            InitializeComponent();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }

        /// <summary>
        /// The popup handlers are attached only here, so a pick made before Load never reaches
        /// DorpDownSelectItem.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            DropDownForm.DrowDownListSelectIndexChanged += new SelectedItemChangedEventHandle<string, object>(filterTypeForm_DrowDownListSelectIndexChanged);
            this.DropDownForm.Deactivate += FormHide;
            this.DropDownForm.Scroll += DropDownForm_Scroll;
        }

        public void UpdateItemRec()
        {
            DropDownForm.UpdateDropDownListItemRecs();
        }

        public void filterTypeForm_DrowDownListSelectIndexChanged(object sender, SelectedItemedEventArgs<string, object> e)
        {
            DorpDownSelectItem = e.SelectedItem;
        }
        /// <summary>
        /// 获取下拉框的背景颜色
        /// </summary>
        public Color ListBackColor
        {
            set { DropDownForm.ListBackColor = value; }
            get { return DropDownForm.ListBackColor; }
        }

        /// <summary>
        /// The hover rectangles are multiples of the item height, so changing the height rebuilds
        /// them.
        /// </summary>
        public int ListItemHeight
        {
            set { DropDownForm.ListItemHeight = value; DropDownForm.UpdateDropDownListItemRecs(); }
            get { return DropDownForm.ListItemHeight; }
        }

        /// <summary>
        /// Only the change to checked opens the popup; FormHide flips the button back. The popup's
        /// screen position is the button's bottom edge plus the bottom padding. For example, a
        /// button with Top -2, Height 20 and no padding puts the popup at client y 18.
        /// </summary>
        private void checkedButton_On_CheckedChanged(object sender, EventArgs e)
        {
            if (checkedButton_On.Checked == true)
            {
                DropDownForm.Location = this.PointToScreen(new Point(this.checkedButton_On.Left, this.checkedButton_On.Top + this.checkedButton_On.Height + this.Padding.Bottom));
                DropDownForm.Show();
                DropDownForm.BringToFront();
            }
        }
        /// <summary>
        /// Keeps the button filling the whole control and makes the popup exactly as wide as the
        /// control.
        /// </summary>
        private void ComboFormBox_SizeChanged(object sender, EventArgs e)
        {
            this.checkedButton_On.Height = this.Height;
            this.checkedButton_On.Width = this.Width;
            this.DropDownForm.Width = this.Width;
        }

        private void ComboFormBox_Leave(object sender, EventArgs e)
        {
            DropDownForm.Hide();
        }

        /// <summary>
        /// Runs when the popup loses activation. Flipping Checked returns the button to false after
        /// an open, so the next press raises CheckedChanged with true again.
        /// </summary>
        private void FormHide(object sender, EventArgs e)
        {
            DropDownForm.Hide();
            checkedButton_On.Checked = !checkedButton_On.Checked;
        }

        void DropDownForm_Scroll(object sender, ScrollEventArgs e)
        {
            DropDownForm.Hide();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            DrawImage(e);
            base.OnPaint(e);
        }

        /// <summary>
        /// Picks the background image. When enabled it uses UnCheckedBackPic as is. When disabled
        /// it stretches UnEnablePic, or else passes UnCheckedBackPic through GetUnEnableImage
        /// twice. Images created here are disposed after drawing, while the property images are
        /// kept.
        /// </summary>
        private void DrawImage(PaintEventArgs e)
        {
            Rectangle rect = this.ClientRectangle;
            // Under PaintIts the clip origin is where this control sits on the foreign surface, so
            // the rectangle moves there.
            if (this.IsExternalPaint)
            {
                rect.Offset(e.ClipRectangle.Location);
            }
            Image im = null;
            if (!this.Enabled)
            {
                if (UnEnablePic != null)
                {
                    im = DrawHelper.HorizontalStretchImage(UnEnablePic, this.Size, 5);
                }
                else if (UnCheckedBackPic != null)
                {
                    // The first pass is only an intermediate image and is disposed straight after
                    // the second pass.
                    Image grey = DrawHelper.GetUnEnableImage((Bitmap)UnCheckedBackPic);
                    im = DrawHelper.GetUnEnableImage((Bitmap)grey);
                    grey.Dispose();
                }
            }
            else
            {
                im = UnCheckedBackPic;
            }
            e.Graphics.DrawImage(im, rect);
            // A reference comparison tells the property images apart from images created in this
            // call.
            if (im != UnEnablePic && im != UnCheckedBackPic)
            {
                im.Dispose();
            }
        }

        private System.ComponentModel.IContainer components = null;

        private CheckedButton checkedButton_On;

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
            this.checkedButton_On = new CheckedButton();
            this.SuspendLayout();
            //
            // checkedButton_On
            //
            this.checkedButton_On.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_On.Checked = false;
            this.checkedButton_On.CheckedBackPic = Resources.ComboBox_Checked;
            this.checkedButton_On.CheckText = null;
            this.checkedButton_On.ControlID = ((ushort)(0));
            this.checkedButton_On.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_On.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_On.ForeColor = System.Drawing.Color.White;
            this.checkedButton_On.ImageLeftRightSpiltWidth = 15;
            this.checkedButton_On.IsAutoSpiltStretchGB = true;
            this.checkedButton_On.IsExternalPaint = false;
            this.checkedButton_On.IsSetp = false;
            this.checkedButton_On.LinkControlID = ((ushort)(0));
            this.checkedButton_On.Location = new System.Drawing.Point(0, -2);
            this.checkedButton_On.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_On.Name = "checkedButton_On";
            this.checkedButton_On.Padding = new System.Windows.Forms.Padding(0, 0, 12, 0);
            this.checkedButton_On.Size = new System.Drawing.Size(76, 21);
            this.checkedButton_On.TabIndex = 0;
            this.checkedButton_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_On.UnCheckedBackPic = Resources.ComboBox_Unchecked;
            this.checkedButton_On.UnCheckText = null;
            this.checkedButton_On.UnEnablePic = Resources.ComboBox_Unchecked;
            this.checkedButton_On.CheckedChanged += new System.EventHandler(this.checkedButton_On_CheckedChanged);
            //
            // ComboFormBox
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.checkedButton_On);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ComboFormBox";
            this.Size = new System.Drawing.Size(80, 20);
            this.Leave += new System.EventHandler(this.ComboFormBox_Leave);
            this.SizeChanged += new System.EventHandler(this.ComboFormBox_SizeChanged);
            this.ResumeLayout(false);
        }

    }

    /// <summary>
    /// Event payload that carries the picked pair; it does not derive from EventArgs.
    /// </summary>
    public class SelectedItemedEventArgs<T1, T2>
    {
        public DorpDownPair<T1, T2> SelectedItem { get; set; }
    }


    /// <summary>
    /// Borderless popup with no taskbar entry. Its height follows the item count, within its
    /// minimum and maximum size limits.
    /// </summary>
    public class DropDownListForm : Form
    {
        #region 设置DataSource
        /// <summary>
        /// Null or empty lists are ignored and the old items stay. From a non-UI thread the update
        /// is posted with BeginInvoke, and the setter returns before the update runs.
        /// </summary>
        public List<DorpDownPair<string, object>> ListDataSource
        {
            set
            {
                if (value != null && value.Count > 0)
                {
                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke(new ListBoxDataSourceUpdate(ListBox_DataSourceUpdate), new object[] { value });
                        return;
                    }
                    else
                    {
                        ListBox_DataSourceUpdate(value);
                    }
                }

            }
            get { return ListBox_DataSource.DataSource as List<DorpDownPair<string, object>>; }
        }

        private delegate void ListBoxDataSourceUpdate(List<DorpDownPair<string, object>> value);

        private void ListBox_DataSourceUpdate(List<DorpDownPair<string, object>> value)
        {
            // Clearing first forces a rebind even when the same list instance is assigned again,
            // so the items reflect its current contents.
            this.ListBox_DataSource.DataSource = null;

            ListBox_DataSource.DataSource = value;

            // Binds to the pair's Name and Value properties, which replaces any members set
            // earlier through ComboFormBox.
            ListBox_DataSource.DisplayMember = "Name";

            ListBox_DataSource.ValueMember = "Value";

            // For example, 5 items at 20 pixels make the form 100 pixels tall.
            this.Height = value.Count * this.ListItemHeight;
        }
        #endregion
        public Color ListBackColor
        {
            set { ListBox_DataSource.BackColor = value; }
            get { return ListBox_DataSource.BackColor; }
        }

        public int ListItemHeight
        {
            set { ListBox_DataSource.ItemHeight = value; }
            get { return ListBox_DataSource.ItemHeight; }
        }

        public event SelectedItemChangedEventHandle<string, object> DrowDownListSelectIndexChanged;
        /// <summary>
        /// Fires only for a non-null selection. The item is cast with "as", so an item of another
        /// type gives a null SelectedItem, which DorpDownSelectItem ignores.
        /// </summary>
        private void ListBox_DataSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ListBox_DataSource.SelectedItem != null)
            {
                if (DrowDownListSelectIndexChanged != null)
                {
                    SelectedItemedEventArgs<string, object> DrowDownListEvenArgs = new SelectedItemedEventArgs<string, object>()
                    {
                        SelectedItem = ListBox_DataSource.SelectedItem as DorpDownPair<string, object>
                    };
                    DrowDownListSelectIndexChanged(sender, DrowDownListEvenArgs);
                }
            }
        }

        public DropDownListForm()
        {
            InitializeComponent();
            Init();
        }
        private void Init()
        {
            ListBox_DataSource.Dock = DockStyle.Fill;
            ListBox_DataSource.BackColor = Color.NavajoWhite;
            ListBox_DataSource.SelectedIndexChanged += new EventHandler(ListBox_DataSource_SelectedIndexChanged);
            ListBox_DataSource.Click += new EventHandler(ListBox_DataSource_Click);
            ListBox_DataSource.KeyUp += new KeyEventHandler(ListBox_DataSource_KeyUp);
            ListBox_DataSource.DrawItem += new DrawItemEventHandler(ListBox_DataSource_DrawItem);
            ListBox_DataSource.MeasureItem += new MeasureItemEventHandler(ListBox_DataSource_MeasureItem);
            ListBox_DataSource.MouseMove += new MouseEventHandler(ListBox_DataSource_MouseMove);
        }

        /// <summary>
        /// In OwnerDrawVariable mode, this handler gives every item the same ListItemHeight.
        /// </summary>
        void ListBox_DataSource_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            e.ItemHeight = this.ListItemHeight;
        }

        /// <summary>
        /// Paints the default background, the focus rectangle and the pair's Name. An empty list
        /// skips painting.
        /// </summary>
        void ListBox_DataSource_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (ListBox_DataSource.Items.Count > 0)
            {
                e.DrawBackground();
                e.DrawFocusRectangle();
                e.Graphics.DrawString((ListBox_DataSource.Items[e.Index] as DorpDownPair<string, object>).Name, e.Font, new SolidBrush(e.ForeColor), e.Bounds);
            }
        }

        void ListBox_DataSource_KeyUp(object sender, KeyEventArgs e)
        {
            //13为回车
            if (e.KeyValue == 13)
            {
                this.Hide();
            }
        }

        /// <summary>
        /// Hand-drawn hover effect. Each cached rectangle is shifted up by TopIndex times
        /// ItemHeight to match the scrolled list. For example, with TopIndex 2 and height 20, item
        /// 3 at y 60 is tested at y 20. The item under the pointer is filled blue with text in the
        /// form's back color, and the others are repainted in the list colors.
        /// </summary>
        void ListBox_DataSource_MouseMove(object sender, MouseEventArgs e)
        {
            Graphics g = ListBox_DataSource.CreateGraphics();
            // Indexes Items with the rectangle index, so the rectangle list must match Items one
            // to one.
            for (int i = 0; i < DropDownListItemRecs.Count; i++)
            {
                Rectangle itemRec = DropDownListItemRecs[i];
                itemRec.Offset(0, -ListBox_DataSource.TopIndex * ListBox_DataSource.ItemHeight);
                if (itemRec.Contains(e.Location))
                {
                    g.FillRectangle(new SolidBrush(Color.FromArgb(38, 98, 223)), itemRec);
                    g.DrawString((ListBox_DataSource.Items[i] as DorpDownPair<string, object>).Name, this.Font, new SolidBrush(this.BackColor), itemRec);
                }
                else
                {
                    g.FillRectangle(new SolidBrush(this.ListBackColor), itemRec);
                    g.DrawString((ListBox_DataSource.Items[i] as DorpDownPair<string, object>).Name, this.Font, new SolidBrush(this.ForeColor), itemRec);
                }

            }
            g.Dispose();
        }



        void ListBox_DataSource_Click(object sender, EventArgs e)
        {
            this.Hide();
        }
        /// <summary>
        /// Holds one rectangle per item in unscrolled list coordinates.
        /// </summary>
        private List<Rectangle> DropDownListItemRecs = new List<Rectangle>();

        /// <summary>
        /// Marshals to the UI thread with BeginInvoke when called from another thread.
        /// </summary>
        public void UpdateDropDownListItemRecs()
        {
            if (this.InvokeRequired)
                this.BeginInvoke(new UpdateDropDownListItemRECS(UpdatedDropDownListItemRecs));
            else
                UpdatedDropDownListItemRecs();
        }

        private delegate void UpdateDropDownListItemRECS();

        /// <summary>
        /// Sets the form height to the item count times the item height. It then stacks full-width
        /// rectangles down from y 0 in ItemHeight steps. For example, three items of height 20 give
        /// tops 0, 20 and 40 and a height of 60.
        /// </summary>
        private void UpdatedDropDownListItemRecs()
        {
            this.Height = ListBox_DataSource.Items.Count * this.ListItemHeight;
            DropDownListItemRecs.Clear();
            int x = 0;
            int y = 0;
            for (int i = 0; i < ListBox_DataSource.Items.Count; i++)
            {
                Rectangle itemRec = new Rectangle(x, y, ListBox_DataSource.Width, ListBox_DataSource.ItemHeight);
                DropDownListItemRecs.Add(itemRec);
                y += ListBox_DataSource.ItemHeight;
            }
        }

        /// <summary>
        /// Public so that ComboFormBox can bind, select and read items directly.
        /// </summary>
        public ListBox ListBox_DataSource;

        private System.ComponentModel.IContainer components = null;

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
            this.ListBox_DataSource = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            //
            // ListBox_DataSource
            //
            this.ListBox_DataSource.BackColor = System.Drawing.Color.NavajoWhite;
            this.ListBox_DataSource.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ListBox_DataSource.FormattingEnabled = true;
            this.ListBox_DataSource.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ListBox_DataSource.Location = new System.Drawing.Point(0, 0);
            this.ListBox_DataSource.Name = "ListBox_FilterType";
            this.ListBox_DataSource.Size = new System.Drawing.Size(50, 144);
            this.ListBox_DataSource.TabIndex = 0;
            this.ListBox_DataSource.Margin = new System.Windows.Forms.Padding(6);
            //
            // DropDownListForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(80, 156);
            this.ControlBox = false;
            this.Controls.Add(this.ListBox_DataSource);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(160, 300);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(36, 0);
            this.Name = "DropDownListForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.ResumeLayout(false);
        }

    }

    /// <summary>
    /// The list binds to the property names Name and Value, so renaming them breaks the display and
    /// value binding.
    /// </summary>
    public class DorpDownPair<T1, T2>
    {
        public T1 Name { get; set; }
        public T2 Value { get; set; }
        public DorpDownPair(T1 name, T2 value)
        {
            this.Name = name;
            this.Value = value;
        }
    }
}
