using Smart.WinUI.UserControls;
namespace Smart.WinUI
{
    public partial class GpioFormForClear
    {
        private void InitializeComponent()
        {
            //resources
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GpioFormForClear));

            //controls
            this.btnGpio10 = new System.Windows.Forms.Button();
            this.btnGpio9 = new System.Windows.Forms.Button();
            this.btnGpio8 = new System.Windows.Forms.Button();
            this.btnGpio7 = new System.Windows.Forms.Button();
            this.btnGpio6 = new System.Windows.Forms.Button();
            this.btnGpio5 = new System.Windows.Forms.Button();
            this.btnGpio4 = new System.Windows.Forms.Button();
            this.btnGpio3 = new System.Windows.Forms.Button();
            this.btnGpio2 = new System.Windows.Forms.Button();
            this.btnGpio1 = new System.Windows.Forms.Button();
            this.btnGpio0 = new System.Windows.Forms.Button();
            this.label_IO = new System.Windows.Forms.Label();
            this.labelOO = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.gbGPIOSetting = new System.Windows.Forms.GroupBox();
            this.panel1_VoltageOrLogic = new System.Windows.Forms.Panel();
            this.radioButton_Logic = new System.Windows.Forms.RadioButton();
            this.radioButton_Level = new System.Windows.Forms.RadioButton();
            this.btnGpio15 = new System.Windows.Forms.Button();
            this.cmbEventType = new System.Windows.Forms.ComboBox();
            this.btnGpio14 = new System.Windows.Forms.Button();
            this.lblGpioCtrlType = new System.Windows.Forms.Label();
            this.btnGpio13 = new System.Windows.Forms.Button();
            this.txtGpioChn = new System.Windows.Forms.TextBox();
            this.btnGpio12 = new System.Windows.Forms.Button();
            this.rdoGpioDisable = new System.Windows.Forms.RadioButton();
            this.btnGpio11 = new System.Windows.Forms.Button();
            this.rdoGpioEnable = new System.Windows.Forms.RadioButton();
            this.lblGpioState = new System.Windows.Forms.Label();
            this.myTabSet = new UserControlS.MyTabControl();
            this.tabInPreset = new System.Windows.Forms.TabPage();
            this.gbPresetParam = new System.Windows.Forms.GroupBox();
            this.lblSetScene = new System.Windows.Forms.Label();
            this.cmbSetScene = new System.Windows.Forms.ComboBox();
            this.gbPresetTrigger = new System.Windows.Forms.GroupBox();
            this.rbSetSceneF = new System.Windows.Forms.RadioButton();
            this.rbSetSceneR = new System.Windows.Forms.RadioButton();
            this.tabInMix = new System.Windows.Forms.TabPage();
            this.gbMixP = new System.Windows.Forms.GroupBox();
            this.lblSetMixIn = new System.Windows.Forms.Label();
            this.lblSetMixOut = new System.Windows.Forms.Label();
            this.cmbSetMixIn = new System.Windows.Forms.ComboBox();
            this.cmbSetMixOut = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.gbMixT = new System.Windows.Forms.GroupBox();
            this.rdoSetMixF = new System.Windows.Forms.RadioButton();
            this.rdoSetMixR = new System.Windows.Forms.RadioButton();
            this.rdoSetMixRF = new System.Windows.Forms.RadioButton();
            this.rdoSetMixFR = new System.Windows.Forms.RadioButton();
            this.tabInLevel = new System.Windows.Forms.TabPage();
            this.gbVolumeP = new System.Windows.Forms.GroupBox();
            this.txtSetLevelStep = new UserControls.UTextBox();
            this.trackLevelStep = new System.Windows.Forms.TrackBar();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblSetLevelDir = new System.Windows.Forms.Label();
            this.rdoSetLevelIn = new System.Windows.Forms.RadioButton();
            this.rdoSetLevelOut = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblSetLevelType = new System.Windows.Forms.Label();
            this.rdoSetLevelUp = new System.Windows.Forms.RadioButton();
            this.rdoSetLevelDown = new System.Windows.Forms.RadioButton();
            this.lblSetLevelChn = new System.Windows.Forms.Label();
            this.cmbSetLevelChn = new System.Windows.Forms.ComboBox();
            this.lblSetLevelStep = new System.Windows.Forms.Label();
            this.gbVolumeT = new System.Windows.Forms.GroupBox();
            this.rdoSetLevelF = new System.Windows.Forms.RadioButton();
            this.rdoSetLevelR = new System.Windows.Forms.RadioButton();
            this.tabInMute = new System.Windows.Forms.TabPage();
            this.gbMuteP = new System.Windows.Forms.GroupBox();
            this.lblSetMuteDir = new System.Windows.Forms.Label();
            this.lblSetMuteChn = new System.Windows.Forms.Label();
            this.rdoSetMuteOut = new System.Windows.Forms.RadioButton();
            this.cmbSetMuteChn = new System.Windows.Forms.ComboBox();
            this.rdoSetMuteIn = new System.Windows.Forms.RadioButton();
            this.gbMuteT = new System.Windows.Forms.GroupBox();
            this.rdoSetMuteF = new System.Windows.Forms.RadioButton();
            this.rdoSetMuteR = new System.Windows.Forms.RadioButton();
            this.rdoSetMuteFR = new System.Windows.Forms.RadioButton();
            this.rdoSetMuteRF = new System.Windows.Forms.RadioButton();
            this.tabInSysMute = new System.Windows.Forms.TabPage();
            this.gbSysMuteT = new System.Windows.Forms.GroupBox();
            this.rdoSysMuteFR = new System.Windows.Forms.RadioButton();
            this.rdoSysMuteRF = new System.Windows.Forms.RadioButton();
            this.rdoSysMuteF = new System.Windows.Forms.RadioButton();
            this.rdoSysMuteR = new System.Windows.Forms.RadioButton();
            this.tabInCommand = new System.Windows.Forms.TabPage();
            this.gbCmdP = new System.Windows.Forms.GroupBox();
            this.txtSetCmd = new System.Windows.Forms.TextBox();
            this.gbCmdT = new System.Windows.Forms.GroupBox();
            this.rdoSetCmdF = new System.Windows.Forms.RadioButton();
            this.rdoSetCmdR = new System.Windows.Forms.RadioButton();
            this.tabOutPreset = new System.Windows.Forms.TabPage();
            this.gbDisPresetO = new System.Windows.Forms.GroupBox();
            this.rdoDisSceneHL = new System.Windows.Forms.RadioButton();
            this.rdoDisSceneLH = new System.Windows.Forms.RadioButton();
            this.gbDisPresetP = new System.Windows.Forms.GroupBox();
            this.lblDisScene = new System.Windows.Forms.Label();
            this.cmbDisScene = new System.Windows.Forms.ComboBox();
            this.tabOutLevel = new System.Windows.Forms.TabPage();
            this.gbLimitO = new System.Windows.Forms.GroupBox();
            this.rdoDisLevelHL = new System.Windows.Forms.RadioButton();
            this.rdoDisLevelLH = new System.Windows.Forms.RadioButton();
            this.gbLimitP = new System.Windows.Forms.GroupBox();
            this.txtDisLevel = new UserControls.UTextBox();
            this.trackDisLevel = new System.Windows.Forms.TrackBar();
            this.lblDisLevelDir = new System.Windows.Forms.Label();
            this.rdoDisLevelIn = new System.Windows.Forms.RadioButton();
            this.lblDisLevelChn = new System.Windows.Forms.Label();
            this.rdoDisLevelOut = new System.Windows.Forms.RadioButton();
            this.cmbDisLevelChn = new System.Windows.Forms.ComboBox();
            this.lblDisLevel = new System.Windows.Forms.Label();
            this.tabOutMute = new System.Windows.Forms.TabPage();
            this.gbDisMuteO = new System.Windows.Forms.GroupBox();
            this.rdoDisMuteHL = new System.Windows.Forms.RadioButton();
            this.rdoDisMuteLH = new System.Windows.Forms.RadioButton();
            this.gbDisMuteP = new System.Windows.Forms.GroupBox();
            this.cmbDisMuteChn = new System.Windows.Forms.ComboBox();
            this.lblDisMuteDir = new System.Windows.Forms.Label();
            this.rdoDisMuteIn = new System.Windows.Forms.RadioButton();
            this.lblDisMuteSel = new System.Windows.Forms.Label();
            this.rdoDisMuteOut = new System.Windows.Forms.RadioButton();
            this.tabOutSysMute = new System.Windows.Forms.TabPage();
            this.gbDisSysMuteO = new System.Windows.Forms.GroupBox();
            this.rdoDisSysMuteHL = new System.Windows.Forms.RadioButton();
            this.rdoDisSysMuteLH = new System.Windows.Forms.RadioButton();
            this.gbDisSysMuteP = new System.Windows.Forms.GroupBox();
            this.lblDisSysMuteInfo = new System.Windows.Forms.Label();
            this.tabOutSysFail = new System.Windows.Forms.TabPage();
            this.gbDisSysFailO = new System.Windows.Forms.GroupBox();
            this.rdoDisFailHL = new System.Windows.Forms.RadioButton();
            this.rdoDisFailLH = new System.Windows.Forms.RadioButton();
            this.gbDisSysFailP = new System.Windows.Forms.GroupBox();
            this.lblDisFail = new System.Windows.Forms.Label();
            //电平
            this.tabPage_Voltage = new System.Windows.Forms.TabPage();
            this.gb_VoltageVolumeP = new System.Windows.Forms.GroupBox();

            this.textBox_Min = new System.Windows.Forms.TextBox();
            this.label_Min = new System.Windows.Forms.Label();
            this.textBox_Max = new System.Windows.Forms.TextBox();
            this.label_Max = new System.Windows.Forms.Label();

            this.panel2 = new System.Windows.Forms.Panel();
            this.label_VoltageLevelDir = new System.Windows.Forms.Label();
            this.rb_VoltageLevelIn = new System.Windows.Forms.RadioButton();
            this.rb_VoltageLevelOut = new System.Windows.Forms.RadioButton();
            this.label_VoltageLevelChn = new System.Windows.Forms.Label();
            this.cmb_VoltageLevelChn = new System.Windows.Forms.ComboBox();

            this.lblGpioChnName = new System.Windows.Forms.Label();
            this.btnApply = new System.Windows.Forms.Button();
            this.gbGPIOSetting.SuspendLayout();
            this.panel1_VoltageOrLogic.SuspendLayout();
            this.myTabSet.SuspendLayout();
            this.tabInPreset.SuspendLayout();
            this.gbPresetParam.SuspendLayout();
            this.gbPresetTrigger.SuspendLayout();
            this.tabInMix.SuspendLayout();
            this.gbMixP.SuspendLayout();
            this.gbMixT.SuspendLayout();
            this.tabInLevel.SuspendLayout();
            this.gbVolumeP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackLevelStep)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.gbVolumeT.SuspendLayout();
            this.tabInMute.SuspendLayout();
            this.gbMuteP.SuspendLayout();
            this.gbMuteT.SuspendLayout();
            this.tabInSysMute.SuspendLayout();
            this.gbSysMuteT.SuspendLayout();
            this.tabInCommand.SuspendLayout();
            this.gbCmdP.SuspendLayout();
            this.gbCmdT.SuspendLayout();
            this.tabOutPreset.SuspendLayout();
            this.gbDisPresetO.SuspendLayout();
            this.gbDisPresetP.SuspendLayout();
            this.tabOutLevel.SuspendLayout();
            this.gbLimitO.SuspendLayout();
            this.gbLimitP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackDisLevel)).BeginInit();
            this.tabOutMute.SuspendLayout();
            this.gbDisMuteO.SuspendLayout();
            this.gbDisMuteP.SuspendLayout();
            this.tabOutSysMute.SuspendLayout();
            this.gbDisSysMuteO.SuspendLayout();
            this.gbDisSysMuteP.SuspendLayout();
            this.tabOutSysFail.SuspendLayout();
            this.gbDisSysFailO.SuspendLayout();
            this.gbDisSysFailP.SuspendLayout();
            this.tabPage_Voltage.SuspendLayout();
            this.gb_VoltageVolumeP.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGpio10
            // 
            this.btnGpio10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGpio10.BackgroundImage")));
            this.btnGpio10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGpio10.Location = new System.Drawing.Point(4, 176);
            this.btnGpio10.Name = "btnGpio10";
            this.btnGpio10.Size = new System.Drawing.Size(30, 26);
            this.btnGpio10.TabIndex = 28;
            this.btnGpio10.Text = "11";
            this.btnGpio10.UseVisualStyleBackColor = true;
            this.btnGpio10.Click += new System.EventHandler(this.GpioChnSelect_Click);
            // 
            // btnGpio9
            // 
            this.btnGpio9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGpio9.BackgroundImage")));
            this.btnGpio9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGpio9.Location = new System.Drawing.Point(40, 149);
            this.btnGpio9.Name = "btnGpio9";
            this.btnGpio9.Size = new System.Drawing.Size(30, 26);
            this.btnGpio9.TabIndex = 27;
            this.btnGpio9.Text = "10";
            this.btnGpio9.UseVisualStyleBackColor = true;
            this.btnGpio9.Click += new System.EventHandler(this.GpioChnSelect_Click);
            // 
            // btnGpio8
            // 
            this.btnGpio8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGpio8.BackgroundImage")));
            this.btnGpio8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGpio8.Location = new System.Drawing.Point(4, 149);
            this.btnGpio8.Name = "btnGpio8";
            this.btnGpio8.Size = new System.Drawing.Size(30, 26);
            this.btnGpio8.TabIndex = 26;
            this.btnGpio8.Text = "9";
            this.btnGpio8.UseVisualStyleBackColor = true;
            this.btnGpio8.Click += new System.EventHandler(this.GpioChnSelect_Click);
            // 
            // btnGpio7
            // 
            this.btnGpio7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGpio7.BackgroundImage")));
            this.btnGpio7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGpio7.Location = new System.Drawing.Point(40, 122);
            this.btnGpio7.Name = "btnGpio7";
            this.btnGpio7.Size = new System.Drawing.Size(30, 26);
            this.btnGpio7.TabIndex = 25;
            this.btnGpio7.Text = "8";
            this.btnGpio7.UseVisualStyleBackColor = true;
            this.btnGpio7.Click += new System.EventHandler(this.GpioChnSelect_Click);
            // 
            // btnGpio6
            // 
            this.btnGpio6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGpio6.BackgroundImage")));
            this.btnGpio6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGpio6.Location = new System.Drawing.Point(4, 122);
            this.btnGpio6.Name = "btnGpio6";
            this.btnGpio6.Size = new System.Drawing.Size(30, 26);
            this.btnGpio6.TabIndex = 24;
            this.btnGpio6.Text = "7";
            this.btnGpio6.UseVisualStyleBackColor = true;
            this.btnGpio6.Click += new System.EventHandler(this.GpioChnSelect_Click);
            // 
            // btnGpio5
            // 
            this.btnGpio5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGpio5.BackgroundImage")));
            this.btnGpio5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGpio5.Location = new System.Drawing.Point(40, 95);
            this.btnGpio5.Name = "btnGpio5";
            this.btnGpio5.Size = new System.Drawing.Size(30, 26);
            this.btnGpio5.TabIndex = 23;
            this.btnGpio5.Text = "6";
            this.btnGpio5.UseVisualStyleBackColor = true;
            this.btnGpio5.Click += new System.EventHandler(this.GpioChnSelect_Click);
            // 
            // btnGpio4
            // 
            this.btnGpio4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGpio4.BackgroundImage")));
            this.btnGpio4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGpio4.Location = new System.Drawing.Point(4, 95);
            this.btnGpio4.Name = "btnGpio4";
            this.btnGpio4.Size = new System.Drawing.Size(30, 26);
            this.btnGpio4.TabIndex = 22;
            this.btnGpio4.Text = "5";
            this.btnGpio4.UseVisualStyleBackColor = true;
            this.btnGpio4.Click += new System.EventHandler(this.GpioChnSelect_Click);
            // 
            // btnGpio3
            // 
            this.btnGpio3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGpio3.BackgroundImage")));
            this.btnGpio3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGpio3.Location = new System.Drawing.Point(40, 68);
            this.btnGpio3.Name = "btnGpio3";
            this.btnGpio3.Size = new System.Drawing.Size(30, 26);
            this.btnGpio3.TabIndex = 21;
            this.btnGpio3.Text = "4";
            this.btnGpio3.UseVisualStyleBackColor = true;
            this.btnGpio3.Click += new System.EventHandler(this.GpioChnSelect_Click);
            // 
            // btnGpio2
            // 
            this.btnGpio2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGpio2.BackgroundImage")));
            this.btnGpio2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGpio2.Location = new System.Drawing.Point(4, 68);
            this.btnGpio2.Name = "btnGpio2";
            this.btnGpio2.Size = new System.Drawing.Size(30, 26);
            this.btnGpio2.TabIndex = 20;
            this.btnGpio2.Text = "3";
            this.btnGpio2.UseVisualStyleBackColor = true;
            this.btnGpio2.Click += new System.EventHandler(this.GpioChnSelect_Click);
            // 
            // btnGpio1
            // 
            this.btnGpio1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGpio1.BackgroundImage")));
            this.btnGpio1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGpio1.Location = new System.Drawing.Point(40, 41);
            this.btnGpio1.Name = "btnGpio1";
            this.btnGpio1.Size = new System.Drawing.Size(30, 26);
            this.btnGpio1.TabIndex = 19;
            this.btnGpio1.Text = "2";
            this.btnGpio1.UseVisualStyleBackColor = true;
            this.btnGpio1.Click += new System.EventHandler(this.GpioChnSelect_Click);
            // 
            // btnGpio0
            // 
            this.btnGpio0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGpio0.BackgroundImage")));
            this.btnGpio0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGpio0.Location = new System.Drawing.Point(4, 41);
            this.btnGpio0.Name = "btnGpio0";
            this.btnGpio0.Size = new System.Drawing.Size(30, 26);
            this.btnGpio0.TabIndex = 18;
            this.btnGpio0.Text = "1";
            this.btnGpio0.UseVisualStyleBackColor = true;
            this.btnGpio0.Click += new System.EventHandler(this.GpioChnSelect_Click);
            // 
            // label_IO
            // 
            this.label_IO.AutoSize = true;
            this.label_IO.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_IO.Location = new System.Drawing.Point(22, 20);
            this.label_IO.Name = "label_IO";
            this.label_IO.Size = new System.Drawing.Size(23, 17);
            this.label_IO.TabIndex = 17;
            this.label_IO.Text = "R.I";
            // 
            // labelOO
            // 
            this.labelOO.AutoSize = true;
            this.labelOO.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelOO.Location = new System.Drawing.Point(23, 217);
            this.labelOO.Name = "labelOO";
            this.labelOO.Size = new System.Drawing.Size(29, 17);
            this.labelOO.TabIndex = 16;
            this.labelOO.Text = "R.O";
            // 
            // btnSave
            // 
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Location = new System.Drawing.Point(120, 313);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "OK";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(201, 313);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Location = new System.Drawing.Point(0, 0);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(200, 100);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Location = new System.Drawing.Point(0, 0);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(200, 100);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Location = new System.Drawing.Point(0, 0);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(200, 100);
            this.tabPage6.TabIndex = 0;
            this.tabPage6.Text = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Location = new System.Drawing.Point(0, 0);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(200, 100);
            this.tabPage7.TabIndex = 0;
            this.tabPage7.Text = "tabPage7";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.Location = new System.Drawing.Point(0, 0);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(200, 100);
            this.tabPage8.TabIndex = 0;
            this.tabPage8.Text = "tabPage8";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // tabPage9
            // 
            this.tabPage9.Location = new System.Drawing.Point(0, 0);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(200, 100);
            this.tabPage9.TabIndex = 0;
            this.tabPage9.Text = "tabPage9";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // gbGPIOSetting
            // 
            this.gbGPIOSetting.BackColor = System.Drawing.SystemColors.Control;

            this.gbGPIOSetting.Controls.Add(this.panel1_VoltageOrLogic);
            this.gbGPIOSetting.Controls.Add(this.btnGpio15);
            this.gbGPIOSetting.Controls.Add(this.cmbEventType);
            this.gbGPIOSetting.Controls.Add(this.btnGpio14);
            this.gbGPIOSetting.Controls.Add(this.lblGpioCtrlType);
            this.gbGPIOSetting.Controls.Add(this.btnGpio13);
            this.gbGPIOSetting.Controls.Add(this.txtGpioChn);
            this.gbGPIOSetting.Controls.Add(this.btnGpio12);
            this.gbGPIOSetting.Controls.Add(this.rdoGpioDisable);
            this.gbGPIOSetting.Controls.Add(this.btnGpio11);
            this.gbGPIOSetting.Controls.Add(this.rdoGpioEnable);
            this.gbGPIOSetting.Controls.Add(this.lblGpioState);
            this.gbGPIOSetting.Controls.Add(this.btnGpio10);
            this.gbGPIOSetting.Controls.Add(this.labelOO);
            this.gbGPIOSetting.Controls.Add(this.myTabSet);
            this.gbGPIOSetting.Controls.Add(this.btnGpio9);
            this.gbGPIOSetting.Controls.Add(this.btnGpio8);
            this.gbGPIOSetting.Controls.Add(this.btnGpio7);
            this.gbGPIOSetting.Controls.Add(this.lblGpioChnName);
            this.gbGPIOSetting.Controls.Add(this.btnGpio6);
            this.gbGPIOSetting.Controls.Add(this.btnGpio0);
            this.gbGPIOSetting.Controls.Add(this.btnGpio5);
            this.gbGPIOSetting.Controls.Add(this.btnGpio4);
            this.gbGPIOSetting.Controls.Add(this.label_IO);
            this.gbGPIOSetting.Controls.Add(this.btnGpio3);
            this.gbGPIOSetting.Controls.Add(this.btnGpio1);
            this.gbGPIOSetting.Controls.Add(this.btnGpio2);
            this.gbGPIOSetting.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gbGPIOSetting.Location = new System.Drawing.Point(9, 8);
            this.gbGPIOSetting.Name = "gbGPIOSetting";
            this.gbGPIOSetting.Size = new System.Drawing.Size(362, 301);
            this.gbGPIOSetting.TabIndex = 4;
            this.gbGPIOSetting.TabStop = false;
            this.gbGPIOSetting.Text = "GPIO Setting";

            //----輸入類型
            this.panel1_VoltageOrLogic.Controls.Add(this.radioButton_Logic);
            this.panel1_VoltageOrLogic.Controls.Add(this.radioButton_Level);
            this.panel1_VoltageOrLogic.Location = new System.Drawing.Point(251, 11);
            this.panel1_VoltageOrLogic.Name = "panel1_VoltageOrLogic";
            this.panel1_VoltageOrLogic.Size = new System.Drawing.Size(107, 28);
            this.panel1_VoltageOrLogic.TabIndex = 39;

            this.radioButton_Logic.AutoSize = true;
            this.radioButton_Logic.Location = new System.Drawing.Point(57, 4);
            this.radioButton_Logic.Name = "radioButton_Logic";
            this.radioButton_Logic.Size = new System.Drawing.Size(50, 21);
            this.radioButton_Logic.TabIndex = 42;
            this.radioButton_Logic.TabStop = true;
            this.radioButton_Logic.Text = "逻辑";
            this.radioButton_Logic.UseVisualStyleBackColor = true;
            this.radioButton_Logic.CheckedChanged += new System.EventHandler(this.radioButton_login_CheckedChanged);
            // 
            // radioButton_Level
            this.radioButton_Level.AutoSize = true;
            this.radioButton_Level.Location = new System.Drawing.Point(4, 4);
            this.radioButton_Level.Name = "radioButton_Level";
            this.radioButton_Level.Size = new System.Drawing.Size(50, 21);
            this.radioButton_Level.TabIndex = 41;
            this.radioButton_Level.TabStop = true;
            this.radioButton_Level.Text = "电压";
            this.radioButton_Level.UseVisualStyleBackColor = true;
            this.radioButton_Level.CheckedChanged += new System.EventHandler(this.radioButton_Level_CheckedChanged);

            // 
            // btnGpio15
            // 
            this.btnGpio15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGpio15.BackgroundImage")));
            this.btnGpio15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGpio15.Location = new System.Drawing.Point(40, 266);
            this.btnGpio15.Name = "btnGpio15";
            this.btnGpio15.Size = new System.Drawing.Size(30, 26);
            this.btnGpio15.TabIndex = 38;
            this.btnGpio15.Text = "16";
            this.btnGpio15.UseVisualStyleBackColor = true;
            this.btnGpio15.Click += new System.EventHandler(this.GpioChnSelect_Click);
            // 
            // cmbEventType
            // 
            this.cmbEventType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEventType.FormattingEnabled = true;
            this.cmbEventType.Location = new System.Drawing.Point(180, 71);
            this.cmbEventType.Name = "cmbEventType";
            this.cmbEventType.Size = new System.Drawing.Size(137, 25);
            this.cmbEventType.TabIndex = 12;
            this.cmbEventType.SelectedIndexChanged += new System.EventHandler(this.cmbEventType_SelectedIndexChanged);
            // 
            // btnGpio14
            // 
            this.btnGpio14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGpio14.BackgroundImage")));
            this.btnGpio14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGpio14.Location = new System.Drawing.Point(4, 266);
            this.btnGpio14.Name = "btnGpio14";
            this.btnGpio14.Size = new System.Drawing.Size(30, 26);
            this.btnGpio14.TabIndex = 37;
            this.btnGpio14.Text = "15";
            this.btnGpio14.UseVisualStyleBackColor = true;
            this.btnGpio14.Click += new System.EventHandler(this.GpioChnSelect_Click);
            // 
            // lblGpioCtrlType
            // 
            this.lblGpioCtrlType.Location = new System.Drawing.Point(81, 71);
            this.lblGpioCtrlType.Name = "lblGpioCtrlType";
            this.lblGpioCtrlType.Size = new System.Drawing.Size(100, 23);
            this.lblGpioCtrlType.TabIndex = 8;
            this.lblGpioCtrlType.Text = "Control Type:";
            this.lblGpioCtrlType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnGpio13
            // 
            this.btnGpio13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGpio13.BackgroundImage")));
            this.btnGpio13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGpio13.Location = new System.Drawing.Point(40, 239);
            this.btnGpio13.Name = "btnGpio13";
            this.btnGpio13.Size = new System.Drawing.Size(30, 26);
            this.btnGpio13.TabIndex = 36;
            this.btnGpio13.Text = "14";
            this.btnGpio13.UseVisualStyleBackColor = true;
            this.btnGpio13.Click += new System.EventHandler(this.GpioChnSelect_Click);
            // 
            // txtGpioChn
            // 
            this.txtGpioChn.BackColor = System.Drawing.Color.Wheat;
            this.txtGpioChn.Location = new System.Drawing.Point(183, 16);
            this.txtGpioChn.Name = "txtGpioChn";
            this.txtGpioChn.ReadOnly = true;
            this.txtGpioChn.Size = new System.Drawing.Size(65, 23);
            this.txtGpioChn.TabIndex = 17;
            // 
            // btnGpio12
            // 
            this.btnGpio12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGpio12.BackgroundImage")));
            this.btnGpio12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGpio12.Location = new System.Drawing.Point(4, 239);
            this.btnGpio12.Name = "btnGpio12";
            this.btnGpio12.Size = new System.Drawing.Size(30, 26);
            this.btnGpio12.TabIndex = 35;
            this.btnGpio12.Text = "13";
            this.btnGpio12.UseVisualStyleBackColor = true;
            this.btnGpio12.Click += new System.EventHandler(this.GpioChnSelect_Click);
            // 
            // rdoGpioDisable
            // 
            this.rdoGpioDisable.AutoSize = true;
            this.rdoGpioDisable.Location = new System.Drawing.Point(271, 46);
            this.rdoGpioDisable.Name = "rdoGpioDisable";
            this.rdoGpioDisable.Size = new System.Drawing.Size(44, 21);
            this.rdoGpioDisable.TabIndex = 16;
            this.rdoGpioDisable.TabStop = true;
            this.rdoGpioDisable.Text = "Off";
            this.rdoGpioDisable.UseVisualStyleBackColor = true;
            this.rdoGpioDisable.CheckedChanged += new System.EventHandler(this.rdoGpioDisable_CheckedChanged);
            // 
            // btnGpio11
            // 
            this.btnGpio11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGpio11.BackgroundImage")));
            this.btnGpio11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGpio11.Location = new System.Drawing.Point(40, 176);
            this.btnGpio11.Name = "btnGpio11";
            this.btnGpio11.Size = new System.Drawing.Size(30, 26);
            this.btnGpio11.TabIndex = 34;
            this.btnGpio11.Text = "12";
            this.btnGpio11.UseVisualStyleBackColor = true;
            this.btnGpio11.Click += new System.EventHandler(this.GpioChnSelect_Click);
            // 
            // rdoGpioEnable
            // 
            this.rdoGpioEnable.AutoSize = true;
            this.rdoGpioEnable.Location = new System.Drawing.Point(188, 46);
            this.rdoGpioEnable.Name = "rdoGpioEnable";
            this.rdoGpioEnable.Size = new System.Drawing.Size(43, 21);
            this.rdoGpioEnable.TabIndex = 15;
            this.rdoGpioEnable.TabStop = true;
            this.rdoGpioEnable.Text = "On";
            this.rdoGpioEnable.UseVisualStyleBackColor = true;
            this.rdoGpioEnable.CheckedChanged += new System.EventHandler(this.rdoGpioEnable_CheckedChanged);
            // 
            // lblGpioState
            // 
            this.lblGpioState.Location = new System.Drawing.Point(81, 47);
            this.lblGpioState.Name = "lblGpioState";
            this.lblGpioState.Size = new System.Drawing.Size(100, 19);
            this.lblGpioState.TabIndex = 14;
            this.lblGpioState.Text = "GPIO  State:";
            this.lblGpioState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTabSet
            // 
            this.myTabSet.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.myTabSet.Controls.Add(this.tabInPreset);
            this.myTabSet.Controls.Add(this.tabInMix);
            this.myTabSet.Controls.Add(this.tabInLevel);
            this.myTabSet.Controls.Add(this.tabInMute);
            this.myTabSet.Controls.Add(this.tabInSysMute);
            this.myTabSet.Controls.Add(this.tabInCommand);
            this.myTabSet.Controls.Add(this.tabOutPreset);
            this.myTabSet.Controls.Add(this.tabOutLevel);
            this.myTabSet.Controls.Add(this.tabOutMute);
            this.myTabSet.Controls.Add(this.tabOutSysMute);
            this.myTabSet.Controls.Add(this.tabOutSysFail);
            //电平
            this.myTabSet.Controls.Add(this.tabPage_Voltage);
            this.myTabSet.ItemSize = new System.Drawing.Size(50, 1);
            this.myTabSet.Location = new System.Drawing.Point(74, 88);
            this.myTabSet.Multiline = true;
            this.myTabSet.Name = "myTabSet";
            this.myTabSet.SelectedIndex = 0;
            this.myTabSet.Size = new System.Drawing.Size(282, 207);
            this.myTabSet.TabIndex = 0;
            // 
            // tabInPreset
            // 
            this.tabInPreset.BackColor = System.Drawing.SystemColors.Control;
            this.tabInPreset.Controls.Add(this.gbPresetParam);
            this.tabInPreset.Controls.Add(this.gbPresetTrigger);
            this.tabInPreset.Location = new System.Drawing.Point(4, 17);
            this.tabInPreset.Name = "tabInPreset";
            this.tabInPreset.Padding = new System.Windows.Forms.Padding(3);
            this.tabInPreset.Size = new System.Drawing.Size(274, 186);
            this.tabInPreset.TabIndex = 0;
            this.tabInPreset.Text = "tabPage1";
            this.tabInPreset.UseVisualStyleBackColor = true;
            // 
            // gbPresetParam
            this.gbPresetParam.Controls.Add(this.lblSetScene);
            this.gbPresetParam.Controls.Add(this.cmbSetScene);
            this.gbPresetParam.Location = new System.Drawing.Point(3, 90);
            this.gbPresetParam.Name = "gbPresetParam";
            this.gbPresetParam.Size = new System.Drawing.Size(265, 80);
            this.gbPresetParam.TabIndex = 14;
            this.gbPresetParam.TabStop = false;
            this.gbPresetParam.Text = "Parameter settings";
            // 
            // lblSetScene
            // 
            this.lblSetScene.AutoSize = true;
            this.lblSetScene.Location = new System.Drawing.Point(21, 23);
            this.lblSetScene.Name = "lblSetScene";
            this.lblSetScene.Size = new System.Drawing.Size(101, 17);
            this.lblSetScene.TabIndex = 2;
            this.lblSetScene.Text = "Scene Selection:";
            // 
            // cmbSetScene
            // 
            this.cmbSetScene.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSetScene.FormattingEnabled = true;
            this.cmbSetScene.Location = new System.Drawing.Point(23, 45);
            this.cmbSetScene.Name = "cmbSetScene";
            this.cmbSetScene.Size = new System.Drawing.Size(124, 25);
            this.cmbSetScene.TabIndex = 1;
            this.cmbSetScene.SelectedIndexChanged += new System.EventHandler(this.cmbSetScene_SelectedIndexChanged);
            // 
            // gbPresetTrigger
            // 
            this.gbPresetTrigger.Controls.Add(this.rbSetSceneF);
            this.gbPresetTrigger.Controls.Add(this.rbSetSceneR);
            this.gbPresetTrigger.Location = new System.Drawing.Point(4, 9);
            this.gbPresetTrigger.Name = "gbPresetTrigger";
            this.gbPresetTrigger.Size = new System.Drawing.Size(265, 75);
            this.gbPresetTrigger.TabIndex = 15;
            this.gbPresetTrigger.TabStop = false;
            this.gbPresetTrigger.Text = "Trigger";
            // 
            // rbSetSceneF
            // 
            this.rbSetSceneF.AutoSize = true;
            this.rbSetSceneF.Location = new System.Drawing.Point(6, 45);
            this.rbSetSceneF.Name = "rbSetSceneF";
            this.rbSetSceneF.Size = new System.Drawing.Size(97, 21);
            this.rbSetSceneF.TabIndex = 14;
            this.rbSetSceneF.TabStop = true;
            this.rbSetSceneF.Text = "Falling edge";
            this.rbSetSceneF.UseVisualStyleBackColor = true;
            this.rbSetSceneF.CheckedChanged += new System.EventHandler(this.rbSetSceneF_CheckedChanged);
            // 
            // rbSetSceneR
            // 
            this.rbSetSceneR.AutoSize = true;
            this.rbSetSceneR.Location = new System.Drawing.Point(6, 19);
            this.rbSetSceneR.Name = "rbSetSceneR";
            this.rbSetSceneR.Size = new System.Drawing.Size(95, 21);
            this.rbSetSceneR.TabIndex = 14;
            this.rbSetSceneR.TabStop = true;
            this.rbSetSceneR.Text = "Rising edge";
            this.rbSetSceneR.UseVisualStyleBackColor = true;
            this.rbSetSceneR.CheckedChanged += new System.EventHandler(this.rbSetSceneR_CheckedChanged);
            // 
            // tabInMix
            // 
            this.tabInMix.Controls.Add(this.gbMixP);
            this.tabInMix.Controls.Add(this.label2);
            this.tabInMix.Controls.Add(this.label22);
            this.tabInMix.Controls.Add(this.gbMixT);
            this.tabInMix.Location = new System.Drawing.Point(4, 17);
            this.tabInMix.Name = "tabInMix";
            this.tabInMix.Padding = new System.Windows.Forms.Padding(3);
            this.tabInMix.Size = new System.Drawing.Size(274, 186);
            this.tabInMix.TabIndex = 1;
            this.tabInMix.Text = "tabPage2";
            this.tabInMix.UseVisualStyleBackColor = true;
            // 
            // gbMixP
            // 
            this.gbMixP.Controls.Add(this.lblSetMixIn);
            this.gbMixP.Controls.Add(this.lblSetMixOut);
            this.gbMixP.Controls.Add(this.cmbSetMixIn);
            this.gbMixP.Controls.Add(this.cmbSetMixOut);
            this.gbMixP.Location = new System.Drawing.Point(3, 116);
            this.gbMixP.Name = "gbMixP";
            this.gbMixP.Size = new System.Drawing.Size(265, 67);
            this.gbMixP.TabIndex = 19;
            this.gbMixP.TabStop = false;
            this.gbMixP.Text = "Parameter settings";
            // 
            // lblSetMixIn
            // 
            this.lblSetMixIn.Location = new System.Drawing.Point(6, 19);
            this.lblSetMixIn.Name = "lblSetMixIn";
            this.lblSetMixIn.Size = new System.Drawing.Size(118, 22);
            this.lblSetMixIn.TabIndex = 0;
            this.lblSetMixIn.Text = "Input channels:";
            this.lblSetMixIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSetMixOut
            // 
            this.lblSetMixOut.Location = new System.Drawing.Point(6, 45);
            this.lblSetMixOut.Name = "lblSetMixOut";
            this.lblSetMixOut.Size = new System.Drawing.Size(118, 22);
            this.lblSetMixOut.TabIndex = 1;
            this.lblSetMixOut.Text = "Output channels:";
            this.lblSetMixOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSetMixIn
            // 
            this.cmbSetMixIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSetMixIn.FormattingEnabled = true;
            this.cmbSetMixIn.Location = new System.Drawing.Point(128, 18);
            this.cmbSetMixIn.Name = "cmbSetMixIn";
            this.cmbSetMixIn.Size = new System.Drawing.Size(101, 25);
            this.cmbSetMixIn.TabIndex = 2;
            this.cmbSetMixIn.SelectedIndexChanged += new System.EventHandler(this.cmbSetMixIn_SelectedIndexChanged);
            // 
            // cmbSetMixOut
            // 
            this.cmbSetMixOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSetMixOut.FormattingEnabled = true;
            this.cmbSetMixOut.Location = new System.Drawing.Point(128, 42);
            this.cmbSetMixOut.Name = "cmbSetMixOut";
            this.cmbSetMixOut.Size = new System.Drawing.Size(101, 25);
            this.cmbSetMixOut.TabIndex = 3;
            this.cmbSetMixOut.SelectedIndexChanged += new System.EventHandler(this.cmbSetMixOut_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 17);
            this.label2.TabIndex = 15;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(39, 14);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(0, 17);
            this.label22.TabIndex = 4;
            // 
            // gbMixT
            // 
            this.gbMixT.Controls.Add(this.rdoSetMixF);
            this.gbMixT.Controls.Add(this.rdoSetMixR);
            this.gbMixT.Controls.Add(this.rdoSetMixRF);
            this.gbMixT.Controls.Add(this.rdoSetMixFR);
            this.gbMixT.Location = new System.Drawing.Point(3, -3);
            this.gbMixT.Name = "gbMixT";
            this.gbMixT.Size = new System.Drawing.Size(265, 120);
            this.gbMixT.TabIndex = 17;
            this.gbMixT.TabStop = false;
            this.gbMixT.Text = "Trigger";
            // 
            // rdoSetMixF
            // 
            this.rdoSetMixF.Location = new System.Drawing.Point(136, 18);
            this.rdoSetMixF.Name = "rdoSetMixF";
            this.rdoSetMixF.Size = new System.Drawing.Size(123, 38);
            this.rdoSetMixF.TabIndex = 16;
            this.rdoSetMixF.TabStop = true;
            this.rdoSetMixF.Text = "Falling edge of the open.";
            this.rdoSetMixF.UseVisualStyleBackColor = true;
            this.rdoSetMixF.CheckedChanged += new System.EventHandler(this.rdoSetMixF_CheckedChanged);
            // 
            // rdoSetMixR
            // 
            this.rdoSetMixR.Location = new System.Drawing.Point(6, 18);
            this.rdoSetMixR.Name = "rdoSetMixR";
            this.rdoSetMixR.Size = new System.Drawing.Size(121, 38);
            this.rdoSetMixR.TabIndex = 15;
            this.rdoSetMixR.TabStop = true;
            this.rdoSetMixR.Text = "Rising edge of the open.";
            this.rdoSetMixR.UseVisualStyleBackColor = true;
            this.rdoSetMixR.CheckedChanged += new System.EventHandler(this.rdoSetMixR_CheckedChanged);
            // 
            // rdoSetMixRF
            // 
            this.rdoSetMixRF.Location = new System.Drawing.Point(6, 58);
            this.rdoSetMixRF.Name = "rdoSetMixRF";
            this.rdoSetMixRF.Size = new System.Drawing.Size(124, 57);
            this.rdoSetMixRF.TabIndex = 14;
            this.rdoSetMixRF.TabStop = true;
            this.rdoSetMixRF.Text = "Rising edge of the open, falling off.";
            this.rdoSetMixRF.UseVisualStyleBackColor = true;
            this.rdoSetMixRF.CheckedChanged += new System.EventHandler(this.rdoSetMixRF_CheckedChanged);
            // 
            // rdoSetMixFR
            // 
            this.rdoSetMixFR.Location = new System.Drawing.Point(136, 58);
            this.rdoSetMixFR.Name = "rdoSetMixFR";
            this.rdoSetMixFR.Size = new System.Drawing.Size(124, 57);
            this.rdoSetMixFR.TabIndex = 14;
            this.rdoSetMixFR.TabStop = true;
            this.rdoSetMixFR.Text = "Falling edge of the open, rising off.";
            this.rdoSetMixFR.UseVisualStyleBackColor = true;
            this.rdoSetMixFR.CheckedChanged += new System.EventHandler(this.rdoSetMixFR_CheckedChanged);
            // 
            // tabInLevel
            // 
            this.tabInLevel.Controls.Add(this.gbVolumeP);
            this.tabInLevel.Controls.Add(this.gbVolumeT);
            this.tabInLevel.Location = new System.Drawing.Point(4, 17);
            this.tabInLevel.Name = "tabInLevel";
            this.tabInLevel.Padding = new System.Windows.Forms.Padding(3);
            this.tabInLevel.Size = new System.Drawing.Size(274, 186);
            this.tabInLevel.TabIndex = 2;
            this.tabInLevel.Text = "tabPage3";
            this.tabInLevel.UseVisualStyleBackColor = true;
            // 
            // gbVolumeP
            // 
            this.gbVolumeP.Controls.Add(this.txtSetLevelStep);
            this.gbVolumeP.Controls.Add(this.trackLevelStep);
            this.gbVolumeP.Controls.Add(this.panel3);
            this.gbVolumeP.Controls.Add(this.panel4);
            this.gbVolumeP.Controls.Add(this.lblSetLevelChn);
            this.gbVolumeP.Controls.Add(this.cmbSetLevelChn);
            this.gbVolumeP.Controls.Add(this.lblSetLevelStep);
            this.gbVolumeP.Location = new System.Drawing.Point(3, 64);
            this.gbVolumeP.Name = "gbVolumeP";
            this.gbVolumeP.Size = new System.Drawing.Size(265, 118);
            this.gbVolumeP.TabIndex = 17;
            this.gbVolumeP.TabStop = false;
            this.gbVolumeP.Text = "Parameter settings";
            // 
            // txtSetLevelStep
            // 
            this.txtSetLevelStep.BackAlpha = ((byte)(255));
            this.txtSetLevelStep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtSetLevelStep.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSetLevelStep.FocusBorderColor = System.Drawing.Color.Black;
            this.txtSetLevelStep.IsExternalPaint = false;
            this.txtSetLevelStep.IsTrigger = false;
            this.txtSetLevelStep.Location = new System.Drawing.Point(126, 72);
            this.txtSetLevelStep.Name = "txtSetLevelStep";
            this.txtSetLevelStep.Size = new System.Drawing.Size(28, 16);
            this.txtSetLevelStep.TabIndex = 17;
            this.txtSetLevelStep.text = "";
            this.txtSetLevelStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSetLevelStep.textchanged += new System.EventHandler(this.txtSetLevelStep_TextChanged);
            // 
            // trackLevelStep
            // 
            this.trackLevelStep.AutoSize = false;
            this.trackLevelStep.Location = new System.Drawing.Point(150, 69);
            this.trackLevelStep.Maximum = 12;
            this.trackLevelStep.Minimum = 1;
            this.trackLevelStep.Name = "trackLevelStep";
            this.trackLevelStep.Size = new System.Drawing.Size(99, 19);
            this.trackLevelStep.TabIndex = 16;
            this.trackLevelStep.Value = 1;
            this.trackLevelStep.ValueChanged += new System.EventHandler(this.trackLevelStep_ValueChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.lblSetLevelDir);
            this.panel3.Controls.Add(this.rdoSetLevelIn);
            this.panel3.Controls.Add(this.rdoSetLevelOut);
            this.panel3.Location = new System.Drawing.Point(3, 18);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(257, 23);
            this.panel3.TabIndex = 14;
            // 
            // lblSetLevelDir
            // 
            this.lblSetLevelDir.Location = new System.Drawing.Point(2, 5);
            this.lblSetLevelDir.Name = "lblSetLevelDir";
            this.lblSetLevelDir.Size = new System.Drawing.Size(117, 18);
            this.lblSetLevelDir.TabIndex = 10;
            this.lblSetLevelDir.Text = "I/O Options:";
            this.lblSetLevelDir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdoSetLevelIn
            // 
            this.rdoSetLevelIn.Location = new System.Drawing.Point(123, 3);
            this.rdoSetLevelIn.Name = "rdoSetLevelIn";
            this.rdoSetLevelIn.Size = new System.Drawing.Size(56, 21);
            this.rdoSetLevelIn.TabIndex = 8;
            this.rdoSetLevelIn.TabStop = true;
            this.rdoSetLevelIn.Text = "Input";
            this.rdoSetLevelIn.UseVisualStyleBackColor = true;
            this.rdoSetLevelIn.CheckedChanged += new System.EventHandler(this.rbSetLevelIn_CheckedChanged);
            // 
            // rdoSetLevelOut
            // 
            this.rdoSetLevelOut.Location = new System.Drawing.Point(182, 3);
            this.rdoSetLevelOut.Name = "rdoSetLevelOut";
            this.rdoSetLevelOut.Size = new System.Drawing.Size(66, 21);
            this.rdoSetLevelOut.TabIndex = 9;
            this.rdoSetLevelOut.TabStop = true;
            this.rdoSetLevelOut.Text = "Output";
            this.rdoSetLevelOut.UseVisualStyleBackColor = true;
            this.rdoSetLevelOut.CheckedChanged += new System.EventHandler(this.rbSetLevelOut_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.lblSetLevelType);
            this.panel4.Controls.Add(this.rdoSetLevelUp);
            this.panel4.Controls.Add(this.rdoSetLevelDown);
            this.panel4.Location = new System.Drawing.Point(4, 90);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(261, 25);
            this.panel4.TabIndex = 15;
            // 
            // lblSetLevelType
            // 
            this.lblSetLevelType.Location = new System.Drawing.Point(2, 3);
            this.lblSetLevelType.Name = "lblSetLevelType";
            this.lblSetLevelType.Size = new System.Drawing.Size(89, 19);
            this.lblSetLevelType.TabIndex = 13;
            this.lblSetLevelType.Text = "Control Type:";
            this.lblSetLevelType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdoSetLevelUp
            // 
            this.rdoSetLevelUp.AutoSize = true;
            this.rdoSetLevelUp.Location = new System.Drawing.Point(97, 1);
            this.rdoSetLevelUp.Name = "rdoSetLevelUp";
            this.rdoSetLevelUp.Size = new System.Drawing.Size(75, 21);
            this.rdoSetLevelUp.TabIndex = 11;
            this.rdoSetLevelUp.TabStop = true;
            this.rdoSetLevelUp.Text = "Increase";
            this.rdoSetLevelUp.UseVisualStyleBackColor = true;
            this.rdoSetLevelUp.CheckedChanged += new System.EventHandler(this.rdoSetLevelUp_CheckedChanged);
            // 
            // rdoSetLevelDown
            // 
            this.rdoSetLevelDown.AutoSize = true;
            this.rdoSetLevelDown.Location = new System.Drawing.Point(172, 1);
            this.rdoSetLevelDown.Name = "rdoSetLevelDown";
            this.rdoSetLevelDown.Size = new System.Drawing.Size(84, 21);
            this.rdoSetLevelDown.TabIndex = 12;
            this.rdoSetLevelDown.TabStop = true;
            this.rdoSetLevelDown.Text = "Reduction";
            this.rdoSetLevelDown.UseVisualStyleBackColor = true;
            this.rdoSetLevelDown.CheckedChanged += new System.EventHandler(this.rdoSetLevelDown_CheckedChanged);
            // 
            // lblSetLevelChn
            // 
            this.lblSetLevelChn.Location = new System.Drawing.Point(6, 45);
            this.lblSetLevelChn.Name = "lblSetLevelChn";
            this.lblSetLevelChn.Size = new System.Drawing.Size(116, 24);
            this.lblSetLevelChn.TabIndex = 1;
            this.lblSetLevelChn.Text = "Channel Selection:";
            this.lblSetLevelChn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSetLevelChn
            // 
            this.cmbSetLevelChn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSetLevelChn.FormattingEnabled = true;
            this.cmbSetLevelChn.Location = new System.Drawing.Point(126, 44);
            this.cmbSetLevelChn.Name = "cmbSetLevelChn";
            this.cmbSetLevelChn.Size = new System.Drawing.Size(101, 25);
            this.cmbSetLevelChn.TabIndex = 5;
            this.cmbSetLevelChn.SelectedIndexChanged += new System.EventHandler(this.cmbSetLevelChn_SelectedIndexChanged);
            // 
            // lblSetLevelStep
            // 
            this.lblSetLevelStep.Location = new System.Drawing.Point(7, 71);
            this.lblSetLevelStep.Name = "lblSetLevelStep";
            this.lblSetLevelStep.Size = new System.Drawing.Size(113, 19);
            this.lblSetLevelStep.TabIndex = 3;
            this.lblSetLevelStep.Text = "Gain step(Db);";
            this.lblSetLevelStep.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbVolumeT
            // 
            this.gbVolumeT.Controls.Add(this.rdoSetLevelF);
            this.gbVolumeT.Controls.Add(this.rdoSetLevelR);
            this.gbVolumeT.Location = new System.Drawing.Point(3, 0);
            this.gbVolumeT.Name = "gbVolumeT";
            this.gbVolumeT.Size = new System.Drawing.Size(265, 58);
            this.gbVolumeT.TabIndex = 16;
            this.gbVolumeT.TabStop = false;
            this.gbVolumeT.Text = "Trigger";
            // 
            // rdoSetLevelF
            // 
            this.rdoSetLevelF.Location = new System.Drawing.Point(130, 17);
            this.rdoSetLevelF.Name = "rdoSetLevelF";
            this.rdoSetLevelF.Size = new System.Drawing.Size(129, 38);
            this.rdoSetLevelF.TabIndex = 14;
            this.rdoSetLevelF.TabStop = true;
            this.rdoSetLevelF.Text = "Falling edge of the gain";
            this.rdoSetLevelF.UseVisualStyleBackColor = true;
            this.rdoSetLevelF.CheckedChanged += new System.EventHandler(this.rdoSetLevelF_CheckedChanged);
            // 
            // rdoSetLevelR
            // 
            this.rdoSetLevelR.Location = new System.Drawing.Point(6, 16);
            this.rdoSetLevelR.Name = "rdoSetLevelR";
            this.rdoSetLevelR.Size = new System.Drawing.Size(129, 38);
            this.rdoSetLevelR.TabIndex = 14;
            this.rdoSetLevelR.TabStop = true;
            this.rdoSetLevelR.Text = "Rising edge of the gain";
            this.rdoSetLevelR.UseVisualStyleBackColor = true;
            this.rdoSetLevelR.CheckedChanged += new System.EventHandler(this.rdoSetLevelR_CheckedChanged);
            // 
            // tabInMute
            // 
            this.tabInMute.Controls.Add(this.gbMuteP);
            this.tabInMute.Controls.Add(this.gbMuteT);
            this.tabInMute.Location = new System.Drawing.Point(4, 17);
            this.tabInMute.Name = "tabInMute";
            this.tabInMute.Padding = new System.Windows.Forms.Padding(3);
            this.tabInMute.Size = new System.Drawing.Size(274, 186);
            this.tabInMute.TabIndex = 3;
            this.tabInMute.Text = "tabPage10";
            this.tabInMute.UseVisualStyleBackColor = true;
            // 
            // gbMuteP
            // 
            this.gbMuteP.Controls.Add(this.lblSetMuteDir);
            this.gbMuteP.Controls.Add(this.lblSetMuteChn);
            this.gbMuteP.Controls.Add(this.rdoSetMuteOut);
            this.gbMuteP.Controls.Add(this.cmbSetMuteChn);
            this.gbMuteP.Controls.Add(this.rdoSetMuteIn);
            this.gbMuteP.Location = new System.Drawing.Point(4, 108);
            this.gbMuteP.Name = "gbMuteP";
            this.gbMuteP.Size = new System.Drawing.Size(265, 68);
            this.gbMuteP.TabIndex = 19;
            this.gbMuteP.TabStop = false;
            this.gbMuteP.Text = "Parameter settings";
            // 
            // lblSetMuteDir
            // 
            this.lblSetMuteDir.Location = new System.Drawing.Point(4, 20);
            this.lblSetMuteDir.Name = "lblSetMuteDir";
            this.lblSetMuteDir.Size = new System.Drawing.Size(124, 18);
            this.lblSetMuteDir.TabIndex = 13;
            this.lblSetMuteDir.Text = "I/O Options:";
            this.lblSetMuteDir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSetMuteChn
            // 
            this.lblSetMuteChn.Location = new System.Drawing.Point(6, 45);
            this.lblSetMuteChn.Name = "lblSetMuteChn";
            this.lblSetMuteChn.Size = new System.Drawing.Size(122, 18);
            this.lblSetMuteChn.TabIndex = 1;
            this.lblSetMuteChn.Text = "Channel Selection:";
            this.lblSetMuteChn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdoSetMuteOut
            // 
            this.rdoSetMuteOut.Location = new System.Drawing.Point(189, 20);
            this.rdoSetMuteOut.Name = "rdoSetMuteOut";
            this.rdoSetMuteOut.Size = new System.Drawing.Size(66, 21);
            this.rdoSetMuteOut.TabIndex = 12;
            this.rdoSetMuteOut.TabStop = true;
            this.rdoSetMuteOut.Text = "Output";
            this.rdoSetMuteOut.UseVisualStyleBackColor = true;
            this.rdoSetMuteOut.CheckedChanged += new System.EventHandler(this.rbSetMuteOut_CheckedChanged);
            // 
            // cmbSetMuteChn
            // 
            this.cmbSetMuteChn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSetMuteChn.FormattingEnabled = true;
            this.cmbSetMuteChn.Location = new System.Drawing.Point(134, 41);
            this.cmbSetMuteChn.Name = "cmbSetMuteChn";
            this.cmbSetMuteChn.Size = new System.Drawing.Size(101, 25);
            this.cmbSetMuteChn.TabIndex = 3;
            this.cmbSetMuteChn.SelectedIndexChanged += new System.EventHandler(this.cmbSetMuteChn_SelectedIndexChanged);
            // 
            // rdoSetMuteIn
            // 
            this.rdoSetMuteIn.Location = new System.Drawing.Point(134, 20);
            this.rdoSetMuteIn.Name = "rdoSetMuteIn";
            this.rdoSetMuteIn.Size = new System.Drawing.Size(56, 21);
            this.rdoSetMuteIn.TabIndex = 11;
            this.rdoSetMuteIn.TabStop = true;
            this.rdoSetMuteIn.Text = "Input";
            this.rdoSetMuteIn.UseVisualStyleBackColor = true;
            this.rdoSetMuteIn.CheckedChanged += new System.EventHandler(this.rbSetMuteIn_CheckedChanged);
            // 
            // gbMuteT
            // 
            this.gbMuteT.Controls.Add(this.rdoSetMuteF);
            this.gbMuteT.Controls.Add(this.rdoSetMuteR);
            this.gbMuteT.Controls.Add(this.rdoSetMuteFR);
            this.gbMuteT.Controls.Add(this.rdoSetMuteRF);
            this.gbMuteT.Location = new System.Drawing.Point(3, -1);
            this.gbMuteT.Name = "gbMuteT";
            this.gbMuteT.Size = new System.Drawing.Size(265, 108);
            this.gbMuteT.TabIndex = 19;
            this.gbMuteT.TabStop = false;
            this.gbMuteT.Text = "Trigger";
            // 
            // rdoSetMuteF
            // 
            this.rdoSetMuteF.Location = new System.Drawing.Point(136, 17);
            this.rdoSetMuteF.Name = "rdoSetMuteF";
            this.rdoSetMuteF.Size = new System.Drawing.Size(123, 38);
            this.rdoSetMuteF.TabIndex = 16;
            this.rdoSetMuteF.TabStop = true;
            this.rdoSetMuteF.Text = "Falling edge of the quiet.";
            this.rdoSetMuteF.UseVisualStyleBackColor = true;
            this.rdoSetMuteF.CheckedChanged += new System.EventHandler(this.rdoSetMuteF_CheckedChanged);
            // 
            // rdoSetMuteR
            // 
            this.rdoSetMuteR.Location = new System.Drawing.Point(7, 18);
            this.rdoSetMuteR.Name = "rdoSetMuteR";
            this.rdoSetMuteR.Size = new System.Drawing.Size(123, 38);
            this.rdoSetMuteR.TabIndex = 15;
            this.rdoSetMuteR.TabStop = true;
            this.rdoSetMuteR.Text = "Rising edge of the quiet.";
            this.rdoSetMuteR.UseVisualStyleBackColor = true;
            this.rdoSetMuteR.CheckedChanged += new System.EventHandler(this.rdoSetMuteR_CheckedChanged);
            // 
            // rdoSetMuteFR
            // 
            this.rdoSetMuteFR.Location = new System.Drawing.Point(136, 52);
            this.rdoSetMuteFR.Name = "rdoSetMuteFR";
            this.rdoSetMuteFR.Size = new System.Drawing.Size(123, 55);
            this.rdoSetMuteFR.TabIndex = 14;
            this.rdoSetMuteFR.TabStop = true;
            this.rdoSetMuteFR.Text = "Falling edge of the quiet, not rising silent.";
            this.rdoSetMuteFR.UseVisualStyleBackColor = true;
            this.rdoSetMuteFR.CheckedChanged += new System.EventHandler(this.rdoSetMuteFR_CheckedChanged);
            // 
            // rdoSetMuteRF
            // 
            this.rdoSetMuteRF.Location = new System.Drawing.Point(7, 50);
            this.rdoSetMuteRF.Name = "rdoSetMuteRF";
            this.rdoSetMuteRF.Size = new System.Drawing.Size(123, 55);
            this.rdoSetMuteRF.TabIndex = 14;
            this.rdoSetMuteRF.TabStop = true;
            this.rdoSetMuteRF.Text = "Rising edge of the quiet, not falling silent.";
            this.rdoSetMuteRF.UseVisualStyleBackColor = true;
            this.rdoSetMuteRF.CheckedChanged += new System.EventHandler(this.rdoSetMuteRF_CheckedChanged);
            // 
            // tabInSysMute
            // 
            this.tabInSysMute.Controls.Add(this.gbSysMuteT);
            this.tabInSysMute.Location = new System.Drawing.Point(4, 17);
            this.tabInSysMute.Name = "tabInSysMute";
            this.tabInSysMute.Padding = new System.Windows.Forms.Padding(3);
            this.tabInSysMute.Size = new System.Drawing.Size(274, 186);
            this.tabInSysMute.TabIndex = 4;
            this.tabInSysMute.Text = "tabPage11";
            this.tabInSysMute.UseVisualStyleBackColor = true;
            // 
            // gbSysMuteT
            // 
            this.gbSysMuteT.Controls.Add(this.rdoSysMuteFR);
            this.gbSysMuteT.Controls.Add(this.rdoSysMuteRF);
            this.gbSysMuteT.Controls.Add(this.rdoSysMuteF);
            this.gbSysMuteT.Controls.Add(this.rdoSysMuteR);
            this.gbSysMuteT.Location = new System.Drawing.Point(3, 6);
            this.gbSysMuteT.Name = "gbSysMuteT";
            this.gbSysMuteT.Size = new System.Drawing.Size(265, 166);
            this.gbSysMuteT.TabIndex = 19;
            this.gbSysMuteT.TabStop = false;
            this.gbSysMuteT.Text = "Trigger";
            // 
            // rdoSysMuteFR
            // 
            this.rdoSysMuteFR.Location = new System.Drawing.Point(26, 121);
            this.rdoSysMuteFR.Name = "rdoSysMuteFR";
            this.rdoSysMuteFR.Size = new System.Drawing.Size(233, 40);
            this.rdoSysMuteFR.TabIndex = 16;
            this.rdoSysMuteFR.TabStop = true;
            this.rdoSysMuteFR.Text = "Falling edge of the quiet, not rising silent";
            this.rdoSysMuteFR.UseVisualStyleBackColor = true;
            this.rdoSysMuteFR.CheckedChanged += new System.EventHandler(this.rdoSysMuteFR_CheckedChanged);
            // 
            // rdoSysMuteRF
            // 
            this.rdoSysMuteRF.Location = new System.Drawing.Point(26, 80);
            this.rdoSysMuteRF.Name = "rdoSysMuteRF";
            this.rdoSysMuteRF.Size = new System.Drawing.Size(233, 43);
            this.rdoSysMuteRF.TabIndex = 15;
            this.rdoSysMuteRF.TabStop = true;
            this.rdoSysMuteRF.Text = "Rising edge of the quiet, not falling silent";
            this.rdoSysMuteRF.UseVisualStyleBackColor = true;
            this.rdoSysMuteRF.CheckedChanged += new System.EventHandler(this.rdoSysMuteRF_CheckedChanged);
            // 
            // rdoSysMuteF
            // 
            this.rdoSysMuteF.Location = new System.Drawing.Point(26, 51);
            this.rdoSysMuteF.Name = "rdoSysMuteF";
            this.rdoSysMuteF.Size = new System.Drawing.Size(233, 30);
            this.rdoSysMuteF.TabIndex = 14;
            this.rdoSysMuteF.TabStop = true;
            this.rdoSysMuteF.Text = "Falling edge of the quiet.";
            this.rdoSysMuteF.UseVisualStyleBackColor = true;
            this.rdoSysMuteF.CheckedChanged += new System.EventHandler(this.rdoSysMuteF_CheckedChanged);
            // 
            // rdoSysMuteR
            // 
            this.rdoSysMuteR.Location = new System.Drawing.Point(26, 17);
            this.rdoSysMuteR.Name = "rdoSysMuteR";
            this.rdoSysMuteR.Size = new System.Drawing.Size(233, 33);
            this.rdoSysMuteR.TabIndex = 14;
            this.rdoSysMuteR.TabStop = true;
            this.rdoSysMuteR.Text = "Rising edge of the quiet.";
            this.rdoSysMuteR.UseVisualStyleBackColor = true;
            this.rdoSysMuteR.CheckedChanged += new System.EventHandler(this.rdoSysMuteR_CheckedChanged);
            // 
            // tabInCommand
            // 
            this.tabInCommand.BackColor = System.Drawing.Color.Transparent;
            this.tabInCommand.Controls.Add(this.gbCmdP);
            this.tabInCommand.Controls.Add(this.gbCmdT);
            this.tabInCommand.Location = new System.Drawing.Point(4, 17);
            this.tabInCommand.Name = "tabInCommand";
            this.tabInCommand.Padding = new System.Windows.Forms.Padding(3);
            this.tabInCommand.Size = new System.Drawing.Size(274, 186);
            this.tabInCommand.TabIndex = 5;
            this.tabInCommand.Text = "tabPage12";
            this.tabInCommand.UseVisualStyleBackColor = true;
            // 
            // gbCmdP
            // 
            this.gbCmdP.Controls.Add(this.txtSetCmd);
            this.gbCmdP.Location = new System.Drawing.Point(3, 64);
            this.gbCmdP.Name = "gbCmdP";
            this.gbCmdP.Size = new System.Drawing.Size(265, 116);
            this.gbCmdP.TabIndex = 19;
            this.gbCmdP.TabStop = false;
            this.gbCmdP.Text = "UART232Cmd";
            // 
            // txtSetCmd
            // 
            this.txtSetCmd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSetCmd.Location = new System.Drawing.Point(4, 14);
            this.txtSetCmd.Multiline = true;
            this.txtSetCmd.Name = "txtSetCmd";
            this.txtSetCmd.Size = new System.Drawing.Size(257, 100);
            this.txtSetCmd.TabIndex = 0;
            this.txtSetCmd.TextChanged += new System.EventHandler(this.txtSetCmd_TextChanged);
            this.txtSetCmd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSetCmd_KeyPress);
            // 
            // gbCmdT
            // 
            this.gbCmdT.Controls.Add(this.rdoSetCmdF);
            this.gbCmdT.Controls.Add(this.rdoSetCmdR);
            this.gbCmdT.Location = new System.Drawing.Point(3, 0);
            this.gbCmdT.Name = "gbCmdT";
            this.gbCmdT.Size = new System.Drawing.Size(265, 58);
            this.gbCmdT.TabIndex = 19;
            this.gbCmdT.TabStop = false;
            this.gbCmdT.Text = "Trigger";
            // 
            // rdoSetCmdF
            // 
            this.rdoSetCmdF.Location = new System.Drawing.Point(135, 13);
            this.rdoSetCmdF.Name = "rdoSetCmdF";
            this.rdoSetCmdF.Size = new System.Drawing.Size(126, 41);
            this.rdoSetCmdF.TabIndex = 14;
            this.rdoSetCmdF.TabStop = true;
            this.rdoSetCmdF.Text = "Falling edge of the executive";
            this.rdoSetCmdF.UseVisualStyleBackColor = true;
            this.rdoSetCmdF.CheckedChanged += new System.EventHandler(this.rdoSetCmdF_CheckedChanged);
            // 
            // rdoSetCmdR
            // 
            this.rdoSetCmdR.Location = new System.Drawing.Point(12, 14);
            this.rdoSetCmdR.Name = "rdoSetCmdR";
            this.rdoSetCmdR.Size = new System.Drawing.Size(124, 41);
            this.rdoSetCmdR.TabIndex = 14;
            this.rdoSetCmdR.TabStop = true;
            this.rdoSetCmdR.Text = "Rising edge of the executive";
            this.rdoSetCmdR.UseVisualStyleBackColor = true;
            this.rdoSetCmdR.CheckedChanged += new System.EventHandler(this.rdoSetCmdR_CheckedChanged);
            // 
            // tabOutPreset
            // 
            this.tabOutPreset.Controls.Add(this.gbDisPresetO);
            this.tabOutPreset.Controls.Add(this.gbDisPresetP);
            this.tabOutPreset.Location = new System.Drawing.Point(4, 17);
            this.tabOutPreset.Name = "tabOutPreset";
            this.tabOutPreset.Padding = new System.Windows.Forms.Padding(3);
            this.tabOutPreset.Size = new System.Drawing.Size(274, 186);
            this.tabOutPreset.TabIndex = 6;
            this.tabOutPreset.Text = "tabPage13";
            this.tabOutPreset.UseVisualStyleBackColor = true;
            // 
            // gbDisPresetO
            // 
            this.gbDisPresetO.Controls.Add(this.rdoDisSceneHL);
            this.gbDisPresetO.Controls.Add(this.rdoDisSceneLH);
            this.gbDisPresetO.Location = new System.Drawing.Point(4, 5);
            this.gbDisPresetO.Name = "gbDisPresetO";
            this.gbDisPresetO.Size = new System.Drawing.Size(265, 69);
            this.gbDisPresetO.TabIndex = 20;
            this.gbDisPresetO.TabStop = false;
            this.gbDisPresetO.Text = "OutLevel";
            // 
            // rdoDisSceneHL
            // 
            this.rdoDisSceneHL.Location = new System.Drawing.Point(136, 21);
            this.rdoDisSceneHL.Name = "rdoDisSceneHL";
            this.rdoDisSceneHL.Size = new System.Drawing.Size(125, 45);
            this.rdoDisSceneHL.TabIndex = 1;
            this.rdoDisSceneHL.TabStop = true;
            this.rdoDisSceneHL.Text = "Output high, no output low.";
            this.rdoDisSceneHL.UseVisualStyleBackColor = true;
            this.rdoDisSceneHL.CheckedChanged += new System.EventHandler(this.rdoDisSceneHL_CheckedChanged);
            // 
            // rdoDisSceneLH
            // 
            this.rdoDisSceneLH.Checked = true;
            this.rdoDisSceneLH.Location = new System.Drawing.Point(10, 21);
            this.rdoDisSceneLH.Name = "rdoDisSceneLH";
            this.rdoDisSceneLH.Size = new System.Drawing.Size(125, 45);
            this.rdoDisSceneLH.TabIndex = 0;
            this.rdoDisSceneLH.TabStop = true;
            this.rdoDisSceneLH.Text = "Output low, no output high.";
            this.rdoDisSceneLH.UseVisualStyleBackColor = true;
            this.rdoDisSceneLH.CheckedChanged += new System.EventHandler(this.rdoDisSceneLH_CheckedChanged);
            // 
            // gbDisPresetP
            // 
            this.gbDisPresetP.Controls.Add(this.lblDisScene);
            this.gbDisPresetP.Controls.Add(this.cmbDisScene);
            this.gbDisPresetP.Location = new System.Drawing.Point(4, 73);
            this.gbDisPresetP.Name = "gbDisPresetP";
            this.gbDisPresetP.Size = new System.Drawing.Size(265, 96);
            this.gbDisPresetP.TabIndex = 19;
            this.gbDisPresetP.TabStop = false;
            this.gbDisPresetP.Text = "Parameter settings";
            // 
            // lblDisScene
            // 
            this.lblDisScene.AutoSize = true;
            this.lblDisScene.Location = new System.Drawing.Point(22, 29);
            this.lblDisScene.Name = "lblDisScene";
            this.lblDisScene.Size = new System.Drawing.Size(100, 17);
            this.lblDisScene.TabIndex = 0;
            this.lblDisScene.Text = "Scene Dispaly：";
            // 
            // cmbDisScene
            // 
            this.cmbDisScene.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDisScene.FormattingEnabled = true;
            this.cmbDisScene.Location = new System.Drawing.Point(24, 54);
            this.cmbDisScene.Name = "cmbDisScene";
            this.cmbDisScene.Size = new System.Drawing.Size(128, 25);
            this.cmbDisScene.TabIndex = 1;
            this.cmbDisScene.SelectedIndexChanged += new System.EventHandler(this.cmbDisScene_SelectedIndexChanged);
            // 
            // tabOutLevel
            // 
            this.tabOutLevel.Controls.Add(this.gbLimitO);
            this.tabOutLevel.Controls.Add(this.gbLimitP);
            this.tabOutLevel.Location = new System.Drawing.Point(4, 17);
            this.tabOutLevel.Name = "tabOutLevel";
            this.tabOutLevel.Padding = new System.Windows.Forms.Padding(3);
            this.tabOutLevel.Size = new System.Drawing.Size(274, 186);
            this.tabOutLevel.TabIndex = 7;
            this.tabOutLevel.Text = "tabPage14";
            this.tabOutLevel.UseVisualStyleBackColor = true;
            // 
            // gbLimitO
            // 
            this.gbLimitO.Controls.Add(this.rdoDisLevelHL);
            this.gbLimitO.Controls.Add(this.rdoDisLevelLH);
            this.gbLimitO.Location = new System.Drawing.Point(3, 4);
            this.gbLimitO.Name = "gbLimitO";
            this.gbLimitO.Size = new System.Drawing.Size(265, 65);
            this.gbLimitO.TabIndex = 22;
            this.gbLimitO.TabStop = false;
            this.gbLimitO.Text = "OutLevel";
            // 
            // rdoDisLevelHL
            // 
            this.rdoDisLevelHL.Location = new System.Drawing.Point(135, 16);
            this.rdoDisLevelHL.Name = "rdoDisLevelHL";
            this.rdoDisLevelHL.Size = new System.Drawing.Size(125, 46);
            this.rdoDisLevelHL.TabIndex = 1;
            this.rdoDisLevelHL.TabStop = true;
            this.rdoDisLevelHL.Text = "Output high, no output low.";
            this.rdoDisLevelHL.UseVisualStyleBackColor = true;
            this.rdoDisLevelHL.CheckedChanged += new System.EventHandler(this.rdoDisLevelHL_CheckedChanged);
            // 
            // rdoDisLevelLH
            // 
            this.rdoDisLevelLH.Location = new System.Drawing.Point(10, 16);
            this.rdoDisLevelLH.Name = "rdoDisLevelLH";
            this.rdoDisLevelLH.Size = new System.Drawing.Size(125, 46);
            this.rdoDisLevelLH.TabIndex = 0;
            this.rdoDisLevelLH.TabStop = true;
            this.rdoDisLevelLH.Text = "Output low, no output high.";
            this.rdoDisLevelLH.UseVisualStyleBackColor = true;
            this.rdoDisLevelLH.CheckedChanged += new System.EventHandler(this.rdoDisLevelLH_CheckedChanged);
            // 
            // gbLimitP
            // 
            this.gbLimitP.Controls.Add(this.txtDisLevel);
            this.gbLimitP.Controls.Add(this.trackDisLevel);
            this.gbLimitP.Controls.Add(this.lblDisLevelDir);
            this.gbLimitP.Controls.Add(this.rdoDisLevelIn);
            this.gbLimitP.Controls.Add(this.lblDisLevelChn);
            this.gbLimitP.Controls.Add(this.rdoDisLevelOut);
            this.gbLimitP.Controls.Add(this.cmbDisLevelChn);
            this.gbLimitP.Controls.Add(this.lblDisLevel);
            this.gbLimitP.Location = new System.Drawing.Point(3, 68);
            this.gbLimitP.Name = "gbLimitP";
            this.gbLimitP.Size = new System.Drawing.Size(265, 101);
            this.gbLimitP.TabIndex = 19;
            this.gbLimitP.TabStop = false;
            this.gbLimitP.Text = "Parameter settings";
            // 
            // txtDisLevel
            // 
            this.txtDisLevel.BackAlpha = ((byte)(255));
            this.txtDisLevel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtDisLevel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDisLevel.FocusBorderColor = System.Drawing.Color.Black;
            this.txtDisLevel.IsExternalPaint = false;
            this.txtDisLevel.IsTrigger = false;
            this.txtDisLevel.Location = new System.Drawing.Point(136, 78);
            this.txtDisLevel.Name = "txtDisLevel";
            this.txtDisLevel.Size = new System.Drawing.Size(28, 16);
            this.txtDisLevel.TabIndex = 19;
            this.txtDisLevel.text = "";
            this.txtDisLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDisLevel.textchanged += new System.EventHandler(this.txtbDisLevel_TextChanged);
            // 
            // trackDisLevel
            // 
            this.trackDisLevel.AutoSize = false;
            this.trackDisLevel.Location = new System.Drawing.Point(164, 73);
            this.trackDisLevel.Maximum = 24;
            this.trackDisLevel.Minimum = -60;
            this.trackDisLevel.Name = "trackDisLevel";
            this.trackDisLevel.Size = new System.Drawing.Size(98, 21);
            this.trackDisLevel.TabIndex = 18;
            this.trackDisLevel.TickFrequency = 2;
            this.trackDisLevel.ValueChanged += new System.EventHandler(this.trackDisLevel_ValueChanged);
            // 
            // lblDisLevelDir
            // 
            this.lblDisLevelDir.Location = new System.Drawing.Point(6, 18);
            this.lblDisLevelDir.Name = "lblDisLevelDir";
            this.lblDisLevelDir.Size = new System.Drawing.Size(99, 26);
            this.lblDisLevelDir.TabIndex = 15;
            this.lblDisLevelDir.Text = "I/O Options:";
            this.lblDisLevelDir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdoDisLevelIn
            // 
            this.rdoDisLevelIn.Location = new System.Drawing.Point(112, 20);
            this.rdoDisLevelIn.Name = "rdoDisLevelIn";
            this.rdoDisLevelIn.Size = new System.Drawing.Size(73, 24);
            this.rdoDisLevelIn.TabIndex = 13;
            this.rdoDisLevelIn.Text = "Input";
            this.rdoDisLevelIn.UseVisualStyleBackColor = true;
            this.rdoDisLevelIn.CheckedChanged += new System.EventHandler(this.rbDisLevelIn_CheckedChanged);
            // 
            // lblDisLevelChn
            // 
            this.lblDisLevelChn.Location = new System.Drawing.Point(4, 47);
            this.lblDisLevelChn.Name = "lblDisLevelChn";
            this.lblDisLevelChn.Size = new System.Drawing.Size(130, 20);
            this.lblDisLevelChn.TabIndex = 11;
            this.lblDisLevelChn.Text = "Channel Selection:";
            this.lblDisLevelChn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdoDisLevelOut
            // 
            this.rdoDisLevelOut.Location = new System.Drawing.Point(186, 20);
            this.rdoDisLevelOut.Name = "rdoDisLevelOut";
            this.rdoDisLevelOut.Size = new System.Drawing.Size(73, 24);
            this.rdoDisLevelOut.TabIndex = 14;
            this.rdoDisLevelOut.Text = "Output";
            this.rdoDisLevelOut.UseVisualStyleBackColor = true;
            this.rdoDisLevelOut.CheckedChanged += new System.EventHandler(this.rbDisLevelOut_CheckedChanged);
            // 
            // cmbDisLevelChn
            // 
            this.cmbDisLevelChn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDisLevelChn.FormattingEnabled = true;
            this.cmbDisLevelChn.Location = new System.Drawing.Point(135, 45);
            this.cmbDisLevelChn.Name = "cmbDisLevelChn";
            this.cmbDisLevelChn.Size = new System.Drawing.Size(101, 25);
            this.cmbDisLevelChn.TabIndex = 12;
            this.cmbDisLevelChn.SelectedIndexChanged += new System.EventHandler(this.cmbDisLevelChn_SelectedIndexChanged);
            // 
            // lblDisLevel
            // 
            this.lblDisLevel.Location = new System.Drawing.Point(4, 73);
            this.lblDisLevel.Name = "lblDisLevel";
            this.lblDisLevel.Size = new System.Drawing.Size(130, 25);
            this.lblDisLevel.TabIndex = 16;
            this.lblDisLevel.Text = "Maximum level(dB):";
            this.lblDisLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabOutMute
            // 
            this.tabOutMute.Controls.Add(this.gbDisMuteO);
            this.tabOutMute.Controls.Add(this.gbDisMuteP);
            this.tabOutMute.Location = new System.Drawing.Point(4, 17);
            this.tabOutMute.Name = "tabOutMute";
            this.tabOutMute.Padding = new System.Windows.Forms.Padding(3);
            this.tabOutMute.Size = new System.Drawing.Size(274, 186);
            this.tabOutMute.TabIndex = 8;
            this.tabOutMute.Text = "tabPage15";
            this.tabOutMute.UseVisualStyleBackColor = true;
            // 
            // gbDisMuteO
            // 
            this.gbDisMuteO.Controls.Add(this.rdoDisMuteHL);
            this.gbDisMuteO.Controls.Add(this.rdoDisMuteLH);
            this.gbDisMuteO.Location = new System.Drawing.Point(5, 6);
            this.gbDisMuteO.Name = "gbDisMuteO";
            this.gbDisMuteO.Size = new System.Drawing.Size(265, 62);
            this.gbDisMuteO.TabIndex = 22;
            this.gbDisMuteO.TabStop = false;
            this.gbDisMuteO.Text = "OutLevel";
            // 
            // rdoDisMuteHL
            // 
            this.rdoDisMuteHL.Location = new System.Drawing.Point(134, 14);
            this.rdoDisMuteHL.Name = "rdoDisMuteHL";
            this.rdoDisMuteHL.Size = new System.Drawing.Size(125, 42);
            this.rdoDisMuteHL.TabIndex = 1;
            this.rdoDisMuteHL.TabStop = true;
            this.rdoDisMuteHL.Text = "Output high, no output low.";
            this.rdoDisMuteHL.UseVisualStyleBackColor = true;
            this.rdoDisMuteHL.CheckedChanged += new System.EventHandler(this.rdoDisMuteHL_CheckedChanged);
            // 
            // rdoDisMuteLH
            // 
            this.rdoDisMuteLH.Location = new System.Drawing.Point(10, 17);
            this.rdoDisMuteLH.Name = "rdoDisMuteLH";
            this.rdoDisMuteLH.Size = new System.Drawing.Size(125, 42);
            this.rdoDisMuteLH.TabIndex = 0;
            this.rdoDisMuteLH.TabStop = true;
            this.rdoDisMuteLH.Text = "Output low, no output high.";
            this.rdoDisMuteLH.UseVisualStyleBackColor = true;
            this.rdoDisMuteLH.CheckedChanged += new System.EventHandler(this.rdoDisMuteLH_CheckedChanged);
            // 
            // gbDisMuteP
            // 
            this.gbDisMuteP.Controls.Add(this.cmbDisMuteChn);
            this.gbDisMuteP.Controls.Add(this.lblDisMuteDir);
            this.gbDisMuteP.Controls.Add(this.rdoDisMuteIn);
            this.gbDisMuteP.Controls.Add(this.lblDisMuteSel);
            this.gbDisMuteP.Controls.Add(this.rdoDisMuteOut);
            this.gbDisMuteP.Location = new System.Drawing.Point(4, 74);
            this.gbDisMuteP.Name = "gbDisMuteP";
            this.gbDisMuteP.Size = new System.Drawing.Size(265, 95);
            this.gbDisMuteP.TabIndex = 19;
            this.gbDisMuteP.TabStop = false;
            this.gbDisMuteP.Text = "Parameter settings";
            // 
            // cmbDisMuteChn
            // 
            this.cmbDisMuteChn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDisMuteChn.FormattingEnabled = true;
            this.cmbDisMuteChn.Location = new System.Drawing.Point(149, 65);
            this.cmbDisMuteChn.Name = "cmbDisMuteChn";
            this.cmbDisMuteChn.Size = new System.Drawing.Size(101, 25);
            this.cmbDisMuteChn.TabIndex = 22;
            this.cmbDisMuteChn.SelectedIndexChanged += new System.EventHandler(this.cmbDisMuteChn_SelectedIndexChanged);
            // 
            // lblDisMuteDir
            // 
            this.lblDisMuteDir.Location = new System.Drawing.Point(30, 21);
            this.lblDisMuteDir.Name = "lblDisMuteDir";
            this.lblDisMuteDir.Size = new System.Drawing.Size(113, 19);
            this.lblDisMuteDir.TabIndex = 20;
            this.lblDisMuteDir.Text = "I/O Options:";
            this.lblDisMuteDir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdoDisMuteIn
            // 
            this.rdoDisMuteIn.Location = new System.Drawing.Point(149, 19);
            this.rdoDisMuteIn.Name = "rdoDisMuteIn";
            this.rdoDisMuteIn.Size = new System.Drawing.Size(66, 21);
            this.rdoDisMuteIn.TabIndex = 18;
            this.rdoDisMuteIn.Text = "Input";
            this.rdoDisMuteIn.UseVisualStyleBackColor = true;
            this.rdoDisMuteIn.CheckedChanged += new System.EventHandler(this.rbDisMuteIn_CheckedChanged);
            // 
            // lblDisMuteSel
            // 
            this.lblDisMuteSel.Location = new System.Drawing.Point(30, 66);
            this.lblDisMuteSel.Name = "lblDisMuteSel";
            this.lblDisMuteSel.Size = new System.Drawing.Size(113, 22);
            this.lblDisMuteSel.TabIndex = 21;
            this.lblDisMuteSel.Text = "Channel Selection:";
            this.lblDisMuteSel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdoDisMuteOut
            // 
            this.rdoDisMuteOut.Location = new System.Drawing.Point(149, 39);
            this.rdoDisMuteOut.Name = "rdoDisMuteOut";
            this.rdoDisMuteOut.Size = new System.Drawing.Size(66, 21);
            this.rdoDisMuteOut.TabIndex = 19;
            this.rdoDisMuteOut.Text = "Output";
            this.rdoDisMuteOut.UseVisualStyleBackColor = true;
            this.rdoDisMuteOut.CheckedChanged += new System.EventHandler(this.rbDisMuteOut_CheckedChanged);
            // 
            // tabOutSysMute
            // 
            this.tabOutSysMute.Controls.Add(this.gbDisSysMuteO);
            this.tabOutSysMute.Controls.Add(this.gbDisSysMuteP);
            this.tabOutSysMute.Location = new System.Drawing.Point(4, 17);
            this.tabOutSysMute.Name = "tabOutSysMute";
            this.tabOutSysMute.Padding = new System.Windows.Forms.Padding(3);
            this.tabOutSysMute.Size = new System.Drawing.Size(274, 186);
            this.tabOutSysMute.TabIndex = 9;
            this.tabOutSysMute.Text = "tabPage16";
            this.tabOutSysMute.UseVisualStyleBackColor = true;
            // 
            // gbDisSysMuteO
            // 
            this.gbDisSysMuteO.Controls.Add(this.rdoDisSysMuteHL);
            this.gbDisSysMuteO.Controls.Add(this.rdoDisSysMuteLH);
            this.gbDisSysMuteO.Location = new System.Drawing.Point(4, 7);
            this.gbDisSysMuteO.Name = "gbDisSysMuteO";
            this.gbDisSysMuteO.Size = new System.Drawing.Size(265, 62);
            this.gbDisSysMuteO.TabIndex = 21;
            this.gbDisSysMuteO.TabStop = false;
            this.gbDisSysMuteO.Text = "OutLevel";
            // 
            // rdoDisSysMuteHL
            // 
            this.rdoDisSysMuteHL.Location = new System.Drawing.Point(7, 16);
            this.rdoDisSysMuteHL.Name = "rdoDisSysMuteHL";
            this.rdoDisSysMuteHL.Size = new System.Drawing.Size(120, 40);
            this.rdoDisSysMuteHL.TabIndex = 1;
            this.rdoDisSysMuteHL.TabStop = true;
            this.rdoDisSysMuteHL.Text = "Output high, no output low";
            this.rdoDisSysMuteHL.UseVisualStyleBackColor = true;
            this.rdoDisSysMuteHL.CheckedChanged += new System.EventHandler(this.rdoDisSysMuteHL_CheckedChanged);
            // 
            // rdoDisSysMuteLH
            // 
            this.rdoDisSysMuteLH.Location = new System.Drawing.Point(137, 17);
            this.rdoDisSysMuteLH.Name = "rdoDisSysMuteLH";
            this.rdoDisSysMuteLH.Size = new System.Drawing.Size(123, 40);
            this.rdoDisSysMuteLH.TabIndex = 0;
            this.rdoDisSysMuteLH.TabStop = true;
            this.rdoDisSysMuteLH.Text = "Output low, no output high";
            this.rdoDisSysMuteLH.UseVisualStyleBackColor = true;
            this.rdoDisSysMuteLH.CheckedChanged += new System.EventHandler(this.rdoDisSysMuteLH_CheckedChanged);
            // 
            // gbDisSysMuteP
            // 
            this.gbDisSysMuteP.Controls.Add(this.lblDisSysMuteInfo);
            this.gbDisSysMuteP.Location = new System.Drawing.Point(4, 78);
            this.gbDisSysMuteP.Name = "gbDisSysMuteP";
            this.gbDisSysMuteP.Size = new System.Drawing.Size(265, 91);
            this.gbDisSysMuteP.TabIndex = 19;
            this.gbDisSysMuteP.TabStop = false;
            this.gbDisSysMuteP.Text = "Parameter settings";
            // 
            // lblDisSysMuteInfo
            // 
            this.lblDisSysMuteInfo.Location = new System.Drawing.Point(46, 29);
            this.lblDisSysMuteInfo.Name = "lblDisSysMuteInfo";
            this.lblDisSysMuteInfo.Size = new System.Drawing.Size(167, 52);
            this.lblDisSysMuteInfo.TabIndex = 0;
            this.lblDisSysMuteInfo.Text = "GPIO display system output quiet, no need to set parameters.";
            // 
            // tabOutSysFail
            // 
            this.tabOutSysFail.Controls.Add(this.gbDisSysFailO);
            this.tabOutSysFail.Controls.Add(this.gbDisSysFailP);
            this.tabOutSysFail.Location = new System.Drawing.Point(4, 17);
            this.tabOutSysFail.Name = "tabOutSysFail";
            this.tabOutSysFail.Size = new System.Drawing.Size(274, 186);
            this.tabOutSysFail.TabIndex = 10;
            this.tabOutSysFail.Text = "tabPage1";
            this.tabOutSysFail.UseVisualStyleBackColor = true;
            //
            // gbDisSysFailO
            // 
            this.gbDisSysFailO.Controls.Add(this.rdoDisFailHL);
            this.gbDisSysFailO.Controls.Add(this.rdoDisFailLH);
            this.gbDisSysFailO.Location = new System.Drawing.Point(3, 5);
            this.gbDisSysFailO.Name = "gbDisSysFailO";
            this.gbDisSysFailO.Size = new System.Drawing.Size(265, 66);
            this.gbDisSysFailO.TabIndex = 22;
            this.gbDisSysFailO.TabStop = false;
            this.gbDisSysFailO.Text = "OutLevel";
            // 
            // rdoDisFailHL
            // 
            this.rdoDisFailHL.Location = new System.Drawing.Point(140, 22);
            this.rdoDisFailHL.Name = "rdoDisFailHL";
            this.rdoDisFailHL.Size = new System.Drawing.Size(120, 40);
            this.rdoDisFailHL.TabIndex = 1;
            this.rdoDisFailHL.TabStop = true;
            this.rdoDisFailHL.Text = "Output high, no output low";
            this.rdoDisFailHL.UseVisualStyleBackColor = true;
            this.rdoDisFailHL.CheckedChanged += new System.EventHandler(this.rdoDisFailHL_CheckedChanged);
            // 
            // rdoDisFailLH
            // 
            this.rdoDisFailLH.Location = new System.Drawing.Point(10, 22);
            this.rdoDisFailLH.Name = "rdoDisFailLH";
            this.rdoDisFailLH.Size = new System.Drawing.Size(124, 40);
            this.rdoDisFailLH.TabIndex = 0;
            this.rdoDisFailLH.TabStop = true;
            this.rdoDisFailLH.Text = "Output low, no output high";
            this.rdoDisFailLH.UseVisualStyleBackColor = true;
            this.rdoDisFailLH.CheckedChanged += new System.EventHandler(this.rdoDisFailLH_CheckedChanged);
            //
            // gbDisSysFailP
            // 
            this.gbDisSysFailP.Controls.Add(this.lblDisFail);
            this.gbDisSysFailP.Location = new System.Drawing.Point(3, 75);
            this.gbDisSysFailP.Name = "gbDisSysFailP";
            this.gbDisSysFailP.Size = new System.Drawing.Size(265, 91);
            this.gbDisSysFailP.TabIndex = 18;
            this.gbDisSysFailP.TabStop = false;
            this.gbDisSysFailP.Text = "Parameter settings";
            // 
            // lblDisFail
            // 
            this.lblDisFail.Location = new System.Drawing.Point(39, 25);
            this.lblDisFail.Name = "lblDisFail";
            this.lblDisFail.Size = new System.Drawing.Size(189, 52);
            this.lblDisFail.TabIndex = 0;
            this.lblDisFail.Text = "GPIO display system failure, no need to set parameters.";

                //tab
            this.tabPage_Voltage.Controls.Add(this.gb_VoltageVolumeP);
            this.tabPage_Voltage.Location = new System.Drawing.Point(4, 17);
            this.tabPage_Voltage.Name = "tabPage_Voltage";
            this.tabPage_Voltage.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Voltage.Size = new System.Drawing.Size(274, 186);
            this.tabPage_Voltage.TabIndex = 11;
            this.tabPage_Voltage.Text = "tabPage1";
            this.tabPage_Voltage.UseVisualStyleBackColor = true;
            // 
            // gb_VoltageVolumeP
            // 
            this.gb_VoltageVolumeP.Controls.Add(this.textBox_Min);
            this.gb_VoltageVolumeP.Controls.Add(this.label_Min);
            this.gb_VoltageVolumeP.Controls.Add(this.textBox_Max);
            this.gb_VoltageVolumeP.Controls.Add(this.label_Max);
            this.gb_VoltageVolumeP.Controls.Add(this.panel2);
            this.gb_VoltageVolumeP.Controls.Add(this.label_VoltageLevelChn);
            this.gb_VoltageVolumeP.Controls.Add(this.cmb_VoltageLevelChn);
            this.gb_VoltageVolumeP.Location = new System.Drawing.Point(5, 6);
            this.gb_VoltageVolumeP.Name = "gb_VoltageVolumeP";
            this.gb_VoltageVolumeP.Size = new System.Drawing.Size(265, 178);
            this.gb_VoltageVolumeP.TabIndex = 19;
            this.gb_VoltageVolumeP.TabStop = false;
            this.gb_VoltageVolumeP.Text = "Parameter settings";
            // 
            // textBox_Min
            // 
            this.textBox_Min.Location = new System.Drawing.Point(79, 141);
            this.textBox_Min.Name = "textBox_Min";
            this.textBox_Min.Size = new System.Drawing.Size(100, 23);
            this.textBox_Min.TabIndex = 18;
            this.textBox_Min.Text = "-72";
            this.textBox_Min.TextChanged += new System.EventHandler(this.textBox_Min_TextChanged);
            this.textBox_Min.Leave += new System.EventHandler(this.textBox_Min_Leave);
           
            // 
            // label_Min
            // 
            this.label_Min.AutoSize = true;
            this.label_Min.Location = new System.Drawing.Point(15, 145);
            this.label_Min.Name = "label_Min";
            this.label_Min.Size = new System.Drawing.Size(62, 17);
            this.label_Min.TabIndex = 17;
            this.label_Min.Text = "Minimum";
            // 
            // textBox_Max
            // 
            this.textBox_Max.Location = new System.Drawing.Point(79, 104);
            this.textBox_Max.Name = "textBox_Max";
            this.textBox_Max.Size = new System.Drawing.Size(100, 23);
            this.textBox_Max.TabIndex = 16;
            this.textBox_Max.Text = "12";
            this.textBox_Max.TextChanged += new System.EventHandler(this.textBox_Max_TextChanged);
            this.textBox_Max.Leave += new System.EventHandler(this.textBox_Max_Leave);
         
            // 
            // label_Max
            // 
            this.label_Max.AutoSize = true;
            this.label_Max.Location = new System.Drawing.Point(15, 107);
            this.label_Max.Name = "label_Max";
            this.label_Max.Size = new System.Drawing.Size(61, 17);
            this.label_Max.TabIndex = 15;
            this.label_Max.Text = "Maximun";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.label_VoltageLevelDir);
            this.panel2.Controls.Add(this.rb_VoltageLevelIn);
            this.panel2.Controls.Add(this.rb_VoltageLevelOut);
            this.panel2.Location = new System.Drawing.Point(3, 18);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(257, 35);
            this.panel2.TabIndex = 14;
            // 
            // label_VoltageLevelDir
            // 
            this.label_VoltageLevelDir.Location = new System.Drawing.Point(2, 5);
            this.label_VoltageLevelDir.Name = "label_VoltageLevelDir";
            this.label_VoltageLevelDir.Size = new System.Drawing.Size(117, 18);
            this.label_VoltageLevelDir.TabIndex = 10;
            this.label_VoltageLevelDir.Text = "I/O Options:";
            this.label_VoltageLevelDir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rb_VoltageLevelIn
            // 
            this.rb_VoltageLevelIn.Location = new System.Drawing.Point(123, 3);
            this.rb_VoltageLevelIn.Name = "rb_VoltageLevelIn";
            this.rb_VoltageLevelIn.Size = new System.Drawing.Size(56, 21);
            this.rb_VoltageLevelIn.TabIndex = 8;
            this.rb_VoltageLevelIn.TabStop = true;
            this.rb_VoltageLevelIn.Text = "Input";
            this.rb_VoltageLevelIn.UseVisualStyleBackColor = true;
            this.rb_VoltageLevelIn.CheckedChanged += new System.EventHandler(this.rb_VoltageLevelIn_CheckedChanged);
            // 
            // rb_VoltageLevelOut
            // 
            this.rb_VoltageLevelOut.Location = new System.Drawing.Point(182, 3);
            this.rb_VoltageLevelOut.Name = "rb_VoltageLevelOut";
            this.rb_VoltageLevelOut.Size = new System.Drawing.Size(66, 21);
            this.rb_VoltageLevelOut.TabIndex = 9;
            this.rb_VoltageLevelOut.TabStop = true;
            this.rb_VoltageLevelOut.Text = "Output";
            this.rb_VoltageLevelOut.UseVisualStyleBackColor = true;
            this.rb_VoltageLevelOut.CheckedChanged += new System.EventHandler(this.rb_VoltageLevelOut_CheckedChanged);
            // 
            // label_VoltageLevelChn
            // 
            this.label_VoltageLevelChn.Location = new System.Drawing.Point(6, 67);
            this.label_VoltageLevelChn.Name = "label_VoltageLevelChn";
            this.label_VoltageLevelChn.Size = new System.Drawing.Size(116, 24);
            this.label_VoltageLevelChn.TabIndex = 1;
            this.label_VoltageLevelChn.Text = "Channel Selection:";
            this.label_VoltageLevelChn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmb_VoltageLevelChn
            // 
            this.cmb_VoltageLevelChn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_VoltageLevelChn.FormattingEnabled = true;
            this.cmb_VoltageLevelChn.Location = new System.Drawing.Point(126, 66);
            this.cmb_VoltageLevelChn.Name = "cmb_VoltageLevelChn";
            this.cmb_VoltageLevelChn.Size = new System.Drawing.Size(101, 25);
            this.cmb_VoltageLevelChn.TabIndex = 5;
            this.cmb_VoltageLevelChn.SelectedIndexChanged += new System.EventHandler(this.cmb_VoltageLevelChn_SelectedIndexChanged);
            // 
            // lblGpioChnName
            // 
            this.lblGpioChnName.Location = new System.Drawing.Point(81, 19);
            this.lblGpioChnName.Name = "lblGpioChnName";
            this.lblGpioChnName.Size = new System.Drawing.Size(100, 18);
            this.lblGpioChnName.TabIndex = 7;
            this.lblGpioChnName.Text = "GPIO Channel:";
            this.lblGpioChnName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(282, 313);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 26);
            this.btnApply.TabIndex = 13;
            this.btnApply.Text = "Apply(&A)";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // GpioFormForClear
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(382, 343);
            this.Controls.Add(this.gbGPIOSetting);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GpioFormForClear";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GpioForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GpioForm_FormClosing);
            this.Load += new System.EventHandler(this.GPIOForm_Load);
            this.gbGPIOSetting.ResumeLayout(false);
            this.gbGPIOSetting.PerformLayout();
            this.panel1_VoltageOrLogic.ResumeLayout(false);
            this.panel1_VoltageOrLogic.PerformLayout();
            this.myTabSet.ResumeLayout(false);
            this.tabInPreset.ResumeLayout(false);
            this.gbPresetParam.ResumeLayout(false);
            this.gbPresetParam.PerformLayout();
            this.gbPresetTrigger.ResumeLayout(false);
            this.gbPresetTrigger.PerformLayout();
            this.tabInMix.ResumeLayout(false);
            this.tabInMix.PerformLayout();
            this.gbMixP.ResumeLayout(false);
            this.gbMixT.ResumeLayout(false);
            this.tabInLevel.ResumeLayout(false);
            this.gbVolumeP.ResumeLayout(false);
            this.gbVolumeP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackLevelStep)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.gbVolumeT.ResumeLayout(false);
            this.tabInMute.ResumeLayout(false);
            this.gbMuteP.ResumeLayout(false);
            this.gbMuteT.ResumeLayout(false);
            this.tabInSysMute.ResumeLayout(false);
            this.gbSysMuteT.ResumeLayout(false);
            this.tabInCommand.ResumeLayout(false);
            this.gbCmdP.ResumeLayout(false);
            this.gbCmdP.PerformLayout();
            this.gbCmdT.ResumeLayout(false);
            this.tabOutPreset.ResumeLayout(false);
            this.gbDisPresetO.ResumeLayout(false);
            this.gbDisPresetP.ResumeLayout(false);
            this.gbDisPresetP.PerformLayout();
            this.tabOutLevel.ResumeLayout(false);
            this.gbLimitO.ResumeLayout(false);
            this.gbLimitP.ResumeLayout(false);
            this.gbLimitP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackDisLevel)).EndInit();
            this.tabOutMute.ResumeLayout(false);
            this.gbDisMuteO.ResumeLayout(false);
            this.gbDisMuteP.ResumeLayout(false);
            this.tabOutSysMute.ResumeLayout(false);
            this.gbDisSysMuteO.ResumeLayout(false);
            this.gbDisSysMuteP.ResumeLayout(false);
            this.tabOutSysFail.ResumeLayout(false);
            this.gbDisSysFailO.ResumeLayout(false);
            this.gbDisSysFailP.ResumeLayout(false);
            this.tabPage_Voltage.ResumeLayout(false);
            this.gb_VoltageVolumeP.ResumeLayout(false);
            this.gb_VoltageVolumeP.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
