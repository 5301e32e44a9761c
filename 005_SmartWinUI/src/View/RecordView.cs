/*
 * A recording panel for a WinForms UI. The record and pause buttons send orders through
 * OrderSender and central-control messages. Status events from RPManager and DevManager then
 * decide which buttons are enabled and checked, and what record time is shown. timer_Tape spins
 * two round tape images while the device reports recording progress. timer_OutTime resends the
 * start commands when the time does not advance. Init must run before the view is used; it binds
 * the channel data and the device event handlers.
 */
namespace Smart.WinUI.View
{
    using ZenriLor;
    using static ZenriLor.SubDevice;
    using Smart.Basic;
    using Smart.Basic.Configuration;
    using Smart.Common.Lib;
    using Smart.WinUI.Properties;
    using Smart.WinUI.Service;
    using Smart.WinUI.UserControls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Timers;
    using System.Windows.Forms;
    using OrderSender = Smart.WinUI.View.ViewData.Order;

    public class RecordView : BaseView
    {
        public static string currentTime;
        private bool isButtonEnble;
        private OutputViewData outpViewData;
        /// <summary>
        /// Slot 2 of this timer's parameter objects holds a tick counter. Init sets it to 0, and
        /// every CtrlMode 5 status event resets it to 0.
        /// </summary>
        private NganTimer nt = new NganTimer(1000.0, 3);
        /// <summary>
        /// Static, so every RecordView instance shares one rotation angle. Each tape tick adds 3 to
        /// it twice.
        /// </summary>
        private static int angle = 10;
        private IContainer components;
        private PictureBox pictureBox_Tape;
        private MyTextBox myTextBox_RecordTime;
        private ToolTip toolTip1;
        private PictureBox pictureBox_TapeLoop1;
        private PictureBox pictureBox_TapeLoop2;
        private System.Windows.Forms.Timer timer_Tape;
        private LevelTrackBar levelTrackBar_RecordGain;
        private MyTextBox myTextBox_RecordGain;
        private LevelDisplay levelDisplay_RecordMeter;
        private RadioCheckButton radioCheckButton_M;
        private Panel panel_Prompt;
        private CheckedButton checkedButton_Pause;
        private CheckedButton checkedButton_Record;
        private Label label_Prompt;
        private System.Windows.Forms.Timer timer_OutTime;

        public RecordView()
        {
            this.InitializeComponent();
            // The static RecordTime holds the time snapshot from the last record click, so a new
            // instance starts by showing that value.
            this.myTextBox_RecordTime.MyText = RecordTime;
            // Clips both tape loops to a circle, so the rotated drawing in RotateFormCenter shows
            // as a round reel.
            this.GetPictureBoxEllipse(this.pictureBox_TapeLoop1);
            this.GetPictureBoxEllipse(this.pictureBox_TapeLoop2);
            // A software version change re-runs Init through ModuleConfig_SoftVersionChanged.
            BasicConfig.ModuleConfig.SoftVersionChanged += new EventHandler(this.ModuleConfig_SoftVersionChanged);
        }

        public override void Init()
        {
            // Removing the device handlers first means repeated Init calls leave each handler
            // subscribed only once. Removing a handler that was never added does nothing.
            this.UnBinding();
            float[] dividedPoints = new float[] { -60f, -48f, -36f, -24f, -12f, 0f, 12f, 24f };
            this.radioCheckButton_M.IsAllowUnChecked = true;
            this.levelDisplay_RecordMeter.DividedPoints = dividedPoints;
            // 0x4b0 is 1200. These points run from -7200 to 1200, which is 100 times the
            // designer's MinValue -72 and MaxValue 12, in line with its ValueDecimalOffset of 2.
            this.levelTrackBar_RecordGain.DividedPoints = new int[] { -7200, -3600, -1200, -800, -400, 0, 400, 800, 0x4b0 };
            // Binds the last output channel: OutChnnNum 4 gives index 3.
            this.OutpViewData = ViewDataService.GetViewData<Smart.WinUI.View.OutputViewData>(((int) BasicConfig.ModuleInfo.OutChnnNum) - 1);
            if (!this.checkedButton_Record.Checked)
            {
                this.IsButtonEnble = false;
            }
            else
            {
                this.IsButtonEnble = true;
            }

            // If a recording is running when playback is clicked elsewhere, recordEnd is sent
            // before play. The UI is then reset and the prompt cleared.
            PlayView.PlayClick += delegate()
            {
                if (this.checkedButton_Record.Checked)
                {
                    this.checkedButton_Record.Checked = false;
                    OrderSender.Send(OrderSender.GetOrder(OrderSender.SendOrder.recordEnd));
                    OrderSender.Send(OrderSender.GetOrder(OrderSender.SendOrder.play));
                }
                this.ResetAll();
                this.panel_Prompt.Enabled = true;

                this.label_Prompt.Visible = false;
            };

            //主界面录音静音点击
            MainForm.RecordMuteClick += delegate(NotifyValue<bool> isSysMute)
            {
                this.radioCheckButton_M.Value = isSysMute;
            };

            this.Binding();
            // The keep-alive timer stays disabled here. Only a CtrlMode 5 status in
            // RPManager_StatusChanged turns it on.
            this.nt.Elapsed += new ElapsedEventHandler(this.KeepAliveTimeOut);
            this.nt.Enabled = false;
            this.nt.SetParamObject(2, 0);
        }

        /// <summary>
        /// Counts elapsed ticks in slot 2 and stops the tape animation once the count reaches 3.
        /// Starting from a reset to 0, the ticks take it to 1, 2 and 3, and the fourth tick
        /// disables both timers. Regular CtrlMode 5 events reset the count, so the animation only
        /// stops when they stop arriving.
        /// </summary>
        private void KeepAliveTimeOut(object sender, EventArgs e)
        {
            NganTimer timer = (NganTimer) sender;
            int paramObject = (int) timer.GetParamObject(2);
            if (paramObject >= 3)
            {
                this.timer_Tape.Enabled = false;
                this.nt.Enabled = false;
            }
            else
            {
                paramObject++;
                timer.SetParamObject(2, paramObject);
            }
        }

        /// <summary>
        /// Write-only. Pause follows this value only while the "preparing" prompt is hidden, so a
        /// pending start keeps pause disabled. The time box becomes read-only when this is false.
        /// </summary>
        public bool IsButtonEnble
        {
            set
            {
                this.isButtonEnble = value;
                if (!this.label_Prompt.Visible)
                {
                    this.checkedButton_Pause.Enabled = this.isButtonEnble;
                }
                this.myTextBox_RecordTime.ReadOnly = !this.isButtonEnble;
            }
        }

        public OutputViewData OutpViewData
        {
            get
            {
                return this.outpViewData;
            }
            // Stores the new channel data and pushes its values into the gain, mute and meter
            // controls.
            set
            {
                this.UnBindEvent();
                this.outpViewData = value;
                this.UpdateParam();
            }
        }
        private void UnBindEvent()
        {
            OutputViewData outpViewData = this.OutpViewData;
        }

        private void UpdateParam()
        {
            // A null channel leaves the controls untouched and subscribes nothing.
            if (this.outpViewData != null)
            {
                this.levelTrackBar_RecordGain.Value = this.outpViewData.ChanGain;
                this.radioCheckButton_M.Value = this.outpViewData.Mute;
                this.myTextBox_RecordGain.Value = this.outpViewData.ChanGain;
                this.levelDisplay_RecordMeter.Value = this.outpViewData.MeterValue;
                this.outpViewData.Mute.PropertyChanged += new PropertyChangedEventHandler(this.Mute_PropertyChanged);
            }
        }

        private void Mute_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Logs the channel number and its new mute value to the console.
            Console.WriteLine("通道{0}，静音设置为{1}", this.outpViewData.ChanNumber, this.outpViewData.Mute.Value);
        }

        private void ChanGain_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // 有效值改变
            outpViewData.ValidChanGain.Value = levelTrackBar_RecordGain.CurrentValidValue;
        }
        /// <summary>
        /// 软件版本改变
        /// </summary>
        private void ModuleConfig_SoftVersionChanged(object sender, EventArgs e)
        {
            this.Init();
        }
        private void checkedButton_Record_Click(object sender, EventArgs e)
        {
            // Blocks the UI thread for 150 ms before any order is sent.
            System.Threading.Thread.Sleep(150);
            // The mode change and microphone orders are sent on every click, both when starting
            // and when stopping.
            this.SearchSend(OrderSender.GetOrder(OrderSender.SendOrder.changeRECMode));
            OrderSender.Send(OrderSender.GetOrder(OrderSender.SendOrder.openMIC));
            // Checked is read as the button's new state.
            if (this.checkedButton_Record.Checked)
            {
                // Pause still disabled means the device has not yet confirmed recording. The
                // prompt appears and the panel is locked until timer_Tape_Tick sees progress.
                if (this.checkedButton_Pause.Enabled == false)
                {
                    this.label_Prompt.Visible = true;
                    this.panel_Prompt.Enabled = false;
                }

                OrderSender.Send(OrderSender.GetOrder(OrderSender.SendOrder.@record));
                OrderSender.Send(OrderSender.GetOrder(OrderSender.SendOrder.recordTimeOpen));
                // In this file, message code 7 goes with record start, 8 with pause, 9 with
                // continue and 10 with end.
                ZenriLor.InformUI.SendCenControlCmdMessage(65533, 7, 0, null);
                this.IsButtonEnble = true;
                RecordClick?.Invoke();
            }
            else
            {
                this.label_Prompt.Visible = false;
                OrderSender.Send(OrderSender.GetOrder(OrderSender.SendOrder.recordEnd));
                ZenriLor.InformUI.SendCenControlCmdMessage(65533, 10, 0, null);
            }
            // Snapshots the shown time and arms the 8000 ms check in timer_OutTime_Tick, which
            // compares against this snapshot.
            RecordTime = this.myTextBox_RecordTime.MyText;
            this.timer_OutTime.Enabled = true;
        }

        private void checkedButton_Pause_Click(object sender, EventArgs e)
        {
            // The paired order and message code follow the pause button's new checked state.
            if (this.checkedButton_Pause.Checked)
            {
                OrderSender.Send(OrderSender.GetOrder(OrderSender.SendOrder.recordPause));
                ZenriLor.InformUI.SendCenControlCmdMessage(65533, 8, 0, null);
            }
            else
            {
                OrderSender.Send(OrderSender.GetOrder(OrderSender.SendOrder.continueRecord));
                ZenriLor.InformUI.SendCenControlCmdMessage(65533, 9, 0, null);
            }
        }

        public void SearchSend(string str)
        {
            OrderSender.Send(str);
        }

        /// <summary>
        /// Draws a copy of pb.Image rotated by angle degrees about its own centre, straight onto
        /// the control surface through CreateGraphics. For a 20x20 box and a 16x16 image, the
        /// centre is (10,10) and the image is drawn at (2,2). Translating to the centre, rotating,
        /// then translating back makes the rotation pivot there. The box's next normal repaint
        /// draws the unrotated image.
        /// </summary>
        private void RotateFormCenter(PictureBox pb, float angle)
        {
            Graphics g = pb.CreateGraphics();
            Bitmap oImage = new Bitmap(pb.Image);
            Rectangle rect = new Rectangle(0, 0, pb.Width, pb.Height);
            PointF m_Center = new PointF((float)(rect.Width / 2), (float)(rect.Height / 2));
            float x = 0f;
            float y = 0f;
            x = m_Center.X - (float)(oImage.Width / 2);
            y = m_Center.Y - (float)(oImage.Height / 2);
            RectangleF rectangle = new RectangleF(x, y, (float)oImage.Width, (float)oImage.Height);
            PointF point = new PointF(rectangle.X + (rectangle.Width / 2f), rectangle.Y + (rectangle.Height / 2f));
            g.TranslateTransform(point.X, point.Y);
            g.RotateTransform(angle);
            g.TranslateTransform(-point.X, -point.Y);
            g.DrawImage(oImage, rectangle);
            g.Dispose();
            oImage.Dispose();
        }

        public void GetPictureBoxEllipse(PictureBox pb)
        {
            GraphicsPath path = new GraphicsPath();
            // Uses the client size at call time; a later resize does not update the region.
            path.AddEllipse(pb.ClientRectangle);
            Region region = new Region(path);
            pb.Region = region;
        }

        private void timer_Tape_Tick(object sender, EventArgs e)
        {
            // Runs every 20 ms. It animates only while recording is checked and not paused, and
            // the device reports state 0 with Cur_second above 0. Each tick turns loop 1 to
            // angle+3 and loop 2 to angle+6, so each loop advances 6 degrees per tick. This is
            // also where the "preparing" prompt clears and pause becomes usable.
            if (this.checkedButton_Record.Checked && !this.checkedButton_Pause.Checked && ((RPManager.CurrentRec != null) && ((RPManager.CurrentRec.RPInfos.Cur_second > 0) && (RPManager.CurrentRec.RPInfos.CurStaus == 0))))
            {
                this.RotateFormCenter(this.pictureBox_TapeLoop1, angle += 3);
                this.RotateFormCenter(this.pictureBox_TapeLoop2, angle += 3);
                this.panel_Prompt.Enabled = true;
                this.checkedButton_Pause.Enabled = true;
                this.label_Prompt.Visible = false;
            }
        }

        #region 播放
        private void Binding()
        {
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(this.DevManager_DeviceLogoff);
            RPManager.StatusChanged += new EventHandler<NetEventArgs>(this.RPManager_StatusChanged);
            RPManager.GetStatused += new EventHandler<NetEventArgs>(this.RPManager_GetStatused);
            RPManager.SetStatused += new EventHandler<NetEventArgs>(this.RPManager_SetStatused);
        }

        private void UnBinding()
        {
            DevManager.DeviceLogoff -= new EventHandler<NetEventArgs>(this.DevManager_DeviceLogoff);
            RPManager.StatusChanged -= new EventHandler<NetEventArgs>(this.RPManager_StatusChanged);
            RPManager.GetStatused -= new EventHandler<NetEventArgs>(this.RPManager_GetStatused);
            RPManager.SetStatused -= new EventHandler<NetEventArgs>(this.RPManager_SetStatused);
        }

        public void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // Once the device logs off, recording is disabled until a later status event enables
            // it again.
            this.IsButtonEnble = false;
            this.checkedButton_Record.Enabled = false;
            this.ResetAll();
        }
        /// <summary>
        /// 获取到播放状态
        /// </summary>
        private void RPManager_GetStatused(object sender, NetEventArgs e)
        {
            this.SetPlayTime(sender, e);
        }
        /// <summary>
        /// Reads the state from RPManager.CurrentRec instead of e, so RPManager_SetStatused can
        /// call it with null arguments. Modes 0 to 3 disable recording and reset the view. Mode 4
        /// enables it but clears the time and unchecks record. Modes 5 and 6 pass the status on.
        /// Any other mode only reaches OperateByRight.
        /// </summary>
        private void RPManager_StatusChanged(object sender, NetEventArgs e)
        {
            if (RPManager.CurrentRec != null)
            {
                RPInfo_t info;
                info = RPManager.CurrentRec.RPInfos;
                switch (info.CtrlMode)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                        this.SetButtonEnable(info, false);
                        this.IsButtonEnble = false;
                        this.ResetAll();
                        break;

                    case 4:
                        this.SetButtonEnable(info, true);
                        this.myTextBox_RecordTime.MyText = "00:00:00";
                        this.checkedButton_Record.Checked = false;
                        this.IsButtonEnble = false;
                        break;

                    case 6:
                        this.SetButtonEnable(info, true);
                        this.RecordStatusChanged((CtrlMode)6, info.CurStaus);
                        break;

                    case 5:
                        this.RecordStatusChanged((CtrlMode)5, info.CurStaus);
                        // Re-arms the keep-alive count so the tape animation keeps running while
                        // mode 5 reports arrive.
                        this.nt.Enabled = true;
                        this.nt.SetParamObject(2, 0);
                        this.SetButtonEnable(info, true);
                        break;
                }
                // Acts on the view's direct children, which include panel_Prompt but not the two
                // buttons inside it.
                this.OperateByRight();
            }
        }

        /// <summary>
        /// Only mode 5 reacts to status 0 (running) and status 1 (paused). Status 2 stops in either
        /// mode, and the time is zeroed only outside mode 5. Other status values change nothing.
        /// </summary>
        private void RecordStatusChanged(CtrlMode cm, int status)
        {
            switch (status)
            {
                case 0:
                    if (((int)cm) == 5)
                    {
                        this.IsButtonEnble = true;
                        this.checkedButton_Record.Enabled = true;
                        this.checkedButton_Record.Checked = true;
                        this.checkedButton_Pause.Checked = false;
                        this.timer_Tape.Enabled = true;
                    }
                    break;

                case 1:
                    if (((int)cm) == 5)
                    {
                        this.checkedButton_Pause.Enabled = true;
                        this.checkedButton_Record.Checked = true;
                        this.checkedButton_Pause.Checked = true;
                    }
                    break;

                case 2:
                    if (((int)cm) != 5)
                    {
                        this.myTextBox_RecordTime.MyText = "00:00:00";
                        this.checkedButton_Record.Checked = false;
                        this.IsButtonEnble = false;

                    }
                    else
                    {
                        this.checkedButton_Record.Checked = false;
                        this.IsButtonEnble = false;
                    }
                    break;
            }
        }

        private void SetPlayTime(object sender, NetEventArgs e)
        {
            // e.obj is cast to RPInfo_t, and the time text changes only for mode 5 with status 0.
            // Hour, minute and second are each converted by GetIntToString and joined with colons.
            if (e != null)
            {
                RPInfo_t obj = (RPInfo_t)e.obj;
                if (obj.CtrlMode == 5 && obj.CurStaus == 0)
                {
                    this.myTextBox_RecordTime.MyText = string.Concat(new object[] { OrderSender.GetIntToString(obj.Cur_hour), ":", OrderSender.GetIntToString(obj.Cur_min), ":", OrderSender.GetIntToString(obj.Cur_second) });
                }
            }
        }
        private void RPManager_SetStatused(object sender, NetEventArgs e)
        {
            if (RPManager.CurrentRec != null)
            {
                this.SetPlayTime(sender, e);
                // A disabled record button or a zero Count forces the time box to read-only and
                // pause off before the status is re-evaluated.
                if (!this.checkedButton_Record.Enabled)
                {
                    this.IsButtonEnble = false;
                }
                if (RPManager.CurrentRec.RPInfos.Count == 0)
                {
                    this.IsButtonEnble = false;
                }
                this.RPManager_StatusChanged(null, null);
            }
        }
        /// <summary>
        /// rec is not read; only the record button's Enabled changes.
        /// </summary>
        private void SetButtonEnable(RPInfo_t rec, bool isEnable)
        {
            this.checkedButton_Record.Enabled = isEnable;
        }
        #endregion

        private void ResetAll()
        {
            this.checkedButton_Record.Checked = false;
            this.checkedButton_Pause.Checked = false;
            this.checkedButton_Pause.Enabled = false;
            this.label_Prompt.Visible = false;
            this.myTextBox_RecordTime.MyText = "00:00:00";
        }
        /// <summary>
        /// Static and shared by every instance. It starts at zero time and is overwritten on each
        /// record click.
        /// </summary>
        public static string RecordTime = "00:00:00";

        private void timer_OutTime_Tick(object sender, EventArgs e)
        {
            // Fires 8000 ms after a record click. If the time still equals the snapshot or zero,
            // and recording is checked but unconfirmed, the start commands and prompt are sent
            // again. The timer stays on to check 8 s later. In every other case the timer switches
            // itself off: after a stop click, for example, the first tick finds record unchecked
            // and ends there.
            if (this.myTextBox_RecordTime.MyText == RecordTime || this.myTextBox_RecordTime.MyText == "00:00:00")
            {
                if (this.checkedButton_Record.Checked && this.checkedButton_Pause.Enabled == false)
                {
                    OrderSender.Send(OrderSender.GetOrder(OrderSender.SendOrder.@record));
                    OrderSender.Send(OrderSender.GetOrder(OrderSender.SendOrder.recordTimeOpen));
                    ZenriLor.InformUI.SendCenControlCmdMessage(65533, 7, 0, null);

                    this.IsButtonEnble = true;
                    RecordClick?.Invoke();
                    this.label_Prompt.Visible = true;
                    this.panel_Prompt.Enabled = false;
                }
                else
                {
                    this.timer_OutTime.Enabled = false;
                }
            }
            else
            {
                this.timer_OutTime.Enabled = false;
            }
        }

        /// <summary>
        /// While connected, children are enabled only for a UserType whose integer value is 2 or
        /// less. While disconnected, all children are enabled.
        /// </summary>
        public override void OperateByRight()
        {
            this.Enabled = true;
            if (DevManager.ConnState)
            {
                foreach (Control control in Controls)
                {
                    EnableCtrl(control, (int)UserInfoManager.CurrentUser.UserType <= 2);
                }
            }
            else
            {
                foreach (Control control in Controls)
                {
                    EnableCtrl(control, true);
                }
            }
        }
        /// <summary>
        /// 根据权限设置控件是否可用
        /// </summary>
        /// <param name="ctrl">控件</param>
        /// <param name="enable">是否可用</param>
        public void EnableCtrl(Control ctrl, bool enable)
        {
            ctrl.Enabled = enable;
        }
        public delegate void Record_Click();
        /// <summary>
        /// Static, so handlers receive the start from any instance. It is raised both on a record
        /// click and on each resend from timer_OutTime_Tick.
        /// </summary>
        public static event Record_Click RecordClick;

        protected override void Dispose(bool disposing)
        {
            // components owns the tooltip and both WinForms timers, so disposing it stops them.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both buttons start disabled inside panel_Prompt, so disabling the panel blocks them
        /// together. timer_Tape starts enabled at 20 ms, and timer_OutTime starts off at 8000 ms.
        /// The DividedPoints set here are replaced by Init.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordView));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.checkedButton_Pause = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Record = new Smart.WinUI.UserControls.CheckedButton();
            this.timer_Tape = new System.Windows.Forms.Timer(this.components);
            this.pictureBox_TapeLoop2 = new System.Windows.Forms.PictureBox();
            this.pictureBox_TapeLoop1 = new System.Windows.Forms.PictureBox();
            this.myTextBox_RecordTime = new Smart.WinUI.UserControls.MyTextBox();
            this.pictureBox_Tape = new System.Windows.Forms.PictureBox();
            this.levelTrackBar_RecordGain = new Smart.WinUI.UserControls.LevelTrackBar();
            this.myTextBox_RecordGain = new Smart.WinUI.UserControls.MyTextBox();
            this.levelDisplay_RecordMeter = new Smart.WinUI.UserControls.LevelDisplay();
            this.radioCheckButton_M = new Smart.WinUI.UserControls.RadioCheckButton();
            this.panel_Prompt = new System.Windows.Forms.Panel();
            this.label_Prompt = new System.Windows.Forms.Label();
            this.timer_OutTime = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TapeLoop2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TapeLoop1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Tape)).BeginInit();
            this.panel_Prompt.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkedButton_Pause
            // 
            this.checkedButton_Pause.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Pause.Checked = false;
            this.checkedButton_Pause.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Pause.CheckedBackPic")));
            this.checkedButton_Pause.CheckText = null;
            this.checkedButton_Pause.ControlID = ((ushort)(0));
            this.checkedButton_Pause.Enabled = false;
            this.checkedButton_Pause.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Pause.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Pause.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Pause.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Pause.IsAutoSpiltStretchGB = true;
            this.checkedButton_Pause.IsExternalPaint = false;
            this.checkedButton_Pause.IsSetp = false;
            this.checkedButton_Pause.LinkControlID = ((ushort)(0));
            this.checkedButton_Pause.Location = new System.Drawing.Point(63, 13);
            this.checkedButton_Pause.MyText = "";
            this.checkedButton_Pause.Name = "checkedButton_Pause";
            this.checkedButton_Pause.Size = new System.Drawing.Size(30, 23);
            this.checkedButton_Pause.TabIndex = 10;
            this.checkedButton_Pause.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Pause.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.toolTip1.SetToolTip(this.checkedButton_Pause, "暂停/继续");
            this.checkedButton_Pause.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Pause.UnCheckedBackPic")));
            this.checkedButton_Pause.UnCheckText = null;
            this.checkedButton_Pause.UnEnablePic = null;
            this.checkedButton_Pause.Click += new System.EventHandler(this.checkedButton_Pause_Click);
            // 
            // checkedButton_Record
            // 
            this.checkedButton_Record.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Record.Checked = false;
            this.checkedButton_Record.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Record.CheckedBackPic")));
            this.checkedButton_Record.CheckText = null;
            this.checkedButton_Record.ControlID = ((ushort)(0));
            this.checkedButton_Record.Enabled = false;
            this.checkedButton_Record.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Record.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Record.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Record.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Record.IsAutoSpiltStretchGB = true;
            this.checkedButton_Record.IsExternalPaint = false;
            this.checkedButton_Record.IsSetp = false;
            this.checkedButton_Record.LinkControlID = ((ushort)(0));
            this.checkedButton_Record.Location = new System.Drawing.Point(14, 13);
            this.checkedButton_Record.MyText = "";
            this.checkedButton_Record.Name = "checkedButton_Record";
            this.checkedButton_Record.Size = new System.Drawing.Size(30, 23);
            this.checkedButton_Record.TabIndex = 9;
            this.checkedButton_Record.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Record.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.toolTip1.SetToolTip(this.checkedButton_Record, "录音/停止");
            this.checkedButton_Record.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Record.UnCheckedBackPic")));
            this.checkedButton_Record.UnCheckText = null;
            this.checkedButton_Record.UnEnablePic = null;
            this.checkedButton_Record.Click += new System.EventHandler(this.checkedButton_Record_Click);
            // 
            // timer_Tape
            // 
            this.timer_Tape.Enabled = true;
            this.timer_Tape.Interval = 20;
            this.timer_Tape.Tick += new System.EventHandler(this.timer_Tape_Tick);
            // 
            // pictureBox_TapeLoop2
            // 
            this.pictureBox_TapeLoop2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_TapeLoop2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_TapeLoop2.Image")));
            this.pictureBox_TapeLoop2.Location = new System.Drawing.Point(211, 157);
            this.pictureBox_TapeLoop2.Name = "pictureBox_TapeLoop2";
            this.pictureBox_TapeLoop2.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_TapeLoop2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_TapeLoop2.TabIndex = 8;
            this.pictureBox_TapeLoop2.TabStop = false;
            // 
            // pictureBox_TapeLoop1
            // 
            this.pictureBox_TapeLoop1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_TapeLoop1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_TapeLoop1.Image")));
            this.pictureBox_TapeLoop1.Location = new System.Drawing.Point(162, 157);
            this.pictureBox_TapeLoop1.Name = "pictureBox_TapeLoop1";
            this.pictureBox_TapeLoop1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_TapeLoop1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_TapeLoop1.TabIndex = 7;
            this.pictureBox_TapeLoop1.TabStop = false;
            // 
            // myTextBox_RecordTime
            // 
            this.myTextBox_RecordTime.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_RecordTime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_RecordTime.BackgroundImage")));
            this.myTextBox_RecordTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.myTextBox_RecordTime.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_RecordTime.BackImage")));
            this.myTextBox_RecordTime.ControlID = ((ushort)(0));
            this.myTextBox_RecordTime.CurrentValue = null;
            this.myTextBox_RecordTime.DecimalOffset = 0;
            this.myTextBox_RecordTime.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_RecordTime.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.myTextBox_RecordTime.ForeColor = System.Drawing.Color.White;
            this.myTextBox_RecordTime.IsExternalPaint = false;
            this.myTextBox_RecordTime.IsNumberText = true;
            this.myTextBox_RecordTime.IsSetp = false;
            this.myTextBox_RecordTime.LinkControlID = ((ushort)(0));
            this.myTextBox_RecordTime.Location = new System.Drawing.Point(145, 80);
            this.myTextBox_RecordTime.MaxLength = 0;
            this.myTextBox_RecordTime.MyText = "";
            this.myTextBox_RecordTime.Name = "myTextBox_RecordTime";
            this.myTextBox_RecordTime.ReadOnly = false;
            this.myTextBox_RecordTime.SelectionLength = 0;
            this.myTextBox_RecordTime.SelectionStart = 0;
            this.myTextBox_RecordTime.Size = new System.Drawing.Size(100, 30);
            this.myTextBox_RecordTime.TabIndex = 5;
            this.myTextBox_RecordTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pictureBox_Tape
            // 
            this.pictureBox_Tape.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Tape.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox_Tape.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_Tape.Image")));
            this.pictureBox_Tape.InitialImage = null;
            this.pictureBox_Tape.Location = new System.Drawing.Point(128, 125);
            this.pictureBox_Tape.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_Tape.Name = "pictureBox_Tape";
            this.pictureBox_Tape.Size = new System.Drawing.Size(141, 95);
            this.pictureBox_Tape.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_Tape.TabIndex = 1;
            this.pictureBox_Tape.TabStop = false;
            // 
            // levelTrackBar_RecordGain
            // 
            this.levelTrackBar_RecordGain.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_RecordGain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_RecordGain.BackImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_RecordGain.BackImage")));
            this.levelTrackBar_RecordGain.ButtonImage = ((System.Drawing.Image)(Smart.WinUI.Properties.Resources.Track_VerticalBtn));
            this.levelTrackBar_RecordGain.CausesValidation = false;
            this.levelTrackBar_RecordGain.ControlID = ((ushort)(0));
            this.levelTrackBar_RecordGain.CurrentValidValue = 0;
            this.levelTrackBar_RecordGain.CurrentValue = 0;
            this.levelTrackBar_RecordGain.DividedPoints = new int[] {
        -72,
        12};
            this.levelTrackBar_RecordGain.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_RecordGain.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelTrackBar_RecordGain.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_RecordGain.IsButtonRec = false;
            this.levelTrackBar_RecordGain.IsExternalPaint = false;
            this.levelTrackBar_RecordGain.IsOnButtonLocation = false;
            this.levelTrackBar_RecordGain.IsSetp = false;
            this.levelTrackBar_RecordGain.IsShowGroupPoint = false;
            this.levelTrackBar_RecordGain.LinkControlID = ((ushort)(0));
            this.levelTrackBar_RecordGain.Location = new System.Drawing.Point(23, 80);
            this.levelTrackBar_RecordGain.MarkAlign = Smart.Common.Lib.MarkAlign.Less;
            this.levelTrackBar_RecordGain.MarkWidth = 20;
            this.levelTrackBar_RecordGain.MaxValue = 12;
            this.levelTrackBar_RecordGain.MinValue = -72;
            this.levelTrackBar_RecordGain.MyText = "";
            this.levelTrackBar_RecordGain.Name = "levelTrackBar_RecordGain";
            this.levelTrackBar_RecordGain.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_RecordGain.Size = new System.Drawing.Size(36, 150);
            this.levelTrackBar_RecordGain.TabIndex = 9;
            this.levelTrackBar_RecordGain.ValueDecimalOffset = 2;
            // 
            // myTextBox_RecordGain
            // 
            this.myTextBox_RecordGain.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_RecordGain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_RecordGain.BackgroundImage")));
            this.myTextBox_RecordGain.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_RecordGain.BackImage")));
            this.myTextBox_RecordGain.ControlID = ((ushort)(0));
            this.myTextBox_RecordGain.CurrentValue = null;
            this.myTextBox_RecordGain.DecimalOffset = 1;
            this.myTextBox_RecordGain.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_RecordGain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_RecordGain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_RecordGain.IsExternalPaint = false;
            this.myTextBox_RecordGain.IsNumberText = true;
            this.myTextBox_RecordGain.IsSetp = false;
            this.myTextBox_RecordGain.LinkControlID = ((ushort)(0));
            this.myTextBox_RecordGain.Location = new System.Drawing.Point(12, 242);
            this.myTextBox_RecordGain.MaxLength = 0;
            this.myTextBox_RecordGain.MyText = "";
            this.myTextBox_RecordGain.Name = "myTextBox_RecordGain";
            this.myTextBox_RecordGain.ReadOnly = false;
            this.myTextBox_RecordGain.SelectionLength = 0;
            this.myTextBox_RecordGain.SelectionStart = 0;
            this.myTextBox_RecordGain.Size = new System.Drawing.Size(40, 17);
            this.myTextBox_RecordGain.TabIndex = 11;
            this.myTextBox_RecordGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelDisplay_RecordMeter
            // 
            this.levelDisplay_RecordMeter.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_RecordMeter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_RecordMeter.ControlID = ((ushort)(0));
            this.levelDisplay_RecordMeter.CurrentValue = -48F;
            this.levelDisplay_RecordMeter.DividedPoints = new float[] {
        -60F,
        24F};
            this.levelDisplay_RecordMeter.DownToUpImage = ((System.Drawing.Image)(Smart.WinUI.Properties.Resources.Level_DownToUp));
            this.levelDisplay_RecordMeter.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_RecordMeter.Font = new System.Drawing.Font("微软雅黑", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelDisplay_RecordMeter.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_RecordMeter.IsExternalPaint = false;
            this.levelDisplay_RecordMeter.IsSetp = false;
            this.levelDisplay_RecordMeter.IsUpToDown = false;
            this.levelDisplay_RecordMeter.LinkControlID = ((ushort)(0));
            this.levelDisplay_RecordMeter.Location = new System.Drawing.Point(61, 80);
            this.levelDisplay_RecordMeter.MarkAlign = Smart.Common.Lib.MarkAlign.Less;
            this.levelDisplay_RecordMeter.MarkWidth = 20;
            this.levelDisplay_RecordMeter.MaxValue = 24F;
            this.levelDisplay_RecordMeter.MeterBackImage = ((System.Drawing.Image)(Smart.WinUI.Properties.Resources.Level_Display_Bg));
            this.levelDisplay_RecordMeter.MinValue = -60F;
            this.levelDisplay_RecordMeter.MyText = "";
            this.levelDisplay_RecordMeter.Name = "levelDisplay_RecordMeter";
            this.levelDisplay_RecordMeter.Size = new System.Drawing.Size(41, 150);
            this.levelDisplay_RecordMeter.TabIndex = 10;
            this.levelDisplay_RecordMeter.UpToDownImage = ((System.Drawing.Image)(Smart.WinUI.Properties.Resources.Level_UpToDown));
            this.levelDisplay_RecordMeter.ValueDecimalOffset = 0;
            // 
            // radioCheckButton_M
            // 
            this.radioCheckButton_M.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_M.Checked = false;
            this.radioCheckButton_M.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_M.CheckedBackPic")));
            this.radioCheckButton_M.CheckText = null;
            this.radioCheckButton_M.ControlID = ((ushort)(0));
            this.radioCheckButton_M.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_M.DesiredValue = null;
            this.radioCheckButton_M.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_M.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_M.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_M.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_M.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_M.IsExternalPaint = false;
            this.radioCheckButton_M.IsSetp = false;
            this.radioCheckButton_M.LinkControlID = ((ushort)(0));
            this.radioCheckButton_M.Location = new System.Drawing.Point(56, 241);
            this.radioCheckButton_M.MyText = "静音";
            this.radioCheckButton_M.Name = "radioCheckButton_M";
            this.radioCheckButton_M.Size = new System.Drawing.Size(40, 20);
            this.radioCheckButton_M.TabIndex = 18;
            this.radioCheckButton_M.TabStop = false;
            this.radioCheckButton_M.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_M.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_M.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_M.UnCheckedBackPic")));
            this.radioCheckButton_M.UnCheckText = null;
            this.radioCheckButton_M.UnEnablePic = null;
            // 
            // panel_Prompt
            // 
            this.panel_Prompt.Controls.Add(this.checkedButton_Pause);
            this.panel_Prompt.Controls.Add(this.checkedButton_Record);
            this.panel_Prompt.Location = new System.Drawing.Point(145, 221);
            this.panel_Prompt.Name = "panel_Prompt";
            this.panel_Prompt.Size = new System.Drawing.Size(107, 48);
            this.panel_Prompt.TabIndex = 20;
            // 
            // label_Prompt
            // 
            this.label_Prompt.AutoSize = true;
            this.label_Prompt.Location = new System.Drawing.Point(82, 303);
            this.label_Prompt.Name = "label_Prompt";
            this.label_Prompt.Size = new System.Drawing.Size(101, 17);
            this.label_Prompt.TabIndex = 21;
            this.label_Prompt.Text = "正在准备录音. . . ";
            this.label_Prompt.Visible = false;
            // 
            // timer_OutTime
            // 
            this.timer_OutTime.Interval = 8000;
            this.timer_OutTime.Tick += new System.EventHandler(this.timer_OutTime_Tick);
            // 
            // RecordView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.Controls.Add(this.label_Prompt);
            this.Controls.Add(this.panel_Prompt);
            this.Controls.Add(this.radioCheckButton_M);
            this.Controls.Add(this.levelTrackBar_RecordGain);
            this.Controls.Add(this.myTextBox_RecordGain);
            this.Controls.Add(this.levelDisplay_RecordMeter);
            this.Controls.Add(this.pictureBox_TapeLoop2);
            this.Controls.Add(this.pictureBox_TapeLoop1);
            this.Controls.Add(this.myTextBox_RecordTime);
            this.Controls.Add(this.pictureBox_Tape);
            this.IsShowTitle = true;
            this.Name = "RecordView";
            this.Size = new System.Drawing.Size(292, 365);
            this.Title = "录音";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TapeLoop2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TapeLoop1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Tape)).EndInit();
            this.panel_Prompt.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
