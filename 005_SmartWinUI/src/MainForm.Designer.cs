namespace Smart.WinUI
{
    partial class MainForm
    {
        /// <summary>
        /// Creates the menus, status bar, panels and buttons that MainForm*.cs declare and wires them
        /// to the handlers there. Texts are replaced from the resources by ChangeLanguage.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip_Menu = new System.Windows.Forms.MenuStrip();
            this.ToolStripMenuItem_File = new Smart.Common.UserControls.uToolStripMenuItem();
            this.ToolStripMenuItem_New = new Smart.Common.UserControls.uToolStripMenuItem();
            this.ToolStripMenuItem_Open = new Smart.Common.UserControls.uToolStripMenuItem();
            this.ToolStripMenuItem_Save = new Smart.Common.UserControls.uToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_Exit = new Smart.Common.UserControls.uToolStripMenuItem();
            this.ToolStripMenuItem_DevSet = new Smart.Common.UserControls.uToolStripMenuItem();
            this.ToolStripMenuItem_DevList = new Smart.Common.UserControls.uToolStripMenuItem();
            this.ToolStripMenuItem_IPLink = new Smart.Common.UserControls.uToolStripMenuItem();
            this.ToolStripMenuItem_Link = new Smart.Common.UserControls.uToolStripMenuItem();
            this.ToolStripMenuItem_UnLink = new Smart.Common.UserControls.uToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_User = new Smart.Common.UserControls.uToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_Scene = new Smart.Common.UserControls.uToolStripMenuItem();
            this.ToolStripMenuItem_NetCfg = new Smart.Common.UserControls.uToolStripMenuItem();
            this.ToolStripMenuItem_Serial = new Smart.Common.UserControls.uToolStripMenuItem();
            this.ToolStripMenuItem_Voice = new Smart.Common.UserControls.uToolStripMenuItem();
            this.ToolStripMenuItem_GPIO = new Smart.Common.UserControls.uToolStripMenuItem();
            this.ToolStripMenuItem_TCPClientSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_SmpRate = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_CenterControlCommand = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_Upgrade = new Smart.Common.UserControls.uToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_PanelApp = new Smart.Common.UserControls.uToolStripMenuItem();
            this.toolStripMenuItem_DanteController = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_LocalSet = new Smart.Common.UserControls.uToolStripMenuItem();
            this.ToolStripMenuItem_VersionSelect = new Smart.Common.UserControls.uToolStripMenuItem();
            this.ToolStripMenuItem_InOutpGroupConfig = new Smart.Common.UserControls.uToolStripMenuItem();
            this.ToolStripMenuItem_Help = new Smart.Common.UserControls.uToolStripMenuItem();
            this.ToolStripMenuItem_HelpFile = new Smart.Common.UserControls.uToolStripMenuItem();
            this.ToolStripMenuItem_Register = new Smart.Common.UserControls.uToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_About = new Smart.Common.UserControls.uToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.label_DevStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.label_UserStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.label_DSPStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.label_DSPStatus2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripLicenceStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_Progress = new System.Windows.Forms.ToolStripStatusLabel();
            this.progressBar_Info = new Smart.WinUI.UserControls.UToolStripProgressBar();
            this.panel_Main = new System.Windows.Forms.Panel();
            this.panel_Top = new System.Windows.Forms.Panel();
            this.panel_TopLeft = new System.Windows.Forms.Panel();
            this.panel_TopRight = new Smart.WinUI.UserControls.SmartPanel();
            this.panel_Menu = new Smart.WinUI.UserControls.SmartPanel();
            this.panel_Middle = new Smart.WinUI.UserControls.RoundPanel();
            this.panel_Detial = new Smart.WinUI.UserControls.SmartPanel();
            this.panel_Botton = new System.Windows.Forms.Panel();
            this.panel_ButtonLeft = new System.Windows.Forms.Panel();
            this.panel_ButtonRight = new System.Windows.Forms.Panel();
            this.panel_BottomMiddle = new Smart.WinUI.UserControls.RoundPanel();
            this.panel_Input = new Smart.WinUI.UserControls.SmartPanel();
            this.panel_Output = new Smart.WinUI.UserControls.SmartPanel();
            this.Panel_Speech = new Smart.WinUI.UserControls.SmartPanel();
            this.panel_InputGroup = new System.Windows.Forms.Panel();
            this.panel_OutputGroup = new System.Windows.Forms.Panel();
            this.normalButton_Mute = new Smart.WinUI.UserControls.CheckedButton();
            this.normalButton_Copy = new Smart.WinUI.UserControls.NormalButton();
            this.normalButton_Paste = new Smart.WinUI.UserControls.NormalButton();
            this.checkedButton_WithControl = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_HomeLeft = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_HomeRight = new Smart.WinUI.UserControls.CheckedButton();
            this.normalButton1 = new Smart.WinUI.UserControls.NormalButton();
            this.normalButton_DetailPageLeft = new Smart.WinUI.UserControls.NormalButton();
            this.normalButton_DetailPageRight = new Smart.WinUI.UserControls.NormalButton();
            this.normalButton_InputPageUp = new Smart.WinUI.UserControls.NormalButton();
            this.checkedButton_GroupInput = new Smart.WinUI.UserControls.NormalButton();
            this.normalButton_InputPageDown = new Smart.WinUI.UserControls.NormalButton();
            this.normalButton_OutputPageUp = new Smart.WinUI.UserControls.NormalButton();
            this.checkedButton_GroupOutput = new Smart.WinUI.UserControls.NormalButton();
            this.normalButton_OutputPageDown = new Smart.WinUI.UserControls.NormalButton();
            this.label_InputGroup = new System.Windows.Forms.Label();
            this.checkedButton_InputGroup1 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.checkedButton_InputGroup2 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.checkedButton_InputGroup3 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.checkedButton_InputGroup4 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.label_InputDCA = new System.Windows.Forms.Label();
            this.checkedButton_InputDCA1 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.checkedButton_InputDCA2 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.checkedButton_InputDCA3 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.checkedButton_InputDCA4 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.label_OutputGroup = new System.Windows.Forms.Label();
            this.checkedButton_OutputGroup1 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.checkedButton_OutputGroup2 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.checkedButton_OutputGroup3 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.checkedButton_OutputGroup4 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.label_OutputDCA = new System.Windows.Forms.Label();
            this.checkedButton_OutputDCA1 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.checkedButton_OutputDCA2 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.checkedButton_OutputDCA3 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.checkedButton_OutputDCA4 = new Smart.WinUI.UserControls.RadioCheckButton();
            this.toolStrip_Menu.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip_Menu
            // 
            this.toolStrip_Menu.Name = "toolStrip_Menu";
            this.toolStrip_Menu.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ToolStripMenuItem_File, this.ToolStripMenuItem_DevSet, this.ToolStripMenuItem_LocalSet, this.ToolStripMenuItem_Help });
            this.ToolStripMenuItem_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ToolStripMenuItem_New, this.ToolStripMenuItem_Open, this.ToolStripMenuItem_Save, this.toolStripSeparator5, this.toolStripSeparator1, this.ToolStripMenuItem_Exit });
            this.ToolStripMenuItem_DevSet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ToolStripMenuItem_DevList, this.ToolStripMenuItem_IPLink, this.ToolStripMenuItem_Link, this.ToolStripMenuItem_UnLink, this.toolStripSeparator2, this.ToolStripMenuItem_User, this.toolStripSeparator3, this.ToolStripMenuItem_Scene, this.ToolStripMenuItem_NetCfg, this.ToolStripMenuItem_Serial, this.ToolStripMenuItem_Voice, this.ToolStripMenuItem_GPIO, this.ToolStripMenuItem_TCPClientSetting, this.ToolStripMenuItem_SmpRate, this.ToolStripMenuItem_CenterControlCommand, this.toolStripSeparator4, this.ToolStripMenuItem_Upgrade, this.toolStripSeparator6, this.toolStripMenuItem_PanelApp, this.toolStripMenuItem_DanteController });
            this.ToolStripMenuItem_LocalSet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ToolStripMenuItem_VersionSelect, this.ToolStripMenuItem_InOutpGroupConfig });
            this.ToolStripMenuItem_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ToolStripMenuItem_HelpFile, this.ToolStripMenuItem_Register, this.toolStripSeparator7, this.ToolStripMenuItem_About });
            this.ToolStripMenuItem_File.Name = "ToolStripMenuItem_File";
            this.ToolStripMenuItem_File.Text = "File";
            this.ToolStripMenuItem_New.Name = "ToolStripMenuItem_New";
            this.ToolStripMenuItem_New.Text = "New";
            this.ToolStripMenuItem_New.Click += new System.EventHandler(this.NewSubMenuItem_Click);
            this.ToolStripMenuItem_Open.Name = "ToolStripMenuItem_Open";
            this.ToolStripMenuItem_Open.Text = "Open";
            this.ToolStripMenuItem_Open.Click += new System.EventHandler(this.OpenSubMenuItem_Click);
            this.ToolStripMenuItem_Save.Name = "ToolStripMenuItem_Save";
            this.ToolStripMenuItem_Save.Text = "Save";
            this.ToolStripMenuItem_Save.Click += new System.EventHandler(this.SaveSubMenuItem_Click);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.ToolStripMenuItem_Exit.Name = "ToolStripMenuItem_Exit";
            this.ToolStripMenuItem_Exit.Text = "Exit";
            this.ToolStripMenuItem_Exit.Click += new System.EventHandler(this.ExitSubMenuItem_Click);
            this.ToolStripMenuItem_DevSet.Name = "ToolStripMenuItem_DevSet";
            this.ToolStripMenuItem_DevSet.Text = "Device";
            this.ToolStripMenuItem_DevList.Name = "ToolStripMenuItem_DevList";
            this.ToolStripMenuItem_DevList.Text = "Device list";
            this.ToolStripMenuItem_DevList.Click += new System.EventHandler(this.DevSubMenuItem_Click);
            this.ToolStripMenuItem_IPLink.Name = "ToolStripMenuItem_IPLink";
            this.ToolStripMenuItem_IPLink.Text = "IP link";
            this.ToolStripMenuItem_IPLink.Click += new System.EventHandler(this.ToolStripMenuItem_IPLink_Click);
            this.ToolStripMenuItem_Link.Name = "ToolStripMenuItem_Link";
            this.ToolStripMenuItem_Link.Text = "Link";
            this.ToolStripMenuItem_Link.Click += new System.EventHandler(this.LinkSubMenuItem_Click);
            this.ToolStripMenuItem_UnLink.Name = "ToolStripMenuItem_UnLink";
            this.ToolStripMenuItem_UnLink.Text = "Unlink";
            this.ToolStripMenuItem_UnLink.Click += new System.EventHandler(this.UnLinkMenuItem_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.ToolStripMenuItem_User.Name = "ToolStripMenuItem_User";
            this.ToolStripMenuItem_User.Text = "Users";
            this.ToolStripMenuItem_User.Click += new System.EventHandler(this.UserSubMenuItem_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.ToolStripMenuItem_Scene.Name = "ToolStripMenuItem_Scene";
            this.ToolStripMenuItem_Scene.Text = "Scenes";
            this.ToolStripMenuItem_Scene.Click += new System.EventHandler(this.SceneSubMenuItem_Click);
            this.ToolStripMenuItem_NetCfg.Name = "ToolStripMenuItem_NetCfg";
            this.ToolStripMenuItem_NetCfg.Text = "Network";
            this.ToolStripMenuItem_NetCfg.Click += new System.EventHandler(this.NetCfgSubMenuItem_Click);
            this.ToolStripMenuItem_Serial.Name = "ToolStripMenuItem_Serial";
            this.ToolStripMenuItem_Serial.Text = "Serial port";
            this.ToolStripMenuItem_Serial.Click += new System.EventHandler(this.SerialSubMenuItem_Click);
            this.ToolStripMenuItem_Voice.Name = "ToolStripMenuItem_Voice";
            this.ToolStripMenuItem_Voice.Text = "Voice tracking";
            this.ToolStripMenuItem_Voice.Click += new System.EventHandler(this.VoiceSubMenuItem_Click);
            this.ToolStripMenuItem_GPIO.Name = "ToolStripMenuItem_GPIO";
            this.ToolStripMenuItem_GPIO.Text = "GPIO";
            this.ToolStripMenuItem_GPIO.Click += new System.EventHandler(this.GPIOToolStripMenuItem_Click);
            this.ToolStripMenuItem_TCPClientSetting.Name = "ToolStripMenuItem_TCPClientSetting";
            this.ToolStripMenuItem_TCPClientSetting.Text = "TCP client";
            this.ToolStripMenuItem_TCPClientSetting.Click += new System.EventHandler(this.ToolStripMenuItem_TCPClientSetting_Click);
            this.ToolStripMenuItem_SmpRate.Name = "ToolStripMenuItem_SmpRate";
            this.ToolStripMenuItem_SmpRate.Text = "Sample rate";
            this.ToolStripMenuItem_SmpRate.Click += new System.EventHandler(this.ToolStripMenuItem_smpRate_Click);
            this.ToolStripMenuItem_CenterControlCommand.Name = "ToolStripMenuItem_CenterControlCommand";
            this.ToolStripMenuItem_CenterControlCommand.Text = "Central control command";
            this.ToolStripMenuItem_CenterControlCommand.Click += new System.EventHandler(this.ToolStripMenuItem_centerControlCmd_Click);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.ToolStripMenuItem_Upgrade.Name = "ToolStripMenuItem_Upgrade";
            this.ToolStripMenuItem_Upgrade.Text = "Upgrade";
            this.ToolStripMenuItem_Upgrade.Click += new System.EventHandler(this.UpgradeSubMenuItem_Click);
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripMenuItem_PanelApp.Name = "toolStripMenuItem_PanelApp";
            this.toolStripMenuItem_PanelApp.Text = "PanelApp";
            this.toolStripMenuItem_PanelApp.Click += new System.EventHandler(this.toolStripMenuItem_PanelApp_Click);
            this.toolStripMenuItem_DanteController.Name = "toolStripMenuItem_DanteController";
            this.toolStripMenuItem_DanteController.Text = "Dante controller";
            this.toolStripMenuItem_DanteController.Click += new System.EventHandler(this.toolStripMenuItem_DanteController_Click);
            this.ToolStripMenuItem_LocalSet.Name = "ToolStripMenuItem_LocalSet";
            this.ToolStripMenuItem_LocalSet.Text = "Local settings";
            this.ToolStripMenuItem_VersionSelect.Name = "ToolStripMenuItem_VersionSelect";
            this.ToolStripMenuItem_VersionSelect.Text = "Version select";
            this.ToolStripMenuItem_VersionSelect.Click += new System.EventHandler(this.SubMenuItem_VersionSelect_Click);
            this.ToolStripMenuItem_InOutpGroupConfig.Name = "ToolStripMenuItem_InOutpGroupConfig";
            this.ToolStripMenuItem_InOutpGroupConfig.Text = "In/out group configuration";
            this.ToolStripMenuItem_InOutpGroupConfig.Click += new System.EventHandler(this.ToolStripMenuItem_InOutpGroupConfig_Click);
            this.ToolStripMenuItem_Help.Name = "ToolStripMenuItem_Help";
            this.ToolStripMenuItem_Help.Text = "Help";
            this.ToolStripMenuItem_HelpFile.Name = "ToolStripMenuItem_HelpFile";
            this.ToolStripMenuItem_HelpFile.Text = "Help file";
            this.ToolStripMenuItem_HelpFile.Click += new System.EventHandler(this.HelpSubMenuItem_Click);
            this.ToolStripMenuItem_Register.Name = "ToolStripMenuItem_Register";
            this.ToolStripMenuItem_Register.Text = "Register";
            this.ToolStripMenuItem_Register.Click += new System.EventHandler(this.RegisterSubMenuItem_Click);
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.ToolStripMenuItem_About.Name = "ToolStripMenuItem_About";
            this.ToolStripMenuItem_About.Text = "About";
            this.ToolStripMenuItem_About.Click += new System.EventHandler(this.AboutSubMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.label_DevStatus, this.label_UserStatus, this.label_DSPStatus, this.label_DSPStatus2, this.toolStripLicenceStatus, this.toolStripStatusLabel_Progress, this.progressBar_Info });
            this.label_DevStatus.Name = "label_DevStatus";
            this.label_DevStatus.Text = "Unlink";
            this.label_UserStatus.Name = "label_UserStatus";
            this.label_UserStatus.Text = "Not logged in";
            this.label_DSPStatus.Name = "label_DSPStatus";
            this.label_DSPStatus.Text = "DSP1";
            this.label_DSPStatus2.Name = "label_DSPStatus2";
            this.label_DSPStatus2.Text = "DSP2";
            this.toolStripLicenceStatus.Name = "toolStripLicenceStatus";
            this.toolStripLicenceStatus.Text = "";
            this.toolStripStatusLabel_Progress.Name = "toolStripStatusLabel_Progress";
            this.toolStripStatusLabel_Progress.Text = "";
            this.progressBar_Info.Name = "progressBar_Info";
            this.progressBar_Info.AutoSize = false;
            this.progressBar_Info.Size = new System.Drawing.Size(150, 16);
            this.progressBar_Info.BackImage = Properties.Resources.Progress_BackImage;
            this.progressBar_Info.ProcessImage = Properties.Resources.Progress_ForeImage;
            this.progressBar_Info.Visible = false;
            // 
            // panel_Main
            // 
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // panel_Top
            // 
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Size = new System.Drawing.Size(1200, 40);
            // 
            // panel_TopLeft
            // 
            this.panel_TopLeft.Name = "panel_TopLeft";
            this.panel_TopLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_TopLeft.Location = new System.Drawing.Point(0, 0);
            this.panel_TopLeft.Size = new System.Drawing.Size(240, 40);
            // 
            // panel_TopRight
            // 
            this.panel_TopRight.Name = "panel_TopRight";
            this.panel_TopRight.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // panel_Menu
            // 
            this.panel_Menu.Name = "panel_Menu";
            this.panel_Menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Menu.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.panel_Menu_ControlAdded);
            // 
            // panel_Middle
            // 
            this.panel_Middle.Name = "panel_Middle";
            this.panel_Middle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Middle.Location = new System.Drawing.Point(0, 0);
            this.panel_Middle.Size = new System.Drawing.Size(1200, 380);
            // 
            // panel_Detial
            // 
            this.panel_Detial.Name = "panel_Detial";
            this.panel_Detial.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // panel_Botton
            // 
            this.panel_Botton.Name = "panel_Botton";
            this.panel_Botton.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // panel_ButtonLeft
            // 
            this.panel_ButtonLeft.Name = "panel_ButtonLeft";
            this.panel_ButtonLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_ButtonLeft.Location = new System.Drawing.Point(0, 0);
            this.panel_ButtonLeft.Size = new System.Drawing.Size(64, 300);
            // 
            // panel_ButtonRight
            // 
            this.panel_ButtonRight.Name = "panel_ButtonRight";
            this.panel_ButtonRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_ButtonRight.Location = new System.Drawing.Point(0, 0);
            this.panel_ButtonRight.Size = new System.Drawing.Size(64, 300);
            // 
            // panel_BottomMiddle
            // 
            this.panel_BottomMiddle.Name = "panel_BottomMiddle";
            this.panel_BottomMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // panel_Input
            // 
            this.panel_Input.Name = "panel_Input";
            this.panel_Input.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_Input.Location = new System.Drawing.Point(0, 0);
            this.panel_Input.Size = new System.Drawing.Size(530, 300);
            // 
            // panel_Output
            // 
            this.panel_Output.Name = "panel_Output";
            this.panel_Output.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_Output.Location = new System.Drawing.Point(540, 0);
            this.panel_Output.Size = new System.Drawing.Size(530, 300);
            // 
            // Panel_Speech
            // 
            this.Panel_Speech.Name = "Panel_Speech";
            this.Panel_Speech.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Speech.Visible = false;
            // 
            // panel_InputGroup
            // 
            this.panel_InputGroup.Name = "panel_InputGroup";
            this.panel_InputGroup.Location = new System.Drawing.Point(2, 70);
            this.panel_InputGroup.Size = new System.Drawing.Size(60, 200);
            // 
            // panel_OutputGroup
            // 
            this.panel_OutputGroup.Name = "panel_OutputGroup";
            this.panel_OutputGroup.Location = new System.Drawing.Point(2, 70);
            this.panel_OutputGroup.Size = new System.Drawing.Size(60, 200);
            this.panel_Main.Controls.Add(this.panel_Botton);
            this.panel_Main.Controls.Add(this.panel_Middle);
            this.panel_Main.Controls.Add(this.panel_Top);
            this.panel_Top.Controls.Add(this.panel_TopRight);
            this.panel_Top.Controls.Add(this.panel_TopLeft);
            this.panel_TopRight.Controls.Add(this.panel_Menu);
            this.panel_Middle.Controls.Add(this.panel_Detial);
            this.panel_Botton.Controls.Add(this.panel_BottomMiddle);
            this.panel_Botton.Controls.Add(this.panel_ButtonLeft);
            this.panel_Botton.Controls.Add(this.panel_ButtonRight);
            this.panel_ButtonLeft.Controls.Add(this.panel_InputGroup);
            this.panel_ButtonRight.Controls.Add(this.panel_OutputGroup);
            this.panel_BottomMiddle.Controls.Add(this.Panel_Speech);
            this.panel_BottomMiddle.Controls.Add(this.panel_Input);
            this.panel_BottomMiddle.Controls.Add(this.panel_Output);
            // 
            // normalButton_Mute
            // 
            this.normalButton_Mute.Name = "normalButton_Mute";
            this.normalButton_Mute.MyText = "Mute";
            this.normalButton_Mute.BackColor = System.Drawing.SystemColors.Control;
            this.normalButton_Mute.UnCheckedBackPic = Properties.Resources.UNCheckedBackPic;
            this.normalButton_Mute.CheckedBackPic = Properties.Resources.UNCheckedBackPic;
            this.normalButton_Mute.Location = new System.Drawing.Point(4, 6);
            this.normalButton_Mute.Size = new System.Drawing.Size(70, 26);
            this.panel_TopLeft.Controls.Add(this.normalButton_Mute);
            // 
            // normalButton_Copy
            // 
            this.normalButton_Copy.Name = "normalButton_Copy";
            this.normalButton_Copy.MyText = "Copy";
            this.normalButton_Copy.BackColor = System.Drawing.SystemColors.Control;
            this.normalButton_Copy.UnCheckedBackPic = Properties.Resources.UNCheckedBackPic;
            this.normalButton_Copy.CheckedBackPic = Properties.Resources.UNCheckedBackPic;
            this.normalButton_Copy.Location = new System.Drawing.Point(80, 6);
            this.normalButton_Copy.Size = new System.Drawing.Size(70, 26);
            this.normalButton_Copy.Click += new System.EventHandler(this.normalButton_Copy_Click);
            this.panel_TopLeft.Controls.Add(this.normalButton_Copy);
            // 
            // normalButton_Paste
            // 
            this.normalButton_Paste.Name = "normalButton_Paste";
            this.normalButton_Paste.MyText = "Paste";
            this.normalButton_Paste.BackColor = System.Drawing.SystemColors.Control;
            this.normalButton_Paste.UnCheckedBackPic = Properties.Resources.UNCheckedBackPic;
            this.normalButton_Paste.CheckedBackPic = Properties.Resources.UNCheckedBackPic;
            this.normalButton_Paste.Location = new System.Drawing.Point(156, 6);
            this.normalButton_Paste.Size = new System.Drawing.Size(70, 26);
            this.normalButton_Paste.Click += new System.EventHandler(this.normalButton_Paste_Click);
            this.panel_TopLeft.Controls.Add(this.normalButton_Paste);
            // 
            // checkedButton_WithControl
            // 
            this.checkedButton_WithControl.Name = "checkedButton_WithControl";
            this.checkedButton_WithControl.MyText = "Control";
            this.checkedButton_WithControl.BackColor = System.Drawing.SystemColors.Control;
            this.checkedButton_WithControl.UnCheckedBackPic = Properties.Resources.UNCheckedBackPic;
            this.checkedButton_WithControl.CheckedBackPic = Properties.Resources.UNCheckedBackPic;
            this.checkedButton_WithControl.Location = new System.Drawing.Point(232, 6);
            this.checkedButton_WithControl.Size = new System.Drawing.Size(70, 26);
            this.checkedButton_WithControl.Visible = false;
            this.panel_TopLeft.Controls.Add(this.checkedButton_WithControl);
            // 
            // checkedButton_HomeLeft
            // 
            this.checkedButton_HomeLeft.Name = "checkedButton_HomeLeft";
            this.checkedButton_HomeLeft.MyText = "<";
            this.checkedButton_HomeLeft.BackColor = System.Drawing.SystemColors.Control;
            this.checkedButton_HomeLeft.UnCheckedBackPic = Properties.Resources.UNCheckedBackPic;
            this.checkedButton_HomeLeft.CheckedBackPic = Properties.Resources.UNCheckedBackPic;
            this.checkedButton_HomeLeft.Location = new System.Drawing.Point(308, 6);
            this.checkedButton_HomeLeft.Size = new System.Drawing.Size(26, 26);
            this.checkedButton_HomeLeft.Visible = false;
            this.checkedButton_HomeLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Page_MouseUp);
            this.panel_TopLeft.Controls.Add(this.checkedButton_HomeLeft);
            // 
            // checkedButton_HomeRight
            // 
            this.checkedButton_HomeRight.Name = "checkedButton_HomeRight";
            this.checkedButton_HomeRight.MyText = ">";
            this.checkedButton_HomeRight.BackColor = System.Drawing.SystemColors.Control;
            this.checkedButton_HomeRight.UnCheckedBackPic = Properties.Resources.UNCheckedBackPic;
            this.checkedButton_HomeRight.CheckedBackPic = Properties.Resources.UNCheckedBackPic;
            this.checkedButton_HomeRight.Location = new System.Drawing.Point(338, 6);
            this.checkedButton_HomeRight.Size = new System.Drawing.Size(26, 26);
            this.checkedButton_HomeRight.Visible = false;
            this.checkedButton_HomeRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_Page_MouseUp);
            this.panel_TopLeft.Controls.Add(this.checkedButton_HomeRight);
            // 
            // normalButton1
            // 
            this.normalButton1.Name = "normalButton1";
            this.normalButton1.MyText = "";
            this.normalButton1.BackColor = System.Drawing.SystemColors.Control;
            this.normalButton1.UnCheckedBackPic = Properties.Resources.UNCheckedBackPic;
            this.normalButton1.CheckedBackPic = Properties.Resources.UNCheckedBackPic;
            this.normalButton1.Location = new System.Drawing.Point(368, 6);
            this.normalButton1.Size = new System.Drawing.Size(26, 26);
            this.normalButton1.Visible = false;
            this.panel_TopLeft.Controls.Add(this.normalButton1);
            // 
            // normalButton_DetailPageLeft
            // 
            this.normalButton_DetailPageLeft.Name = "normalButton_DetailPageLeft";
            this.normalButton_DetailPageLeft.MyText = "<";
            this.normalButton_DetailPageLeft.BackColor = System.Drawing.SystemColors.Control;
            this.normalButton_DetailPageLeft.UnCheckedBackPic = Properties.Resources.UNCheckedBackPic;
            this.normalButton_DetailPageLeft.CheckedBackPic = Properties.Resources.UNCheckedBackPic;
            this.normalButton_DetailPageLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.normalButton_DetailPageLeft.Width = 24;
            this.normalButton_DetailPageLeft.Click += new System.EventHandler(this.normalButton_DetailPageLeft_Click);
            this.panel_Middle.Controls.Add(this.normalButton_DetailPageLeft);
            // 
            // normalButton_DetailPageRight
            // 
            this.normalButton_DetailPageRight.Name = "normalButton_DetailPageRight";
            this.normalButton_DetailPageRight.MyText = ">";
            this.normalButton_DetailPageRight.BackColor = System.Drawing.SystemColors.Control;
            this.normalButton_DetailPageRight.UnCheckedBackPic = Properties.Resources.UNCheckedBackPic;
            this.normalButton_DetailPageRight.CheckedBackPic = Properties.Resources.UNCheckedBackPic;
            this.normalButton_DetailPageRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.normalButton_DetailPageRight.Width = 24;
            this.normalButton_DetailPageRight.Click += new System.EventHandler(this.normalButton_DetailPageRight_Click);
            this.panel_Middle.Controls.Add(this.normalButton_DetailPageRight);
            // 
            // normalButton_InputPageUp
            // 
            this.normalButton_InputPageUp.Name = "normalButton_InputPageUp";
            this.normalButton_InputPageUp.MyText = "Up";
            this.normalButton_InputPageUp.BackColor = System.Drawing.SystemColors.Control;
            this.normalButton_InputPageUp.UnCheckedBackPic = Properties.Resources.UNCheckedBackPic;
            this.normalButton_InputPageUp.CheckedBackPic = Properties.Resources.UNCheckedBackPic;
            this.normalButton_InputPageUp.Location = new System.Drawing.Point(2, 2);
            this.normalButton_InputPageUp.Size = new System.Drawing.Size(60, 20);
            this.normalButton_InputPageUp.Click += new System.EventHandler(this.normalButton_InputPageUp_Click);
            this.panel_ButtonLeft.Controls.Add(this.normalButton_InputPageUp);
            // 
            // checkedButton_GroupInput
            // 
            this.checkedButton_GroupInput.Name = "checkedButton_GroupInput";
            this.checkedButton_GroupInput.MyText = "Group";
            this.checkedButton_GroupInput.BackColor = System.Drawing.SystemColors.Control;
            this.checkedButton_GroupInput.UnCheckedBackPic = Properties.Resources.UNCheckedBackPic;
            this.checkedButton_GroupInput.CheckedBackPic = Properties.Resources.UNCheckedBackPic;
            this.checkedButton_GroupInput.Location = new System.Drawing.Point(2, 24);
            this.checkedButton_GroupInput.Size = new System.Drawing.Size(60, 20);
            this.checkedButton_GroupInput.Click += new System.EventHandler(this.CheckedButton_GroupInput_Click);
            this.panel_ButtonLeft.Controls.Add(this.checkedButton_GroupInput);
            // 
            // normalButton_InputPageDown
            // 
            this.normalButton_InputPageDown.Name = "normalButton_InputPageDown";
            this.normalButton_InputPageDown.MyText = "Down";
            this.normalButton_InputPageDown.BackColor = System.Drawing.SystemColors.Control;
            this.normalButton_InputPageDown.UnCheckedBackPic = Properties.Resources.UNCheckedBackPic;
            this.normalButton_InputPageDown.CheckedBackPic = Properties.Resources.UNCheckedBackPic;
            this.normalButton_InputPageDown.Location = new System.Drawing.Point(2, 46);
            this.normalButton_InputPageDown.Size = new System.Drawing.Size(60, 20);
            this.normalButton_InputPageDown.Click += new System.EventHandler(this.normalButton_InputPageDown_Click);
            this.panel_ButtonLeft.Controls.Add(this.normalButton_InputPageDown);
            // 
            // normalButton_OutputPageUp
            // 
            this.normalButton_OutputPageUp.Name = "normalButton_OutputPageUp";
            this.normalButton_OutputPageUp.MyText = "Up";
            this.normalButton_OutputPageUp.BackColor = System.Drawing.SystemColors.Control;
            this.normalButton_OutputPageUp.UnCheckedBackPic = Properties.Resources.UNCheckedBackPic;
            this.normalButton_OutputPageUp.CheckedBackPic = Properties.Resources.UNCheckedBackPic;
            this.normalButton_OutputPageUp.Location = new System.Drawing.Point(2, 2);
            this.normalButton_OutputPageUp.Size = new System.Drawing.Size(60, 20);
            this.normalButton_OutputPageUp.Click += new System.EventHandler(this.normalButton_OutputPageUp_Click);
            this.panel_ButtonRight.Controls.Add(this.normalButton_OutputPageUp);
            // 
            // checkedButton_GroupOutput
            // 
            this.checkedButton_GroupOutput.Name = "checkedButton_GroupOutput";
            this.checkedButton_GroupOutput.MyText = "Group";
            this.checkedButton_GroupOutput.BackColor = System.Drawing.SystemColors.Control;
            this.checkedButton_GroupOutput.UnCheckedBackPic = Properties.Resources.UNCheckedBackPic;
            this.checkedButton_GroupOutput.CheckedBackPic = Properties.Resources.UNCheckedBackPic;
            this.checkedButton_GroupOutput.Location = new System.Drawing.Point(2, 24);
            this.checkedButton_GroupOutput.Size = new System.Drawing.Size(60, 20);
            this.checkedButton_GroupOutput.Click += new System.EventHandler(this.CheckedButton_GroupOutput_Click);
            this.panel_ButtonRight.Controls.Add(this.checkedButton_GroupOutput);
            // 
            // normalButton_OutputPageDown
            // 
            this.normalButton_OutputPageDown.Name = "normalButton_OutputPageDown";
            this.normalButton_OutputPageDown.MyText = "Down";
            this.normalButton_OutputPageDown.BackColor = System.Drawing.SystemColors.Control;
            this.normalButton_OutputPageDown.UnCheckedBackPic = Properties.Resources.UNCheckedBackPic;
            this.normalButton_OutputPageDown.CheckedBackPic = Properties.Resources.UNCheckedBackPic;
            this.normalButton_OutputPageDown.Location = new System.Drawing.Point(2, 46);
            this.normalButton_OutputPageDown.Size = new System.Drawing.Size(60, 20);
            this.normalButton_OutputPageDown.Click += new System.EventHandler(this.normalButton_OutputPageDown_Click);
            this.panel_ButtonRight.Controls.Add(this.normalButton_OutputPageDown);
            this.label_InputGroup.Name = "label_InputGroup";
            this.label_InputGroup.Location = new System.Drawing.Point(0, 0);
            this.label_InputGroup.Size = new System.Drawing.Size(60, 16);
            this.label_InputGroup.Text = "Group";
            this.panel_InputGroup.Controls.Add(this.label_InputGroup);
            this.checkedButton_InputGroup1.Name = "checkedButton_InputGroup1";
            this.checkedButton_InputGroup1.Location = new System.Drawing.Point(0, 16);
            this.checkedButton_InputGroup1.Size = new System.Drawing.Size(60, 18);
            this.checkedButton_InputGroup1.MyText = "G1";
            this.checkedButton_InputGroup1.DesiredValue = 34;
            this.checkedButton_InputGroup1.UnCheckedBackPic = Properties.Resources.Group_RadioUnChecked;
            this.checkedButton_InputGroup1.CheckedBackPic = Properties.Resources.Group_RadioChecked;
            this.panel_InputGroup.Controls.Add(this.checkedButton_InputGroup1);
            this.checkedButton_InputGroup2.Name = "checkedButton_InputGroup2";
            this.checkedButton_InputGroup2.Location = new System.Drawing.Point(0, 36);
            this.checkedButton_InputGroup2.Size = new System.Drawing.Size(60, 18);
            this.checkedButton_InputGroup2.MyText = "G2";
            this.checkedButton_InputGroup2.DesiredValue = 35;
            this.checkedButton_InputGroup2.UnCheckedBackPic = Properties.Resources.Group_RadioUnChecked;
            this.checkedButton_InputGroup2.CheckedBackPic = Properties.Resources.Group_RadioChecked;
            this.panel_InputGroup.Controls.Add(this.checkedButton_InputGroup2);
            this.checkedButton_InputGroup3.Name = "checkedButton_InputGroup3";
            this.checkedButton_InputGroup3.Location = new System.Drawing.Point(0, 56);
            this.checkedButton_InputGroup3.Size = new System.Drawing.Size(60, 18);
            this.checkedButton_InputGroup3.MyText = "G3";
            this.checkedButton_InputGroup3.DesiredValue = 36;
            this.checkedButton_InputGroup3.UnCheckedBackPic = Properties.Resources.Group_RadioUnChecked;
            this.checkedButton_InputGroup3.CheckedBackPic = Properties.Resources.Group_RadioChecked;
            this.panel_InputGroup.Controls.Add(this.checkedButton_InputGroup3);
            this.checkedButton_InputGroup4.Name = "checkedButton_InputGroup4";
            this.checkedButton_InputGroup4.Location = new System.Drawing.Point(0, 76);
            this.checkedButton_InputGroup4.Size = new System.Drawing.Size(60, 18);
            this.checkedButton_InputGroup4.MyText = "G4";
            this.checkedButton_InputGroup4.DesiredValue = 37;
            this.checkedButton_InputGroup4.UnCheckedBackPic = Properties.Resources.Group_RadioUnChecked;
            this.checkedButton_InputGroup4.CheckedBackPic = Properties.Resources.Group_RadioChecked;
            this.panel_InputGroup.Controls.Add(this.checkedButton_InputGroup4);
            this.label_InputDCA.Name = "label_InputDCA";
            this.label_InputDCA.Location = new System.Drawing.Point(0, 96);
            this.label_InputDCA.Size = new System.Drawing.Size(60, 16);
            this.label_InputDCA.Text = "DCA";
            this.panel_InputGroup.Controls.Add(this.label_InputDCA);
            this.checkedButton_InputDCA1.Name = "checkedButton_InputDCA1";
            this.checkedButton_InputDCA1.Location = new System.Drawing.Point(0, 112);
            this.checkedButton_InputDCA1.Size = new System.Drawing.Size(60, 18);
            this.checkedButton_InputDCA1.MyText = "DCA1";
            this.checkedButton_InputDCA1.DesiredValue = 38;
            this.checkedButton_InputDCA1.UnCheckedBackPic = Properties.Resources.Group_RadioUnChecked;
            this.checkedButton_InputDCA1.CheckedBackPic = Properties.Resources.Group_RadioChecked;
            this.panel_InputGroup.Controls.Add(this.checkedButton_InputDCA1);
            this.checkedButton_InputDCA2.Name = "checkedButton_InputDCA2";
            this.checkedButton_InputDCA2.Location = new System.Drawing.Point(0, 132);
            this.checkedButton_InputDCA2.Size = new System.Drawing.Size(60, 18);
            this.checkedButton_InputDCA2.MyText = "DCA2";
            this.checkedButton_InputDCA2.DesiredValue = 39;
            this.checkedButton_InputDCA2.UnCheckedBackPic = Properties.Resources.Group_RadioUnChecked;
            this.checkedButton_InputDCA2.CheckedBackPic = Properties.Resources.Group_RadioChecked;
            this.panel_InputGroup.Controls.Add(this.checkedButton_InputDCA2);
            this.checkedButton_InputDCA3.Name = "checkedButton_InputDCA3";
            this.checkedButton_InputDCA3.Location = new System.Drawing.Point(0, 152);
            this.checkedButton_InputDCA3.Size = new System.Drawing.Size(60, 18);
            this.checkedButton_InputDCA3.MyText = "DCA3";
            this.checkedButton_InputDCA3.DesiredValue = 40;
            this.checkedButton_InputDCA3.UnCheckedBackPic = Properties.Resources.Group_RadioUnChecked;
            this.checkedButton_InputDCA3.CheckedBackPic = Properties.Resources.Group_RadioChecked;
            this.panel_InputGroup.Controls.Add(this.checkedButton_InputDCA3);
            this.checkedButton_InputDCA4.Name = "checkedButton_InputDCA4";
            this.checkedButton_InputDCA4.Location = new System.Drawing.Point(0, 172);
            this.checkedButton_InputDCA4.Size = new System.Drawing.Size(60, 18);
            this.checkedButton_InputDCA4.MyText = "DCA4";
            this.checkedButton_InputDCA4.DesiredValue = 41;
            this.checkedButton_InputDCA4.UnCheckedBackPic = Properties.Resources.Group_RadioUnChecked;
            this.checkedButton_InputDCA4.CheckedBackPic = Properties.Resources.Group_RadioChecked;
            this.panel_InputGroup.Controls.Add(this.checkedButton_InputDCA4);
            this.label_OutputGroup.Name = "label_OutputGroup";
            this.label_OutputGroup.Location = new System.Drawing.Point(0, 0);
            this.label_OutputGroup.Size = new System.Drawing.Size(60, 16);
            this.label_OutputGroup.Text = "Group";
            this.panel_OutputGroup.Controls.Add(this.label_OutputGroup);
            this.checkedButton_OutputGroup1.Name = "checkedButton_OutputGroup1";
            this.checkedButton_OutputGroup1.Location = new System.Drawing.Point(0, 16);
            this.checkedButton_OutputGroup1.Size = new System.Drawing.Size(60, 18);
            this.checkedButton_OutputGroup1.MyText = "G1";
            this.checkedButton_OutputGroup1.UnCheckedBackPic = Properties.Resources.Group_RadioUnChecked;
            this.checkedButton_OutputGroup1.CheckedBackPic = Properties.Resources.Group_RadioChecked;
            this.panel_OutputGroup.Controls.Add(this.checkedButton_OutputGroup1);
            this.checkedButton_OutputGroup2.Name = "checkedButton_OutputGroup2";
            this.checkedButton_OutputGroup2.Location = new System.Drawing.Point(0, 36);
            this.checkedButton_OutputGroup2.Size = new System.Drawing.Size(60, 18);
            this.checkedButton_OutputGroup2.MyText = "G2";
            this.checkedButton_OutputGroup2.UnCheckedBackPic = Properties.Resources.Group_RadioUnChecked;
            this.checkedButton_OutputGroup2.CheckedBackPic = Properties.Resources.Group_RadioChecked;
            this.panel_OutputGroup.Controls.Add(this.checkedButton_OutputGroup2);
            this.checkedButton_OutputGroup3.Name = "checkedButton_OutputGroup3";
            this.checkedButton_OutputGroup3.Location = new System.Drawing.Point(0, 56);
            this.checkedButton_OutputGroup3.Size = new System.Drawing.Size(60, 18);
            this.checkedButton_OutputGroup3.MyText = "G3";
            this.checkedButton_OutputGroup3.UnCheckedBackPic = Properties.Resources.Group_RadioUnChecked;
            this.checkedButton_OutputGroup3.CheckedBackPic = Properties.Resources.Group_RadioChecked;
            this.panel_OutputGroup.Controls.Add(this.checkedButton_OutputGroup3);
            this.checkedButton_OutputGroup4.Name = "checkedButton_OutputGroup4";
            this.checkedButton_OutputGroup4.Location = new System.Drawing.Point(0, 76);
            this.checkedButton_OutputGroup4.Size = new System.Drawing.Size(60, 18);
            this.checkedButton_OutputGroup4.MyText = "G4";
            this.checkedButton_OutputGroup4.UnCheckedBackPic = Properties.Resources.Group_RadioUnChecked;
            this.checkedButton_OutputGroup4.CheckedBackPic = Properties.Resources.Group_RadioChecked;
            this.panel_OutputGroup.Controls.Add(this.checkedButton_OutputGroup4);
            this.label_OutputDCA.Name = "label_OutputDCA";
            this.label_OutputDCA.Location = new System.Drawing.Point(0, 96);
            this.label_OutputDCA.Size = new System.Drawing.Size(60, 16);
            this.label_OutputDCA.Text = "DCA";
            this.panel_OutputGroup.Controls.Add(this.label_OutputDCA);
            this.checkedButton_OutputDCA1.Name = "checkedButton_OutputDCA1";
            this.checkedButton_OutputDCA1.Location = new System.Drawing.Point(0, 112);
            this.checkedButton_OutputDCA1.Size = new System.Drawing.Size(60, 18);
            this.checkedButton_OutputDCA1.MyText = "DCA1";
            this.checkedButton_OutputDCA1.UnCheckedBackPic = Properties.Resources.Group_RadioUnChecked;
            this.checkedButton_OutputDCA1.CheckedBackPic = Properties.Resources.Group_RadioChecked;
            this.panel_OutputGroup.Controls.Add(this.checkedButton_OutputDCA1);
            this.checkedButton_OutputDCA2.Name = "checkedButton_OutputDCA2";
            this.checkedButton_OutputDCA2.Location = new System.Drawing.Point(0, 132);
            this.checkedButton_OutputDCA2.Size = new System.Drawing.Size(60, 18);
            this.checkedButton_OutputDCA2.MyText = "DCA2";
            this.checkedButton_OutputDCA2.UnCheckedBackPic = Properties.Resources.Group_RadioUnChecked;
            this.checkedButton_OutputDCA2.CheckedBackPic = Properties.Resources.Group_RadioChecked;
            this.panel_OutputGroup.Controls.Add(this.checkedButton_OutputDCA2);
            this.checkedButton_OutputDCA3.Name = "checkedButton_OutputDCA3";
            this.checkedButton_OutputDCA3.Location = new System.Drawing.Point(0, 152);
            this.checkedButton_OutputDCA3.Size = new System.Drawing.Size(60, 18);
            this.checkedButton_OutputDCA3.MyText = "DCA3";
            this.checkedButton_OutputDCA3.UnCheckedBackPic = Properties.Resources.Group_RadioUnChecked;
            this.checkedButton_OutputDCA3.CheckedBackPic = Properties.Resources.Group_RadioChecked;
            this.panel_OutputGroup.Controls.Add(this.checkedButton_OutputDCA3);
            this.checkedButton_OutputDCA4.Name = "checkedButton_OutputDCA4";
            this.checkedButton_OutputDCA4.Location = new System.Drawing.Point(0, 172);
            this.checkedButton_OutputDCA4.Size = new System.Drawing.Size(60, 18);
            this.checkedButton_OutputDCA4.MyText = "DCA4";
            this.checkedButton_OutputDCA4.UnCheckedBackPic = Properties.Resources.Group_RadioUnChecked;
            this.checkedButton_OutputDCA4.CheckedBackPic = Properties.Resources.Group_RadioChecked;
            this.panel_OutputGroup.Controls.Add(this.checkedButton_OutputDCA4);
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1200, 780);
            this.MinimumSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip_Menu);
            this.MainMenuStrip = (System.Windows.Forms.MenuStrip)this.toolStrip_Menu;
            this.KeyPreview = true;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Icon = Properties.Resources.VELRONIALogo;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.toolStrip_Menu.ResumeLayout(false);
            this.toolStrip_Menu.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The menu view's page buttons wrap in its flow panel to as many rows as the model shows; the top bar takes
        /// the rows' height (one row: the bar's 40 px), so none is cut off.
        /// </summary>
        private void panel_Menu_ControlAdded(object sender, System.Windows.Forms.ControlEventArgs e)
        {
            System.Windows.Forms.Control flow = e.Control.Controls[0];
            flow.Layout += (s, l) => this.panel_Top.Height = flow.GetPreferredSize(new System.Drawing.Size(flow.Width, 0)).Height + 9;
        }
    }
}
