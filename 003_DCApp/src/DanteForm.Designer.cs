namespace DCApp
{
    partial class DanteForm
    {
        /// <summary>
        /// Holds timer_search.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Layout: device and channel names on the left, one receive route row per channel in
        /// the middle, latency, mode and addresses on the right (placed by ControlLocation).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uPanel_ReName = new Smart.WinUI.UserControls.UPanel();
            this.label_DanteName = new System.Windows.Forms.Label();
            this.comboFormBox_DanteName = new Smart.WinUI.UserControls.ComboFormBox();
            this.myTextBox_DanteName = new Smart.WinUI.UserControls.MyTextBox();
            this.label_ChannelReName = new System.Windows.Forms.Label();
            this.normalButton_ChannelName = new Smart.WinUI.UserControls.CheckedButton();
            this.label_InputNo = new System.Windows.Forms.Label();
            this.label_Input = new System.Windows.Forms.Label();
            this.label_Output = new System.Windows.Forms.Label();
            this.myTextBox_DInput1 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_DInput2 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_DInput3 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_DInput4 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_DInput5 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_DInput6 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_DInput7 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_DInput8 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_DInput9 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_DInput10 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_DInput11 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_DInput12 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_DInput13 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_DInput14 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_DInput15 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_DInput16 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Output1 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Output2 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Output3 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Output4 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Output5 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Output6 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Output7 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Output8 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Output9 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Output10 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Output11 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Output12 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Output13 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Output14 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Output15 = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Output16 = new Smart.WinUI.UserControls.MyTextBox();
            this.label_RouteIp = new System.Windows.Forms.Label();
            this.comboFormBox_RouteIp = new Smart.WinUI.UserControls.ComboFormBox();
            this.label_Transmiter = new System.Windows.Forms.Label();
            this.label_Channel = new System.Windows.Forms.Label();
            this.danteReciverRouterControl_1 = new DCApp.DanteReciverRouterControl();
            this.danteReciverRouterControl_2 = new DCApp.DanteReciverRouterControl();
            this.danteReciverRouterControl_3 = new DCApp.DanteReciverRouterControl();
            this.danteReciverRouterControl_4 = new DCApp.DanteReciverRouterControl();
            this.danteReciverRouterControl_5 = new DCApp.DanteReciverRouterControl();
            this.danteReciverRouterControl_6 = new DCApp.DanteReciverRouterControl();
            this.danteReciverRouterControl_7 = new DCApp.DanteReciverRouterControl();
            this.danteReciverRouterControl_8 = new DCApp.DanteReciverRouterControl();
            this.danteReciverRouterControl_9 = new DCApp.DanteReciverRouterControl();
            this.danteReciverRouterControl_10 = new DCApp.DanteReciverRouterControl();
            this.danteReciverRouterControl_11 = new DCApp.DanteReciverRouterControl();
            this.danteReciverRouterControl_12 = new DCApp.DanteReciverRouterControl();
            this.danteReciverRouterControl_13 = new DCApp.DanteReciverRouterControl();
            this.danteReciverRouterControl_14 = new DCApp.DanteReciverRouterControl();
            this.danteReciverRouterControl_15 = new DCApp.DanteReciverRouterControl();
            this.danteReciverRouterControl_16 = new DCApp.DanteReciverRouterControl();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.uPanel3 = new Smart.WinUI.UserControls.UPanel();
            this.label_DeviceLatency = new System.Windows.Forms.Label();
            this.uPanel_Latency = new Smart.WinUI.UserControls.UPanel();
            this.label_Latency = new System.Windows.Forms.Label();
            this.comboFormBox_Latency = new Smart.WinUI.UserControls.ComboFormBox();
            this.label_DanteMode = new System.Windows.Forms.Label();
            this.uPanel_Mode = new Smart.WinUI.UserControls.UPanel();
            this.label_Mode = new System.Windows.Forms.Label();
            this.comboFormBox_Redundancy = new Smart.WinUI.UserControls.ComboFormBox();
            this.label_Address = new System.Windows.Forms.Label();
            this.uPanel_Address = new Smart.WinUI.UserControls.UPanel();
            this.label_Primary = new System.Windows.Forms.Label();
            this.panel_P = new System.Windows.Forms.Panel();
            this.radioButton_PAuto = new System.Windows.Forms.RadioButton();
            this.radioButton_PMunua = new System.Windows.Forms.RadioButton();
            this.normalButton_PAutoGetIP = new Smart.WinUI.UserControls.NormalButton();
            this.label_PIPAddress = new System.Windows.Forms.Label();
            this.label_PNetmask = new System.Windows.Forms.Label();
            this.label_PDNSServer = new System.Windows.Forms.Label();
            this.label_PGateway = new System.Windows.Forms.Label();
            this.textBox_PIP1 = new System.Windows.Forms.TextBox();
            this.textBox_PIP2 = new System.Windows.Forms.TextBox();
            this.textBox_PIP3 = new System.Windows.Forms.TextBox();
            this.textBox_PIP4 = new System.Windows.Forms.TextBox();
            this.textBox_PMask1 = new System.Windows.Forms.TextBox();
            this.textBox_PMask2 = new System.Windows.Forms.TextBox();
            this.textBox_PMask3 = new System.Windows.Forms.TextBox();
            this.textBox_PMask4 = new System.Windows.Forms.TextBox();
            this.textBox_PDNS1 = new System.Windows.Forms.TextBox();
            this.textBox_PDNS2 = new System.Windows.Forms.TextBox();
            this.textBox_PDNS3 = new System.Windows.Forms.TextBox();
            this.textBox_PDNS4 = new System.Windows.Forms.TextBox();
            this.textBox_PGate1 = new System.Windows.Forms.TextBox();
            this.textBox_PGate2 = new System.Windows.Forms.TextBox();
            this.textBox_PGate3 = new System.Windows.Forms.TextBox();
            this.textBox_PGate4 = new System.Windows.Forms.TextBox();
            this.panel_S = new System.Windows.Forms.Panel();
            this.radioButton_SAuto = new System.Windows.Forms.RadioButton();
            this.radioButton_SMunua = new System.Windows.Forms.RadioButton();
            this.normalButton_SAutoGetIP = new Smart.WinUI.UserControls.NormalButton();
            this.label_SIPAddress = new System.Windows.Forms.Label();
            this.label_SNetmask = new System.Windows.Forms.Label();
            this.label_SDNSServer = new System.Windows.Forms.Label();
            this.label_SGateway = new System.Windows.Forms.Label();
            this.textBox_SIP1 = new System.Windows.Forms.TextBox();
            this.textBox_SIP2 = new System.Windows.Forms.TextBox();
            this.textBox_SIP3 = new System.Windows.Forms.TextBox();
            this.textBox_SIP4 = new System.Windows.Forms.TextBox();
            this.textBox_SMask1 = new System.Windows.Forms.TextBox();
            this.textBox_SMask2 = new System.Windows.Forms.TextBox();
            this.textBox_SMask3 = new System.Windows.Forms.TextBox();
            this.textBox_SMask4 = new System.Windows.Forms.TextBox();
            this.textBox_SDNS1 = new System.Windows.Forms.TextBox();
            this.textBox_SDNS2 = new System.Windows.Forms.TextBox();
            this.textBox_SDNS3 = new System.Windows.Forms.TextBox();
            this.textBox_SDNS4 = new System.Windows.Forms.TextBox();
            this.textBox_SGate1 = new System.Windows.Forms.TextBox();
            this.textBox_SGate2 = new System.Windows.Forms.TextBox();
            this.textBox_SGate3 = new System.Windows.Forms.TextBox();
            this.textBox_SGate4 = new System.Windows.Forms.TextBox();
            this.normalButton_Apply = new Smart.WinUI.UserControls.NormalButton();
            this.normalButton_Revert = new Smart.WinUI.UserControls.NormalButton();
            this.normalButton_Reboot = new Smart.WinUI.UserControls.NormalButton();
            this.label_prompt = new System.Windows.Forms.Label();
            this.timer_search = new System.Windows.Forms.Timer(this.components);
            this.uPanel_ReName.SuspendLayout();
            this.uPanel3.SuspendLayout();
            this.uPanel_Latency.SuspendLayout();
            this.uPanel_Mode.SuspendLayout();
            this.uPanel_Address.SuspendLayout();
            this.panel_P.SuspendLayout();
            this.panel_S.SuspendLayout();
            this.SuspendLayout();
            // 
            // uPanel_ReName
            // 
            this.uPanel_ReName.Location = new System.Drawing.Point(10, 10);
            this.uPanel_ReName.Size = new System.Drawing.Size(277, 55);
            this.uPanel_ReName.Name = "uPanel_ReName";
            // 
            // label_DanteName
            // 
            this.label_DanteName.AutoSize = true;
            this.label_DanteName.Location = new System.Drawing.Point(5, 8);
            this.label_DanteName.Size = new System.Drawing.Size(90, 15);
            this.label_DanteName.Name = "label_DanteName";
            // 
            // comboFormBox_DanteName
            // 
            this.comboFormBox_DanteName.CheckedBackPic = global::DCApp.Properties.Resources.ComboBox_Checked;
            this.comboFormBox_DanteName.UnCheckedBackPic = global::DCApp.Properties.Resources.ComboBox_Unchecked;
            this.comboFormBox_DanteName.ForeColor = System.Drawing.Color.White;
            this.comboFormBox_DanteName.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox_DanteName.ListItemHeight = 16;
            this.comboFormBox_DanteName.MyText = "";
            this.comboFormBox_DanteName.Location = new System.Drawing.Point(95, 5);
            this.comboFormBox_DanteName.Size = new System.Drawing.Size(175, 20);
            this.comboFormBox_DanteName.Name = "comboFormBox_DanteName";
            this.comboFormBox_DanteName.SelectItemChanged += new System.EventHandler(this.comboFormBox_DanteName_SelectItemChanged);
            // 
            // myTextBox_DanteName
            // 
            this.myTextBox_DanteName.IsNumberText = false;
            this.myTextBox_DanteName.MaxLength = 32;
            this.myTextBox_DanteName.MyText = "";
            this.myTextBox_DanteName.Location = new System.Drawing.Point(5, 31);
            this.myTextBox_DanteName.Size = new System.Drawing.Size(150, 20);
            this.myTextBox_DanteName.Name = "myTextBox_DanteName";
            this.myTextBox_DanteName.uKeyUp += new System.Windows.Forms.KeyEventHandler(this.myTextBox_DanteName_uKeyUp);
            this.myTextBox_DanteName.uKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.myTextBox_DeviceName_uKeyPress);
            // 
            // label_ChannelReName
            // 
            this.label_ChannelReName.AutoSize = true;
            this.label_ChannelReName.Location = new System.Drawing.Point(160, 34);
            this.label_ChannelReName.Size = new System.Drawing.Size(85, 15);
            this.label_ChannelReName.Name = "label_ChannelReName";
            // 
            // normalButton_ChannelName
            // 
            this.normalButton_ChannelName.CheckedBackPic = global::DCApp.Properties.Resources.DanteText_Horizon;
            this.normalButton_ChannelName.UnCheckedBackPic = global::DCApp.Properties.Resources.DanteText_Horizon;
            this.normalButton_ChannelName.ForeColor = System.Drawing.Color.White;
            this.normalButton_ChannelName.MyText = "...";
            this.normalButton_ChannelName.Location = new System.Drawing.Point(250, 31);
            this.normalButton_ChannelName.Size = new System.Drawing.Size(20, 22);
            this.normalButton_ChannelName.Name = "normalButton_ChannelName";
            // 
            // label_InputNo
            // 
            this.label_InputNo.AutoSize = true;
            this.label_InputNo.Location = new System.Drawing.Point(5, 60);
            this.label_InputNo.Size = new System.Drawing.Size(30, 15);
            this.label_InputNo.Name = "label_InputNo";
            // 
            // label_Input
            // 
            this.label_Input.AutoSize = true;
            this.label_Input.Location = new System.Drawing.Point(40, 60);
            this.label_Input.Size = new System.Drawing.Size(110, 15);
            this.label_Input.Name = "label_Input";
            // 
            // label_Output
            // 
            this.label_Output.AutoSize = true;
            this.label_Output.Location = new System.Drawing.Point(160, 60);
            this.label_Output.Size = new System.Drawing.Size(110, 15);
            this.label_Output.Name = "label_Output";
            // 
            // myTextBox_DInput1
            // 
            this.myTextBox_DInput1.IsNumberText = false;
            this.myTextBox_DInput1.MaxLength = 12;
            this.myTextBox_DInput1.MyText = "";
            this.myTextBox_DInput1.Tag = "0";
            this.myTextBox_DInput1.Location = new System.Drawing.Point(40, 78);
            this.myTextBox_DInput1.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_DInput1.Name = "myTextBox_DInput1";
            // 
            // myTextBox_DInput2
            // 
            this.myTextBox_DInput2.IsNumberText = false;
            this.myTextBox_DInput2.MaxLength = 12;
            this.myTextBox_DInput2.MyText = "";
            this.myTextBox_DInput2.Tag = "1";
            this.myTextBox_DInput2.Location = new System.Drawing.Point(40, 96);
            this.myTextBox_DInput2.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_DInput2.Name = "myTextBox_DInput2";
            // 
            // myTextBox_DInput3
            // 
            this.myTextBox_DInput3.IsNumberText = false;
            this.myTextBox_DInput3.MaxLength = 12;
            this.myTextBox_DInput3.MyText = "";
            this.myTextBox_DInput3.Tag = "2";
            this.myTextBox_DInput3.Location = new System.Drawing.Point(40, 114);
            this.myTextBox_DInput3.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_DInput3.Name = "myTextBox_DInput3";
            // 
            // myTextBox_DInput4
            // 
            this.myTextBox_DInput4.IsNumberText = false;
            this.myTextBox_DInput4.MaxLength = 12;
            this.myTextBox_DInput4.MyText = "";
            this.myTextBox_DInput4.Tag = "3";
            this.myTextBox_DInput4.Location = new System.Drawing.Point(40, 132);
            this.myTextBox_DInput4.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_DInput4.Name = "myTextBox_DInput4";
            // 
            // myTextBox_DInput5
            // 
            this.myTextBox_DInput5.IsNumberText = false;
            this.myTextBox_DInput5.MaxLength = 12;
            this.myTextBox_DInput5.MyText = "";
            this.myTextBox_DInput5.Tag = "4";
            this.myTextBox_DInput5.Location = new System.Drawing.Point(40, 150);
            this.myTextBox_DInput5.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_DInput5.Name = "myTextBox_DInput5";
            // 
            // myTextBox_DInput6
            // 
            this.myTextBox_DInput6.IsNumberText = false;
            this.myTextBox_DInput6.MaxLength = 12;
            this.myTextBox_DInput6.MyText = "";
            this.myTextBox_DInput6.Tag = "5";
            this.myTextBox_DInput6.Location = new System.Drawing.Point(40, 168);
            this.myTextBox_DInput6.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_DInput6.Name = "myTextBox_DInput6";
            // 
            // myTextBox_DInput7
            // 
            this.myTextBox_DInput7.IsNumberText = false;
            this.myTextBox_DInput7.MaxLength = 12;
            this.myTextBox_DInput7.MyText = "";
            this.myTextBox_DInput7.Tag = "6";
            this.myTextBox_DInput7.Location = new System.Drawing.Point(40, 186);
            this.myTextBox_DInput7.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_DInput7.Name = "myTextBox_DInput7";
            // 
            // myTextBox_DInput8
            // 
            this.myTextBox_DInput8.IsNumberText = false;
            this.myTextBox_DInput8.MaxLength = 12;
            this.myTextBox_DInput8.MyText = "";
            this.myTextBox_DInput8.Tag = "7";
            this.myTextBox_DInput8.Location = new System.Drawing.Point(40, 204);
            this.myTextBox_DInput8.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_DInput8.Name = "myTextBox_DInput8";
            // 
            // myTextBox_DInput9
            // 
            this.myTextBox_DInput9.IsNumberText = false;
            this.myTextBox_DInput9.MaxLength = 12;
            this.myTextBox_DInput9.MyText = "";
            this.myTextBox_DInput9.Tag = "8";
            this.myTextBox_DInput9.Location = new System.Drawing.Point(40, 222);
            this.myTextBox_DInput9.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_DInput9.Name = "myTextBox_DInput9";
            // 
            // myTextBox_DInput10
            // 
            this.myTextBox_DInput10.IsNumberText = false;
            this.myTextBox_DInput10.MaxLength = 12;
            this.myTextBox_DInput10.MyText = "";
            this.myTextBox_DInput10.Tag = "9";
            this.myTextBox_DInput10.Location = new System.Drawing.Point(40, 240);
            this.myTextBox_DInput10.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_DInput10.Name = "myTextBox_DInput10";
            // 
            // myTextBox_DInput11
            // 
            this.myTextBox_DInput11.IsNumberText = false;
            this.myTextBox_DInput11.MaxLength = 12;
            this.myTextBox_DInput11.MyText = "";
            this.myTextBox_DInput11.Tag = "10";
            this.myTextBox_DInput11.Location = new System.Drawing.Point(40, 258);
            this.myTextBox_DInput11.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_DInput11.Name = "myTextBox_DInput11";
            // 
            // myTextBox_DInput12
            // 
            this.myTextBox_DInput12.IsNumberText = false;
            this.myTextBox_DInput12.MaxLength = 12;
            this.myTextBox_DInput12.MyText = "";
            this.myTextBox_DInput12.Tag = "11";
            this.myTextBox_DInput12.Location = new System.Drawing.Point(40, 276);
            this.myTextBox_DInput12.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_DInput12.Name = "myTextBox_DInput12";
            // 
            // myTextBox_DInput13
            // 
            this.myTextBox_DInput13.IsNumberText = false;
            this.myTextBox_DInput13.MaxLength = 12;
            this.myTextBox_DInput13.MyText = "";
            this.myTextBox_DInput13.Tag = "12";
            this.myTextBox_DInput13.Location = new System.Drawing.Point(40, 294);
            this.myTextBox_DInput13.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_DInput13.Name = "myTextBox_DInput13";
            // 
            // myTextBox_DInput14
            // 
            this.myTextBox_DInput14.IsNumberText = false;
            this.myTextBox_DInput14.MaxLength = 12;
            this.myTextBox_DInput14.MyText = "";
            this.myTextBox_DInput14.Tag = "13";
            this.myTextBox_DInput14.Location = new System.Drawing.Point(40, 312);
            this.myTextBox_DInput14.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_DInput14.Name = "myTextBox_DInput14";
            // 
            // myTextBox_DInput15
            // 
            this.myTextBox_DInput15.IsNumberText = false;
            this.myTextBox_DInput15.MaxLength = 12;
            this.myTextBox_DInput15.MyText = "";
            this.myTextBox_DInput15.Tag = "14";
            this.myTextBox_DInput15.Location = new System.Drawing.Point(40, 330);
            this.myTextBox_DInput15.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_DInput15.Name = "myTextBox_DInput15";
            // 
            // myTextBox_DInput16
            // 
            this.myTextBox_DInput16.IsNumberText = false;
            this.myTextBox_DInput16.MaxLength = 12;
            this.myTextBox_DInput16.MyText = "";
            this.myTextBox_DInput16.Tag = "15";
            this.myTextBox_DInput16.Location = new System.Drawing.Point(40, 348);
            this.myTextBox_DInput16.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_DInput16.Name = "myTextBox_DInput16";
            // 
            // myTextBox_Output1
            // 
            this.myTextBox_Output1.IsNumberText = false;
            this.myTextBox_Output1.MaxLength = 12;
            this.myTextBox_Output1.MyText = "";
            this.myTextBox_Output1.Tag = "0";
            this.myTextBox_Output1.Location = new System.Drawing.Point(160, 78);
            this.myTextBox_Output1.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_Output1.Name = "myTextBox_Output1";
            // 
            // myTextBox_Output2
            // 
            this.myTextBox_Output2.IsNumberText = false;
            this.myTextBox_Output2.MaxLength = 12;
            this.myTextBox_Output2.MyText = "";
            this.myTextBox_Output2.Tag = "1";
            this.myTextBox_Output2.Location = new System.Drawing.Point(160, 96);
            this.myTextBox_Output2.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_Output2.Name = "myTextBox_Output2";
            // 
            // myTextBox_Output3
            // 
            this.myTextBox_Output3.IsNumberText = false;
            this.myTextBox_Output3.MaxLength = 12;
            this.myTextBox_Output3.MyText = "";
            this.myTextBox_Output3.Tag = "2";
            this.myTextBox_Output3.Location = new System.Drawing.Point(160, 114);
            this.myTextBox_Output3.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_Output3.Name = "myTextBox_Output3";
            // 
            // myTextBox_Output4
            // 
            this.myTextBox_Output4.IsNumberText = false;
            this.myTextBox_Output4.MaxLength = 12;
            this.myTextBox_Output4.MyText = "";
            this.myTextBox_Output4.Tag = "3";
            this.myTextBox_Output4.Location = new System.Drawing.Point(160, 132);
            this.myTextBox_Output4.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_Output4.Name = "myTextBox_Output4";
            // 
            // myTextBox_Output5
            // 
            this.myTextBox_Output5.IsNumberText = false;
            this.myTextBox_Output5.MaxLength = 12;
            this.myTextBox_Output5.MyText = "";
            this.myTextBox_Output5.Tag = "4";
            this.myTextBox_Output5.Location = new System.Drawing.Point(160, 150);
            this.myTextBox_Output5.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_Output5.Name = "myTextBox_Output5";
            // 
            // myTextBox_Output6
            // 
            this.myTextBox_Output6.IsNumberText = false;
            this.myTextBox_Output6.MaxLength = 12;
            this.myTextBox_Output6.MyText = "";
            this.myTextBox_Output6.Tag = "5";
            this.myTextBox_Output6.Location = new System.Drawing.Point(160, 168);
            this.myTextBox_Output6.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_Output6.Name = "myTextBox_Output6";
            // 
            // myTextBox_Output7
            // 
            this.myTextBox_Output7.IsNumberText = false;
            this.myTextBox_Output7.MaxLength = 12;
            this.myTextBox_Output7.MyText = "";
            this.myTextBox_Output7.Tag = "6";
            this.myTextBox_Output7.Location = new System.Drawing.Point(160, 186);
            this.myTextBox_Output7.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_Output7.Name = "myTextBox_Output7";
            // 
            // myTextBox_Output8
            // 
            this.myTextBox_Output8.IsNumberText = false;
            this.myTextBox_Output8.MaxLength = 12;
            this.myTextBox_Output8.MyText = "";
            this.myTextBox_Output8.Tag = "7";
            this.myTextBox_Output8.Location = new System.Drawing.Point(160, 204);
            this.myTextBox_Output8.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_Output8.Name = "myTextBox_Output8";
            // 
            // myTextBox_Output9
            // 
            this.myTextBox_Output9.IsNumberText = false;
            this.myTextBox_Output9.MaxLength = 12;
            this.myTextBox_Output9.MyText = "";
            this.myTextBox_Output9.Tag = "8";
            this.myTextBox_Output9.Location = new System.Drawing.Point(160, 222);
            this.myTextBox_Output9.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_Output9.Name = "myTextBox_Output9";
            // 
            // myTextBox_Output10
            // 
            this.myTextBox_Output10.IsNumberText = false;
            this.myTextBox_Output10.MaxLength = 12;
            this.myTextBox_Output10.MyText = "";
            this.myTextBox_Output10.Tag = "9";
            this.myTextBox_Output10.Location = new System.Drawing.Point(160, 240);
            this.myTextBox_Output10.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_Output10.Name = "myTextBox_Output10";
            // 
            // myTextBox_Output11
            // 
            this.myTextBox_Output11.IsNumberText = false;
            this.myTextBox_Output11.MaxLength = 12;
            this.myTextBox_Output11.MyText = "";
            this.myTextBox_Output11.Tag = "10";
            this.myTextBox_Output11.Location = new System.Drawing.Point(160, 258);
            this.myTextBox_Output11.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_Output11.Name = "myTextBox_Output11";
            // 
            // myTextBox_Output12
            // 
            this.myTextBox_Output12.IsNumberText = false;
            this.myTextBox_Output12.MaxLength = 12;
            this.myTextBox_Output12.MyText = "";
            this.myTextBox_Output12.Tag = "11";
            this.myTextBox_Output12.Location = new System.Drawing.Point(160, 276);
            this.myTextBox_Output12.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_Output12.Name = "myTextBox_Output12";
            // 
            // myTextBox_Output13
            // 
            this.myTextBox_Output13.IsNumberText = false;
            this.myTextBox_Output13.MaxLength = 12;
            this.myTextBox_Output13.MyText = "";
            this.myTextBox_Output13.Tag = "12";
            this.myTextBox_Output13.Location = new System.Drawing.Point(160, 294);
            this.myTextBox_Output13.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_Output13.Name = "myTextBox_Output13";
            // 
            // myTextBox_Output14
            // 
            this.myTextBox_Output14.IsNumberText = false;
            this.myTextBox_Output14.MaxLength = 12;
            this.myTextBox_Output14.MyText = "";
            this.myTextBox_Output14.Tag = "13";
            this.myTextBox_Output14.Location = new System.Drawing.Point(160, 312);
            this.myTextBox_Output14.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_Output14.Name = "myTextBox_Output14";
            // 
            // myTextBox_Output15
            // 
            this.myTextBox_Output15.IsNumberText = false;
            this.myTextBox_Output15.MaxLength = 12;
            this.myTextBox_Output15.MyText = "";
            this.myTextBox_Output15.Tag = "14";
            this.myTextBox_Output15.Location = new System.Drawing.Point(160, 330);
            this.myTextBox_Output15.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_Output15.Name = "myTextBox_Output15";
            // 
            // myTextBox_Output16
            // 
            this.myTextBox_Output16.IsNumberText = false;
            this.myTextBox_Output16.MaxLength = 12;
            this.myTextBox_Output16.MyText = "";
            this.myTextBox_Output16.Tag = "15";
            this.myTextBox_Output16.Location = new System.Drawing.Point(160, 348);
            this.myTextBox_Output16.Size = new System.Drawing.Size(110, 17);
            this.myTextBox_Output16.Name = "myTextBox_Output16";
            // 
            // label_RouteIp
            // 
            this.label_RouteIp.AutoSize = true;
            this.label_RouteIp.Location = new System.Drawing.Point(10, 78);
            this.label_RouteIp.Size = new System.Drawing.Size(90, 15);
            this.label_RouteIp.Name = "label_RouteIp";
            // 
            // comboFormBox_RouteIp
            // 
            this.comboFormBox_RouteIp.CheckedBackPic = global::DCApp.Properties.Resources.ComboBox_Checked;
            this.comboFormBox_RouteIp.UnCheckedBackPic = global::DCApp.Properties.Resources.ComboBox_Unchecked;
            this.comboFormBox_RouteIp.ForeColor = System.Drawing.Color.White;
            this.comboFormBox_RouteIp.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox_RouteIp.ListItemHeight = 16;
            this.comboFormBox_RouteIp.MyText = "";
            this.comboFormBox_RouteIp.Location = new System.Drawing.Point(100, 75);
            this.comboFormBox_RouteIp.Size = new System.Drawing.Size(187, 20);
            this.comboFormBox_RouteIp.Name = "comboFormBox_RouteIp";
            this.comboFormBox_RouteIp.SelectItemChanged += new System.EventHandler(this.comboFormBox_RouteIp_SelectItemChanged);
            // 
            // label_Transmiter
            // 
            this.label_Transmiter.AutoSize = true;
            this.label_Transmiter.Location = new System.Drawing.Point(338, 10);
            this.label_Transmiter.Size = new System.Drawing.Size(120, 15);
            this.label_Transmiter.Name = "label_Transmiter";
            // 
            // label_Channel
            // 
            this.label_Channel.AutoSize = true;
            this.label_Channel.Location = new System.Drawing.Point(458, 10);
            this.label_Channel.Size = new System.Drawing.Size(112, 15);
            this.label_Channel.Name = "label_Channel";
            // 
            // danteReciverRouterControl_1
            // 
            this.danteReciverRouterControl_1.RxNum = "1";
            this.danteReciverRouterControl_1.Tag = "0";
            this.danteReciverRouterControl_1.Location = new System.Drawing.Point(300, 30);
            this.danteReciverRouterControl_1.Size = new System.Drawing.Size(382, 14);
            this.danteReciverRouterControl_1.Name = "danteReciverRouterControl_1";
            // 
            // danteReciverRouterControl_2
            // 
            this.danteReciverRouterControl_2.RxNum = "2";
            this.danteReciverRouterControl_2.Tag = "1";
            this.danteReciverRouterControl_2.Location = new System.Drawing.Point(300, 50);
            this.danteReciverRouterControl_2.Size = new System.Drawing.Size(382, 14);
            this.danteReciverRouterControl_2.Name = "danteReciverRouterControl_2";
            // 
            // danteReciverRouterControl_3
            // 
            this.danteReciverRouterControl_3.RxNum = "3";
            this.danteReciverRouterControl_3.Tag = "2";
            this.danteReciverRouterControl_3.Location = new System.Drawing.Point(300, 70);
            this.danteReciverRouterControl_3.Size = new System.Drawing.Size(382, 14);
            this.danteReciverRouterControl_3.Name = "danteReciverRouterControl_3";
            // 
            // danteReciverRouterControl_4
            // 
            this.danteReciverRouterControl_4.RxNum = "4";
            this.danteReciverRouterControl_4.Tag = "3";
            this.danteReciverRouterControl_4.Location = new System.Drawing.Point(300, 90);
            this.danteReciverRouterControl_4.Size = new System.Drawing.Size(382, 14);
            this.danteReciverRouterControl_4.Name = "danteReciverRouterControl_4";
            // 
            // danteReciverRouterControl_5
            // 
            this.danteReciverRouterControl_5.RxNum = "5";
            this.danteReciverRouterControl_5.Tag = "4";
            this.danteReciverRouterControl_5.Location = new System.Drawing.Point(300, 110);
            this.danteReciverRouterControl_5.Size = new System.Drawing.Size(382, 14);
            this.danteReciverRouterControl_5.Name = "danteReciverRouterControl_5";
            // 
            // danteReciverRouterControl_6
            // 
            this.danteReciverRouterControl_6.RxNum = "6";
            this.danteReciverRouterControl_6.Tag = "5";
            this.danteReciverRouterControl_6.Location = new System.Drawing.Point(300, 130);
            this.danteReciverRouterControl_6.Size = new System.Drawing.Size(382, 14);
            this.danteReciverRouterControl_6.Name = "danteReciverRouterControl_6";
            // 
            // danteReciverRouterControl_7
            // 
            this.danteReciverRouterControl_7.RxNum = "7";
            this.danteReciverRouterControl_7.Tag = "6";
            this.danteReciverRouterControl_7.Location = new System.Drawing.Point(300, 150);
            this.danteReciverRouterControl_7.Size = new System.Drawing.Size(382, 14);
            this.danteReciverRouterControl_7.Name = "danteReciverRouterControl_7";
            // 
            // danteReciverRouterControl_8
            // 
            this.danteReciverRouterControl_8.RxNum = "8";
            this.danteReciverRouterControl_8.Tag = "7";
            this.danteReciverRouterControl_8.Location = new System.Drawing.Point(300, 170);
            this.danteReciverRouterControl_8.Size = new System.Drawing.Size(382, 14);
            this.danteReciverRouterControl_8.Name = "danteReciverRouterControl_8";
            // 
            // danteReciverRouterControl_9
            // 
            this.danteReciverRouterControl_9.RxNum = "9";
            this.danteReciverRouterControl_9.Tag = "8";
            this.danteReciverRouterControl_9.Location = new System.Drawing.Point(300, 190);
            this.danteReciverRouterControl_9.Size = new System.Drawing.Size(382, 14);
            this.danteReciverRouterControl_9.Name = "danteReciverRouterControl_9";
            // 
            // danteReciverRouterControl_10
            // 
            this.danteReciverRouterControl_10.RxNum = "10";
            this.danteReciverRouterControl_10.Tag = "9";
            this.danteReciverRouterControl_10.Location = new System.Drawing.Point(300, 210);
            this.danteReciverRouterControl_10.Size = new System.Drawing.Size(382, 14);
            this.danteReciverRouterControl_10.Name = "danteReciverRouterControl_10";
            // 
            // danteReciverRouterControl_11
            // 
            this.danteReciverRouterControl_11.RxNum = "11";
            this.danteReciverRouterControl_11.Tag = "10";
            this.danteReciverRouterControl_11.Location = new System.Drawing.Point(300, 230);
            this.danteReciverRouterControl_11.Size = new System.Drawing.Size(382, 14);
            this.danteReciverRouterControl_11.Name = "danteReciverRouterControl_11";
            // 
            // danteReciverRouterControl_12
            // 
            this.danteReciverRouterControl_12.RxNum = "12";
            this.danteReciverRouterControl_12.Tag = "11";
            this.danteReciverRouterControl_12.Location = new System.Drawing.Point(300, 250);
            this.danteReciverRouterControl_12.Size = new System.Drawing.Size(382, 14);
            this.danteReciverRouterControl_12.Name = "danteReciverRouterControl_12";
            // 
            // danteReciverRouterControl_13
            // 
            this.danteReciverRouterControl_13.RxNum = "13";
            this.danteReciverRouterControl_13.Tag = "12";
            this.danteReciverRouterControl_13.Location = new System.Drawing.Point(300, 270);
            this.danteReciverRouterControl_13.Size = new System.Drawing.Size(382, 14);
            this.danteReciverRouterControl_13.Name = "danteReciverRouterControl_13";
            // 
            // danteReciverRouterControl_14
            // 
            this.danteReciverRouterControl_14.RxNum = "14";
            this.danteReciverRouterControl_14.Tag = "13";
            this.danteReciverRouterControl_14.Location = new System.Drawing.Point(300, 290);
            this.danteReciverRouterControl_14.Size = new System.Drawing.Size(382, 14);
            this.danteReciverRouterControl_14.Name = "danteReciverRouterControl_14";
            // 
            // danteReciverRouterControl_15
            // 
            this.danteReciverRouterControl_15.RxNum = "15";
            this.danteReciverRouterControl_15.Tag = "14";
            this.danteReciverRouterControl_15.Location = new System.Drawing.Point(300, 310);
            this.danteReciverRouterControl_15.Size = new System.Drawing.Size(382, 14);
            this.danteReciverRouterControl_15.Name = "danteReciverRouterControl_15";
            // 
            // danteReciverRouterControl_16
            // 
            this.danteReciverRouterControl_16.RxNum = "16";
            this.danteReciverRouterControl_16.Tag = "15";
            this.danteReciverRouterControl_16.Location = new System.Drawing.Point(300, 330);
            this.danteReciverRouterControl_16.Size = new System.Drawing.Size(382, 14);
            this.danteReciverRouterControl_16.Name = "danteReciverRouterControl_16";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(300, 360);
            this.progressBar1.Size = new System.Drawing.Size(382, 12);
            this.progressBar1.Name = "progressBar1";
            // 
            // uPanel3
            // 
            this.uPanel3.Location = new System.Drawing.Point(695, 5);
            this.uPanel3.Size = new System.Drawing.Size(665, 440);
            this.uPanel3.Name = "uPanel3";
            // 
            // label_DeviceLatency
            // 
            this.label_DeviceLatency.AutoSize = true;
            this.label_DeviceLatency.Location = new System.Drawing.Point(180, 8);
            this.label_DeviceLatency.Size = new System.Drawing.Size(120, 15);
            this.label_DeviceLatency.Name = "label_DeviceLatency";
            // 
            // uPanel_Latency
            // 
            this.uPanel_Latency.Location = new System.Drawing.Point(170, 17);
            this.uPanel_Latency.Size = new System.Drawing.Size(325, 40);
            this.uPanel_Latency.Name = "uPanel_Latency";
            // 
            // label_Latency
            // 
            this.label_Latency.AutoSize = true;
            this.label_Latency.Location = new System.Drawing.Point(80, 7);
            this.label_Latency.Size = new System.Drawing.Size(90, 15);
            this.label_Latency.Name = "label_Latency";
            // 
            // comboFormBox_Latency
            // 
            this.comboFormBox_Latency.CheckedBackPic = global::DCApp.Properties.Resources.ComboBox_Checked;
            this.comboFormBox_Latency.UnCheckedBackPic = global::DCApp.Properties.Resources.ComboBox_Unchecked;
            this.comboFormBox_Latency.ForeColor = System.Drawing.Color.White;
            this.comboFormBox_Latency.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox_Latency.ListItemHeight = 16;
            this.comboFormBox_Latency.MyText = "";
            this.comboFormBox_Latency.Location = new System.Drawing.Point(135, 9);
            this.comboFormBox_Latency.Size = new System.Drawing.Size(110, 20);
            this.comboFormBox_Latency.Name = "comboFormBox_Latency";
            this.comboFormBox_Latency.SelectItemChanged += new System.EventHandler(this.comboFormBox_Latency_SelectItemChanged);
            // 
            // label_DanteMode
            // 
            this.label_DanteMode.AutoSize = true;
            this.label_DanteMode.Location = new System.Drawing.Point(180, 61);
            this.label_DanteMode.Size = new System.Drawing.Size(120, 15);
            this.label_DanteMode.Name = "label_DanteMode";
            // 
            // uPanel_Mode
            // 
            this.uPanel_Mode.Location = new System.Drawing.Point(170, 69);
            this.uPanel_Mode.Size = new System.Drawing.Size(325, 40);
            this.uPanel_Mode.Name = "uPanel_Mode";
            // 
            // label_Mode
            // 
            this.label_Mode.AutoSize = true;
            this.label_Mode.Location = new System.Drawing.Point(80, 7);
            this.label_Mode.Size = new System.Drawing.Size(90, 15);
            this.label_Mode.Name = "label_Mode";
            // 
            // comboFormBox_Redundancy
            // 
            this.comboFormBox_Redundancy.CheckedBackPic = global::DCApp.Properties.Resources.ComboBox_Checked;
            this.comboFormBox_Redundancy.UnCheckedBackPic = global::DCApp.Properties.Resources.ComboBox_Unchecked;
            this.comboFormBox_Redundancy.ForeColor = System.Drawing.Color.White;
            this.comboFormBox_Redundancy.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox_Redundancy.ListItemHeight = 16;
            this.comboFormBox_Redundancy.MyText = "";
            this.comboFormBox_Redundancy.Location = new System.Drawing.Point(135, 9);
            this.comboFormBox_Redundancy.Size = new System.Drawing.Size(110, 20);
            this.comboFormBox_Redundancy.Name = "comboFormBox_Redundancy";
            this.comboFormBox_Redundancy.SelectItemChanged += new System.EventHandler(this.comboFormBox_Redundancy_SelectItemChanged);
            // 
            // label_Address
            // 
            this.label_Address.AutoSize = true;
            this.label_Address.Location = new System.Drawing.Point(180, 114);
            this.label_Address.Size = new System.Drawing.Size(120, 15);
            this.label_Address.Name = "label_Address";
            // 
            // uPanel_Address
            // 
            this.uPanel_Address.Location = new System.Drawing.Point(170, 123);
            this.uPanel_Address.Size = new System.Drawing.Size(325, 240);
            this.uPanel_Address.Name = "uPanel_Address";
            // 
            // label_Primary
            // 
            this.label_Primary.AutoSize = true;
            this.label_Primary.Location = new System.Drawing.Point(10, 8);
            this.label_Primary.Size = new System.Drawing.Size(90, 15);
            this.label_Primary.Visible = false;
            this.label_Primary.Text = "Primary";
            this.label_Primary.Name = "label_Primary";
            // 
            // panel_P
            // 
            this.panel_P.Location = new System.Drawing.Point(10, 25);
            this.panel_P.Size = new System.Drawing.Size(305, 150);
            this.panel_P.Name = "panel_P";
            // 
            // radioButton_PAuto
            // 
            this.radioButton_PAuto.Location = new System.Drawing.Point(0, 3);
            this.radioButton_PAuto.Size = new System.Drawing.Size(100, 20);
            this.radioButton_PAuto.Name = "radioButton_PAuto";
            this.radioButton_PAuto.CheckedChanged += new System.EventHandler(this.radioButton_PCheckedChanged);
            // 
            // radioButton_PMunua
            // 
            this.radioButton_PMunua.Checked = true;
            this.radioButton_PMunua.Location = new System.Drawing.Point(105, 3);
            this.radioButton_PMunua.Size = new System.Drawing.Size(100, 20);
            this.radioButton_PMunua.Name = "radioButton_PMunua";
            // 
            // normalButton_PAutoGetIP
            // 
            this.normalButton_PAutoGetIP.CheckedBackPic = global::DCApp.Properties.Resources.DanteText_Horizon;
            this.normalButton_PAutoGetIP.UnCheckedBackPic = global::DCApp.Properties.Resources.DanteText_Horizon;
            this.normalButton_PAutoGetIP.ForeColor = System.Drawing.Color.White;
            this.normalButton_PAutoGetIP.MyText = "";
            this.normalButton_PAutoGetIP.Location = new System.Drawing.Point(210, 2);
            this.normalButton_PAutoGetIP.Size = new System.Drawing.Size(90, 22);
            this.normalButton_PAutoGetIP.Name = "normalButton_PAutoGetIP";
            this.normalButton_PAutoGetIP.Click += new System.EventHandler(this.normalButton_PAutoGetIP_Click);
            // 
            // label_PIPAddress
            // 
            this.label_PIPAddress.AutoSize = true;
            this.label_PIPAddress.Location = new System.Drawing.Point(0, 35);
            this.label_PIPAddress.Size = new System.Drawing.Size(90, 15);
            this.label_PIPAddress.Name = "label_PIPAddress";
            // 
            // label_PNetmask
            // 
            this.label_PNetmask.AutoSize = true;
            this.label_PNetmask.Location = new System.Drawing.Point(0, 63);
            this.label_PNetmask.Size = new System.Drawing.Size(90, 15);
            this.label_PNetmask.Name = "label_PNetmask";
            // 
            // label_PDNSServer
            // 
            this.label_PDNSServer.AutoSize = true;
            this.label_PDNSServer.Location = new System.Drawing.Point(0, 91);
            this.label_PDNSServer.Size = new System.Drawing.Size(90, 15);
            this.label_PDNSServer.Name = "label_PDNSServer";
            // 
            // label_PGateway
            // 
            this.label_PGateway.AutoSize = true;
            this.label_PGateway.Location = new System.Drawing.Point(0, 119);
            this.label_PGateway.Size = new System.Drawing.Size(90, 15);
            this.label_PGateway.Name = "label_PGateway";
            // 
            // textBox_PIP1
            // 
            this.textBox_PIP1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_PIP1.ForeColor = System.Drawing.Color.White;
            this.textBox_PIP1.MaxLength = 3;
            this.textBox_PIP1.Location = new System.Drawing.Point(95, 32);
            this.textBox_PIP1.Size = new System.Drawing.Size(45, 20);
            this.textBox_PIP1.Name = "textBox_PIP1";
            this.textBox_PIP1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_PIP1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // textBox_PIP2
            // 
            this.textBox_PIP2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_PIP2.ForeColor = System.Drawing.Color.White;
            this.textBox_PIP2.MaxLength = 3;
            this.textBox_PIP2.Location = new System.Drawing.Point(147, 32);
            this.textBox_PIP2.Size = new System.Drawing.Size(45, 20);
            this.textBox_PIP2.Name = "textBox_PIP2";
            this.textBox_PIP2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_PIP2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // textBox_PIP3
            // 
            this.textBox_PIP3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_PIP3.ForeColor = System.Drawing.Color.White;
            this.textBox_PIP3.MaxLength = 3;
            this.textBox_PIP3.Location = new System.Drawing.Point(199, 32);
            this.textBox_PIP3.Size = new System.Drawing.Size(45, 20);
            this.textBox_PIP3.Name = "textBox_PIP3";
            this.textBox_PIP3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_PIP3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // textBox_PIP4
            // 
            this.textBox_PIP4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_PIP4.ForeColor = System.Drawing.Color.White;
            this.textBox_PIP4.MaxLength = 3;
            this.textBox_PIP4.Location = new System.Drawing.Point(251, 32);
            this.textBox_PIP4.Size = new System.Drawing.Size(45, 20);
            this.textBox_PIP4.Name = "textBox_PIP4";
            this.textBox_PIP4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_PIP4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // textBox_PMask1
            // 
            this.textBox_PMask1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_PMask1.ForeColor = System.Drawing.Color.White;
            this.textBox_PMask1.MaxLength = 3;
            this.textBox_PMask1.Location = new System.Drawing.Point(95, 60);
            this.textBox_PMask1.Size = new System.Drawing.Size(45, 20);
            this.textBox_PMask1.Name = "textBox_PMask1";
            this.textBox_PMask1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_PMask1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // textBox_PMask2
            // 
            this.textBox_PMask2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_PMask2.ForeColor = System.Drawing.Color.White;
            this.textBox_PMask2.MaxLength = 3;
            this.textBox_PMask2.Location = new System.Drawing.Point(147, 60);
            this.textBox_PMask2.Size = new System.Drawing.Size(45, 20);
            this.textBox_PMask2.Name = "textBox_PMask2";
            this.textBox_PMask2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_PMask2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // textBox_PMask3
            // 
            this.textBox_PMask3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_PMask3.ForeColor = System.Drawing.Color.White;
            this.textBox_PMask3.MaxLength = 3;
            this.textBox_PMask3.Location = new System.Drawing.Point(199, 60);
            this.textBox_PMask3.Size = new System.Drawing.Size(45, 20);
            this.textBox_PMask3.Name = "textBox_PMask3";
            this.textBox_PMask3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_PMask3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // textBox_PMask4
            // 
            this.textBox_PMask4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_PMask4.ForeColor = System.Drawing.Color.White;
            this.textBox_PMask4.MaxLength = 3;
            this.textBox_PMask4.Location = new System.Drawing.Point(251, 60);
            this.textBox_PMask4.Size = new System.Drawing.Size(45, 20);
            this.textBox_PMask4.Name = "textBox_PMask4";
            this.textBox_PMask4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_PMask4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // textBox_PDNS1
            // 
            this.textBox_PDNS1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_PDNS1.ForeColor = System.Drawing.Color.White;
            this.textBox_PDNS1.MaxLength = 3;
            this.textBox_PDNS1.Location = new System.Drawing.Point(95, 88);
            this.textBox_PDNS1.Size = new System.Drawing.Size(45, 20);
            this.textBox_PDNS1.Name = "textBox_PDNS1";
            this.textBox_PDNS1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_PDNS1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // textBox_PDNS2
            // 
            this.textBox_PDNS2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_PDNS2.ForeColor = System.Drawing.Color.White;
            this.textBox_PDNS2.MaxLength = 3;
            this.textBox_PDNS2.Location = new System.Drawing.Point(147, 88);
            this.textBox_PDNS2.Size = new System.Drawing.Size(45, 20);
            this.textBox_PDNS2.Name = "textBox_PDNS2";
            this.textBox_PDNS2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_PDNS2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // textBox_PDNS3
            // 
            this.textBox_PDNS3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_PDNS3.ForeColor = System.Drawing.Color.White;
            this.textBox_PDNS3.MaxLength = 3;
            this.textBox_PDNS3.Location = new System.Drawing.Point(199, 88);
            this.textBox_PDNS3.Size = new System.Drawing.Size(45, 20);
            this.textBox_PDNS3.Name = "textBox_PDNS3";
            this.textBox_PDNS3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_PDNS3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // textBox_PDNS4
            // 
            this.textBox_PDNS4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_PDNS4.ForeColor = System.Drawing.Color.White;
            this.textBox_PDNS4.MaxLength = 3;
            this.textBox_PDNS4.Location = new System.Drawing.Point(251, 88);
            this.textBox_PDNS4.Size = new System.Drawing.Size(45, 20);
            this.textBox_PDNS4.Name = "textBox_PDNS4";
            this.textBox_PDNS4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_PDNS4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // textBox_PGate1
            // 
            this.textBox_PGate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_PGate1.ForeColor = System.Drawing.Color.White;
            this.textBox_PGate1.MaxLength = 3;
            this.textBox_PGate1.Location = new System.Drawing.Point(95, 116);
            this.textBox_PGate1.Size = new System.Drawing.Size(45, 20);
            this.textBox_PGate1.Name = "textBox_PGate1";
            this.textBox_PGate1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_PGate1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // textBox_PGate2
            // 
            this.textBox_PGate2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_PGate2.ForeColor = System.Drawing.Color.White;
            this.textBox_PGate2.MaxLength = 3;
            this.textBox_PGate2.Location = new System.Drawing.Point(147, 116);
            this.textBox_PGate2.Size = new System.Drawing.Size(45, 20);
            this.textBox_PGate2.Name = "textBox_PGate2";
            this.textBox_PGate2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_PGate2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // textBox_PGate3
            // 
            this.textBox_PGate3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_PGate3.ForeColor = System.Drawing.Color.White;
            this.textBox_PGate3.MaxLength = 3;
            this.textBox_PGate3.Location = new System.Drawing.Point(199, 116);
            this.textBox_PGate3.Size = new System.Drawing.Size(45, 20);
            this.textBox_PGate3.Name = "textBox_PGate3";
            this.textBox_PGate3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_PGate3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // textBox_PGate4
            // 
            this.textBox_PGate4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_PGate4.ForeColor = System.Drawing.Color.White;
            this.textBox_PGate4.MaxLength = 3;
            this.textBox_PGate4.Location = new System.Drawing.Point(251, 116);
            this.textBox_PGate4.Size = new System.Drawing.Size(45, 20);
            this.textBox_PGate4.Name = "textBox_PGate4";
            this.textBox_PGate4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_PGate4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // panel_S
            // 
            this.panel_S.Location = new System.Drawing.Point(335, 25);
            this.panel_S.Size = new System.Drawing.Size(305, 150);
            this.panel_S.Name = "panel_S";
            // 
            // radioButton_SAuto
            // 
            this.radioButton_SAuto.Location = new System.Drawing.Point(0, 3);
            this.radioButton_SAuto.Size = new System.Drawing.Size(100, 20);
            this.radioButton_SAuto.Name = "radioButton_SAuto";
            this.radioButton_SAuto.CheckedChanged += new System.EventHandler(this.radioButton_SCheckedChanged);
            // 
            // radioButton_SMunua
            // 
            this.radioButton_SMunua.Checked = true;
            this.radioButton_SMunua.Location = new System.Drawing.Point(105, 3);
            this.radioButton_SMunua.Size = new System.Drawing.Size(100, 20);
            this.radioButton_SMunua.Name = "radioButton_SMunua";
            // 
            // normalButton_SAutoGetIP
            // 
            this.normalButton_SAutoGetIP.CheckedBackPic = global::DCApp.Properties.Resources.DanteText_Horizon;
            this.normalButton_SAutoGetIP.UnCheckedBackPic = global::DCApp.Properties.Resources.DanteText_Horizon;
            this.normalButton_SAutoGetIP.ForeColor = System.Drawing.Color.White;
            this.normalButton_SAutoGetIP.MyText = "";
            this.normalButton_SAutoGetIP.Location = new System.Drawing.Point(210, 2);
            this.normalButton_SAutoGetIP.Size = new System.Drawing.Size(90, 22);
            this.normalButton_SAutoGetIP.Name = "normalButton_SAutoGetIP";
            this.normalButton_SAutoGetIP.Click += new System.EventHandler(this.normalButton_SAutoGetIP_Click);
            // 
            // label_SIPAddress
            // 
            this.label_SIPAddress.AutoSize = true;
            this.label_SIPAddress.Location = new System.Drawing.Point(0, 35);
            this.label_SIPAddress.Size = new System.Drawing.Size(90, 15);
            this.label_SIPAddress.Name = "label_SIPAddress";
            // 
            // label_SNetmask
            // 
            this.label_SNetmask.AutoSize = true;
            this.label_SNetmask.Location = new System.Drawing.Point(0, 63);
            this.label_SNetmask.Size = new System.Drawing.Size(90, 15);
            this.label_SNetmask.Name = "label_SNetmask";
            // 
            // label_SDNSServer
            // 
            this.label_SDNSServer.AutoSize = true;
            this.label_SDNSServer.Location = new System.Drawing.Point(0, 91);
            this.label_SDNSServer.Size = new System.Drawing.Size(90, 15);
            this.label_SDNSServer.Name = "label_SDNSServer";
            // 
            // label_SGateway
            // 
            this.label_SGateway.AutoSize = true;
            this.label_SGateway.Location = new System.Drawing.Point(0, 119);
            this.label_SGateway.Size = new System.Drawing.Size(90, 15);
            this.label_SGateway.Name = "label_SGateway";
            // 
            // textBox_SIP1
            // 
            this.textBox_SIP1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_SIP1.ForeColor = System.Drawing.Color.White;
            this.textBox_SIP1.MaxLength = 3;
            this.textBox_SIP1.Location = new System.Drawing.Point(95, 32);
            this.textBox_SIP1.Size = new System.Drawing.Size(45, 20);
            this.textBox_SIP1.Name = "textBox_SIP1";
            this.textBox_SIP1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_SIP1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // textBox_SIP2
            // 
            this.textBox_SIP2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_SIP2.ForeColor = System.Drawing.Color.White;
            this.textBox_SIP2.MaxLength = 3;
            this.textBox_SIP2.Location = new System.Drawing.Point(147, 32);
            this.textBox_SIP2.Size = new System.Drawing.Size(45, 20);
            this.textBox_SIP2.Name = "textBox_SIP2";
            this.textBox_SIP2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_SIP2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // textBox_SIP3
            // 
            this.textBox_SIP3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_SIP3.ForeColor = System.Drawing.Color.White;
            this.textBox_SIP3.MaxLength = 3;
            this.textBox_SIP3.Location = new System.Drawing.Point(199, 32);
            this.textBox_SIP3.Size = new System.Drawing.Size(45, 20);
            this.textBox_SIP3.Name = "textBox_SIP3";
            this.textBox_SIP3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_SIP3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // textBox_SIP4
            // 
            this.textBox_SIP4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_SIP4.ForeColor = System.Drawing.Color.White;
            this.textBox_SIP4.MaxLength = 3;
            this.textBox_SIP4.Location = new System.Drawing.Point(251, 32);
            this.textBox_SIP4.Size = new System.Drawing.Size(45, 20);
            this.textBox_SIP4.Name = "textBox_SIP4";
            this.textBox_SIP4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_SIP4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // textBox_SMask1
            // 
            this.textBox_SMask1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_SMask1.ForeColor = System.Drawing.Color.White;
            this.textBox_SMask1.MaxLength = 3;
            this.textBox_SMask1.Location = new System.Drawing.Point(95, 60);
            this.textBox_SMask1.Size = new System.Drawing.Size(45, 20);
            this.textBox_SMask1.Name = "textBox_SMask1";
            this.textBox_SMask1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_SMask1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // textBox_SMask2
            // 
            this.textBox_SMask2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_SMask2.ForeColor = System.Drawing.Color.White;
            this.textBox_SMask2.MaxLength = 3;
            this.textBox_SMask2.Location = new System.Drawing.Point(147, 60);
            this.textBox_SMask2.Size = new System.Drawing.Size(45, 20);
            this.textBox_SMask2.Name = "textBox_SMask2";
            this.textBox_SMask2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_SMask2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // textBox_SMask3
            // 
            this.textBox_SMask3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_SMask3.ForeColor = System.Drawing.Color.White;
            this.textBox_SMask3.MaxLength = 3;
            this.textBox_SMask3.Location = new System.Drawing.Point(199, 60);
            this.textBox_SMask3.Size = new System.Drawing.Size(45, 20);
            this.textBox_SMask3.Name = "textBox_SMask3";
            this.textBox_SMask3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_SMask3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // textBox_SMask4
            // 
            this.textBox_SMask4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_SMask4.ForeColor = System.Drawing.Color.White;
            this.textBox_SMask4.MaxLength = 3;
            this.textBox_SMask4.Location = new System.Drawing.Point(251, 60);
            this.textBox_SMask4.Size = new System.Drawing.Size(45, 20);
            this.textBox_SMask4.Name = "textBox_SMask4";
            this.textBox_SMask4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_SMask4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // textBox_SDNS1
            // 
            this.textBox_SDNS1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_SDNS1.ForeColor = System.Drawing.Color.White;
            this.textBox_SDNS1.MaxLength = 3;
            this.textBox_SDNS1.Location = new System.Drawing.Point(95, 88);
            this.textBox_SDNS1.Size = new System.Drawing.Size(45, 20);
            this.textBox_SDNS1.Name = "textBox_SDNS1";
            this.textBox_SDNS1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_SDNS1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // textBox_SDNS2
            // 
            this.textBox_SDNS2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_SDNS2.ForeColor = System.Drawing.Color.White;
            this.textBox_SDNS2.MaxLength = 3;
            this.textBox_SDNS2.Location = new System.Drawing.Point(147, 88);
            this.textBox_SDNS2.Size = new System.Drawing.Size(45, 20);
            this.textBox_SDNS2.Name = "textBox_SDNS2";
            this.textBox_SDNS2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_SDNS2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // textBox_SDNS3
            // 
            this.textBox_SDNS3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_SDNS3.ForeColor = System.Drawing.Color.White;
            this.textBox_SDNS3.MaxLength = 3;
            this.textBox_SDNS3.Location = new System.Drawing.Point(199, 88);
            this.textBox_SDNS3.Size = new System.Drawing.Size(45, 20);
            this.textBox_SDNS3.Name = "textBox_SDNS3";
            this.textBox_SDNS3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_SDNS3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // textBox_SDNS4
            // 
            this.textBox_SDNS4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_SDNS4.ForeColor = System.Drawing.Color.White;
            this.textBox_SDNS4.MaxLength = 3;
            this.textBox_SDNS4.Location = new System.Drawing.Point(251, 88);
            this.textBox_SDNS4.Size = new System.Drawing.Size(45, 20);
            this.textBox_SDNS4.Name = "textBox_SDNS4";
            this.textBox_SDNS4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_SDNS4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // textBox_SGate1
            // 
            this.textBox_SGate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_SGate1.ForeColor = System.Drawing.Color.White;
            this.textBox_SGate1.MaxLength = 3;
            this.textBox_SGate1.Location = new System.Drawing.Point(95, 116);
            this.textBox_SGate1.Size = new System.Drawing.Size(45, 20);
            this.textBox_SGate1.Name = "textBox_SGate1";
            this.textBox_SGate1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_SGate1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // textBox_SGate2
            // 
            this.textBox_SGate2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_SGate2.ForeColor = System.Drawing.Color.White;
            this.textBox_SGate2.MaxLength = 3;
            this.textBox_SGate2.Location = new System.Drawing.Point(147, 116);
            this.textBox_SGate2.Size = new System.Drawing.Size(45, 20);
            this.textBox_SGate2.Name = "textBox_SGate2";
            this.textBox_SGate2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_SGate2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // textBox_SGate3
            // 
            this.textBox_SGate3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_SGate3.ForeColor = System.Drawing.Color.White;
            this.textBox_SGate3.MaxLength = 3;
            this.textBox_SGate3.Location = new System.Drawing.Point(199, 116);
            this.textBox_SGate3.Size = new System.Drawing.Size(45, 20);
            this.textBox_SGate3.Name = "textBox_SGate3";
            this.textBox_SGate3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_SGate3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // textBox_SGate4
            // 
            this.textBox_SGate4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_SGate4.ForeColor = System.Drawing.Color.White;
            this.textBox_SGate4.MaxLength = 3;
            this.textBox_SGate4.Location = new System.Drawing.Point(251, 116);
            this.textBox_SGate4.Size = new System.Drawing.Size(45, 20);
            this.textBox_SGate4.Name = "textBox_SGate4";
            this.textBox_SGate4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_SGate4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // normalButton_Apply
            // 
            this.normalButton_Apply.CheckedBackPic = global::DCApp.Properties.Resources.DanteText_Horizon;
            this.normalButton_Apply.UnCheckedBackPic = global::DCApp.Properties.Resources.DanteText_Horizon;
            this.normalButton_Apply.ForeColor = System.Drawing.Color.White;
            this.normalButton_Apply.MyText = "";
            this.normalButton_Apply.Location = new System.Drawing.Point(104, 204);
            this.normalButton_Apply.Size = new System.Drawing.Size(70, 22);
            this.normalButton_Apply.Name = "normalButton_Apply";
            this.normalButton_Apply.Click += new System.EventHandler(this.normalButton_Apply_Click);
            // 
            // normalButton_Revert
            // 
            this.normalButton_Revert.CheckedBackPic = global::DCApp.Properties.Resources.DanteText_Horizon;
            this.normalButton_Revert.UnCheckedBackPic = global::DCApp.Properties.Resources.DanteText_Horizon;
            this.normalButton_Revert.ForeColor = System.Drawing.Color.White;
            this.normalButton_Revert.MyText = "";
            this.normalButton_Revert.Location = new System.Drawing.Point(177, 204);
            this.normalButton_Revert.Size = new System.Drawing.Size(70, 22);
            this.normalButton_Revert.Name = "normalButton_Revert";
            this.normalButton_Revert.Click += new System.EventHandler(this.normalButton_Revert_Click);
            // 
            // normalButton_Reboot
            // 
            this.normalButton_Reboot.CheckedBackPic = global::DCApp.Properties.Resources.DanteText_Horizon;
            this.normalButton_Reboot.UnCheckedBackPic = global::DCApp.Properties.Resources.DanteText_Horizon;
            this.normalButton_Reboot.ForeColor = System.Drawing.Color.White;
            this.normalButton_Reboot.MyText = "";
            this.normalButton_Reboot.Location = new System.Drawing.Point(12, 375);
            this.normalButton_Reboot.Size = new System.Drawing.Size(80, 22);
            this.normalButton_Reboot.Name = "normalButton_Reboot";
            this.normalButton_Reboot.Click += new System.EventHandler(this.normalButton_Reboot_Click);
            // 
            // label_prompt
            // 
            this.label_prompt.AutoSize = true;
            this.label_prompt.Location = new System.Drawing.Point(12, 410);
            this.label_prompt.Size = new System.Drawing.Size(400, 15);
            this.label_prompt.Visible = false;
            this.label_prompt.Name = "label_prompt";
            // 
            // timer_search
            // 
            this.timer_search.Interval = 100;
            this.timer_search.Tick += new System.EventHandler(this.timer_search_Tick);
            // 
            // uPanel_ReName children
            // 
            this.uPanel_ReName.Controls.Add(this.label_DanteName);
            this.uPanel_ReName.Controls.Add(this.comboFormBox_DanteName);
            this.uPanel_ReName.Controls.Add(this.myTextBox_DanteName);
            this.uPanel_ReName.Controls.Add(this.label_ChannelReName);
            this.uPanel_ReName.Controls.Add(this.normalButton_ChannelName);
            this.uPanel_ReName.Controls.Add(this.label_InputNo);
            this.uPanel_ReName.Controls.Add(this.label_Input);
            this.uPanel_ReName.Controls.Add(this.label_Output);
            this.uPanel_ReName.Controls.Add(this.myTextBox_DInput1);
            this.uPanel_ReName.Controls.Add(this.myTextBox_DInput2);
            this.uPanel_ReName.Controls.Add(this.myTextBox_DInput3);
            this.uPanel_ReName.Controls.Add(this.myTextBox_DInput4);
            this.uPanel_ReName.Controls.Add(this.myTextBox_DInput5);
            this.uPanel_ReName.Controls.Add(this.myTextBox_DInput6);
            this.uPanel_ReName.Controls.Add(this.myTextBox_DInput7);
            this.uPanel_ReName.Controls.Add(this.myTextBox_DInput8);
            this.uPanel_ReName.Controls.Add(this.myTextBox_DInput9);
            this.uPanel_ReName.Controls.Add(this.myTextBox_DInput10);
            this.uPanel_ReName.Controls.Add(this.myTextBox_DInput11);
            this.uPanel_ReName.Controls.Add(this.myTextBox_DInput12);
            this.uPanel_ReName.Controls.Add(this.myTextBox_DInput13);
            this.uPanel_ReName.Controls.Add(this.myTextBox_DInput14);
            this.uPanel_ReName.Controls.Add(this.myTextBox_DInput15);
            this.uPanel_ReName.Controls.Add(this.myTextBox_DInput16);
            this.uPanel_ReName.Controls.Add(this.myTextBox_Output1);
            this.uPanel_ReName.Controls.Add(this.myTextBox_Output2);
            this.uPanel_ReName.Controls.Add(this.myTextBox_Output3);
            this.uPanel_ReName.Controls.Add(this.myTextBox_Output4);
            this.uPanel_ReName.Controls.Add(this.myTextBox_Output5);
            this.uPanel_ReName.Controls.Add(this.myTextBox_Output6);
            this.uPanel_ReName.Controls.Add(this.myTextBox_Output7);
            this.uPanel_ReName.Controls.Add(this.myTextBox_Output8);
            this.uPanel_ReName.Controls.Add(this.myTextBox_Output9);
            this.uPanel_ReName.Controls.Add(this.myTextBox_Output10);
            this.uPanel_ReName.Controls.Add(this.myTextBox_Output11);
            this.uPanel_ReName.Controls.Add(this.myTextBox_Output12);
            this.uPanel_ReName.Controls.Add(this.myTextBox_Output13);
            this.uPanel_ReName.Controls.Add(this.myTextBox_Output14);
            this.uPanel_ReName.Controls.Add(this.myTextBox_Output15);
            this.uPanel_ReName.Controls.Add(this.myTextBox_Output16);
            // 
            // uPanel3 children
            // 
            this.uPanel3.Controls.Add(this.label_DeviceLatency);
            this.uPanel3.Controls.Add(this.uPanel_Latency);
            this.uPanel3.Controls.Add(this.label_DanteMode);
            this.uPanel3.Controls.Add(this.uPanel_Mode);
            this.uPanel3.Controls.Add(this.label_Address);
            this.uPanel3.Controls.Add(this.uPanel_Address);
            this.uPanel3.Controls.Add(this.normalButton_Reboot);
            this.uPanel3.Controls.Add(this.label_prompt);
            // 
            // uPanel_Latency children
            // 
            this.uPanel_Latency.Controls.Add(this.label_Latency);
            this.uPanel_Latency.Controls.Add(this.comboFormBox_Latency);
            // 
            // uPanel_Mode children
            // 
            this.uPanel_Mode.Controls.Add(this.label_Mode);
            this.uPanel_Mode.Controls.Add(this.comboFormBox_Redundancy);
            // 
            // uPanel_Address children
            // 
            this.uPanel_Address.Controls.Add(this.label_Primary);
            this.uPanel_Address.Controls.Add(this.panel_P);
            this.uPanel_Address.Controls.Add(this.panel_S);
            this.uPanel_Address.Controls.Add(this.normalButton_Apply);
            this.uPanel_Address.Controls.Add(this.normalButton_Revert);
            // 
            // panel_P children
            // 
            this.panel_P.Controls.Add(this.radioButton_PAuto);
            this.panel_P.Controls.Add(this.radioButton_PMunua);
            this.panel_P.Controls.Add(this.normalButton_PAutoGetIP);
            this.panel_P.Controls.Add(this.label_PIPAddress);
            this.panel_P.Controls.Add(this.label_PNetmask);
            this.panel_P.Controls.Add(this.label_PDNSServer);
            this.panel_P.Controls.Add(this.label_PGateway);
            this.panel_P.Controls.Add(this.textBox_PIP1);
            this.panel_P.Controls.Add(this.textBox_PIP2);
            this.panel_P.Controls.Add(this.textBox_PIP3);
            this.panel_P.Controls.Add(this.textBox_PIP4);
            this.panel_P.Controls.Add(this.textBox_PMask1);
            this.panel_P.Controls.Add(this.textBox_PMask2);
            this.panel_P.Controls.Add(this.textBox_PMask3);
            this.panel_P.Controls.Add(this.textBox_PMask4);
            this.panel_P.Controls.Add(this.textBox_PDNS1);
            this.panel_P.Controls.Add(this.textBox_PDNS2);
            this.panel_P.Controls.Add(this.textBox_PDNS3);
            this.panel_P.Controls.Add(this.textBox_PDNS4);
            this.panel_P.Controls.Add(this.textBox_PGate1);
            this.panel_P.Controls.Add(this.textBox_PGate2);
            this.panel_P.Controls.Add(this.textBox_PGate3);
            this.panel_P.Controls.Add(this.textBox_PGate4);
            // 
            // panel_S children
            // 
            this.panel_S.Controls.Add(this.radioButton_SAuto);
            this.panel_S.Controls.Add(this.radioButton_SMunua);
            this.panel_S.Controls.Add(this.normalButton_SAutoGetIP);
            this.panel_S.Controls.Add(this.label_SIPAddress);
            this.panel_S.Controls.Add(this.label_SNetmask);
            this.panel_S.Controls.Add(this.label_SDNSServer);
            this.panel_S.Controls.Add(this.label_SGateway);
            this.panel_S.Controls.Add(this.textBox_SIP1);
            this.panel_S.Controls.Add(this.textBox_SIP2);
            this.panel_S.Controls.Add(this.textBox_SIP3);
            this.panel_S.Controls.Add(this.textBox_SIP4);
            this.panel_S.Controls.Add(this.textBox_SMask1);
            this.panel_S.Controls.Add(this.textBox_SMask2);
            this.panel_S.Controls.Add(this.textBox_SMask3);
            this.panel_S.Controls.Add(this.textBox_SMask4);
            this.panel_S.Controls.Add(this.textBox_SDNS1);
            this.panel_S.Controls.Add(this.textBox_SDNS2);
            this.panel_S.Controls.Add(this.textBox_SDNS3);
            this.panel_S.Controls.Add(this.textBox_SDNS4);
            this.panel_S.Controls.Add(this.textBox_SGate1);
            this.panel_S.Controls.Add(this.textBox_SGate2);
            this.panel_S.Controls.Add(this.textBox_SGate3);
            this.panel_S.Controls.Add(this.textBox_SGate4);
            // 
            // DanteForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.ClientSize = new System.Drawing.Size(1370, 450);
            this.ForeColor = System.Drawing.Color.White;
            this.Controls.Add(this.uPanel_ReName);
            this.Controls.Add(this.label_RouteIp);
            this.Controls.Add(this.comboFormBox_RouteIp);
            this.Controls.Add(this.label_Transmiter);
            this.Controls.Add(this.label_Channel);
            this.Controls.Add(this.danteReciverRouterControl_1);
            this.Controls.Add(this.danteReciverRouterControl_2);
            this.Controls.Add(this.danteReciverRouterControl_3);
            this.Controls.Add(this.danteReciverRouterControl_4);
            this.Controls.Add(this.danteReciverRouterControl_5);
            this.Controls.Add(this.danteReciverRouterControl_6);
            this.Controls.Add(this.danteReciverRouterControl_7);
            this.Controls.Add(this.danteReciverRouterControl_8);
            this.Controls.Add(this.danteReciverRouterControl_9);
            this.Controls.Add(this.danteReciverRouterControl_10);
            this.Controls.Add(this.danteReciverRouterControl_11);
            this.Controls.Add(this.danteReciverRouterControl_12);
            this.Controls.Add(this.danteReciverRouterControl_13);
            this.Controls.Add(this.danteReciverRouterControl_14);
            this.Controls.Add(this.danteReciverRouterControl_15);
            this.Controls.Add(this.danteReciverRouterControl_16);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.uPanel3);
            this.Name = "DanteForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.panel_S.ResumeLayout(false);
            this.panel_P.ResumeLayout(false);
            this.uPanel_Address.ResumeLayout(false);
            this.uPanel_Mode.ResumeLayout(false);
            this.uPanel_Latency.ResumeLayout(false);
            this.uPanel3.ResumeLayout(false);
            this.uPanel_ReName.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Smart.WinUI.UserControls.UPanel uPanel_ReName;
        private System.Windows.Forms.Label label_DanteName;
        private Smart.WinUI.UserControls.ComboFormBox comboFormBox_DanteName;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_DanteName;
        private System.Windows.Forms.Label label_ChannelReName;
        private Smart.WinUI.UserControls.CheckedButton normalButton_ChannelName;
        private System.Windows.Forms.Label label_InputNo;
        private System.Windows.Forms.Label label_Input;
        private System.Windows.Forms.Label label_Output;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_DInput1;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_DInput2;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_DInput3;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_DInput4;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_DInput5;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_DInput6;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_DInput7;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_DInput8;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_DInput9;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_DInput10;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_DInput11;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_DInput12;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_DInput13;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_DInput14;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_DInput15;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_DInput16;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Output1;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Output2;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Output3;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Output4;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Output5;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Output6;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Output7;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Output8;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Output9;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Output10;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Output11;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Output12;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Output13;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Output14;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Output15;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Output16;
        private System.Windows.Forms.Label label_RouteIp;
        private Smart.WinUI.UserControls.ComboFormBox comboFormBox_RouteIp;
        private System.Windows.Forms.Label label_Transmiter;
        private System.Windows.Forms.Label label_Channel;
        private DCApp.DanteReciverRouterControl danteReciverRouterControl_1;
        private DCApp.DanteReciverRouterControl danteReciverRouterControl_2;
        private DCApp.DanteReciverRouterControl danteReciverRouterControl_3;
        private DCApp.DanteReciverRouterControl danteReciverRouterControl_4;
        private DCApp.DanteReciverRouterControl danteReciverRouterControl_5;
        private DCApp.DanteReciverRouterControl danteReciverRouterControl_6;
        private DCApp.DanteReciverRouterControl danteReciverRouterControl_7;
        private DCApp.DanteReciverRouterControl danteReciverRouterControl_8;
        private DCApp.DanteReciverRouterControl danteReciverRouterControl_9;
        private DCApp.DanteReciverRouterControl danteReciverRouterControl_10;
        private DCApp.DanteReciverRouterControl danteReciverRouterControl_11;
        private DCApp.DanteReciverRouterControl danteReciverRouterControl_12;
        private DCApp.DanteReciverRouterControl danteReciverRouterControl_13;
        private DCApp.DanteReciverRouterControl danteReciverRouterControl_14;
        private DCApp.DanteReciverRouterControl danteReciverRouterControl_15;
        private DCApp.DanteReciverRouterControl danteReciverRouterControl_16;
        private System.Windows.Forms.ProgressBar progressBar1;
        private Smart.WinUI.UserControls.UPanel uPanel3;
        private System.Windows.Forms.Label label_DeviceLatency;
        private Smart.WinUI.UserControls.UPanel uPanel_Latency;
        private System.Windows.Forms.Label label_Latency;
        private Smart.WinUI.UserControls.ComboFormBox comboFormBox_Latency;
        private System.Windows.Forms.Label label_DanteMode;
        private Smart.WinUI.UserControls.UPanel uPanel_Mode;
        private System.Windows.Forms.Label label_Mode;
        private Smart.WinUI.UserControls.ComboFormBox comboFormBox_Redundancy;
        private System.Windows.Forms.Label label_Address;
        private Smart.WinUI.UserControls.UPanel uPanel_Address;
        private System.Windows.Forms.Label label_Primary;
        private System.Windows.Forms.Panel panel_P;
        private System.Windows.Forms.RadioButton radioButton_PAuto;
        private System.Windows.Forms.RadioButton radioButton_PMunua;
        private Smart.WinUI.UserControls.NormalButton normalButton_PAutoGetIP;
        private System.Windows.Forms.Label label_PIPAddress;
        private System.Windows.Forms.Label label_PNetmask;
        private System.Windows.Forms.Label label_PDNSServer;
        private System.Windows.Forms.Label label_PGateway;
        private System.Windows.Forms.TextBox textBox_PIP1;
        private System.Windows.Forms.TextBox textBox_PIP2;
        private System.Windows.Forms.TextBox textBox_PIP3;
        private System.Windows.Forms.TextBox textBox_PIP4;
        private System.Windows.Forms.TextBox textBox_PMask1;
        private System.Windows.Forms.TextBox textBox_PMask2;
        private System.Windows.Forms.TextBox textBox_PMask3;
        private System.Windows.Forms.TextBox textBox_PMask4;
        private System.Windows.Forms.TextBox textBox_PDNS1;
        private System.Windows.Forms.TextBox textBox_PDNS2;
        private System.Windows.Forms.TextBox textBox_PDNS3;
        private System.Windows.Forms.TextBox textBox_PDNS4;
        private System.Windows.Forms.TextBox textBox_PGate1;
        private System.Windows.Forms.TextBox textBox_PGate2;
        private System.Windows.Forms.TextBox textBox_PGate3;
        private System.Windows.Forms.TextBox textBox_PGate4;
        private System.Windows.Forms.Panel panel_S;
        private System.Windows.Forms.RadioButton radioButton_SAuto;
        private System.Windows.Forms.RadioButton radioButton_SMunua;
        private Smart.WinUI.UserControls.NormalButton normalButton_SAutoGetIP;
        private System.Windows.Forms.Label label_SIPAddress;
        private System.Windows.Forms.Label label_SNetmask;
        private System.Windows.Forms.Label label_SDNSServer;
        private System.Windows.Forms.Label label_SGateway;
        private System.Windows.Forms.TextBox textBox_SIP1;
        private System.Windows.Forms.TextBox textBox_SIP2;
        private System.Windows.Forms.TextBox textBox_SIP3;
        private System.Windows.Forms.TextBox textBox_SIP4;
        private System.Windows.Forms.TextBox textBox_SMask1;
        private System.Windows.Forms.TextBox textBox_SMask2;
        private System.Windows.Forms.TextBox textBox_SMask3;
        private System.Windows.Forms.TextBox textBox_SMask4;
        private System.Windows.Forms.TextBox textBox_SDNS1;
        private System.Windows.Forms.TextBox textBox_SDNS2;
        private System.Windows.Forms.TextBox textBox_SDNS3;
        private System.Windows.Forms.TextBox textBox_SDNS4;
        private System.Windows.Forms.TextBox textBox_SGate1;
        private System.Windows.Forms.TextBox textBox_SGate2;
        private System.Windows.Forms.TextBox textBox_SGate3;
        private System.Windows.Forms.TextBox textBox_SGate4;
        private Smart.WinUI.UserControls.NormalButton normalButton_Apply;
        private Smart.WinUI.UserControls.NormalButton normalButton_Revert;
        private Smart.WinUI.UserControls.NormalButton normalButton_Reboot;
        private System.Windows.Forms.Label label_prompt;
        private System.Windows.Forms.Timer timer_search;
    }
}
