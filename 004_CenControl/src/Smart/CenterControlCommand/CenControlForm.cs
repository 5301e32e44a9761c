/*
 * Builds a hex command string for a device from a one-row grid of editors: processor type,
 * processor index, item, four value bytes V0–V3, begin and end channel, and a checksum. Choosing a
 * processor type fills the item list and sets the index and channel ranges. Choosing an item
 * places one editor per ByteScaleBase over the value columns and maps each editor to its scale in
 * ControlByteScaleBaeDic. Every editor change goes through ReceiveValueDataChanged, which converts
 * the editor's value into bytes in V0V1V2V3List, or into ByteBiggerList for long digit strings,
 * and then AutoCmdData rewrites textBox_cmd and txtCheckSum. The window has no border and is
 * dragged by its top panel; at load it places itself below the form held in Tag.
 */
namespace Smart.CenterControlCommand
{
    using CenControl.Common;
    using CenControl.Lib;
    using CenControl.Properties;
    using CenControl.UserControls;
    using ZenriLor;
    using Smart.Basic;
    using Smart.Common.Lib;
    using Smart.WinUI.UserControls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// 中控命令
    /// </summary>
    public class CenControlForm : Form
    {
        #region 常量

        /// <summary>
        /// Number of value byte slots. The constructor creates this many editors of each kind, and
        /// the value loops run over indices 0..3.
        /// </summary>
        internal const int V0V1V2V3Count = 4;

        /// <summary>
        /// Grid column index of V0. Value slot n lives in column 3 + n, after the type, index and
        /// item columns.
        /// </summary>
        internal const int V0ControlPos = 3;

        #endregion

        #region 构造函数

        /// <summary>
        /// 中控命令
        /// </summary>
        public CenControlForm()
        {
            // Must run first, because it creates rowMergeView1, textBox_cmd and the buttons used
            // below.
            InitializeComponent();
            // RcvEventData queues incoming IPC data into this helper, and AutoCmdData reads its
            // generated-message list.
            this.specMsgHelp = new SpecialMessageHelp(this);
            // Loaded from Config\Logo.ico under the startup folder. If that file is missing, the
            // Icon constructor throws and the form is never built.
            this.Icon = new Icon(Path.Combine(Application.StartupPath, "Config\\Logo.ico"));
            EnableDoubleBuffering();
          
            // Slots are added in V0..V3 order, so the list index equals a scale's Offset. Later
            // code only replaces entries by index and never adds or removes them.
            this.V0V1V2V3List.Add(this.V0Value);
            this.V0V1V2V3List.Add(this.V1Value);

            this.V0V1V2V3List.Add(this.V2Value);
            this.V0V1V2V3List.Add(this.V3Value);
            // The grid's columns come from the ten table columns added below, and the width and
            // header code indexes them as Columns[0..9] in that order.
            DataTable tb = new DataTable();
            this.rowMergeView1.DataSource = tb;
            DataRow row = tb.NewRow();
            tb.Columns.Add("DgParamType");
            tb.Columns.Add("DgParmaIndex");
            tb.Columns.Add("DgItem");
            tb.Columns.Add("DgValue0");
            tb.Columns.Add("DgValue1");
            tb.Columns.Add("DgValue2");
            tb.Columns.Add("DgValue3");
            tb.Columns.Add("DgBeginChannel");
            tb.Columns.Add("DgEndChannel");
            tb.Columns.Add("DgChekcSum");

            // The first row stays blank. The editor controls are laid over it at y = columHeight,
            // directly under the header.
            row["DgParamType"] = "";
            row["DgParmaIndex"] = "";
            row["DgItem"] = "";
            row["DgValue0"] = "";
            row["DgValue1"] = "";
            row["DgValue2"] = "";
            row["DgValue3"] = "";
            row["DgBeginChannel"] = "";
            row["DgEndChannel"] = "";
            row["DgChekcSum"] = "";

        
            // These widths match the static widths used to compute each overlay's X position, so
            // every editor lines up with its column.
            rowMergeView1.Columns[0].Width = ProcTypeWidth;
            rowMergeView1.Columns[1].Width = ProcIndexWidth;
            rowMergeView1.Columns[2].Width = ItemWidth;
            rowMergeView1.Columns[3].Width = ValueWidth;
            rowMergeView1.Columns[4].Width = ValueWidth;
            rowMergeView1.Columns[5].Width = ValueWidth;
            rowMergeView1.Columns[6].Width = ValueWidth;
            rowMergeView1.Columns[7].Width = ChannelWidth;
            rowMergeView1.Columns[8].Width = ChannelWidth;
            rowMergeView1.Columns[9].Width = CheckSumWidth;
            tb.Rows.Add(row);
            // Thirty extra empty rows are added. The grid is 42 pixels high with no scroll bars,
            // so the header and the first row are what shows.
            for (int i = 0; i < 30; i++)
            {
                DataRow row1 = tb.NewRow();
                tb.Rows.Add(row1);
            }
            rowMergeView1.ColumnHeadersHeight = columHeight;
            this.rowMergeView1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.rowMergeView1.AllowUserToResizeColumns = false;
            this.rowMergeView1.AllowUserToResizeRows = false;
            this.rowMergeView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.rowMergeView1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.rowMergeView1.Columns[0].HeaderText = Resources.ProcessorType;
            this.rowMergeView1.Columns[1].HeaderText = Resources.ProcessorIndex;
            this.rowMergeView1.Columns[2].HeaderText = Resources.Item;
            this.rowMergeView1.Columns[3].HeaderText = "V0";
            this.rowMergeView1.Columns[4].HeaderText = "V1";
            this.rowMergeView1.Columns[5].HeaderText = "V2";
            this.rowMergeView1.Columns[6].HeaderText = "V3";
            this.rowMergeView1.Columns[7].HeaderText = Resources.BeginChannel;
            this.rowMergeView1.Columns[8].HeaderText = Resources.EndChannel;
            this.rowMergeView1.Columns[9].HeaderText = Resources.CheckSum;

            // The type combo becomes a child of the grid at x = ProcTypeLocationX (0), over the
            // first row of column 0.
            this.cbProcType.Height = columHeight;
            this.cbProcType.SelectedIndexChanged += new EventHandler(this.cbProcType_SelectedIndexChanged);
            this.cbProcType.MeasureItem += new MeasureItemEventHandler(this.combox_MeasureItem);
            this.cbProcType.DrawItem += new DrawItemEventHandler(this.combox_DrawItem);
            this.cbProcType.DrawMode = DrawMode.OwnerDrawFixed;
            this.rowMergeView1.Controls.Add(this.cbProcType);
            this.cbProcType.Location = new Point(ProcTypeLocationX, columHeight);
       
            // The index box sits at ProcIndexLocationX (130). Its range is set per processor type
            // in cbProcType_SelectedIndexChanged.
            this.nudProcIndex.Height = columHeight;
            this.nudProcIndex.ValueChanged += new EventHandler(this.nudProcIndex_ValueChanged);
            this.cbItem.DrawMode = DrawMode.OwnerDrawFixed;
            this.nudProcIndex.Enabled = true;
            this.rowMergeView1.Controls.Add(this.nudProcIndex);
            this.nudProcIndex.Location = new Point(ProcIndexLocationX, columHeight);
            // The item combo sits at ItemLocationX (225). Its list is filled from the selected
            // processor type's ItemDic.
            this.cbItem.Location = new Point(ItemLocationX, columHeight);
            this.cbItem.SelectedIndexChanged += new EventHandler(this.cbItem_SelectedIndexChanged);
            this.cbItem.DrawItem += new DrawItemEventHandler(this.combox_DrawItem);
            this.cbItem.MeasureItem += new MeasureItemEventHandler(this.combox_MeasureItem);
            this.cbItem.DrawMode = DrawMode.OwnerDrawFixed;
            this.rowMergeView1.Controls.Add(this.cbItem);


            // Channels start as 1..68. cbProcType_SelectedIndexChanged lowers the maximum to 63
            // for some types, and AutoCmdData sends value − 1, so the byte on the wire is 0..67.
            this.nudBeginChannel.Maximum = new decimal(68);
            this.nudBeginChannel.Minimum = decimal.One;
            this.nudBeginChannel.Value = decimal.One;
            this.cbItem.DrawMode = DrawMode.OwnerDrawFixed;
            this.nudBeginChannel.ValueChanged += new EventHandler(this.nudBeginChannel_ValueChanged);
            this.rowMergeView1.Controls.Add(this.nudBeginChannel);
            this.nudBeginChannel.Location = new Point(BenginChannelLocationX, columHeight);

            // The end channel uses the same 1..68 range and is also sent as value − 1.
            this.nudEndChannel.Maximum = new decimal(68);
            this.nudEndChannel.Minimum = decimal.One;
            this.nudEndChannel.Value = decimal.One;
            this.cbItem.DrawMode = DrawMode.OwnerDrawFixed;
            this.nudEndChannel.ValueChanged += new EventHandler(this.nudEndChannel_ValueChanged);
            this.rowMergeView1.Controls.Add(this.nudEndChannel);
            this.nudEndChannel.Location = new Point(EndChannelLocationX, columHeight);
            // Read-only display of the last checksum byte; CenControlForm_Load disables it.
            this.rowMergeView1.Controls.Add(this.txtCheckSum);
            this.txtCheckSum.Location = new Point(CheckSumLocationX, columHeight);
      

            // One text box, one combo and one numeric box are made per value slot. GetValueControl
            // picks the one at a scale's Offset, so the same objects are reused across item
            // changes and keep the handlers attached here.
            for (int loop = 0; loop < V0V1V2V3Count; loop++)
            {
                this.ValueTextBoxList.Add(new TextBox());
                this.ValueComboBoxList.Add(new ComboBox());
                this.ValueNumericUpDownList.Add(new CenControlNumericUpDown());
            }
            for (int loop = 0; loop < V0V1V2V3Count; loop++)
            {
                // Each value text box gets the Shift+3 handling in CenControlForm_KeyDown.
                this.ValueTextBoxList[loop].KeyDown += this.CenControlForm_KeyDown;
                this.ValueTextBoxList[loop].TextChanged += new EventHandler(this.TextBox_TextChanged);
                this.ValueComboBoxList[loop].SelectedIndexChanged += new EventHandler(this.ComboBox_SelectedIndexChanged);
                this.ValueNumericUpDownList[loop].ValueChanged += new EventHandler(this.NumericUpDown_ValueChanged);
                // Numeric boxes get the row height so they fit inside the first grid row.
                this.ValueNumericUpDownList[loop].Height = cellHeight;
                this.ValueComboBoxList[loop].DropDownStyle = ComboBoxStyle.DropDownList;

                // Value combos are owner-drawn through combox_DrawItem and combox_MeasureItem,
                // like the type and item combos.
                this.ValueComboBoxList[loop].DrawItem += new DrawItemEventHandler(this.combox_DrawItem);
                this.ValueComboBoxList[loop].MeasureItem += new MeasureItemEventHandler(this.combox_MeasureItem);
                this.ValueComboBoxList[loop].DrawMode = DrawMode.OwnerDrawFixed;
            }

            // When the current vertex reports a serial-reply change, the reply button is updated
            // and a fixed reply frame replaces the command text.
            VertexCollectionManager.CurrentVertex.SetSerialReply += this.CurrentVertex_SetSerialReply;
        }

        #endregion

        #region 字段属性

        /// <summary>
        /// Four UV slots for V0..V3. Code reads a slot, changes V_255 and stores the slot back at
        /// the same index in V0V1V2V3List.
        /// </summary>
        private UV V0Value;

        private UV V1Value;

        private UV V2Value;

        private UV V3Value;

        private bool setTopMost;

        /// <summary>
        /// The setter does nothing when the value is unchanged. Otherwise it keeps the form's
        /// TopMost and the pin button's checked state in step and repaints the button.
        /// </summary>
        public bool SetTopMost
        {
            get
            {
                return this.setTopMost;
            }
            set
            {
                if (value != this.setTopMost)
                {
                    this.setTopMost = value;
                    this.TopMost = value;
                    this.checkedButton_mostTop.Checked = value;
                    this.checkedButton_mostTop.Invalidate(true);
                }
            }
        }

        /// <summary>
        /// Item code byte taken from procTypeBase.ItemIndexDic for the selected item index.
        /// AutoCmdData sends it as the third byte after the prefix and adds it to the checksum.
        /// </summary>
        internal byte ItemValue { get; private set; }

        internal List<TextBox> ValueTextBoxList = new List<TextBox>();

        internal List<ComboBox> ValueComboBoxList = new List<ComboBox>();

        internal List<CenControlNumericUpDown> ValueNumericUpDownList = new List<CenControlNumericUpDown>();

        /// <summary>
        /// Maps each value editor currently on screen to its scale. The change handlers ignore any
        /// control that is not a key here, so filler boxes and editors from a previous item do not
        /// trigger rebuilds.
        /// </summary>
        internal Dictionary<Control, ByteScaleBase> ControlByteScaleBaeDic = new Dictionary<Control, ByteScaleBase>();

        /// <summary>
        /// One ToolTip per control. It is created on the first SetTipText call and reused
        /// afterwards.
        /// </summary>
        internal Dictionary<Control, ToolTip> ControlTipDic = new Dictionary<Control, ToolTip>();

        /// <summary>
        /// Set from nudProcIndex as an sbyte. AutoCmdData reads nudProcIndex.Value itself when
        /// building frames.
        /// </summary>
        internal sbyte ProcIndexValue;

        internal ComboBox cbProcType = new ComboBox();
        internal CenControlNumericUpDown nudProcIndex = new CenControlNumericUpDown();
        internal ComboBox cbItem = new ComboBox();
        internal CenControlNumericUpDown nudBeginChannel = new CenControlNumericUpDown();
        internal CenControlNumericUpDown nudEndChannel = new CenControlNumericUpDown();
        internal TextBox txtCheckSum = new TextBox();
        /// <summary>
        /// Editors in the order they were placed: first one per scale, then disabled filler boxes.
        /// AddValueControl sums the widths of earlier entries to place the next one.
        /// </summary>
        internal List<Control> ValueControlList = new List<Control>();

        /// <summary>
        /// Set whenever the processor type changes. GetControlValue reads its ProcTypeID and
        /// ItemIndexDic to apply type-specific scaling.
        /// </summary>
        internal ProcTypeBase procTypeBase { get; private set; }

        /// <summary>
        /// "A5AC" for set and "A5AD" for query, assigned by radioCheckButton_CheckedChanged.
        /// AutoCmdData picks its prefix from the set button's Checked state.
        /// </summary>
        internal string CenControlGuidCode { get; private set; }

        internal List<UV> V0V1V2V3List = new List<UV>();

        /// <summary>
        /// Character codes of the digits, '#' and '*' typed into a multi-column big-number text
        /// box. When this list is non-empty, AutoCmdData emits six-byte frames instead of the
        /// normal frame.
        /// </summary>
        internal List<byte> ByteBiggerList = new List<byte>();

        /// <summary>
        /// Scratch list of six UVs, refilled for each frame AutoCmdData builds.
        /// </summary>
        internal List<UV> V0V1V2V3BiggerList = new List<UV>();

        /// <summary>
        /// Maps each scale to the full scale list of its item. A scale that is already a key keeps
        /// its first list.
        /// </summary>
        internal Dictionary<ByteScaleBase, List<ByteScaleBase>> InvertByteScallBaseDic = new Dictionary<ByteScaleBase, List<ByteScaleBase>>();

        private SpecialMessageHelp specMsgHelp { get; set; }
        #endregion

        #region 事件

        /// <summary>
        /// Raised by the Close button. The form does not close itself here.
        /// </summary>
        public event EventHandler<EventArgs> ExitEvent;

        #endregion

        #region 方法


        /// <summary>
        /// The sender is a ByteScaleBase, not a control. Any other sender skips the update and only
        /// logs. Editor handlers and AddValueControl both come through here.
        /// </summary>
        public void ReceiveValueDataChanged(object sender, EventArgs e)
        {
            // For a scale, the control's current value is converted into slot bytes first, so
            // AutoCmdData sees the new bytes.
            ByteScaleBase receivedByteScaleBase = sender as ByteScaleBase;
            if (receivedByteScaleBase != null)
            {
                this.GetV0V1V2V3Value(receivedByteScaleBase);
                this.AutoCmdData();
            }
            Console.WriteLine("自定义控件有更改时通知AutoCmdData");
        }

        /// <summary>
        /// Queues the copied data on the UI thread through BeginInvoke. Objects that are not
        /// CenControlEventArgs are ignored. The form's handle must exist for BeginInvoke to work.
        /// </summary>
        public void RcvEventData(object obj)
        {
            CenControlEventArgs args = obj as CenControlEventArgs;
            if (args != null)
            {
                this.BeginInvoke(new Action(
                    () =>
                    {
                        this.specMsgHelp.AddIPCMessageQueue(args.CopyData);
                    }
                    ));
            }
        }

        /// <summary>
        /// Appends to the current command text without clearing it.
        /// </summary>
        public void RcvCmdData(string strCmd)
        {
            this.textBox_cmd.MyText = this.textBox_cmd.MyText + strCmd;
        }

        /// <summary>
        /// With isDelTextBoxCmd true, the text is cleared first, so the result is just strCmd.
        /// </summary>
        public void RcvCmdData(string strCmd,Boolean isDelTextBoxCmd)
        {
            Console.WriteLine("RcvCmdData前的textBox_cmd.MyText是{0}\n", this.textBox_cmd.MyText);
            if (isDelTextBoxCmd)
            {
                this.textBox_cmd.MyText = string.Empty;
            }
            this.textBox_cmd.MyText = this.textBox_cmd.MyText + strCmd;
            Console.WriteLine("RcvCmdData后的strCmd{0}和textBox_cmd.MyText是{1}\n", strCmd, this.textBox_cmd.MyText);
        }

        /// <summary>
        /// Together, ReleaseCapture and SendMessage let the borderless window be dragged like a
        /// captioned one.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern bool ReleaseCapture();

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// Sending WM_NCLBUTTONDOWN with HT_CAPTION makes Windows treat the press as a title-bar
        /// press and start a window move.
        /// </summary>
        private const int WM_NCLBUTTONDOWN = 0xA1;
        private const int HT_CAPTION = 0x2;

        private void CenControlForm_MouseDown(object sender, MouseEventArgs e)
        {
            // Dragging only starts for the left button in the Normal window state. The
            // non-short-circuit & still evaluates both conditions.
            if ((e.Button == MouseButtons.Left) & (this.WindowState == FormWindowState.Normal))
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        #endregion

        #region 窗体事件
        private void CurrentVertex_SetSerialReply(object sender, NetEventArgs e)
        {
            // The button mirrors the vertex's IsReply. SetReplyOrder then overwrites the command
            // text with a fixed reply frame.
            this.checkedButton_replay.Checked = VertexCollectionManager.CurrentVertex.IsReply;
            this.SetReplyOrder(this.checkedButton_replay);
        }

        /// <summary>
        /// Order matters here. Binding the type names and selecting index 0 leads to
        /// cbProcType_SelectedIndexChanged, which fills cbItem; that in turn runs
        /// cbItem_SelectedIndexChanged, AddValueControl and AutoCmdData. ChangeLanguage later
        /// rebinds the type list and selects index 0 again.
        /// </summary>
        private void CenControlForm_Load(object sender, EventArgs e)
        {
            this.cbProcType.Width = ProcTypeWidth;
            this.cbProcType.DropDownStyle = ComboBoxStyle.DropDownList;

            this.nudProcIndex.Width = ProcIndexWidth;

            this.cbItem.Width = ItemWidth;
            this.cbItem.DropDownStyle = ComboBoxStyle.DropDownList;

            // Disabled, so the checksum box is display only.
            this.txtCheckSum.Enabled = false;
            this.txtCheckSum.Width = CheckSumWidth;
       
           this.cbProcType.DataSource = ProcessorInfo.ComboxTypeName.Values.ToList<string>();
            this.cbProcType.SelectedIndex = 0;

            this.nudBeginChannel.Width = ChannelWidth;
            this.nudEndChannel.Width = ChannelWidth;

            // Only the button's state is set here. SetTopMost and the form's TopMost are changed
            // when the button is clicked.
            this.checkedButton_mostTop.Checked = true;
            // Starting in set mode means the first command frames begin with A5AC.
            this.radioCheckButton_set.Checked = true;

            // Needs Tag to hold the parent Form; see ShowPosition.
            this.ShowPosition();

            this.InitOperationRadioButton();
            this.ChangeLanguage();
            this.InitRowMergeView();
            this.InitControlEvent();
        }

        /// <summary>
        /// Turning sorting off keeps a header click from reordering rows, so row 0 stays under the
        /// overlaid editors.
        /// </summary>
        private void InitRowMergeView()
        {
            foreach (DataGridViewColumn item in this.rowMergeView1.Columns)
            {
                item.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // Header background colour; EnableHeadersVisualStyles is off, so this colour is used.
            this.rowMergeView1.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(48, 54, 66);
        }

        private void InitControlEvent()
        {
            // The panel and its label also act as drag handles for the window.
            this.panel_operation.MouseDown += CenControlForm_MouseDown;
            this.label_cmd.MouseDown += CenControlForm_MouseDown;
            this.rowMergeView1.MouseDown += rowMergeView1_MouseDown;
   
        }

        /// <summary>
        /// Translates the grid-relative press into form coordinates by adding the grid's Y.
        /// Example: the grid is at y = 26 and a header click has e.Y = 10, giving 36; the limit is
        /// panel Y 2 + height 22 + columHeight 21 = 45, so the drag starts. A first-row click with
        /// e.Y = 30 gives 56, so it does not.
        /// </summary>
        void rowMergeView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                RowMergeView view = sender as RowMergeView;
                if (view != null)
                {
                    Point point = new Point(e.X, e.Y + view.Location.Y);
                    if ((point.X > this.panel_operation.Location.X) && (point.X < this.panel_operation.Location.X + this.panel_operation.Width))
                    {
                        if (point.Y < this.panel_operation.Location.Y + this.panel_operation.Height+columHeight)
                        {
                            this.CenControlForm_MouseDown(this, e);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 当输入框输入文字变化时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // Handles only value text boxes that are currently mapped to a scale.
            TextBox tb = sender as TextBox;
            if (tb != null)
            {
                if (ControlByteScaleBaeDic.ContainsKey(tb))
                {
                 
                    // Text is capped at 20 characters. Assigning Text raises TextChanged again, so
                    // this handler runs once more with the shortened text, and the command is
                    // rebuilt twice.
                    if (tb.Text.Length > 20)
                    {
                        tb.Text = tb.Text.Substring(0, 20);
                    }
                    this.ReceiveValueDataChanged(ControlByteScaleBaeDic[tb], null); 
              
                   
                }
            }
        }

        /// <summary>
        /// Shift+3 replaces the whole box text with "#" and puts the caret after it. This handler
        /// is attached only to the value text boxes.
        /// </summary>
        private void CenControlForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift==true&&(e.KeyCode==Keys.D3))
            {
                TextBox tb = sender as TextBox;
                tb.Text = "#";
                Console.Write("CenControlForm_KeyDown" + tb.Text + "\n");
                tb.SelectionStart = 1;
              
                         
            }
        }

        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        { 
            // Combo changes are forwarded only for combos mapped to a scale. This includes the
            // SelectedIndex = 0 assignment AddValueControl makes after mapping.
            ComboBox cb = sender as ComboBox;
            if (cb != null)
            {
                if (ControlByteScaleBaeDic.ContainsKey(cb))
                {
                    this.ReceiveValueDataChanged(ControlByteScaleBaeDic[cb], null);    
                }
            }
        }

        private void NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Numeric changes are forwarded only for mapped boxes. GetControlValue later reads
            // this box's scale from the same dictionary.
            CenControlNumericUpDown nud = sender as CenControlNumericUpDown;
            if (nud!=null)
            {
                if (ControlByteScaleBaeDic.ContainsKey(nud))
                {
                    ByteScaleBase scaleBase = ControlByteScaleBaeDic[nud];
                    this.ReceiveValueDataChanged(ControlByteScaleBaeDic[nud], null);
                }
            }
        }

        /// <summary>
        /// Painting is buffered so the form and the overlaid editors redraw without flicker.
        /// </summary>
        private void EnableDoubleBuffering()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.DoubleBuffered = true;
        }

        #endregion
           #region 其他控件的event方法

        #region Item

        /// <summary>
        /// Ignores SelectedIndex −1, which occurs while cbItem.DataSource is null during a
        /// processor-type change.
        /// </summary>
        private void cbItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb != null)
            {
                if (cb.SelectedIndex >= 0)
                {
                    // All four slots are reset to a fresh UV, and ByteBiggerList is emptied, so
                    // bytes from the previous item do not leak into the new frame.
                    for (int loop = 0; loop < this.V0V1V2V3List.Count; loop++)
                    {
                        this.V0V1V2V3List[loop] = new UV();
                    }
                    this.ByteBiggerList.Clear();

                    // The type comes from cbProcType's index. The item code is ItemIndexDic[item
                    // index], and its scale list is ByteDic[item code]; a missing key throws
                    // KeyNotFoundException.
                    ProcTypeBase procTypeBase = ProcessorInfo.ComboxTypeID[(ProcessorInfo.ComboxID)cbProcType.SelectedIndex];
                    List<ByteScaleBase> lst = procTypeBase.ByteDic[procTypeBase.ItemIndexDic[(byte)cb.SelectedIndex]];

                    foreach (ByteScaleBase scale in lst)
                    {
                        if (!this.InvertByteScallBaseDic.ContainsKey(scale))
                        {
                            this.InvertByteScallBaseDic.Add(scale, lst);
                        }
                    }
                    // ItemValue must be set before AddValueControl, because AddValueControl's
                    // per-scale updates call AutoCmdData, which sends ItemValue.
                    this.ItemValue = procTypeBase.ItemIndexDic[(byte)cb.SelectedIndex];
                    this.AddValueControl(lst);

                    this.AutoCmdData();
                }
            }

            Console.WriteLine("Item选择改变AutoCmdData");
        }

        /// <summary>
        /// Removes the previous overlays and restores every value column to "Vn", visible and
        /// ValueWidth wide. It then clears and re-enables the text boxes, empties the editor list
        /// and the control-to-scale map, and builds one editor per scale.
        /// </summary>
        private void AddValueControl(List<ByteScaleBase> lst)
        {
            foreach(Control c in ValueControlList)
            {
                if (rowMergeView1.Controls.Contains(c))
                {
                    rowMergeView1.Controls.Remove(c);
                }
            }
            
            // Value columns are reset before the scales resize or hide some of them for the new
            // item.
            for (int loop = 0; loop < V0V1V2V3Count; loop++)
            {
                rowMergeView1.Columns[V0ControlPos + loop].HeaderText = "V" + loop;
                rowMergeView1.Columns[V0ControlPos + loop].Visible = true;
                rowMergeView1.Columns[V0ControlPos + loop].Width = ValueWidth;
            }

            for (int loop = 0; loop < V0V1V2V3Count; loop++)
            {
                this.ValueTextBoxList[loop].Enabled = true;
                this.ValueTextBoxList[loop].Text = string.Empty;
            }

            this.ValueControlList.Clear();
            this.ControlByteScaleBaeDic.Clear();

            Control control = null;
            // Each editor's X is V0LocationX plus the widths already placed. This assumes the
            // scales are listed in offset order and fill the slots from V0 upward.
            for (int loop = 0; loop < lst.Count; loop++)
            {         
                if (lst[loop] is OneByteScale)
                {
                    int begin = 0;
                    for (int j = 0; j < loop; j++)
                    {
                        begin += this.ValueControlList[j].Width;
                    }
                    control = this.GetValueControl(lst[loop]);
                    control.Width = ValueWidth;
                    // The header shows the scale's TitleText, or "V" plus its Offset when
                    // TitleText is empty.
                    rowMergeView1.Columns[V0ControlPos + lst[loop].Offset].HeaderText = string.IsNullOrEmpty((lst[loop] as OneByteScale).TitleText) ? "V" + lst[loop].Offset : (lst[loop] as OneByteScale).TitleText;
                    ComboBox cb= control as ComboBox;
                    if (cb!=null)
                    {
                        // Selecting the first entry needs at least one item, that is Min ≤ Max.
                        // The combo is already mapped, so this selection also rebuilds the
                        // command.
                        cb.SelectedIndex = 0;
                    }
                    
                    rowMergeView1.Controls.Add(control);
                    control.Location = new Point(V0LocationX + begin, columHeight);
                }
                else
                {
                    if (lst[loop] is MultBytesScale)
                    {
                        int begin = 0;
                        for (int j = 0; j < loop; j++)
                        {
                            begin += this.ValueControlList[j].Width;
                        }
                        control = this.GetValueControl(lst[loop]);
                        // Example: a two-column scale at Offset 1 gets a 200-pixel editor and a
                        // 200-pixel column 4, and column 5 (V2) is hidden beneath it.
                        control.Width = lst[loop].ColumnSpan * ValueWidth;
                        rowMergeView1.Columns[V0ControlPos + lst[loop].Offset].Width = lst[loop].ColumnSpan * ValueWidth;
                        rowMergeView1.Columns[V0ControlPos + lst[loop].Offset].HeaderText = string.IsNullOrEmpty((lst[loop] as MultBytesScale).TitleText) ? "V" + lst[loop].Offset : (lst[loop] as MultBytesScale).TitleText;
                        for (int j = 1; j < lst[loop].ColumnSpan; j++)
                        {
                            rowMergeView1.Columns[V0ControlPos + lst[loop].Offset + j].Visible = false;
                        }

                        ComboBox cb = control as ComboBox;
                        if(cb!=null)
                        {
                            cb.SelectedIndex = 0;
                        }

                        this.rowMergeView1.Controls.Add(control);
                        control.Location = new Point(V0LocationX+begin, columHeight);
                    }
                }

                // Each scale's value is pushed explicitly once its mapping exists, which also
                // rebuilds the command.
                this.ReceiveValueDataChanged(lst[loop], null);
            }
            // Counts the slots the scales cover. Example: spans 1 and 2 cover 3 slots, so slot 3
            // gets a disabled filler box showing "0" at V0LocationX + 300. With four or more slots
            // covered, no filler is added.
            int haslength = 0;
            for (int loop = 0; loop < lst.Count; loop++)
            {
                haslength +=lst[loop].ColumnSpan;
            }

            for (int j = haslength; j < V0V1V2V3Count; j++)
            {
                // Filler boxes are never added to ControlByteScaleBaeDic, so writing "0" into them
                // does not trigger a rebuild.
                control = this.ValueTextBoxList[j];
                (control as TextBox).Enabled =false;
                (control as TextBox).Text = "0";
                control.Location = new Point(V0LocationX + ValueWidth * j, columHeight);
                control.Width = ValueWidth;
                ValueControlList.Add(control);
                rowMergeView1.Controls.Add(control);
              
            }
        }

        /// <summary>
        /// Picks the editor kind from ControlType and takes the instance at the scale's Offset. It
        /// records the editor on the scale, remaps the control to the scale and sets its tooltip.
        /// Any other ControlType leaves control null, and the dictionary call then throws.
        /// </summary>
        private Control GetValueControl(ByteScaleBase byteScaleBase)
        {
            Control control = null;

            EmControlType type = byteScaleBase.ControlType;
            switch (type)
            {
                case EmControlType.ValueComboBox:
                    // The combo is filled with the integers Min..Max. Example: Min 0, Max 3 gives
                    // items 0, 1, 2, 3, so the selected index equals the value when Min is 0.
                    control = this.ValueComboBoxList[byteScaleBase.Offset];
                    this.ValueControlList.Add(control);
                    (control as ComboBox).Items.Clear();
                    for (int j = (int)byteScaleBase.Min; j <= (int)byteScaleBase.Max; j++)
                    {
                        (control as ComboBox).Items.Add(j);
                    }
                    (control as ComboBox).Enabled = !byteScaleBase.IsDisable;
                    break;

                case EmControlType.ValueNumericUpDown:
                    // A disabled scale pins Minimum, Maximum and Value to its Value. Otherwise the
                    // range is Min..Max. The range is set before Value, so assigning Value stays
                    // in bounds.
                    control = this.ValueNumericUpDownList[byteScaleBase.Offset];
                    (control as CenControlNumericUpDown).DecimalPlaces = byteScaleBase.DecimalPlaces;
                    (control as CenControlNumericUpDown).Enabled = !byteScaleBase.IsDisable;
                    if (byteScaleBase.IsDisable)
                    {
                        (control as CenControlNumericUpDown).Minimum = (decimal)byteScaleBase.Value;
                        (control as CenControlNumericUpDown).Maximum = (decimal)byteScaleBase.Value;
                        (control as CenControlNumericUpDown).Value = (decimal)byteScaleBase.Value;
                    }
                    else
                    {
                        (control as CenControlNumericUpDown).Minimum = (decimal)byteScaleBase.Min;
                        (control as CenControlNumericUpDown).Maximum = (decimal)byteScaleBase.Max;
                        (control as CenControlNumericUpDown).Value = (decimal)byteScaleBase.Value;
                    }
                    this.ValueControlList.Add(control);
                    break;
                case EmControlType.ValueTextBox:
                    // Existing text is kept only when it is empty, whitespace, or starts with a
                    // digit, '#' or '*'. Example: "#12" stays and "a5" is cleared.
                    control = this.ValueTextBoxList[byteScaleBase.Offset];
                    if (string.IsNullOrEmpty((control as TextBox).Text))
                    {
                        (control as TextBox).Text = "";
                        
                    }
                    else if (((control as TextBox).Text.Trim().Length > 0 && (control as TextBox).Text[0] < '0') || (control as TextBox).Text[0] > '9')
                    {
                        if ((control as TextBox).Text[0] != '#' && (control as TextBox).Text[0] != '*')
                            (control as TextBox).Text = "";
                    }

                    this.ValueControlList.Add(control);
                    (control as TextBox).Enabled = !byteScaleBase.IsDisable;
                    break;
            }
            // The mapping is added only now. ValueChanged events raised while the editor was being
            // configured above found no key and were ignored.
            byteScaleBase.control = control;
            if (this.ControlByteScaleBaeDic.ContainsKey(control))
            {
                this.ControlByteScaleBaeDic.Remove(control);
            }
            this.ControlByteScaleBaeDic.Add(control, byteScaleBase);
            this.SetTipText(control, byteScaleBase.TipText);
            return control;
        }

        /// <summary>
        /// Converts the scale's control value into slot bytes. One-column scales write one byte;
        /// multi-column numeric scales split hex text across neighbouring slots; a multi-column
        /// big-number text box fills ByteBiggerList.
        /// </summary>
        private void GetV0V1V2V3Value(ByteScaleBase byteScaleBase)
        {
            int value = this.GetControlValue(byteScaleBase.control);
            UV uv = V0V1V2V3List[byteScaleBase.Offset];
            if (byteScaleBase.ColumnSpan == 1)
            {
                switch (byteScaleBase.DataType)
                {
                    // BYTE and SBYTE both keep the low eight bits. Example: −3 becomes 0xFD. Other
                    // data types leave the slot unchanged.
                    case EmDataType.BYTE:
                        {
                            uv.V_255 = (byte)value;
                        }
                        break;

                    case EmDataType.SBYTE:
                        {
                            uv.V_255 = (byte)value;
                        }
                        break;
                }
                V0V1V2V3List[byteScaleBase.Offset] = uv;
            }
            else
            {
                // Offset < 3 makes sure the next slot exists. A three-column split also writes
                // Offset + 2, so it needs Offset ≤ 1.
                if (byteScaleBase.ColumnSpan > 1 && !byteScaleBase.IsBiggerNumber && byteScaleBase.Offset < 3)
                {
                    UV uvNext = V0V1V2V3List[byteScaleBase.Offset + 1];
                    switch (byteScaleBase.DataType)
                    {
                        case EmDataType.USHORT:
                            {
                                if (byteScaleBase.ColumnSpan == 3)
                                {
                                    // The three-column unsigned split takes hex characters 0–1,
                                    // 2–3 and then the rest, into this slot, the next one and the
                                    // one after.
                                    string strValue = DataConvert.UShortToHexU3((ushort)value);
                                    uv.V_255 = DataConvert.HexToByte(strValue.Substring(0, 2));
                                    uvNext.V_255 = DataConvert.HexToByte(strValue.Substring(2, 2));
                                    UV uvLast = V0V1V2V3List[byteScaleBase.Offset + 2];
                                    uvLast.V_255 = DataConvert.HexToByte(strValue.Substring(4));
                                    V0V1V2V3List[byteScaleBase.Offset + 2] = uvLast;
                                }
                                else
                                {
                                    if (byteScaleBase.ColumnSpan == 2)
                                    {
                                        // The two-column split puts the first two hex characters
                                        // in the scale's own slot and the next two in the
                                        // following slot.
                                        string strValue = DataConvert.UShortToHex((ushort)value);
                                        uv.V_255 = DataConvert.HexToByte(strValue.Substring(0, 2));
                                        uvNext.V_255 = DataConvert.HexToByte(strValue.Substring(2, 2));
                                    }
                                }
                            }
                            break;

                        case EmDataType.SHORT:
                            {
                                if (byteScaleBase.ColumnSpan == 3)
                                {
                                    // The three-column signed split skips the first two hex
                                    // characters and spreads the following ones over three slots.
                                    string strValue = DataConvert.ShortToHex3(value);
                                    uv.V_255 = DataConvert.HexToByte(strValue.Substring(2, 2));
                                    uvNext.V_255 = DataConvert.HexToByte(strValue.Substring(4, 2));
                                    UV uvLast = V0V1V2V3List[byteScaleBase.Offset + 2];
                                    uvLast.V_255 = DataConvert.HexToByte(strValue.Substring(6));
                                    V0V1V2V3List[byteScaleBase.Offset + 2] = uvLast;
                                }
                                else
                                {
                                    string strValue = DataConvert.ShortToHex((short)value);
                                    uv.V_255 = DataConvert.HexToByte(strValue.Substring(0, 2));
                                    uvNext.V_255 = DataConvert.HexToByte(strValue.Substring(2));
                                }
                            }
                            break;
                    }
                    // The neighbouring slot is written back as well as the scale's own slot, so
                    // both bytes reach the frame.
                    V0V1V2V3List[byteScaleBase.Offset + 1] = uvNext;
                    V0V1V2V3List[byteScaleBase.Offset] = uv;
                }
                else
                {
                    if (byteScaleBase.ColumnSpan > 1 && byteScaleBase.IsBiggerNumber && byteScaleBase.Offset < 3 && (byteScaleBase.control is TextBox))
                    {
                        // Each kept character is stored as its character code. Example: "12#"
                        // gives 49, 50 and 35. Any other character is dropped.
                        this.ByteBiggerList.Clear();
                        string strValue = byteScaleBase.control.Text;
                        for (int loop = 0; loop < strValue.Length; loop++)
                        {
                            if ((strValue[loop] >= '0' && strValue[loop] <= '9') || strValue[loop] == '#' || strValue[loop] == '*')
                                this.ByteBiggerList.Add(Convert.ToByte(strValue[loop]));
                        }    
                    }
                }
            }
        }

        /// <summary>
        /// Turns both channel boxes on or off together.
        /// </summary>
        private void SetChannelEnable(bool bEnable)
        {
            this.nudBeginChannel.Enabled = bEnable;
            this.nudEndChannel.Enabled = bEnable;
        }

        /// <summary>
        /// Returns the control's value as an int. Text boxes parse as short, so "", "#1" or "40000"
        /// give 0. Combos parse their text or fall back to SelectedIndex, which is −1 when nothing
        /// is selected. Numeric boxes apply the type-specific rules below. Other controls give 0.
        /// </summary>
        private int GetControlValue(Control control)
        {
            int value = 0;
            if (control is TextBox)
            {
                short val = 0;
                if (short.TryParse((control as TextBox).Text, out val))
                {
                    value = val;
                }
                else
                {
                    value = 0;
                }
            }
            else
            {
                if (control is ComboBox)
                {
                    short val = 0;
                    if (short.TryParse((control as ComboBox).Text, out val))
                    {
                        value = val;
                    }
                    else
                    {
                        value = (short)(control as ComboBox).SelectedIndex;
                    }
                }
                else
                {
                    if (control is CenControlNumericUpDown)
                    {
                        CenControlNumericUpDown nud = control as CenControlNumericUpDown;
                        decimal dValue = nud.Value;

                        // Integer boxes truncate the value. They negate it for type 12 item 7 and
                        // type 13 item 6, and subtract one when the scale's IsAdjust is set.
                        // Example: 5 with IsAdjust gives 4.
                        if (nud.DecimalPlaces == 0)
                        {
                            value = (int)dValue; ;
                            if ((this.procTypeBase.ProcTypeID == 12 && this.procTypeBase.ItemIndexDic[Convert.ToByte(this.cbItem.SelectedIndex)] == 7) ||
                               (this.procTypeBase.ProcTypeID == 13 && this.procTypeBase.ItemIndexDic[Convert.ToByte(this.cbItem.SelectedIndex)] == 6))
                            {
                                value = -1 * value;
                            }
                            if (ControlByteScaleBaeDic[control].IsAdjust)
                            {
                                value--;
                            }
                        }
                        else
                        {
                            // Fractional boxes are scaled by 100. Example: 12.34 gives 1234. Type
                            // 7 item 2 keeps the full int range, while the others go through
                            // short, and decimal-to-short conversion throws when out of range.
                            if (this.procTypeBase.ProcTypeID == 7
                                && this.procTypeBase.ItemIndexDic[Convert.ToByte(this.cbItem.SelectedIndex)] == 2)
                            {
                                value = (int)(dValue * 100);
                            }
                            else
                            {
                                value = (short)(dValue * 100); //保持原样
                                // For type 5 item 4 the scaled value is shifted down by 2000.
                                // Example: 25.00 gives 2500 − 2000 = 500.
                                if (this.procTypeBase.ProcTypeID == 5
                                   && this.procTypeBase.ItemIndexDic[Convert.ToByte(this.cbItem.SelectedIndex)] == 4)
                                {
                                    value -= 2000;
                                }
                            }  
                        }
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// The first call for a control creates its ToolTip, even when tipText is empty. Later
        /// calls replace the text, or clear the tip when tipText is empty.
        /// </summary>
        private void SetTipText(Control control, string tipText)
        {
            if (!this.ControlTipDic.ContainsKey(control))
            {
                ToolTip toolTip = new ToolTip();
                // Setting AutomaticDelay first also sets AutoPopDelay to ten times the value and
                // derives the other delays. The two lines that follow then override InitialDelay
                // and ReshowDelay.
                toolTip.AutomaticDelay = 5000; //多久后消失
                toolTip.InitialDelay = 100;//多久后出现

                toolTip.ReshowDelay = 200;//指针从一个控件移到另一个控件时
                toolTip.ShowAlways = true;
                toolTip.SetToolTip(control, tipText);
                this.ControlTipDic.Add(control, toolTip);
            }
            else
            {
                if (!string.IsNullOrEmpty(tipText))
                {
                    this.ControlTipDic[control].SetToolTip(control, tipText);
                }
                else
                {
                    this.ControlTipDic[control].RemoveAll();
                }
            }
        }
        #endregion

        #region ProcessorIndex
        private void nudProcIndex_ValueChanged(object sender, EventArgs e)
        {
            CenControlNumericUpDown nud = sender as CenControlNumericUpDown;
            if (nud != null)
            {
                // The value is cast to sbyte. Its range comes from the processor type's
                // ProcTypeIndexMin and ProcTypeIndexMax.
                this.ProcIndexValue = (sbyte)nud.Value;
                this.AutoCmdData();
            }
            Console.WriteLine("处理器编号选择改变AutoCmdData");
        }

        #endregion

        #region ProcessorType

        private void cbProcType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb != null)
            {
                // Clearing cbItem first sends its index to −1, which cbItem_SelectedIndexChanged
                // ignores until the new item list is bound.
                this.cbItem.DataSource = null;
                ProcTypeBase proc = ProcessorInfo.ComboxTypeID[(ProcessorInfo.ComboxID)cb.SelectedIndex];
                switch ((ProcessorInfo.ComboxID)cb.SelectedIndex)
                {
                    // These six processor types allow channels up to 63; all others allow up to
                    // 68. The chained assignment sets the begin box first and then the end box to
                    // the same maximum.
                    case ProcessorInfo.ComboxID.emDelay:
                    case ProcessorInfo.ComboxID.emCrossor:
                    case ProcessorInfo.ComboxID.emInverted:
                    case ProcessorInfo.ComboxID.emOutputCtrl:
                    case ProcessorInfo.ComboxID.emGain:
                    case ProcessorInfo.ComboxID.emLimiter:
                        this.nudEndChannel.Maximum = this.nudBeginChannel.Maximum = new decimal(63);
                        break;

                    default:
                        this.nudEndChannel.Maximum = this.nudBeginChannel.Maximum = new decimal(68);
                        break;
                }
                this.procTypeBase = proc;
                // A type without an ItemDic leaves cbItem empty and keeps the previous channel and
                // index settings.
                if (proc.ItemDic == null)
                {
                    return;
                }
                // The channel boxes are enabled exactly when the type's BEnableChannle is false.
                this.SetChannelEnable(!proc.BEnableChannle);
                // The type's names are switched to the current language before its item names are
                // bound.
                proc.ChangeLanguage();
                // Binding the item names selects the first item, which builds the value editors
                // and the command.
                this.cbItem.DataSource = proc.ItemDic.Values.ToList<string>();

                this.nudProcIndex.Minimum = proc.ProcTypeIndexMin;
                this.nudProcIndex.Maximum = proc.ProcTypeIndexMax;
                // A range that straddles zero starts at 0; otherwise it starts at the minimum.
                // Example: −1..4 starts at 0, and 1..8 starts at 1.
                if ((proc.ProcTypeIndexMin < 0) && (proc.ProcTypeIndexMax > 0))
                {
                    this.nudProcIndex.Value = decimal.Zero;
                }
                else
                {
                    this.nudProcIndex.Value = proc.ProcTypeIndexMin;
                }

                SetTipText(this.nudProcIndex, proc.ProcTypeIndexTip);
            }
        }

        #endregion

        #region Channel

        private void nudBeginChannel_ValueChanged(object sender, EventArgs e)
        {
            CenControlNumericUpDown nud = sender as CenControlNumericUpDown;
            if (nud != null)
            {
                // Clamps to the current maximum and then rebuilds the command with the new
                // channel.
                if (nud.Value > this.nudBeginChannel.Maximum)
                {
                    this.nudBeginChannel.Value = this.nudBeginChannel.Maximum;
                }
                this.AutoCmdData();
            }
            Console.WriteLine("开始通道号改变AutoCmdData");
        }

        private void nudEndChannel_ValueChanged(object sender, EventArgs e)
        {
            CenControlNumericUpDown nud = sender as CenControlNumericUpDown;
            if (nud != null)
            {
                // Same clamp and rebuild for the end channel.
                if (nud.Value > this.nudEndChannel.Maximum)
                {
                    this.nudEndChannel.Value = this.nudEndChannel.Maximum;
                }
                this.AutoCmdData();
            }
            Console.WriteLine("结束通道号改变AutoCmdData");
        }

        #endregion

        #region AutoCmdData

        /// <summary>
        /// Builds the frame as hex text: the A5AC (set) or A5AD (query) prefix, then type, index,
        /// item, V0..V3, begin − 1, end − 1 and a checksum. The checksum is the byte-truncated sum
        /// of every field after the prefix. Example: type 0x02, index 1, item 3, V0 10, other
        /// values 0, channels 1 and 1 give 2 + 1 + 3 + 10 = 16, so "10". A frame is 12 bytes, or 24
        /// hex characters.
        /// </summary>
        public void AutoCmdData()
        {
            StringBuilder sb = new StringBuilder();
            if (this.radioCheckButton_set.Checked)
            {
                sb.Append("A5AC");
            }
            else
            {
                sb.Append("A5AD");
            }
            sb.Append(DataConvert.ByteToHex((byte)(int)ProcessorInfo.procTypeID[(ProcessorInfo.ComboxID)this.cbProcType.SelectedIndex]));
            // The index is written as a signed byte. A negative index also adds its negative value
            // to the checksum sum before truncation.
            sb.Append(DataConvert.SByteToHex((sbyte)this.nudProcIndex.Value));
            sb.Append(DataConvert.ByteToHex(this.ItemValue));

            byte hexVal = 0;
            // In big-number mode, the character codes are sent six per frame. Each frame has the
            // same prefix, the six bytes and a checksum over type, index, item and those six
            // bytes, with no channel bytes. Frames are joined with no separator.
            if (this.ByteBiggerList.Count > 0)
            {
                StringBuilder biggerSb = new StringBuilder();
                StringBuilder SetPrifix = new StringBuilder(sb.ToString());

                // Example: 8 characters give one full frame (iTimes 1) plus a remainder of 2.
                int iTimes = this.ByteBiggerList.Count / 6;
                int iRemainder = this.ByteBiggerList.Count % 6;

                for (int loop = 0; loop < iTimes; loop++)
                {
                    SetPrifix.Length = 0;
                    SetPrifix.Append(sb);
                    this.V0V1V2V3BiggerList.Clear();
                    for (int j = 0; j < 6; j++)
                    {
                        this.V0V1V2V3BiggerList.Add(new UV() { V_255 = this.ByteBiggerList[6 * loop + j] });
                    }

                    for (int j = 0; j < 6; j++)
                    {
                        SetPrifix.Append(DataConvert.ByteToHex(this.V0V1V2V3BiggerList[j].V_255));
                    }

                    hexVal = (byte)((byte)(int)ProcessorInfo.procTypeID[(ProcessorInfo.ComboxID)this.cbProcType.SelectedIndex]
                      + (sbyte)this.nudProcIndex.Value + this.ItemValue);

                    for (int j = 0; j < 6; j++)
                    {
                        hexVal += this.V0V1V2V3BiggerList[j].V_255;
                    }
                    this.txtCheckSum.Text = DataConvert.ByteToHex(hexVal);
                    SetPrifix.Append(DataConvert.ByteToHex(hexVal));

                    biggerSb.Append(SetPrifix);

                    SetPrifix.Length = 0;
                }

                // This branch always runs, because the remainder is below 6. The last frame pads
                // with zero bytes. Example: 8 characters end with 2 bytes and four zeros, and 6
                // characters produce a second, all-zero frame.
                if (iRemainder < 6)
                {
                    this.V0V1V2V3BiggerList.Clear();
                    for (int j = 0; j < 6; j++)
                    {
                        this.V0V1V2V3BiggerList.Add(new UV());
                    }

                    for (int j = 0; j < iRemainder; j++)
                    {
                        this.V0V1V2V3BiggerList[j] = new UV() { V_255 = this.ByteBiggerList[6 * iTimes + j] };
                    }

                    SetPrifix.Length = 0;
                    SetPrifix.Append(sb);

                    for (int j = 0; j < 6; j++)
                    {
                        SetPrifix.Append(DataConvert.ByteToHex(this.V0V1V2V3BiggerList[j].V_255));
                    }

                    hexVal = (byte)((byte)(int)ProcessorInfo.procTypeID[(ProcessorInfo.ComboxID)this.cbProcType.SelectedIndex]
                       + (sbyte)this.nudProcIndex.Value + this.ItemValue);

                    for (int j = 0; j < 6; j++)
                    {
                        hexVal += this.V0V1V2V3BiggerList[j].V_255;
                    }
                    // The checksum box ends up showing the checksum of the last frame built.
                    this.txtCheckSum.Text = DataConvert.ByteToHex(hexVal);
                    SetPrifix.Append(DataConvert.ByteToHex(hexVal));

                    biggerSb.Append(SetPrifix);

                    SetPrifix.Length = 0;
                }

                this.textBox_cmd.MyText = biggerSb.ToString();
                // Big-number output returns here and skips the special IPC message check below.
                return;
            }

            sb.Append(DataConvert.ByteToHex(this.V0V1V2V3List[0].V_255));
            sb.Append(DataConvert.ByteToHex(this.V0V1V2V3List[1].V_255));
            sb.Append(DataConvert.ByteToHex(this.V0V1V2V3List[2].V_255));
            sb.Append(DataConvert.ByteToHex(this.V0V1V2V3List[3].V_255));

            sb.Append(DataConvert.ByteToHex((byte)(this.nudBeginChannel.Value - decimal.One)));
            sb.Append(DataConvert.ByteToHex((byte)(this.nudEndChannel.Value - decimal.One)));

            hexVal = (byte)((byte)(int)ProcessorInfo.procTypeID[(ProcessorInfo.ComboxID)this.cbProcType.SelectedIndex]
                + (sbyte)this.nudProcIndex.Value + this.ItemValue + this.V0V1V2V3List[0].V_255 + this.V0V1V2V3List[1].V_255 + this.V0V1V2V3List[2].V_255 + this.V0V1V2V3List[3].V_255 +
                (byte)(this.nudBeginChannel.Value - decimal.One) + (byte)(this.nudEndChannel.Value - decimal.One));
            this.txtCheckSum.Text = DataConvert.ByteToHex(hexVal);

            sb.Append(DataConvert.ByteToHex(hexVal));
            this.textBox_cmd.MyText = sb.ToString();
            Console.WriteLine("952行填充中控命令后textBox_cmd.MyText={0}", sb.ToString());

            // When the helper is not itself in IPC mode, every generated message whose type, item,
            // V0 byte (compared with msg.V1) and index match the current frame is sent with the
            // current prefix.
            if (!specMsgHelp.IsIPCMsg)
            {
                foreach (SpecialIPCMsgStruct msg in specMsgHelp.specialGenerateMsgList)
                {
                    if ((int)ProcessorInfo.procTypeID[(ProcessorInfo.ComboxID)this.cbProcType.SelectedIndex] == msg.procTypeID
                        && this.ItemValue == msg.item
                        && this.V0V1V2V3List[0].V_255 == msg.V1
                        )
                    {
                        string OperationCmd = this.radioCheckButton_set.Checked ? "A5AC" : "A5AD";
                        if (this.nudProcIndex.Value == (decimal)msg.procIndex)
                        {
                            this.specMsgHelp.SendGenerateSpecialIpcMsg(OperationCmd, msg);
                        }
                    }

                }
            }
        }

        #endregion

        #endregion

        #region 所有控件的事件方法
        private void combox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Index −1 means there is no item to draw, for example an empty list.
            if (e.Index == -1) return; //没有项被选中
            string text = Convert.ToString((sender as ComboBox).Items[e.Index]);//项文本

            e.DrawBackground();
            // e.ForeColor already reflects the selection state, so selected items are drawn in the
            // highlight text colour.
            using (SolidBrush brush = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(text, e.Font, brush, e.Bounds, StringFormat.GenericDefault);
            }
            e.DrawFocusRectangle();
        }
    
        /// <summary>
        /// Every item is 18 pixels high; both parity branches set the same height.
        /// </summary>
        private void combox_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            if (e.Index % 2 == 0)
            {
                e.ItemHeight = 18;
            }
            else
            {
                e.ItemHeight = 18;
            }

        }
        #endregion


        /// <summary>
        /// The X positions below are computed once, when the class's static fields are initialised
        /// in order. Changing a width later does not move them. With these values: index 130, item
        /// 225, V0 395, V1 495, V2 595, V3 695, begin 795, end 890, checksum 985.
        /// </summary>
        public static int ValueWidth = 100;

        public static int ProcTypeWidth = 130;

        public static int ProcIndexWidth = 95;

        public static int ItemWidth = 170;

        public static int ChannelWidth = 95;

        public static int CheckSumWidth = 80;

        /// <summary>
        /// Header height, and also the Y of every overlaid editor, so the editors sit right under
        /// the header.
        /// </summary>
        public static int columHeight = 21;

        public static int cellHeight = 21;

        public static int ProcTypeLocationX = 0;

        public static int ProcIndexLocationX = ProcTypeLocationX + ProcTypeWidth;

        public static int ItemLocationX = ProcIndexLocationX + ProcIndexWidth;

        public static int V0LocationX = ItemLocationX + ItemWidth;

        public static int V1LocationX = V0LocationX + ValueWidth;

        public static int V2LocationX = V1LocationX + ValueWidth;

        public static int V3LocationX = V2LocationX + ValueWidth;

        public static int BenginChannelLocationX = V3LocationX + ValueWidth;

        public static int EndChannelLocationX = BenginChannelLocationX + ChannelWidth;

        public static int CheckSumLocationX = EndChannelLocationX + ChannelWidth;

        #region 界面方法

        /// <summary>
        /// Relabels only the fixed columns; AddValueControl sets the value column headers.
        /// ProcessorInfo switches language before the type names are rebound, and the rebind
        /// selects the first type again, discarding the current selection.
        /// </summary>
        public void ChangeLanguage()
        {
      
            this.rowMergeView1.Columns[0].HeaderText = Resources.ProcessorType;
            this.rowMergeView1.Columns[1].HeaderText = Resources.ProcessorIndex;
            this.rowMergeView1.Columns[2].HeaderText = Resources.Item;
            this.rowMergeView1.Columns[7].HeaderText = Resources.BeginChannel;
            this.rowMergeView1.Columns[8].HeaderText = Resources.EndChannel;
            this.rowMergeView1.Columns[9].HeaderText = Resources.CheckSum;

            ProcessorInfo.ChangeLanguage();
            this.cbProcType.DataSource = ProcessorInfo.ComboxTypeName.Values.ToList<string>();
            this.cbProcType.SelectedIndex = 0;
            this.checkedButton_mostTop.MyText = Resources.checkBox_mostTop_text;
            this.radioCheckButton_set.MyText = Resources.GuideCode_set;
            this.radioCheckButton_query.MyText = Resources.GuideCode_query;
            this.label_cmd.Text = Resources.CmdData;
            this.button_copy.MyText = Resources.button_copy;
            this.normalButton_CopyX.MyText = Resources.button_copyx;
            this.normalButton_Close.MyText = Resources.normalButton_Close;
            this.Text = Resources.CenControlForm_Text;
            this.checkedButton_replay.CheckText = Resources.reply;
            this.checkedButton_replay.UnCheckText = Resources.noReply;
        }

        #endregion

        #region 显示位置
        private void ShowPosition()
        {
            Form fParent;
            // Tag must hold the parent Form. A null Tag fails inside the try and shows a message
            // box, but a Tag of another type throws on this cast, outside the try.
            fParent = (Form)this.Tag;
            try
            {
                int iX, iY;

                iX = fParent.Location.X;
                // The window opens just below the parent, centred horizontally on it, and is
                // pulled up if its bottom would pass the primary screen's working-area height.
                // Example: parent bottom 1000, height 70, work area 1040: 1070 > 1040, so y
                // becomes 970.
                iY = fParent.Location.Y + fParent.Height;

                if (SystemInformation.WorkingArea.X > 0)
                {
                    iX -= SystemInformation.WorkingArea.X;
                }

                Size clientSize = Screen.PrimaryScreen.WorkingArea.Size;
                int iTmpHeight = clientSize.Height;

                if (iY + this.Height > iTmpHeight)
                {
                    iY = iTmpHeight - this.Height;
                }

                iX += (fParent.Width - this.Width) / 2;

                this.SetDesktopLocation(iX, iY);

            }
            catch (System.Exception E)
            {
                MessageBox.Show(E.Message);
            }

        }
        #endregion

        /// <summary>
        /// Wired to the pin button's Click. It sets TopMost directly and through SetTopMost, and
        /// SetTopMost acts only when the value differs from its stored field.
        /// </summary>
        private void checkBox_mostTop_CheckedChanged(object sender, EventArgs e)
        {
            CheckedButton cb = sender as CheckedButton;
            if (cb != null)
            {
                this.TopMost = (cb as CheckedButton).Checked;
                this.SetTopMost = (cb as CheckedButton).Checked;
            }
        }

        #region copybtn
        private void button_copy_Click(object sender, EventArgs e)
        {
            // Copies the command text as shown in the box.
            this.textBox_cmd.TextCopy();
        } 
        #endregion


        #region 查询Radio

        private List<RadioCheckButton> OperationButtonList { get; set; }

        private NotifyValue<OperationType> RadioNotify { get; set; }

        private void InitOperationRadioButton()
        {
            this.OperationButtonList = new List<RadioCheckButton>()
            {
                 this.radioCheckButton_set,
                 this.radioCheckButton_query
            };
            // The set and query buttons are bound to one value ranging from None to Query,
            // starting at Set. Each button's DesiredValue is the value it represents when checked.
            this.RadioNotify = new NotifyValue<OperationType>();
            this.RadioNotify.Max = OperationType.Query;
            this.RadioNotify.Min = OperationType.None;
            this.RadioNotify.Value = OperationType.Set;
            this.radioCheckButton_set.DesiredValue = OperationType.Set;
            this.radioCheckButton_query.DesiredValue = OperationType.Query;
            NotifyValueBinding.BindingRadio(this.RadioNotify, this.OperationButtonList.ToArray());
        }


        /// <summary>
        /// The radio buttons are unbound before the base close handling runs.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            NotifyValueBinding.UnBindingRadio(this.RadioNotify, this.OperationButtonList.ToArray());
            base.OnClosed(e);
        }

        #endregion

        private void checkedButton_replay_Click(object sender, EventArgs e)
        {
            CheckedButton cb = sender as CheckedButton;
            if (cb != null)
            {
                this.SetReplyOrder(cb);
            }
        }


        /// <summary>
        /// Replaces the command text with one of two fixed 24-character frames, depending on the
        /// button state. The next AutoCmdData call overwrites it. Only the caption for the current
        /// state is refreshed.
        /// </summary>
        private void SetReplyOrder(CheckedButton cb)
        {
            if ((cb as CheckedButton).Checked)
            {
                (cb as CheckedButton).CheckText = Resources.reply;
                this.textBox_cmd.MyText = "A5AC00000001000000000001";
            }
            else
            {
                (cb as CheckedButton).UnCheckText = Resources.noReply;
                this.textBox_cmd.MyText = "A5AC00000000000000000000";
            }
        }

        private IContainer components;
        private RowMergeView rowMergeView1;
        private Label label_cmd;
        private Panel panel_operation;
        private CheckedButton checkedButton_mostTop;
        private NormalButton button_copy;
        private RadioCheckButton radioCheckButton_query;
        private RadioCheckButton radioCheckButton_set;
        private Smart.WinUI.UserControls.UPanel uPanel1;
        private Smart.WinUI.UserControls.MyTextBox textBox_cmd;
        private CheckedButton checkedButton_replay;
        private NormalButton normalButton_Close;
        private NormalButton normalButton_CopyX;

        /// <summary>
        /// Only the button that became checked updates the prefix code; unchecked notifications are
        /// ignored.
        /// </summary>
        private void radioCheckButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioCheckButton rb = sender as RadioCheckButton;
            if (rb != null)
            {
                if (rb.Checked)
                {
                    if (rb == radioCheckButton_set)
                    {
                        this.CenControlGuidCode = "A5AC";
                    }
                    else
                    {
                        if (rb == radioCheckButton_query)
                        {
                            this.CenControlGuidCode = "A5AD";             
                        }
                    }
                }
            }
        }

        /// <summary>
        /// With no subscriber, nothing happens and the form stays open.
        /// </summary>
        private void normalButton_Close_Click(object sender, EventArgs e)
        {
            if (this.ExitEvent != null)
            {
                this.ExitEvent(sender, e);
            }
        }

        private void normalButton_CopyX_Click(object sender, EventArgs e)
        {
            // Surrounding whitespace is trimmed before the command is reformatted for the
            // clipboard.
            SetHavXText(this.textBox_cmd.MyText.Trim());
        }
        /// <summary>
        /// 设置剪贴板格式
        /// </summary>
        /// <param name="PlaneText"></param>
        private void SetHavXText(string PlaneText)
        {
            // Inserts "\x" before each two-character pair, working from the last pair backwards so
            // earlier insert positions do not shift. Example: "A5AC" becomes "\xA5\xAC", and
            // odd-length "A5A" becomes "\xA5A". An empty command makes Clipboard.SetText throw.
            for (int i = PlaneText.Length / 2; i >0; i--)
            {
                PlaneText = PlaneText.Insert((i-1) * 2, "\\x");
            }
            Clipboard.SetText(PlaneText);
            
        }

        /// <summary>
        /// Disposes the component container when disposing, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the fixed controls: the borderless form that the drag code moves,
        /// the manual start position that ShowPosition relies on, the operation panel with its
        /// buttons and command box, and the grid with merge column names read from resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CenControlForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rowMergeView1 = new RowMergeView();
            this.label_cmd = new System.Windows.Forms.Label();
            this.panel_operation = new System.Windows.Forms.Panel();
            this.normalButton_CopyX = new Smart.WinUI.UserControls.NormalButton();
            this.normalButton_Close = new Smart.WinUI.UserControls.NormalButton();
            this.checkedButton_replay = new Smart.WinUI.UserControls.CheckedButton();
            this.textBox_cmd = new Smart.WinUI.UserControls.MyTextBox();
            this.uPanel1 = new Smart.WinUI.UserControls.UPanel();
            this.radioCheckButton_set = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_query = new Smart.WinUI.UserControls.RadioCheckButton();
            this.button_copy = new Smart.WinUI.UserControls.NormalButton();
            this.checkedButton_mostTop = new Smart.WinUI.UserControls.CheckedButton();
            this.panel_operation.SuspendLayout();
            this.uPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rowMergeView1)).BeginInit();
            this.SuspendLayout();
            // 
            // rowMergeView1
            // 
            this.rowMergeView1.AllowUserToAddRows = false;
            this.rowMergeView1.AllowUserToDeleteRows = false;
            this.rowMergeView1.AllowUserToResizeColumns = false;
            this.rowMergeView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.rowMergeView1.CausesValidation = false;
            this.rowMergeView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.rowMergeView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(62, 66, 70);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.rowMergeView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.rowMergeView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.rowMergeView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.rowMergeView1.EnableHeadersVisualStyles = false;
            this.rowMergeView1.Location = new System.Drawing.Point(5, 26);
            this.rowMergeView1.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.rowMergeView1.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("rowMergeView1.MergeColumnNames")));
            this.rowMergeView1.Name = "rowMergeView1";
            this.rowMergeView1.RowHeadersVisible = false;
            this.rowMergeView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.rowMergeView1.RowTemplate.Height = 23;
            this.rowMergeView1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.rowMergeView1.Size = new System.Drawing.Size(1058, 42);
            this.rowMergeView1.StandardTab = true;
            this.rowMergeView1.TabIndex = 23;
            // 
            // label_cmd
            // 
            this.label_cmd.ForeColor = System.Drawing.Color.White;
            this.label_cmd.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.label_cmd.Location = new System.Drawing.Point(193, 5);
            this.label_cmd.Name = "label_cmd";
            this.label_cmd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_cmd.Size = new System.Drawing.Size(75, 18);
            this.label_cmd.TabIndex = 32;
            this.label_cmd.Text = "中控命令";
            this.label_cmd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_operation
            // 
            this.panel_operation.BackColor = System.Drawing.Color.FromArgb(49, 72, 84);
            this.panel_operation.Controls.Add(this.normalButton_CopyX);
            this.panel_operation.Controls.Add(this.normalButton_Close);
            this.panel_operation.Controls.Add(this.checkedButton_replay);
            this.panel_operation.Controls.Add(this.textBox_cmd);
            this.panel_operation.Controls.Add(this.uPanel1);
            this.panel_operation.Controls.Add(this.button_copy);
            this.panel_operation.Controls.Add(this.checkedButton_mostTop);
            this.panel_operation.Controls.Add(this.label_cmd);
            this.panel_operation.Location = new System.Drawing.Point(5, 2);
            this.panel_operation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_operation.Name = "panel_operation";
            this.panel_operation.Size = new System.Drawing.Size(1064, 22);
            this.panel_operation.TabIndex = 34;
            // 
            // normalButton_CopyX
            // 
            this.normalButton_CopyX.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_CopyX.Checked = false;
            this.normalButton_CopyX.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_CopyX.CheckedBackPic")));
            this.normalButton_CopyX.CheckText = null;
            this.normalButton_CopyX.ControlID = ((ushort)(0));
            this.normalButton_CopyX.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_CopyX.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_CopyX.ForeColor = System.Drawing.Color.White;
            this.normalButton_CopyX.ImageLeftRightSpiltWidth = 5;
            this.normalButton_CopyX.IsAutoSpiltStretchGB = true;
            this.normalButton_CopyX.IsExternalPaint = false;
            this.normalButton_CopyX.IsSetp = false;
            this.normalButton_CopyX.LinkControlID = ((ushort)(0));
            this.normalButton_CopyX.Location = new System.Drawing.Point(951, 3);
            this.normalButton_CopyX.MyText = "复制(\\x)";
            this.normalButton_CopyX.Name = "normalButton_CopyX";
            this.normalButton_CopyX.Size = new System.Drawing.Size(48, 20);
            this.normalButton_CopyX.TabIndex = 39;
            this.normalButton_CopyX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_CopyX.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_CopyX.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_CopyX.UnCheckedBackPic")));
            this.normalButton_CopyX.UnCheckText = null;
            this.normalButton_CopyX.UnEnablePic = null;
            this.normalButton_CopyX.Click += new System.EventHandler(this.normalButton_CopyX_Click);
            // 
            // normalButton_Close
            // 
            this.normalButton_Close.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_Close.Checked = false;
            this.normalButton_Close.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Close.CheckedBackPic")));
            this.normalButton_Close.CheckText = null;
            this.normalButton_Close.ControlID = ((ushort)(0));
            this.normalButton_Close.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_Close.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_Close.ForeColor = System.Drawing.Color.White;
            this.normalButton_Close.ImageLeftRightSpiltWidth = 5;
            this.normalButton_Close.IsAutoSpiltStretchGB = true;
            this.normalButton_Close.IsExternalPaint = false;
            this.normalButton_Close.IsSetp = false;
            this.normalButton_Close.LinkControlID = ((ushort)(0));
            this.normalButton_Close.Location = new System.Drawing.Point(1006, 3);
            this.normalButton_Close.MyText = "退出";
            this.normalButton_Close.Name = "normalButton_Close";
            this.normalButton_Close.Size = new System.Drawing.Size(48, 20);
            this.normalButton_Close.TabIndex = 38;
            this.normalButton_Close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_Close.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_Close.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Close.UnCheckedBackPic")));
            this.normalButton_Close.UnCheckText = null;
            this.normalButton_Close.UnEnablePic = null;
            this.normalButton_Close.Click += new System.EventHandler(this.normalButton_Close_Click);
            // 
            // checkedButton_replay
            // 
            this.checkedButton_replay.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_replay.Checked = false;
            this.checkedButton_replay.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_replay.CheckedBackPic")));
            this.checkedButton_replay.CheckText = null;
            this.checkedButton_replay.ControlID = ((ushort)(0));
            this.checkedButton_replay.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_replay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_replay.ForeColor = System.Drawing.Color.White;
            this.checkedButton_replay.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_replay.IsAutoSpiltStretchGB = true;
            this.checkedButton_replay.IsExternalPaint = false;
            this.checkedButton_replay.IsSetp = false;
            this.checkedButton_replay.LinkControlID = ((ushort)(0));
            this.checkedButton_replay.Location = new System.Drawing.Point(83, 3);
            this.checkedButton_replay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_replay.MyText = "";
            this.checkedButton_replay.Name = "checkedButton_replay";
            this.checkedButton_replay.Size = new System.Drawing.Size(65, 20);
            this.checkedButton_replay.TabIndex = 37;
            this.checkedButton_replay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_replay.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_replay.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_replay.UnCheckedBackPic")));
            this.checkedButton_replay.UnCheckText = "无回复";
            this.checkedButton_replay.UnEnablePic = null;
            this.checkedButton_replay.Click += new System.EventHandler(this.checkedButton_replay_Click);
            // 
            // textBox_cmd
            // 
            this.textBox_cmd.BackColor = System.Drawing.Color.Transparent;
            this.textBox_cmd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBox_cmd.BackgroundImage")));
            this.textBox_cmd.BackImage = ((System.Drawing.Image)(resources.GetObject("textBox_cmd.BackImage")));
            this.textBox_cmd.ControlID = ((ushort)(0));
            this.textBox_cmd.CurrentValue = null;
            this.textBox_cmd.DecimalOffset = 0;
            this.textBox_cmd.FocusBorderColor = System.Drawing.Color.Black;
            this.textBox_cmd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_cmd.ForeColor = System.Drawing.Color.White;
            this.textBox_cmd.IsExternalPaint = false;
            this.textBox_cmd.IsNumberText = false;
            this.textBox_cmd.IsSetp = false;
            this.textBox_cmd.LinkControlID = ((ushort)(0));
            this.textBox_cmd.Location = new System.Drawing.Point(269, 0);
            this.textBox_cmd.MaxLength = 0;
            this.textBox_cmd.MyText = "";
            this.textBox_cmd.Name = "textBox_cmd";
            this.textBox_cmd.OldText = null;
            this.textBox_cmd.ReadOnly = true;
            this.textBox_cmd.SelectionLength = 0;
            this.textBox_cmd.SelectionStart = 0;
            this.textBox_cmd.Size = new System.Drawing.Size(621, 21);
            this.textBox_cmd.TabIndex = 35;
            this.textBox_cmd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // uPanel1
            // 
            this.uPanel1.Controls.Add(this.radioCheckButton_set);
            this.uPanel1.Controls.Add(this.radioCheckButton_query);
            this.uPanel1.Location = new System.Drawing.Point(0, 2);
            this.uPanel1.Name = "uPanel1";
            this.uPanel1.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.uPanel1.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.uPanel1.PenWidth = 2F;
            this.uPanel1.Size = new System.Drawing.Size(80, 21);
            this.uPanel1.TabIndex = 37;
            // 
            // radioCheckButton_set
            // 
            this.radioCheckButton_set.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_set.Checked = false;
            this.radioCheckButton_set.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_set.CheckedBackPic")));
            this.radioCheckButton_set.CheckText = null;
            this.radioCheckButton_set.ControlID = ((ushort)(0));
            this.radioCheckButton_set.DesiredValue = null;
            this.radioCheckButton_set.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_set.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_set.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_set.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_set.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_set.IsExternalPaint = false;
            this.radioCheckButton_set.IsSelected = false;
            this.radioCheckButton_set.IsSetp = false;
            this.radioCheckButton_set.LinkControlID = ((ushort)(0));
            this.radioCheckButton_set.Location = new System.Drawing.Point(1, 0);
            this.radioCheckButton_set.MyText = "设置";
            this.radioCheckButton_set.Name = "radioCheckButton_set";
            this.radioCheckButton_set.Size = new System.Drawing.Size(39, 20);
            this.radioCheckButton_set.TabIndex = 35;
            this.radioCheckButton_set.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_set.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_set.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_set.UnCheckedBackPic")));
            this.radioCheckButton_set.UnCheckText = null;
            this.radioCheckButton_set.UnEnablePic = null;
            this.radioCheckButton_set.CheckedChanged += new System.EventHandler(this.radioCheckButton_CheckedChanged);
            // 
            // radioCheckButton_query
            // 
            this.radioCheckButton_query.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_query.Checked = false;
            this.radioCheckButton_query.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_query.CheckedBackPic")));
            this.radioCheckButton_query.CheckText = null;
            this.radioCheckButton_query.ControlID = ((ushort)(0));
            this.radioCheckButton_query.DesiredValue = null;
            this.radioCheckButton_query.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_query.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_query.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_query.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_query.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_query.IsExternalPaint = false;
            this.radioCheckButton_query.IsSelected = false;
            this.radioCheckButton_query.IsSetp = false;
            this.radioCheckButton_query.LinkControlID = ((ushort)(0));
            this.radioCheckButton_query.Location = new System.Drawing.Point(41, 0);
            this.radioCheckButton_query.MyText = "查询";
            this.radioCheckButton_query.Name = "radioCheckButton_query";
            this.radioCheckButton_query.Size = new System.Drawing.Size(39, 20);
            this.radioCheckButton_query.TabIndex = 36;
            this.radioCheckButton_query.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_query.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_query.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_query.UnCheckedBackPic")));
            this.radioCheckButton_query.UnCheckText = null;
            this.radioCheckButton_query.UnEnablePic = null;
            this.radioCheckButton_query.CheckedChanged += new System.EventHandler(this.radioCheckButton_CheckedChanged);
            // 
            // button_copy
            // 
            this.button_copy.BackColor = System.Drawing.Color.Transparent;
            this.button_copy.Checked = false;
            this.button_copy.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("button_copy.CheckedBackPic")));
            this.button_copy.CheckText = null;
            this.button_copy.ControlID = ((ushort)(0));
            this.button_copy.FocusBorderColor = System.Drawing.Color.Black;
            this.button_copy.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_copy.ForeColor = System.Drawing.Color.White;
            this.button_copy.ImageLeftRightSpiltWidth = 5;
            this.button_copy.IsAutoSpiltStretchGB = true;
            this.button_copy.IsExternalPaint = false;
            this.button_copy.IsSetp = false;
            this.button_copy.LinkControlID = ((ushort)(0));
            this.button_copy.Location = new System.Drawing.Point(897, 2);
            this.button_copy.MyText = "复制";
            this.button_copy.Name = "button_copy";
            this.button_copy.Size = new System.Drawing.Size(48, 20);
            this.button_copy.TabIndex = 34;
            this.button_copy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_copy.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.button_copy.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("button_copy.UnCheckedBackPic")));
            this.button_copy.UnCheckText = null;
            this.button_copy.UnEnablePic = null;
            this.button_copy.Click += new System.EventHandler(this.button_copy_Click);
            // 
            // checkedButton_mostTop
            // 
            this.checkedButton_mostTop.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_mostTop.Checked = false;
            this.checkedButton_mostTop.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_mostTop.CheckedBackPic")));
            this.checkedButton_mostTop.CheckText = null;
            this.checkedButton_mostTop.ControlID = ((ushort)(0));
            this.checkedButton_mostTop.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_mostTop.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_mostTop.ForeColor = System.Drawing.Color.White;
            this.checkedButton_mostTop.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_mostTop.IsAutoSpiltStretchGB = true;
            this.checkedButton_mostTop.IsExternalPaint = false;
            this.checkedButton_mostTop.IsSetp = false;
            this.checkedButton_mostTop.LinkControlID = ((ushort)(0));
            this.checkedButton_mostTop.Location = new System.Drawing.Point(149, 3);
            this.checkedButton_mostTop.MyText = "置顶";
            this.checkedButton_mostTop.Name = "checkedButton_mostTop";
            this.checkedButton_mostTop.Size = new System.Drawing.Size(39, 20);
            this.checkedButton_mostTop.TabIndex = 0;
            this.checkedButton_mostTop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_mostTop.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_mostTop.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_mostTop.UnCheckedBackPic")));
            this.checkedButton_mostTop.UnCheckText = null;
            this.checkedButton_mostTop.UnEnablePic = null;
            this.checkedButton_mostTop.Click += new System.EventHandler(this.checkBox_mostTop_CheckedChanged);
            // 
            // CenControlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(49, 72, 84);
            this.ClientSize = new System.Drawing.Size(1064, 70);
            this.Controls.Add(this.panel_operation);
            this.Controls.Add(this.rowMergeView1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CenControlForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.CenControlForm_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CenControlForm_MouseDown);
            this.panel_operation.ResumeLayout(false);
            this.uPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rowMergeView1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
