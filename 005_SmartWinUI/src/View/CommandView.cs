/*
 * Fills a serial-port settings panel with port names and fixed lists of baud rate, parity, data
 * bits and stop bits, then opens or closes one static SerialPort from the chosen values. The
 * constructor builds the controls and then calls InitCommand, which binds each list of
 * DorpDownPair items to its combo box and picks a default through MyText. The click handler reads
 * each combo box's MyText, parses or matches it onto the shared port, locks the combo boxes and
 * opens the port; a later click while open unlocks them and closes it. Because the port is static,
 * every CommandView instance shares its open state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using Smart.WinUI.UserControls;

namespace Smart.WinUI.View
{
    public partial class CommandView : BaseView
    {
        #region 串口通信

        /// <summary>
        /// 使用的波特率
        /// </summary>
        private List<DorpDownPair<string, object>> baudRate = new List<DorpDownPair<string, object>>();

        /// <summary>
        /// 使用的奇偶较验位
        /// </summary>
        private List<DorpDownPair<string, object>> parity = new List<DorpDownPair<string, object>>();

        /// <summary>
        /// 使用的数据位
        /// </summary>
        private List<DorpDownPair<string, object>> dataBits = new List<DorpDownPair<string, object>>();

        /// <summary>
        /// 使用的停止位
        /// </summary>
        private List<DorpDownPair<string, object>> stopBits = new List<DorpDownPair<string, object>>();

        /// <summary>
        /// 使用的端口名称
        /// </summary>
        private List<DorpDownPair<string, object>> portName = new List<DorpDownPair<string, object>>();

        /// <summary>
        /// 共用的串口对象
        /// </summary>
        public static SerialPort sp = new SerialPort();
        #endregion

        /// <summary>
        /// 串口界面启动
        /// </summary>
        public CommandView()
        {
            // InitializeComponent must run first, because InitCommand assigns DataSource and
            // MyText on the combo boxes that it creates.
            InitializeComponent();

            InitCommand();
        }

        /// <summary>
        /// 初始化串口
        /// </summary>
        public void InitCommand()
        {
            // With no ports the method returns before any list is filled or bound, so every combo
            // box is left without a DataSource and without a default.
            if (SerialPort.GetPortNames() == null || SerialPort.GetPortNames().Length == 0)
            {
                MessageBox.Show("本机没有串口！", "Error");
                return;
            }
            //添加串口项目 
            foreach (string port in SerialPort.GetPortNames())
            {
                // Each port name serves as both the displayed name and the stored value.
                portName.Add(new DorpDownPair<string, object>(port, port));
            }

            //添加波特率 
            baudRate.Add(new DorpDownPair<string, object>("300", SerialPortParam.baudRate1));
            // Entries are added in ascending order, so their list indexes line up with the default
            // index picked below.
            baudRate.Add(new DorpDownPair<string, object>("600", SerialPortParam.baudRate2));
            baudRate.Add(new DorpDownPair<string, object>("1200", SerialPortParam.baudRate3));
            baudRate.Add(new DorpDownPair<string, object>("2400", SerialPortParam.baudRate4));
            baudRate.Add(new DorpDownPair<string, object>("4800", SerialPortParam.baudRate5));
            baudRate.Add(new DorpDownPair<string, object>("9600", SerialPortParam.baudRate6));
            baudRate.Add(new DorpDownPair<string, object>("19200", SerialPortParam.baudRate7));
            baudRate.Add(new DorpDownPair<string, object>("38400", SerialPortParam.baudRate8));
            baudRate.Add(new DorpDownPair<string, object>("115200", SerialPortParam.baudRate9));
            // Binding happens after the list is filled so the combo box receives all entries at
            // once.
            comboFormBox_BaudRate.DataSource = baudRate;
            //默认为9600 
            comboFormBox_BaudRate.MyText = baudRate[5].Name;

            //添加校验位
            parity.Add(new DorpDownPair<string, object>("None", SerialPortParam.parity1));
            parity.Add(new DorpDownPair<string, object>("Odd", SerialPortParam.parity2));
            parity.Add(new DorpDownPair<string, object>("Even", SerialPortParam.parity1));
            // The default is index 0, which is "None".
            comboFormBox_Parity.DataSource = parity;
            //设置默认校验位 
            comboFormBox_Parity.MyText = parity[0].Name;

            //添加数据位
            dataBits.Add(new DorpDownPair<string, object>("5", SerialPortParam.dataBits1));
            dataBits.Add(new DorpDownPair<string, object>("6", SerialPortParam.dataBits2));
            dataBits.Add(new DorpDownPair<string, object>("7", SerialPortParam.dataBits3));
            dataBits.Add(new DorpDownPair<string, object>("8", SerialPortParam.dataBits4));
            // Index 3 holds "8", which becomes the default data bits.
            comboFormBox_DataBits.DataSource = dataBits;
            //设置默认数据位 
            comboFormBox_DataBits.MyText = dataBits[3].Name;

            //添加停止位 
            stopBits.Add(new DorpDownPair<string, object>("1", SerialPortParam.stopBits1));
            stopBits.Add(new DorpDownPair<string, object>("2", SerialPortParam.stopBits2));
            // Index 0, "1", becomes the default stop bits.
            comboFormBox_StopBits.DataSource = stopBits;
            //设置默认停止位 
            comboFormBox_StopBits.MyText = stopBits[0].Name;

            //设置默认串口 
            comboFormBox_PortName.DataSource = portName;
            // Index 0 always exists here because the early return above rules out an empty port
            // list.
            comboFormBox_PortName.MyText = portName[0].Name;

        }

        /// <summary>
        /// 打开或关闭串口
        /// </summary>
        private void checkedButton_Open_Click(object sender, EventArgs e)
        {
            // sp is static, so this reflects a port opened from any CommandView instance, not only
            // this one.
            if (!sp.IsOpen)
            {
                try
                {
                    // The handler reads the displayed MyText strings rather than the enum values
                    // stored in the pairs.
                    string portName = comboFormBox_PortName.MyText;
                    sp.PortName = portName;

                    // For the default, "9600" parses to 9600; text that is not a number makes
                    // Convert.ToInt32 throw, and the catch below reports it.
                    string mm = comboFormBox_BaudRate.MyText;

                    string bb = comboFormBox_DataBits.MyText;
                    string cc = comboFormBox_StopBits.MyText;

                    //根据界面中的数值设定串口配置的参数 
                    Int32 iBaudRate = Convert.ToInt32(mm);

                    Int32 iDataBits = Convert.ToInt32(bb);
                    sp.BaudRate = iBaudRate;
                    sp.DataBits = iDataBits;

                    // Stop bits and parity are matched by their exact display text, so the strings
                    // here must stay identical to the names added in InitCommand.
                    switch (comboFormBox_StopBits.MyText)
                    {
                        case "1":
                            sp.StopBits = StopBits.One;
                            break;
                        case "2":
                            sp.StopBits = StopBits.Two;
                            break;
                        default:
                            MessageBox.Show("Error：参数不正确!", "Error");
                            break;
                    }
                    switch (comboFormBox_Parity.MyText)
                    {
                        case "None":
                            sp.Parity = Parity.None;
                            break;
                        case "Odd":
                            sp.Parity = Parity.Odd;
                            break;
                        case "Even":
                            sp.Parity = Parity.Even;
                            break;
                        default:
                            MessageBox.Show("Error：参数不正确!", "Error");
                            break;
                    }

                    //关闭串口先，再重新配置，然后重新打开 
                    if (sp.IsOpen)
                    {
                        sp.Close();
                    }

                    //配置好串口的状态后再打开 
                    comboFormBox_PortName.Enabled = false;
                    comboFormBox_BaudRate.Enabled = false;
                    comboFormBox_DataBits.Enabled = false;
                    comboFormBox_StopBits.Enabled = false;
                    comboFormBox_Parity.Enabled = false;

                    sp.Open();

                }
                catch (Exception ex)
                {
                    // Undoes the lock set just before Open, so the user can pick other settings
                    // and retry.
                    comboFormBox_PortName.Enabled = true;
                    comboFormBox_BaudRate.Enabled = true;
                    comboFormBox_DataBits.Enabled = true;
                    comboFormBox_StopBits.Enabled = true;
                    comboFormBox_Parity.Enabled = true;

                    //显示异常信息给客户。 
                    MessageBox.Show("Error:" + ex.Message, "Error");
                }
            }
            else
            {
                // Unlocks the settings first, then closes the shared port so a later click can
                // reopen it with new values.
                comboFormBox_PortName.Enabled = true;
                comboFormBox_BaudRate.Enabled = true;
                comboFormBox_DataBits.Enabled = true;
                comboFormBox_StopBits.Enabled = true;
                comboFormBox_Parity.Enabled = true;
                sp.Close();
            }
        }
        /// <summary>
        /// Numbers run on from 0 to 17 across all four groups, so no two entries share a value,
        /// even between groups.
        /// </summary>
        public enum SerialPortParam
        {
            baudRate1 = 0,// 300
            baudRate2 = 1,// 600
            baudRate3 = 2,// 1200
            baudRate4 = 3,// 2400
            baudRate5 = 4,// 4800
            baudRate6 = 5,// 9600
            baudRate7 = 6,// 19200
            baudRate8 = 7,// 38400
            baudRate9 = 8,// 115200

            parity1 = 9,// None
            parity2 = 10,//Odd
            parity3 = 11,//Even

            dataBits1 = 12,//5
            dataBits2 = 13,//6
            dataBits3 = 14,//7
            dataBits4 = 15,//8

            stopBits1 = 16,//1
            stopBits2 = 17,//2
        };
    }
}
