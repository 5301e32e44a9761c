/*
 * Shows and edits a device's serial port settings through DevManager in a request-and-reply loop.
 * Choosing a port, including the initial selection made on Load, calls DevManager.GetSerial. The
 * reply arrives later through the static GetSerialed event, and OnGetSerial stores it and pushes
 * the selected port's values into the combo boxes. Each settings combo then compares its choice
 * with that reply to decide whether Save is enabled. Saving and resetting send a SerialInfo back,
 * and the event subscription lasts until the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Smart.Basic;
using ZenriLor;
using static ZenriLor.Protocal;

namespace Smart.WinUI
{
    public class SetserialForm : Form
    {
        /// <summary>
        /// Settings from the last GetSerialed reply, indexed by the slot GetIndex returns. It is
        /// null until the first reply, and every method that reads it checks for null first.
        /// </summary>
        public SerialInfo[] serial_info;

        public SetserialForm()
        {
            InitializeComponent();
            // This is a static event, so its handler keeps the form reachable from DevManager.
            // FormClosing removes it; without that, a closed form would still run OnGetSerial on
            // later replies.
            DevManager.GetSerialed += OnGetSerial;
        }

        private void SetserialForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //移除串口查询事件
            DevManager.GetSerialed -= OnGetSerial;
        }

        private void SetserialForm_Load(object sender, EventArgs e)
        {
            this.Text = Properties.Resources.SetserialForm_FormText;
            gbUART.Text = Properties.Resources.SetserialForm_SerialSettings;
            lblNum.Text = Properties.Resources.SetserialForm_SerialNum;
            lblBit.Text = Properties.Resources.SetserialForm_Baud;
            lblParity.Text = Properties.Resources.SetserialForm_Parity;
            lblDateBit.Text = Properties.Resources.SetserialForm_Data;
            lblStopBit.Text = Properties.Resources.SetserialForm_Stop;
            btnUartSave.Text = Properties.Resources.SetserialForm_SerialSave;
            button_Reset.Text = Properties.Resources.SetserialForm_Reset;
            checkBox_Reply.Text = Properties.Resources.SetserialForm_Reply;
            // Moving the port combo from no selection to the first entry raises
            // SelectedIndexChanged, which sends the first settings request. Without this line
            // nothing is shown until the user picks a port.
            this.cmbUARTnum.SelectedIndex = 0;
        }

        private void OnGetSerial(object sender, NetEventArgs e)
        {
            // e.obj must be an array whose elements are all SerialInfo, or Cast throws
            // InvalidCastException. The whole array is replaced, not merged.
            serial_info = ((Array)e.obj).Cast<SerialInfo>().ToArray();
            ShowSerialInfo(GetIndex());
        }

        /// <summary>
        /// Maps the port combo position to a slot in serial_info, which is also the port number
        /// sent on Save. Position 0 gives 2, position 1 gives 0, and anything else gives 0,
        /// including -1 when nothing is selected.
        /// </summary>
        private int GetIndex()
        {
            int index = 0;

            if (this.cmbUARTnum.SelectedIndex == 0)
            {
                index = 2;
            }
            else if (this.cmbUARTnum.SelectedIndex == 1)
            {
                index = 0;
            }
            
            return index;
        }

        private void cmbUARTnum_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any port change asks the device again instead of reusing serial_info, and the
            // display updates only when the reply event arrives.
            DevManager.GetSerial();
        }

        /// <summary>
        /// Turns one slot's stored values into combo positions that follow the designer item order.
        /// For example, Band 19200 selects position 7, the "19200" item; Parity 0, 1 and 2 select
        /// NONE, ODD and EVEN; Data 5 to 8 select positions 0 to 3; Stop 1 or 2 selects 0 or 1. A
        /// value outside these lists leaves that combo as it was.
        /// </summary>
        public void ShowSerialInfo(int SerialNum)
        {
            if (serial_info == null)
            {
                return;
            }

            switch (serial_info[SerialNum].Band)
            {
                case 300:
                    this.cmbBit.SelectedIndex = 0;
                    break;
                case 600:
                    this.cmbBit.SelectedIndex = 1;
                    break;
                case 1200:
                    this.cmbBit.SelectedIndex = 2;
                    break;
                case 2400:
                    this.cmbBit.SelectedIndex = 3;
                    break;
                case 4800:
                    this.cmbBit.SelectedIndex = 4;
                    break;
                case 9600:
                    this.cmbBit.SelectedIndex = 5;
                    break;
                case 14400:
                    this.cmbBit.SelectedIndex = 6;
                    break;
                case 19200:
                    this.cmbBit.SelectedIndex = 7;
                    break;
                case 38400:
                    this.cmbBit.SelectedIndex = 8;
                    break;
                case 56000:
                    this.cmbBit.SelectedIndex = 9;
                    break;
                case 57600:
                    this.cmbBit.SelectedIndex = 10;
                    break;
                case 115200:
                    this.cmbBit.SelectedIndex = 11;
                    break;
            }

            switch (serial_info[SerialNum].Parity)
            {
                case 0x0:
                    this.cmbParity.SelectedIndex = 0;
                    break;
                case 0x1:
                    this.cmbParity.SelectedIndex = 1;
                    break;
                case 0x2:
                    this.cmbParity.SelectedIndex = 2;
                    break;
            }

            switch (serial_info[SerialNum].Data)
            {
                case 0x05:
                    this.cmbDateBit.SelectedIndex = 0;
                    break;
                case 0x06:
                    this.cmbDateBit.SelectedIndex = 1;
                    break;
                case 0x07:
                    this.cmbDateBit.SelectedIndex = 2;
                    break;
                case 0x08:
                    this.cmbDateBit.SelectedIndex = 3;
                    break;
            }

            switch (serial_info[SerialNum].Stop)
            {
                case 1:
                    this.cmbStopBit.SelectedIndex = 0;
                    break;
                case 2:
                    this.cmbStopBit.SelectedIndex = 1;
                    break;
            }

            this.checkBox_Reply.Checked = Convert.ToBoolean(serial_info[0].Reply);

            // Each SelectedIndex change above already fired a combo handler that judged a
            // half-updated form. This final call judges Save with every combo set.
            Setbutton_SaveEnabel(SerialNum);
        }

        /// <summary>
        /// Baud, data bits and stop bits are parsed from the combo text, so "115200" becomes
        /// 115200. Parity is sent as its position (0 NONE, 1 ODD, 2 EVEN), the same codes
        /// ShowSerialInfo reads back. With no selection a combo's Text is empty and Convert.ToInt32
        /// throws FormatException.
        /// </summary>
        private void btnUartSave_Click(object sender, EventArgs e)
        {
            UInt32 band = (UInt32)Convert.ToInt32(this.cmbBit.Text);
            Byte parity = (Byte)Convert.ToInt32(cmbParity.SelectedIndex);
            Byte data = (Byte)Convert.ToInt32(cmbDateBit.Text);
            Byte stop = (Byte)Convert.ToInt32(cmbStopBit.Text);
            Byte reply = Convert.ToByte(this.checkBox_Reply.Checked);

            DevManager.SetSerialInfo(new SerialInfo((UInt32)GetIndex(), band, parity, data, stop, reply));

            EVMENIXDebug.WriteLine("parity = {0},data = {1},stop = {2}", parity, data, stop);

            // Asking again after the write makes the display and the Save comparison follow what
            // the device now reports. Once the values match, Save is disabled again.
            DevManager.GetSerial();
        }

        //判断“保存”按钮激活状态
        private void Setbutton_SaveEnabel(int SerialNum)
        {
            // Checks baud, then parity, data bits and stop bits, and enables Save at the first
            // field whose combo position differs from the stored value. For example, stored Band
            // 9600 needs position 5, so picking 19200 (position 7) enables Save. A stored value
            // outside the listed ones never enables it, and Reply is not compared because its
            // checkbox sends on its own.
            if (serial_info == null)
            {
                this.btnUartSave.Enabled = false;
                return;
            }

            if ((serial_info[SerialNum].Band == 300) && (cmbBit.SelectedIndex != 0))
            {
                this.btnUartSave.Enabled = true;
                return;
            }
            if ((serial_info[SerialNum].Band == 600) && (cmbBit.SelectedIndex != 1))
            {
                this.btnUartSave.Enabled = true;
                return;
            }
            if ((serial_info[SerialNum].Band == 1200) && (cmbBit.SelectedIndex != 2))
            {
                this.btnUartSave.Enabled = true;
                return;
            }
            if ((serial_info[SerialNum].Band == 2400) && (cmbBit.SelectedIndex != 3))
            {
                this.btnUartSave.Enabled = true;
                return;
            }
            if ((serial_info[SerialNum].Band == 4800) && (cmbBit.SelectedIndex != 4))
            {
                this.btnUartSave.Enabled = true;
                return;
            }
            if ((serial_info[SerialNum].Band == 9600) && (cmbBit.SelectedIndex != 5))
            {
                this.btnUartSave.Enabled = true;
                return;
            }
            if ((serial_info[SerialNum].Band == 14400) && (cmbBit.SelectedIndex != 6))
            {
                this.btnUartSave.Enabled = true;
                return;
            }
            if ((serial_info[SerialNum].Band == 19200) && (cmbBit.SelectedIndex != 7))
            {
                this.btnUartSave.Enabled = true;
                return;
            }
            if ((serial_info[SerialNum].Band == 38400) && (cmbBit.SelectedIndex != 8))
            {
                this.btnUartSave.Enabled = true;
                return;
            }
            if ((serial_info[SerialNum].Band == 56000) && (cmbBit.SelectedIndex != 9))
            {
                this.btnUartSave.Enabled = true;
                return;
            }
            if ((serial_info[SerialNum].Band == 57600) && (cmbBit.SelectedIndex != 10))
            {
                this.btnUartSave.Enabled = true;
                return;
            }
            if ((serial_info[SerialNum].Band == 115200) && (cmbBit.SelectedIndex != 11))
            {
                this.btnUartSave.Enabled = true;
                return;
            }

            if ((serial_info[SerialNum].Parity == 0) && (cmbParity.SelectedIndex != 0))
            {
                this.btnUartSave.Enabled = true;
                return;
            }
            if ((serial_info[SerialNum].Parity == 1) && (cmbParity.SelectedIndex != 1))
            {
                this.btnUartSave.Enabled = true;
                return;
            }
            if ((serial_info[SerialNum].Parity == 2) && (cmbParity.SelectedIndex != 2))
            {
                this.btnUartSave.Enabled = true;
                return;
            }

            if ((serial_info[SerialNum].Data == 5) && (cmbDateBit.SelectedIndex != 0))
            {
                this.btnUartSave.Enabled = true;
                return;
            }
            if ((serial_info[SerialNum].Data == 6) && (cmbDateBit.SelectedIndex != 1))
            {
                this.btnUartSave.Enabled = true;
                return;
            }
            if ((serial_info[SerialNum].Data == 7) && (cmbDateBit.SelectedIndex != 2))
            {
                this.btnUartSave.Enabled = true;
                return;
            }
            if ((serial_info[SerialNum].Data == 8) && (cmbDateBit.SelectedIndex != 3))
            {
                this.btnUartSave.Enabled = true;
                return;
            }

            if ((serial_info[SerialNum].Stop == 1) && (cmbStopBit.SelectedIndex != 0))
            {
                this.btnUartSave.Enabled = true;
                return;
            }
            if ((serial_info[SerialNum].Stop == 2) && (cmbStopBit.SelectedIndex != 1))
            {
                this.btnUartSave.Enabled = true;
                return;
            }

            this.btnUartSave.Enabled = false;
            return;
        }

        /// <summary>
        /// All four settings combos share this recomputation, so changing back to the stored value
        /// disables Save again.
        /// </summary>
        private void cmbParity_SelectedIndexChanged(object sender, EventArgs e)
        {
            Setbutton_SaveEnabel(GetIndex());
        }

        private void cmbBit_SelectedIndexChanged(object sender, EventArgs e)
        {
            Setbutton_SaveEnabel(GetIndex());
        }

        private void cmbDateBit_SelectedIndexChanged(object sender, EventArgs e)
        {
            Setbutton_SaveEnabel(GetIndex());
        }

        private void cmbStopBit_SelectedIndexChanged(object sender, EventArgs e)
        {
            Setbutton_SaveEnabel(GetIndex());
        }

        private void button_Reset_Click(object sender, EventArgs e)
        {//不管之前系统是怎样的串口设置，恢复默认值之后均为  波特率9600  无校验 8位 1停止位
            // Overwrites the cached slot in place, so the defaults show at once without a new
            // request. Reply keeps its cached value and is sent unchanged.
            if (serial_info != null)
            {
                serial_info[GetIndex()].Band = 9600;
                serial_info[GetIndex()].Parity = 0;
                serial_info[GetIndex()].Data = 8;
                serial_info[GetIndex()].Stop = 1;

                DevManager.SetSerialInfo(serial_info[GetIndex()]);
                // Redrawing from the modified cache moves the combos onto the defaults, and
                // Setbutton_SaveEnabel then finds no difference and disables Save.
                ShowSerialInfo(GetIndex());
            }
        }

        /// <summary>
        /// Handled on Click rather than CheckedChanged, so setting Checked in ShowSerialInfo sends
        /// nothing back to the device.
        /// </summary>
        private void checkBox_Reply_Click(object sender, EventArgs e)
        {
            if (this.serial_info == null)
            {
                return;
            }
            // Resends slot 0's stored settings with only the reply byte taken from the checkbox: 1
            // when checked, 0 when not. The flag is also copied onto the current vertex.
            DevManager.SetSerialInfo(new SerialInfo(0, this.serial_info[0].Band, this.serial_info[0].Parity, this.serial_info[0].Data, this.serial_info[0].Stop, Convert.ToByte(this.checkBox_Reply.Checked)));
            VertexCollectionManager.CurrentVertex.IsReply = this.checkBox_Reply.Checked;
        }

        #region 自动生成的代码

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The port list holds two entries unless the configured TopoType equals 14, in which case
        /// only the first is added and GetIndex yields 2 for that one port. Save starts disabled
        /// until a reply arrives and a combo choice differs from it.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbUART = new System.Windows.Forms.GroupBox();
            this.button_Reset = new System.Windows.Forms.Button();
            this.btnUartSave = new System.Windows.Forms.Button();
            this.cmbStopBit = new System.Windows.Forms.ComboBox();
            this.cmbDateBit = new System.Windows.Forms.ComboBox();
            this.cmbParity = new System.Windows.Forms.ComboBox();
            this.cmbBit = new System.Windows.Forms.ComboBox();
            this.cmbUARTnum = new System.Windows.Forms.ComboBox();
            this.lblStopBit = new System.Windows.Forms.Label();
            this.lblDateBit = new System.Windows.Forms.Label();
            this.lblParity = new System.Windows.Forms.Label();
            this.lblBit = new System.Windows.Forms.Label();
            this.lblNum = new System.Windows.Forms.Label();
            this.checkBox_Reply = new System.Windows.Forms.CheckBox();
            this.gbUART.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbUART
            // 
            this.gbUART.Controls.Add(this.button_Reset);
            this.gbUART.Controls.Add(this.btnUartSave);
            this.gbUART.Controls.Add(this.cmbStopBit);
            this.gbUART.Controls.Add(this.cmbDateBit);
            this.gbUART.Controls.Add(this.cmbParity);
            this.gbUART.Controls.Add(this.cmbBit);
            this.gbUART.Controls.Add(this.cmbUARTnum);
            this.gbUART.Controls.Add(this.lblStopBit);
            this.gbUART.Controls.Add(this.lblDateBit);
            this.gbUART.Controls.Add(this.lblParity);
            this.gbUART.Controls.Add(this.lblBit);
            this.gbUART.Controls.Add(this.lblNum);
            this.gbUART.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbUART.Location = new System.Drawing.Point(10, 5);
            this.gbUART.Name = "gbUART";
            this.gbUART.Size = new System.Drawing.Size(165, 195);
            this.gbUART.TabIndex = 1;
            this.gbUART.TabStop = false;
            this.gbUART.Text = "串口设置";
            // 
            // button_Reset
            // 
            this.button_Reset.Location = new System.Drawing.Point(85, 164);
            this.button_Reset.Name = "button_Reset";
            this.button_Reset.Size = new System.Drawing.Size(75, 23);
            this.button_Reset.TabIndex = 11;
            this.button_Reset.Text = "恢复默认值";
            this.button_Reset.UseVisualStyleBackColor = true;
            this.button_Reset.Click += new System.EventHandler(this.button_Reset_Click);
            // 
            // btnUartSave
            // 
            this.btnUartSave.Enabled = false;
            this.btnUartSave.Location = new System.Drawing.Point(5, 164);
            this.btnUartSave.Name = "btnUartSave";
            this.btnUartSave.Size = new System.Drawing.Size(75, 23);
            this.btnUartSave.TabIndex = 10;
            this.btnUartSave.Text = "保存";
            this.btnUartSave.UseVisualStyleBackColor = true;
            this.btnUartSave.Click += new System.EventHandler(this.btnUartSave_Click);
            // 
            // cmbStopBit
            // 
            this.cmbStopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStopBit.FormattingEnabled = true;
            this.cmbStopBit.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cmbStopBit.Location = new System.Drawing.Point(82, 137);
            this.cmbStopBit.Name = "cmbStopBit";
            this.cmbStopBit.Size = new System.Drawing.Size(70, 25);
            this.cmbStopBit.TabIndex = 9;
            this.cmbStopBit.SelectedIndexChanged += new System.EventHandler(this.cmbStopBit_SelectedIndexChanged);
            // 
            // cmbDateBit
            // 
            this.cmbDateBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateBit.FormattingEnabled = true;
            this.cmbDateBit.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
            this.cmbDateBit.Location = new System.Drawing.Point(82, 108);
            this.cmbDateBit.Name = "cmbDateBit";
            this.cmbDateBit.Size = new System.Drawing.Size(70, 25);
            this.cmbDateBit.TabIndex = 8;
            this.cmbDateBit.SelectedIndexChanged += new System.EventHandler(this.cmbDateBit_SelectedIndexChanged);
            // 
            // cmbParity
            // 
            this.cmbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParity.FormattingEnabled = true;
            this.cmbParity.Items.AddRange(new object[] {
            "NONE",
            "ODD",
            "EVEN"});
            this.cmbParity.Location = new System.Drawing.Point(82, 78);
            this.cmbParity.Name = "cmbParity";
            this.cmbParity.Size = new System.Drawing.Size(70, 25);
            this.cmbParity.TabIndex = 7;
            this.cmbParity.SelectedIndexChanged += new System.EventHandler(this.cmbParity_SelectedIndexChanged);
            // 
            // cmbBit
            // 
            this.cmbBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBit.FormattingEnabled = true;
            this.cmbBit.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "56000",
            "57600",
            "115200"});
            this.cmbBit.Location = new System.Drawing.Point(82, 48);
            this.cmbBit.Name = "cmbBit";
            this.cmbBit.Size = new System.Drawing.Size(70, 25);
            this.cmbBit.TabIndex = 6;
            this.cmbBit.SelectedIndexChanged += new System.EventHandler(this.cmbBit_SelectedIndexChanged);
            // 
            // cmbUARTnum
            // 
            this.cmbUARTnum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUARTnum.FormattingEnabled = true;
            if ((int)Smart.Basic.Configuration.BasicConfig.ModuleConfig.ModuleInfo.TopoType != 14)
            {
                this.cmbUARTnum.Items.AddRange(new object[] {
                " 232",
                " 485"});
            }
            else
            {
                this.cmbUARTnum.Items.AddRange(new object[] {
                " 232"});
            }
            this.cmbUARTnum.Location = new System.Drawing.Point(82, 19);
            this.cmbUARTnum.Name = "cmbUARTnum";
            this.cmbUARTnum.Size = new System.Drawing.Size(70, 25);
            this.cmbUARTnum.TabIndex = 5;
            this.cmbUARTnum.SelectedIndexChanged += new System.EventHandler(this.cmbUARTnum_SelectedIndexChanged);
            // 
            // lblStopBit
            // 
            this.lblStopBit.AutoSize = true;
            this.lblStopBit.Location = new System.Drawing.Point(18, 137);
            this.lblStopBit.Name = "lblStopBit";
            this.lblStopBit.Size = new System.Drawing.Size(56, 17);
            this.lblStopBit.TabIndex = 4;
            this.lblStopBit.Text = "停止位：";
            // 
            // lblDateBit
            // 
            this.lblDateBit.AutoSize = true;
            this.lblDateBit.Location = new System.Drawing.Point(18, 110);
            this.lblDateBit.Name = "lblDateBit";
            this.lblDateBit.Size = new System.Drawing.Size(56, 17);
            this.lblDateBit.TabIndex = 3;
            this.lblDateBit.Text = "数据位：";
            // 
            // lblParity
            // 
            this.lblParity.AutoSize = true;
            this.lblParity.Location = new System.Drawing.Point(18, 80);
            this.lblParity.Name = "lblParity";
            this.lblParity.Size = new System.Drawing.Size(56, 17);
            this.lblParity.TabIndex = 2;
            this.lblParity.Text = "校验位：";
            // 
            // lblBit
            // 
            this.lblBit.AutoSize = true;
            this.lblBit.Location = new System.Drawing.Point(18, 50);
            this.lblBit.Name = "lblBit";
            this.lblBit.Size = new System.Drawing.Size(56, 17);
            this.lblBit.TabIndex = 1;
            this.lblBit.Text = "波特率：";
            // 
            // lblNum
            // 
            this.lblNum.AutoSize = true;
            this.lblNum.Location = new System.Drawing.Point(18, 22);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(56, 17);
            this.lblNum.TabIndex = 0;
            this.lblNum.Text = "串口号：";
            // 
            // checkBox_Reply
            // 
            this.checkBox_Reply.AutoSize = true;
            this.checkBox_Reply.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_Reply.Location = new System.Drawing.Point(15, 206);
            this.checkBox_Reply.Name = "checkBox_Reply";
            this.checkBox_Reply.Size = new System.Drawing.Size(75, 21);
            this.checkBox_Reply.TabIndex = 2;
            this.checkBox_Reply.Text = "返回结果";
            this.checkBox_Reply.UseVisualStyleBackColor = true;
            this.checkBox_Reply.Click += new System.EventHandler(this.checkBox_Reply_Click);
            // 
            // SetserialForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(187, 232);
            this.Controls.Add(this.checkBox_Reply);
            this.Controls.Add(this.gbUART);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetserialForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SetserialForm";
            this.Load += new System.EventHandler(this.SetserialForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SetserialForm_FormClosing);
            this.gbUART.ResumeLayout(false);
            this.gbUART.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gbUART;
        private System.Windows.Forms.Button btnUartSave;
        private System.Windows.Forms.ComboBox cmbStopBit;
        private System.Windows.Forms.ComboBox cmbDateBit;
        private System.Windows.Forms.ComboBox cmbParity;
        private System.Windows.Forms.ComboBox cmbBit;
        private System.Windows.Forms.ComboBox cmbUARTnum;
        private System.Windows.Forms.Label lblStopBit;
        private System.Windows.Forms.Label lblDateBit;
        private System.Windows.Forms.Label lblParity;
        private System.Windows.Forms.Label lblBit;
        private System.Windows.Forms.Label lblNum;
        private System.Windows.Forms.Button button_Reset;
        private System.Windows.Forms.CheckBox checkBox_Reply;

        #endregion
    }
}
