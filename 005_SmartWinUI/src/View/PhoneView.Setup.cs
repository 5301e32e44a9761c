/*
 * Builds the phone page in code: number box and key pad on the left, auto accept and auto hang
 * pairs below them, and the phone book and call log lists with their context menus on the right.
 * The constructor makes a fixed pool of call log rows once. Init unhooks and then rehooks the
 * TelManager, DevManager and SelectedBinding events, and asks a connected device for status, phone
 * book and log. Status changes drive the ring blink timer and the call's start and end times.
 * Status reports received while the line rings put the caller's number into the number box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Common.Lib;
using Smart.WinUI.UserControls;
using static ZenriLor.SubDevice;

namespace Smart.WinUI.View
{
    /// <summary>
    /// Main part of PhoneView: the controls the other parts use, laid out in code (the key pad
    /// with its number box on the left, the phone book and call log on the right), the
    /// constructor, Init and the TelManager bindings that keep the number, the call log times and
    /// the lists up to date.
    /// </summary>
    public partial class PhoneView : BaseView
    {
        /// <summary>
        /// Count of call log rows created once in the constructor.
        /// </summary>
        private const int LogItemCount = 128;

        /// <summary>
        /// Owns both timers and both context menus created in InitializeComponent.
        /// </summary>
        private IContainer components;
        private UPanel panel_PhoneBack;
        private UPanel panel_PhoneKeyZone;
        private UPanel panel_PBAndLog;
        private UPanel panel1;
        private UPanel panel2;
        private MyTextBox myTextBox_Tel;
        private CheckedButton checkedButton_Num1;
        private CheckedButton checkedButton_Num2;
        private CheckedButton checkedButton_Num3;
        private CheckedButton checkedButton_Num4;
        private CheckedButton checkedButton_Num5;
        private CheckedButton checkedButton_Num6;
        private CheckedButton checkedButton_Num7;
        private CheckedButton checkedButton_Num8;
        private CheckedButton checkedButton_Num9;
        private CheckedButton checkedButton_Mi;
        private CheckedButton checkedButton_Num0;
        private CheckedButton checkedButton_Jin;
        private CheckedButton checkedButton_Del;
        private CheckedButton checkedButton_R;
        private CheckedButton checkedButton_Dial;
        private CheckedButton checkedButton_Hangup;
        private RadioCheckButton RadioCheckedButton_OpenAutoAccept;
        private RadioCheckButton radioCheckButton_CloseAutoAccept;
        private RadioCheckButton RadioCheckedButton_OpenAutoHang;
        private RadioCheckButton radioCheckButton_CloseAutoHang;
        private RadioCheckButton radioCheckButton_PB;
        private RadioCheckButton radioCheckButton_Log;
        private RadioCheckButton radioCheckButton_LogTime;
        private UFlowLayoutPanel uFlowLayoutPanel_PB;
        private UFlowLayoutPanel uFlowLayoutPanel_Log;
        private ContextMenuStrip contextMenuPB;
        private ContextMenuStrip contextMenuLog;
        private ToolStripMenuItem MenuItemAdd;
        private ToolStripMenuItem MenuItemPBAdd;
        private ToolStripMenuItem MenuItemDel;
        private ToolStripMenuItem MenuItemAllDel;
        private ToolStripMenuItem MenuItemMod;
        private ToolStripMenuItem MenuItemPBCall;
        private ToolStripMenuItem MenuItem_PageUp;
        private ToolStripMenuItem MenuItem_PageDown;
        private ToolStripMenuItem MenuItemOpen;
        private ToolStripMenuItem MenuItemClose;
        private ToolStripMenuItem MenuAllDel;
        private ToolStripMenuItem MenuSelDel;
        private ToolStripMenuItem MenuItemLogCall;
        private ToolStripMenuItem MenuItemAddToPB;
        private ToolStripMenuItem MenuItem_LogPageUp;
        private ToolStripMenuItem MenuItem_LogPageDown;
        /// <summary>
        /// Ticks every 200 ms once enabled; a WinForms Timer starts disabled.
        /// </summary>
        private Timer timer_NumDelete;
        /// <summary>
        /// Ticks every 500 ms; TelManager_StatusChanged enables it while the line rings and
        /// disables it on any other status.
        /// </summary>
        private Timer timer_Ring;

        private bool isflicker;
        // The number shown in the number box; the key pad edits it.
        private NotifyValue<string> TelZoneValue = new NotifyValue<string>() { Value = string.Empty };
        // Number of the current call, written into its call log entry.
        private string telNumID;
        /// <summary>
        /// Seconds counted from the Unix epoch using local time. The default zero means no call has
        /// started, which the end-time check relies on.
        /// </summary>
        private uint startTime;
        private uint endTime;
        // Call log rows are made once and reused by TelManager_GetLoged.
        private List<TelLogControl> logItemList = new List<TelLogControl>();

        private string TelNum
        {
            get { return telNumID; }
            set { telNumID = value; }
        }

        public PhoneView()
        {
            // Must run first so every control exists before the log rows are made and before Init
            // binds to them.
            InitializeComponent();
            // Each row gets its double-click handler and Init here once, so refreshing the call
            // log reuses these rows instead of creating new controls.
            for (int i = 0; i < LogItemCount; i++)
            {
                TelLogControl log = new TelLogControl();
                log.DoubleClick += checkedButtonLog_DoubleClick;
                log.Init();
                logItemList.Add(log);
            }
        }

        public override void Init()
        {
            // Unhooking first makes Init repeatable; a second call would otherwise attach every
            // handler twice and run each event twice.
            UnBinding();
            // The number box edits TelZoneValue, the same value the status handler writes the
            // caller's number into.
            myTextBox_Tel.Value = TelZoneValue;
            Binding();
            base.Init();
            // Passes nulls because the handler reads only DevManager and TelManager, never its
            // arguments.
            DevManager_DeviceLogined(null, null);
        }

        /// <summary>
        /// Reads the line's status, the phone book and the call log, at Init and at each login (the log-off drops them).
        /// </summary>
        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            // Nothing is requested while disconnected or when no line is selected; the login event
            // calls this again.
            if (DevManager.ConnState && TelManager.CurrentTel != null)
            {
                TelManager.CurrentTel.GetStatus();
                TelManager.CurrentTel.GetTelPBList();
                TelManager.CurrentTel.GetTelLog();
            }
        }

        private void Binding()
        {
            TelManager.GetLoged += TelManager_GetLoged;
            TelManager.CleanLoged += TelManager_CleanLoged;
            TelManager.GetPbListed += TelManager_GetPbListed;
            TelManager.StatusChanged += TelManager_StatusChanged;
            TelManager.SetStatused += TelManager_StatusInfo;
            TelManager.GetStatused += TelManager_StatusInfo;
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            SelectedBinding.SelectedChanged += SelectedBinding_SelectedChanged;
        }

        private void UnBinding()
        {
            TelManager.GetLoged -= TelManager_GetLoged;
            TelManager.CleanLoged -= TelManager_CleanLoged;
            TelManager.GetPbListed -= TelManager_GetPbListed;
            TelManager.StatusChanged -= TelManager_StatusChanged;
            TelManager.SetStatused -= TelManager_StatusInfo;
            TelManager.GetStatused -= TelManager_StatusInfo;
            DevManager.DeviceLogined -= DevManager_DeviceLogined;
            SelectedBinding.SelectedChanged -= SelectedBinding_SelectedChanged;
        }

        /// <summary>
        /// Rebuilds the phone book list, ordered by entry number.
        /// </summary>
        private void TelManager_GetPbListed(object sender, NetEventArgs e)
        {
            // Clearing the panel and the "PB" selection group first keeps a refresh from leaving
            // stale or duplicate rows.
            this.uFlowLayoutPanel_PB.Controls.Clear();
            SelectedBinding.UnBinding("PB");
            List<BaseView> userCtrlList = new List<BaseView>();
            // With no list, the panel stays empty but paging and the empty selection group are
            // still updated.
            if (TelManager.CurrentTel.PBInfos != null)
            {
                // Sorted by PB_NO, so entry 2 is shown before entry 5 whatever order the device
                // sent them in.
                foreach (PBInfo_t info in TelManager.CurrentTel.PBInfos.OrderBy(pb => pb.PB_NO))
                {
                    // The number bytes are UTF-8 padded with NUL characters. Trimming turns an
                    // unused slot into an empty string, which is skipped.
                    string number = Encoding.UTF8.GetString(info.TelNumber).Trim('\0');
                    if (string.IsNullOrEmpty(number))
                    {
                        continue;
                    }
                    TelPBControl pb = new TelPBControl() { ID = info.PB_NO, TextNameValue = Encoding.UTF8.GetString(info.Name).Trim('\0'), TextNumberValue = number };
                    pb.DoubleClick += checkedButtonPB_DoubleClick;
                    pb.Init();
                    this.uFlowLayoutPanel_PB.AdddragControl(pb);
                    userCtrlList.Add(pb);
                }
            }
            this.uFlowLayoutPanel_PB.UpdatePanelStatus();
            SelectedBinding.Binding("PB", userCtrlList.ToArray());
            this.OperateByRight();
        }

        /// <summary>
        /// A call that connects records its start time; the end of a connected call records its
        /// end time; both write the call log (StartTime/EndTime). A ringing line blinks the number
        /// box.
        /// </summary>
        private void TelManager_StatusChanged(object sender, NetEventArgs e)
        {
            // The event may arrive off the UI thread; BeginInvoke re-raises it on the UI thread
            // without blocking the sender.
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<NetEventArgs>(TelManager_StatusChanged), sender, e);
                return;
            }
            // Whole seconds; the cast drops the fraction.
            uint now = (uint)(DateTime.Now - new DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds;
            switch (TelManager.CurrentTel.Status)
            {
                case TelStatus.Ring:
                    timer_Ring.Enabled = true;
                    break;
                case TelStatus.Connect:
                    timer_Ring.Enabled = false;
                    Isflicker = false;
                    // Action is reset to None at every status other than ring or connect, so a
                    // connect records a start time only if Action was set again after that reset.
                    if (Action != eAction.None)
                    {
                        StartTime = now;
                    }
                    break;
                default:
                    timer_Ring.Enabled = false;
                    Isflicker = false;
                    // Stamps an end only for a started call that has no end yet. For example,
                    // start 1000 and end 0 sets end to now; a later idle status with end 1060,
                    // which is at least 1000, leaves it unchanged.
                    if (startTime != 0 && endTime < startTime)
                    {
                        EndTime = now;
                    }
                    Action = eAction.None;
                    break;
            }
        }

        /// <summary>
        /// The line's status as the device reports it carries the caller's number: while the line rings, the number box
        /// shows it and it is the call's number.
        /// </summary>
        private void TelManager_StatusInfo(object sender, NetEventArgs e)
        {
            // Other statuses leave the number box as the user typed it.
            if (TelManager.CurrentTel.Status == TelStatus.Ring)
            {
                // e.obj is cast without a check, so both status events handled here must carry a
                // PhoneStatusInfo_t.
                PhoneInfo_t info = ((PhoneStatusInfo_t)e.obj).Info;
                // Only the first NumLen bytes are decoded, so any bytes after the number are
                // ignored. The same string also becomes the call's number for the log.
                TelNum = TelZoneValue.Value = Encoding.UTF8.GetString(info.Num, 0, info.NumLen);
                // Moves the caret to the end of the shown number so further key presses append to
                // it.
                myTextBox_Tel.SelectionStart = TelZoneValue.Value.Length;
            }
        }

        /// <summary>
        /// Lays out every control in fixed pixels and wires its handlers. The key pad is a 3 by 4
        /// grid of 68 by 40 keys placed 76 px apart across and 46 px apart down. Below it come the
        /// Del/R row and the Dial/Hang up row; Del and R share the key pad's MouseUp handler and
        /// R's handler respectively.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.timer_NumDelete = new Timer(this.components) { Interval = 200 };
            this.timer_Ring = new Timer(this.components) { Interval = 500 };
            this.timer_NumDelete.Tick += this.timer_NumDelete_Tick;
            this.timer_Ring.Tick += this.timer_Ring_Tick;
            this.SuspendLayout();

            this.panel_PhoneBack = new UPanel() { Name = "panel_PhoneBack", Location = new Point(10, 24), Size = new Size(260, 400) };
            this.myTextBox_Tel = new MyTextBox() { Name = "myTextBox_Tel", Location = new Point(10, 8), Size = new Size(240, 30), IsNumberText = false };
            this.myTextBox_Tel.uKeyDown += this.myTextBox_Tel_uKeyDown;
            this.myTextBox_Tel.uKeyPress += this.myTextBox_Tel_uKeyPress;
            this.myTextBox_Tel.uKeyUp += this.myTextBox_Tel_uKeyUp;
            this.myTextBox_Tel.uMouseDown += this.myTextBox_Tel_uMouseDown;
            this.panel_PhoneKeyZone = new UPanel() { Name = "panel_PhoneKeyZone", Location = new Point(10, 46), Size = new Size(240, 250) };
            this.checkedButton_Num1 = new CheckedButton() { Name = "checkedButton_Num1", MyText = "1", Location = new Point(10, 4), Size = new Size(68, 40) };
            this.checkedButton_Num1.CheckedChanged += this.checkedButton_Num_CheckedChanged;
            this.checkedButton_Num1.MouseUp += this.checkedButton_Num_MouseUp;
            this.panel_PhoneKeyZone.Controls.Add(this.checkedButton_Num1);
            this.checkedButton_Num2 = new CheckedButton() { Name = "checkedButton_Num2", MyText = "2", Location = new Point(86, 4), Size = new Size(68, 40) };
            this.checkedButton_Num2.CheckedChanged += this.checkedButton_Num_CheckedChanged;
            this.checkedButton_Num2.MouseUp += this.checkedButton_Num_MouseUp;
            this.panel_PhoneKeyZone.Controls.Add(this.checkedButton_Num2);
            this.checkedButton_Num3 = new CheckedButton() { Name = "checkedButton_Num3", MyText = "3", Location = new Point(162, 4), Size = new Size(68, 40) };
            this.checkedButton_Num3.CheckedChanged += this.checkedButton_Num_CheckedChanged;
            this.checkedButton_Num3.MouseUp += this.checkedButton_Num_MouseUp;
            this.panel_PhoneKeyZone.Controls.Add(this.checkedButton_Num3);
            this.checkedButton_Num4 = new CheckedButton() { Name = "checkedButton_Num4", MyText = "4", Location = new Point(10, 50), Size = new Size(68, 40) };
            this.checkedButton_Num4.CheckedChanged += this.checkedButton_Num_CheckedChanged;
            this.checkedButton_Num4.MouseUp += this.checkedButton_Num_MouseUp;
            this.panel_PhoneKeyZone.Controls.Add(this.checkedButton_Num4);
            this.checkedButton_Num5 = new CheckedButton() { Name = "checkedButton_Num5", MyText = "5", Location = new Point(86, 50), Size = new Size(68, 40) };
            this.checkedButton_Num5.CheckedChanged += this.checkedButton_Num_CheckedChanged;
            this.checkedButton_Num5.MouseUp += this.checkedButton_Num_MouseUp;
            this.panel_PhoneKeyZone.Controls.Add(this.checkedButton_Num5);
            this.checkedButton_Num6 = new CheckedButton() { Name = "checkedButton_Num6", MyText = "6", Location = new Point(162, 50), Size = new Size(68, 40) };
            this.checkedButton_Num6.CheckedChanged += this.checkedButton_Num_CheckedChanged;
            this.checkedButton_Num6.MouseUp += this.checkedButton_Num_MouseUp;
            this.panel_PhoneKeyZone.Controls.Add(this.checkedButton_Num6);
            this.checkedButton_Num7 = new CheckedButton() { Name = "checkedButton_Num7", MyText = "7", Location = new Point(10, 96), Size = new Size(68, 40) };
            this.checkedButton_Num7.CheckedChanged += this.checkedButton_Num_CheckedChanged;
            this.checkedButton_Num7.MouseUp += this.checkedButton_Num_MouseUp;
            this.panel_PhoneKeyZone.Controls.Add(this.checkedButton_Num7);
            this.checkedButton_Num8 = new CheckedButton() { Name = "checkedButton_Num8", MyText = "8", Location = new Point(86, 96), Size = new Size(68, 40) };
            this.checkedButton_Num8.CheckedChanged += this.checkedButton_Num_CheckedChanged;
            this.checkedButton_Num8.MouseUp += this.checkedButton_Num_MouseUp;
            this.panel_PhoneKeyZone.Controls.Add(this.checkedButton_Num8);
            this.checkedButton_Num9 = new CheckedButton() { Name = "checkedButton_Num9", MyText = "9", Location = new Point(162, 96), Size = new Size(68, 40) };
            this.checkedButton_Num9.CheckedChanged += this.checkedButton_Num_CheckedChanged;
            this.checkedButton_Num9.MouseUp += this.checkedButton_Num_MouseUp;
            this.panel_PhoneKeyZone.Controls.Add(this.checkedButton_Num9);
            this.checkedButton_Mi = new CheckedButton() { Name = "checkedButton_Mi", MyText = "*", Location = new Point(10, 142), Size = new Size(68, 40) };
            this.checkedButton_Mi.CheckedChanged += this.checkedButton_Num_CheckedChanged;
            this.checkedButton_Mi.MouseUp += this.checkedButton_Num_MouseUp;
            this.panel_PhoneKeyZone.Controls.Add(this.checkedButton_Mi);
            this.checkedButton_Num0 = new CheckedButton() { Name = "checkedButton_Num0", MyText = "0", Location = new Point(86, 142), Size = new Size(68, 40) };
            this.checkedButton_Num0.CheckedChanged += this.checkedButton_Num_CheckedChanged;
            this.checkedButton_Num0.MouseUp += this.checkedButton_Num_MouseUp;
            this.panel_PhoneKeyZone.Controls.Add(this.checkedButton_Num0);
            this.checkedButton_Jin = new CheckedButton() { Name = "checkedButton_Jin", MyText = "#", Location = new Point(162, 142), Size = new Size(68, 40) };
            this.checkedButton_Jin.CheckedChanged += this.checkedButton_Num_CheckedChanged;
            this.checkedButton_Jin.MouseUp += this.checkedButton_Num_MouseUp;
            this.panel_PhoneKeyZone.Controls.Add(this.checkedButton_Jin);
            this.checkedButton_Del = new CheckedButton() { Name = "checkedButton_Del", MyText = "Del", Location = new Point(10, 188), Size = new Size(68, 26) };
            this.checkedButton_Del.CheckedChanged += this.checkedButton_Del_CheckedChanged;
            this.checkedButton_Del.MouseDown += this.checkedButton_Del_MouseDown;
            this.checkedButton_Del.MouseUp += this.checkedButton_Num_MouseUp;
            this.checkedButton_R = new CheckedButton() { Name = "checkedButton_R", MyText = "R", Location = new Point(86, 188), Size = new Size(68, 26) };
            this.checkedButton_R.CheckedChanged += this.checkedButton_R_CheckedChanged;
            this.checkedButton_R.MouseUp += this.checkedButton_R_MouseUp;
            this.checkedButton_Dial = new CheckedButton() { Name = "checkedButton_Dial", MyText = "Dial", Location = new Point(10, 220), Size = new Size(106, 26) };
            this.checkedButton_Dial.CheckedChanged += this.checkedButton_Dial_CheckedChanged;
            this.checkedButton_Dial.MouseUp += this.checkedButton_R_MouseUp;
            this.checkedButton_Hangup = new CheckedButton() { Name = "checkedButton_Hangup", MyText = "Hang up", Location = new Point(124, 220), Size = new Size(106, 26) };
            this.checkedButton_Hangup.CheckedChanged += this.checkedButton_Hangup_CheckedChanged;
            this.checkedButton_Hangup.MouseUp += this.checkedButton_R_MouseUp;
            this.panel_PhoneKeyZone.Controls.AddRange(new Control[] { this.checkedButton_Del, this.checkedButton_R, this.checkedButton_Dial, this.checkedButton_Hangup });

            this.panel1 = new UPanel() { Name = "panel1", Location = new Point(10, 300), Size = new Size(240, 44) };
            this.RadioCheckedButton_OpenAutoAccept = new RadioCheckButton() { Name = "RadioCheckedButton_OpenAutoAccept", Location = new Point(4, 8), Size = new Size(112, 26) };
            this.RadioCheckedButton_OpenAutoAccept.Click += this.RadioCheckedButton_OpenAutoAccept_Click;
            this.radioCheckButton_CloseAutoAccept = new RadioCheckButton() { Name = "radioCheckButton_CloseAutoAccept", Location = new Point(122, 8), Size = new Size(112, 26) };
            this.radioCheckButton_CloseAutoAccept.Click += this.radioCheckButton_CloseAutoAccept_Click;
            this.panel1.Controls.AddRange(new Control[] { this.RadioCheckedButton_OpenAutoAccept, this.radioCheckButton_CloseAutoAccept });
            this.panel2 = new UPanel() { Name = "panel2", Location = new Point(10, 348), Size = new Size(240, 44) };
            this.RadioCheckedButton_OpenAutoHang = new RadioCheckButton() { Name = "RadioCheckedButton_OpenAutoHang", Location = new Point(4, 8), Size = new Size(112, 26) };
            this.RadioCheckedButton_OpenAutoHang.Click += this.RadioCheckedButton_OpenAutoHang_Click;
            this.radioCheckButton_CloseAutoHang = new RadioCheckButton() { Name = "radioCheckButton_CloseAutoHang", Location = new Point(122, 8), Size = new Size(112, 26) };
            this.radioCheckButton_CloseAutoHang.Click += this.radioCheckButton_CloseAutoHang_Click;
            this.panel2.Controls.AddRange(new Control[] { this.RadioCheckedButton_OpenAutoHang, this.radioCheckButton_CloseAutoHang });
            this.panel_PhoneBack.Controls.AddRange(new Control[] { this.myTextBox_Tel, this.panel_PhoneKeyZone, this.panel1, this.panel2 });

            this.contextMenuPB = new ContextMenuStrip(this.components);
            this.MenuItemAdd = new ToolStripMenuItem() { Name = "MenuItemAdd" };
            this.MenuItemAdd.Click += this.MenuItemAdd_Click;
            this.MenuItemPBAdd = new ToolStripMenuItem() { Name = "MenuItemPBAdd", Visible = false };
            this.MenuItemPBAdd.Click += this.MenuItemAdd_Click;
            this.MenuItemDel = new ToolStripMenuItem() { Name = "MenuItemDel" };
            this.MenuItemDel.Click += this.MenuItemDel_Click;
            this.MenuItemAllDel = new ToolStripMenuItem() { Name = "MenuItemAllDel" };
            this.MenuItemAllDel.Click += this.MenuItemAllDel_Click;
            this.MenuItemMod = new ToolStripMenuItem() { Name = "MenuItemMod" };
            this.MenuItemMod.Click += this.MenuItemMod_Click;
            this.MenuItemPBCall = new ToolStripMenuItem() { Name = "MenuItemPBCall" };
            this.MenuItemPBCall.Click += this.MenuItemPBCall_Click;
            this.MenuItem_PageUp = new ToolStripMenuItem() { Name = "MenuItem_PageUp" };
            this.MenuItem_PageUp.Click += this.MenuItem_PageUp_Click;
            this.MenuItem_PageDown = new ToolStripMenuItem() { Name = "MenuItem_PageDown" };
            this.MenuItem_PageDown.Click += this.MenuItem_PageDown_Click;
            this.MenuItemOpen = new ToolStripMenuItem() { Name = "MenuItemOpen" };
            this.MenuItemOpen.Click += this.MenuItemOpen_Click;
            this.MenuItemClose = new ToolStripMenuItem() { Name = "MenuItemClose" };
            this.MenuItemClose.Click += this.MenuItemClose_Click;
            this.contextMenuPB.Items.AddRange(new ToolStripItem[] { this.MenuItemAdd, this.MenuItemPBAdd, this.MenuItemDel, this.MenuItemAllDel, this.MenuItemMod, this.MenuItemPBCall,
                this.MenuItem_PageUp, this.MenuItem_PageDown, this.MenuItemOpen, this.MenuItemClose });
            this.contextMenuLog = new ContextMenuStrip(this.components);
            this.MenuAllDel = new ToolStripMenuItem() { Name = "MenuAllDel" };
            this.MenuAllDel.Click += this.MenuAllDel_Click;
            this.MenuSelDel = new ToolStripMenuItem() { Name = "MenuSelDel" };
            this.MenuSelDel.Click += this.MenuSelDel_Click;
            this.MenuItemLogCall = new ToolStripMenuItem() { Name = "MenuItemLogCall" };
            this.MenuItemLogCall.Click += this.MenuItemLogCall_Click;
            this.MenuItemAddToPB = new ToolStripMenuItem() { Name = "MenuItemAddToPB" };
            this.MenuItemAddToPB.Click += this.MenuItemAddToPB_Click;
            this.MenuItem_LogPageUp = new ToolStripMenuItem() { Name = "MenuItem_LogPageUp" };
            this.MenuItem_LogPageUp.Click += this.MenuItem_LogPageUp_Click;
            this.MenuItem_LogPageDown = new ToolStripMenuItem() { Name = "MenuItem_LogPageDown" };
            this.MenuItem_LogPageDown.Click += this.MenuItem_LogPageDown_Click;
            this.contextMenuLog.Items.AddRange(new ToolStripItem[] { this.MenuAllDel, this.MenuSelDel, this.MenuItemLogCall, this.MenuItemAddToPB, this.MenuItem_LogPageUp, this.MenuItem_LogPageDown });

            this.panel_PBAndLog = new UPanel() { Name = "panel_PBAndLog", Location = new Point(280, 24), Size = new Size(420, 400) };
            this.radioCheckButton_PB = new RadioCheckButton() { Name = "radioCheckButton_PB", MyText = "PB", Location = new Point(4, 4), Size = new Size(200, 24), IsAllowUnChecked = true };
            this.radioCheckButton_PB.Click += this.radioCheckButton_PB_Click;
            this.radioCheckButton_Log = new RadioCheckButton() { Name = "radioCheckButton_Log", MyText = "Log", Location = new Point(212, 4), Size = new Size(100, 24), IsAllowUnChecked = true };
            this.radioCheckButton_Log.Click += this.radioCheckButton_Log_Click;
            this.radioCheckButton_LogTime = new RadioCheckButton() { Name = "radioCheckButton_LogTime", MyText = "Time", Location = new Point(316, 4), Size = new Size(100, 24), IsAllowUnChecked = true };
            this.radioCheckButton_LogTime.Click += this.checkedButton_LogTime_Click;
            this.uFlowLayoutPanel_PB = new UFlowLayoutPanel() { Name = "uFlowLayoutPanel_PB", Location = new Point(4, 32), Size = new Size(200, 360), OrientationHV = Orientation.Vertical, ContextMenuStrip = this.contextMenuPB };
            this.uFlowLayoutPanel_PB.IsPageDownEnabledChange += this.PB_IsPageDownEnabledChange;
            this.uFlowLayoutPanel_PB.IsPageUpEnabledChange += this.PB_IsPageUpEnabledChange;
            this.uFlowLayoutPanel_Log = new UFlowLayoutPanel() { Name = "uFlowLayoutPanel_Log", Location = new Point(212, 32), Size = new Size(204, 360), OrientationHV = Orientation.Vertical, ContextMenuStrip = this.contextMenuLog };
            this.uFlowLayoutPanel_Log.IsPageDownEnabledChange += this.Log_IsPageDownEnabledChange;
            this.uFlowLayoutPanel_Log.IsPageUpEnabledChange += this.Log_IsPageUpEnabledChange;
            this.panel_PBAndLog.Controls.AddRange(new Control[] { this.radioCheckButton_PB, this.radioCheckButton_Log, this.radioCheckButton_LogTime, this.uFlowLayoutPanel_PB, this.uFlowLayoutPanel_Log });

            this.Controls.Add(this.panel_PhoneBack);
            this.Controls.Add(this.panel_PBAndLog);
            this.BackColor = Color.FromArgb(64, 68, 75);
            this.ForeColor = Color.White;
            this.IsShowTitle = true;
            this.Name = "PhoneView";
            // Taller than the page area (380 high): the auto accept/hang buttons are reached by scrolling. Mono sets
            // the scroll bar up only in a layout after the handle is made, and nothing lays the page out then.
            this.AutoScrollMinSize = new Size(710, 430);
            this.HandleCreated += (s, e) => this.PerformLayout();
            this.Size = new Size(710 + SystemInformation.VerticalScrollBarWidth, 370);
            this.Resize += this.PhoneView_Resize;
            this.ResumeLayout(false);
        }
    }
}
