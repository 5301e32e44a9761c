/*
 * Drives the music-playback panel of a device in two ways at once. Over the shared serial port it
 * sends hex command frames through Order and parses the hex text it reads back. Over the network
 * it calls Interface.ProcessMP3Set and reacts to RPManager and DevManager events. Serial bytes
 * arrive on sp_DataReceived, are turned into a space-separated hex string and handed to the UI
 * thread, where DealData splits them into play, mode/volume and record parsers that update labels,
 * the progress bar and static fields. SearchSend sends a query and reads its reply at once, and
 * the replies can trigger further queries. Network status events go through SetPlayTime and
 * RPManager_StatusChanged to set button states. File-list events page the USB file names into a
 * DataTable bound to the grid.
 */
using ZenriLor;
using static ZenriLor.Protocal;
using Smart.Basic;
using Smart.Common.Lib;
using Smart.WinUI.Lib;
using Smart.WinUI.View.ViewData;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Smart.WinUI.View
{
    public partial class PlayView : BaseView
    {
        #region 变量定义
        /// <summary>
        /// Signature of the static PlayClick event; handlers take no arguments.
        /// </summary>
        public delegate void Play_Click();
        /// <summary>
        /// Static event raised from the play button's play paths (resume and fresh start), but not
        /// when a track number is set instead. Being static, subscribers stay attached across every
        /// PlayView instance.
        /// </summary>
        public static event Play_Click PlayClick;

        /// <summary>
        /// Despite its name, holds the last non-empty hex text read by sp_DataReceived, such as "05
        /// FA 04 01 ... ". It is static, so every instance shares it.
        /// </summary>
        public static string currentTime;
        /// <summary>
        /// The received text from the total-time marker onward, kept by both total-time parsers.
        /// </summary>
        public static string allTime;
        /// <summary>
        /// Track length in minutes from the last total-time frame. Display reads this together with
        /// allSecond to scale the progress bar for later progress frames.
        /// </summary>
        public static int allMinute;
        public static int allSecond;
        /// <summary>
        /// Backing field of the set-only IsButtonEnble property.
        /// </summary>
        private bool isButtonEnble;//播放界面按钮使能
        private int volTemp;//暂存声音大小，用于恢复静音
        /// <summary>
        /// Current position in seconds computed by Display.
        /// </summary>
        private int thistime;
        /// <summary>
        /// Table with a single FileName column that Binding recreates on each Init. The file-list
        /// handlers fill it and bind the grid to it.
        /// </summary>
        private DataTable dtData;//绑定
        /// <summary>
        /// Empty placeholder list bound to the grid until a file list arrives, and again after a
        /// full reset.
        /// </summary>
        private BindingList<Mp3FileName> fileName = new BindingList<Mp3FileName>();
        /// <summary>
        /// Field that keeps the trimmed file name between loop passes in RPManager_SetFileList.
        /// </summary>
        private string FileName;

        /// <summary>
        /// Track length in seconds (minutes * 60 + seconds) from the latest network status.
        /// </summary>
        private int AllTime;
        /// <summary>
        /// Playback position in seconds from the latest network status; SetPlayTime moves the bar
        /// only while it is not past AllTime.
        /// </summary>
        private int CurrentTime;
        #endregion

        /// <summary>
        /// Builds the controls and hooks the serial handler once per instance, because the port is
        /// static and every instance adds its own handler.
        /// </summary>
        public PlayView()
        {
            // Must run first so the controls exist before any handler can touch them.
            InitializeComponent();
            // Cross-thread checks are switched off for every control, because System.Timers handlers
            // (RecordView's keep-alive timer among them) write to controls off the UI thread.
            Control.CheckForIllegalCrossThreadCalls = false;

            // This subscribes on the shared static port. The handler reads on the serial thread and
            // hands the parsing, which updates controls, to the UI thread.
            CommandView.sp.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(sp_DataReceived);
        }

        #region View继承方法
        //页面初始化
        public override void Init()
        {
            // Removes the handlers before Binding adds them again, so calling Init more than once
            // leaves each network handler subscribed only once.
            UnBinding();
            // When connected, asks the device for its status; the reply comes back through the
            // RPManager events hooked below.
            if (DevManager.ConnState)
            {
                Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_STATUS_REQ);
            }
            // The secondary buttons follow the play toggle: off while not playing, on while
            // playing.
            if (!checkedButton_Play.Checked)
            {
                IsButtonEnble = false;
            }
            else
            {
                IsButtonEnble = true;
            }
            // This anonymous handler cannot be removed later, so each call to Init adds one more.
            // When recording starts during playback, it sends stop and then record in that order,
            // then resets the display with isREC true so the file list is kept.
            RecordView.RecordClick += delegate()
             {
                 if (checkedButton_Play.Checked)
                 {
                     checkedButton_Play.Checked = false;
                     Order.Send(Order.GetOrder(Order.SendOrder.stop));
                     Order.Send(Order.GetOrder(Order.SendOrder.record));
                 }
                 this.ResetAll(true);
             };
            // The grid needs a data source before its first column exists. Without this, the
            // Columns[0] access below would throw.
            dataGridView_File.DataSource = fileName;
            // Subscribes the device events and creates a fresh dtData table.
            Binding();
            // Sorting is turned off because track numbers sent to the device are row index + 1, so
            // a re-ordered grid would select the wrong file.
            dataGridView_File.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            // Hides the list-loading progress bar and its count labels until a file list starts
            // arriving.
            SetLabelVisible(false);
        }

        //多语言修改
        public override void ChangeLanguage()
        {
            // The base class handles the shared view text; the grid header is set here because it
            // is generated from the data source.
            base.ChangeLanguage();
            // No columns exist before a data source is bound, so the header can only be set once
            // there is at least one column.
            if (dataGridView_File.Columns.Count != 0)
            {
                dataGridView_File.Columns[0].HeaderText = Properties.Resources.PlayView_FileName;

            }
        }
        #endregion

        #region 按钮使能
        /// <summary>
        /// Set-only switch for the secondary playback controls. The play button is never changed
        /// here; callers enable or disable it separately.
        /// </summary>
        public bool IsButtonEnble
        {
            set
            {
                this.isButtonEnble = value;
                this.normalButton_Last.Enabled = this.isButtonEnble;
                this.normalButton_Next.Enabled = this.isButtonEnble;
                this.normalButton_Stop.Enabled = this.isButtonEnble;
                this.checkedButton_Cycle.Enabled = this.isButtonEnble;
                this.checkedButton_Vol.Enabled = this.isButtonEnble;
                this.playProcessBar.Enabled = this.isButtonEnble;
            }
        }
        #endregion

        #region 按下播放
        /// <summary>
        /// With Checked true (play requested) it chooses the action from the device status. Status
        /// 2 (stopped) sets the play number from the selection. Status 1 (paused) either resumes or
        /// jumps to the current row. Any other status starts a fresh play. With Checked false it
        /// sends pause. Track numbers are 1-based, so row 0 is track 1.
        /// </summary>
        private void checkedButton_Play_Click(object sender, EventArgs e)
        {
            // Waits 150 ms before sending, then switches the device to music mode through
            // SearchSend, which reads and handles the reply at once.
            Thread.Sleep(150);
            SearchSend(Order.GetOrder(Order.SendOrder.changeMUSICMode));
            if (checkedButton_Play.Checked)
            {
                // Both the current record and a current row must exist, because their fields are
                // read below.
                if (RPManager.CurrentRec != null && dataGridView_File.CurrentRow != null && RPManager.CurrentRec.RPInfos.CurStaus == 2)//停止状态点击播放
                {
                    if (dataGridView_File.SelectedRows.Count > 0)
                    {
                        // A selected row wins over the current cell's row; for example, selecting
                        // the third row sends play number 3.
                        Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_SETPLAYNUM_REQ, dataGridView_File.SelectedRows[0].Index + 1);
                    }
                    else
                    {
                        Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_SETPLAYNUM_REQ, dataGridView_File.CurrentRow.Index + 1);
                    }
                }
                else if (RPManager.CurrentRec != null && dataGridView_File.CurrentRow != null && RPManager.CurrentRec.RPInfos.CurStaus == 1)//暂停状态点击播放
                {
                    // Resume only when a row is selected or the device is already on the current
                    // row's track; for example, CurIndex 4 with current row index 3 resumes.
                    if (dataGridView_File.SelectedRows.Count > 0 || RPManager.CurrentRec.RPInfos.CurIndex == dataGridView_File.CurrentRow.Index + 1)
                    {
                        Order.Send(Order.GetOrder(Order.SendOrder.play));
                        ZenriLor.InformUI.SendCenControlCmdMessage(Config.BIZID, (uint)Config.CENCTRLORDERID.ORDER_MUSIC_PLAY, 0, null);
                        this.IsButtonEnble = true;
                        if (PlayClick != null)
                            PlayClick();
                    }
                    else
                    {
                        // Reached only when nothing is selected and the device's track differs
                        // from the current row, so it moves the device to that row's track.
                        if (RPManager.CurrentRec.RPInfos.CurIndex != dataGridView_File.CurrentRow.Index + 1)
                        {
                            Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_SETPLAYNUM_REQ, dataGridView_File.CurrentRow.Index + 1);
                        }
                    }
                }
                else
                {
                    // A fresh start first queries the total time so the progress bar can be
                    // scaled, then sends play, tells the central control, enables the secondary
                    // buttons and raises PlayClick.
                    SearchSend(Order.GetOrder(Order.SendOrder.allTime));
                    Order.Send(Order.GetOrder(Order.SendOrder.play));
                    ZenriLor.InformUI.SendCenControlCmdMessage(Config.BIZID, (uint)Config.CENCTRLORDERID.ORDER_MUSIC_PLAY, 0, null);
                    this.IsButtonEnble = true;
                    if (PlayClick != null)
                        PlayClick();
                }
            }
            else
            {
                // Unchecking only pauses. The secondary buttons are left as they are; the later
                // status events change them.
                Order.Send(Order.GetOrder(Order.SendOrder.pause));
                ZenriLor.InformUI.SendCenControlCmdMessage(Config.BIZID, (uint)Config.CENCTRLORDERID.ORDER_MUSIC_PAUSE, 0, null);
            }
       }
        #endregion

        #region 接收数据
        /// <summary>
        /// Runs on the serial port's thread. Any pending seek from the progress bar is sent first,
        /// then the method waits 50 ms so more of the reply can arrive before the buffer is read.
        /// Nothing is read while IsShowCommand is off.
        /// </summary>
        private void sp_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            SetOrder();
            Thread.Sleep(50);
            if (Configuration.SmartConfig.SysConfig.IsShowCommand)
            {
                if (CommandView.sp.IsOpen)
                {
                    try
                    {
                        // Reads every byte waiting now, then discards whatever arrives in between.
                        // A frame split across two events can therefore lose its tail.
                        Byte[] revBuffer = new Byte[CommandView.sp.BytesToRead];
                        CommandView.sp.Read(revBuffer, 0, revBuffer.Length);
                        CommandView.sp.DiscardInBuffer();
                        string sb = null;
                        for (int i = 0; i < revBuffer.Length; i++)
                        {
                            // Each byte becomes two uppercase hex digits and a space; for example,
                            // 0x05, 0xFA gives "05 FA ". The frame checks below search this text.
                            sb = sb + revBuffer[i].ToString("X2") + " ";
                        }
                        if (!string.IsNullOrEmpty(sb))
                        {
                            // Only bytes actually read are parsed; an empty read leaves the
                            // previous buffer's frames alone. The parsing writes controls and the
                            // shared fields, so it runs on the UI thread.
                            currentTime = sb;
                            BeginInvoke(new Action<string>(DealData), currentTime);
                        }

                    }
                    catch (Exception exc)
                    {
                        Console.WriteLine(exc.Message + exc.StackTrace + Environment.NewLine);
                    }

                }
                else
                {
                    // Shown from the serial thread when data arrives while the port is closed.
                    MessageBox.Show("请打开某个串口", "错误提示");
                }
            }
        }
        /// <summary>
        /// An end-of-play frame anywhere in the buffer makes the whole buffer ignored, so other
        /// frames that arrived with it are not parsed. Otherwise the three parsers each scan the
        /// same text for their own markers.
        /// </summary>
        public void DealData(string currentTime)
        {
            if (currentTime.IndexOf("11 EE 02 FF") != -1)//收到播放结束帧
            {
                return;
            }
            PlayData(currentTime);//播放相关
            CycleData(currentTime);//播放模式和音量相关
            RecordData(currentTime);//录音相关

        }
        /// <summary>
        /// Each check is independent, because one buffer can hold several frames. Each parser reads
        /// fixed token positions after its marker: tokens 0 to 3 are the marker, and minute and
        /// second are tokens 5 and 6.
        /// </summary>
        public void PlayData(string currentTime)
        {
            if (currentTime != null && currentTime.IndexOf("04 FB 03 0E") != -1)//播放通道发来曲目切换帧 
            {
                // After a track change the total time is queried again, because the new track has
                // a different length.
                SearchSend(Order.GetOrder(Order.SendOrder.allTime));
            }
            if (currentTime != null && currentTime.IndexOf("05 FA 04 01") != -1)//收到播放进度回应帧
            {
                int index = currentTime.IndexOf("05 FA 04 01");
                // Cuts the text at the marker so token positions count from it, even when other
                // bytes came first.
                string time = currentTime.Substring(index, currentTime.Length - index);
                if (!string.IsNullOrEmpty(time))
                {
                    string[] strArr = time.Split(' ');
                    // The text ends with a space, so Split yields an empty last token. More than 8
                    // tokens therefore means at least 8 real bytes from the marker.
                    if (strArr.Length > 8)
                    {
                        int m = Order.GetHexadecimalValue(strArr[5]);
                        int s = Order.GetHexadecimalValue(strArr[6]);
                        label_CurrentTime.Text = Order.GetIntToString(m) + ":" + Order.GetIntToString(s);
                        // Uses the total from the last total-time frame, which is kept in the
                        // static fields.
                        Display(m, s, allMinute, allSecond);

                    }
                }
            }
            // The total-time frame differs from the progress frame only in the fourth byte (00
            // against 01).
            if (currentTime != null && currentTime.IndexOf("05 FA 04 00") != -1)//系统发来总时间帧 
            {
                int index = currentTime.IndexOf("05 FA 04 00");
                allTime = currentTime.Substring(index, currentTime.Length - index);
                if (!string.IsNullOrEmpty(allTime))
                {
                    string[] strArr = allTime.Split(' ');
                    if (strArr.Length > 8)
                    {
                        allMinute = Order.GetHexadecimalValue(strArr[5]);
                        allSecond = Order.GetHexadecimalValue(strArr[6]);
                        label_AllTime.Text = Order.GetIntToString(allMinute) + ":" + Order.GetIntToString(allSecond);
                        // Once the total is known, asks the device to start reporting the current
                        // time, which arrives as progress frames.
                        Order.Send(Order.GetOrder(Order.SendOrder.currentTimeOpen));
                    }
                }
            }
            // On this frame the bar is reset to zero and the total time is queried again.
            if (currentTime != null && currentTime.IndexOf("04 FB 01 1A 1A") != -1)//收到情况3 
            {
                playProcessBar.CurrentValue = 0;
                SearchSend(Order.GetOrder(Order.SendOrder.allTime));
            }
        }
        /// <summary>
        /// Reads hours, minutes and seconds from tokens 4, 5 and 6 after the marker. The result
        /// goes to RecordView's static RecordTime rather than to a control here.
        /// </summary>
        public void RecordData(string currentTime)
        {
            if (currentTime != null && currentTime.IndexOf("10 EF 04 05") != -1)//收到录音进度帧 
            {
                int index = currentTime.IndexOf("10 EF 04 05");
                string time = currentTime.Substring(index, currentTime.Length - index);
                if (!string.IsNullOrEmpty(time))
                {
                    string[] strArr = time.Split(' ');
                    if (strArr.Length > 8)
                    {
                        int h = Order.GetHexadecimalValue(strArr[4]);
                        int m = Order.GetHexadecimalValue(strArr[5]);
                        int s = Order.GetHexadecimalValue(strArr[6]);
                        RecordView.RecordTime = Order.GetIntToString(h) + ":" + Order.GetIntToString(m) + ":" + Order.GetIntToString(s);
                    }
                }
            }
        }
        /// <summary>
        /// Parses the play-mode and volume replies. The mode reply is followed by a volume query,
        /// so the two replies normally arrive one after the other.
        /// </summary>
        public void CycleData(string currentTime)
        {
            if (currentTime != null && currentTime.IndexOf("0B F4 02 01") != -1)//收到播放模式回应帧 
            {
                int index = currentTime.IndexOf("0B F4 02 01");
                string time = currentTime.Substring(index, currentTime.Length - index);
                if (!string.IsNullOrEmpty(time))
                {
                    string[] strArr = time.Split(' ');
                    // Mode and volume frames are shorter; more than 6 tokens means at least 6 real
                    // bytes after the trailing-space split.
                    if (strArr.Length > 6)
                    {
                        // Token 4 is the mode byte. Only 00, 01, 03 and 05 change the icons; any
                        // other value leaves the current icons in place.
                        switch (strArr[4])
                        {
                            case ("00"):
                                checkedButton_Cycle.UnCheckedBackPic = Properties.Resources.play_CycleMode_UnChecked;
                                checkedButton_Cycle.CheckedBackPic = Properties.Resources.play_CycleMode_Checked;
                                break;
                            case ("01")://单曲

                                checkedButton_Cycle.UnCheckedBackPic = Properties.Resources.play_SingleMode_UnChecked;
                                checkedButton_Cycle.CheckedBackPic = Properties.Resources.play_SingleMode_Checked;
                                break;
                            case ("03")://随机
                                checkedButton_Cycle.UnCheckedBackPic = Properties.Resources.play_Random_UnChecked;
                                checkedButton_Cycle.CheckedBackPic = Properties.Resources.play_Random_Checked;
                                break;
                            case ("05")://顺序
                                checkedButton_Cycle.UnCheckedBackPic = Properties.Resources.play_Order_UnChecked;
                                checkedButton_Cycle.CheckedBackPic = Properties.Resources.play_Order_Checked;
                                break;
                        }
                        // Sent for every mode frame that passes the length check, whatever the
                        // mode value was.
                        Order.Send(Order.GetOrder(Order.SendOrder.vol));
                    }
                }
            }
            if (currentTime != null && currentTime.IndexOf("06 F9 02 01") != -1)//收到业务设备音量帧 
            {
                int index = currentTime.IndexOf("06 F9 02 01");
                string time = currentTime.Substring(index, currentTime.Length - index);
                if (!string.IsNullOrEmpty(time))
                {
                    string[] strArr = time.Split(' ');
                    if (strArr.Length > 5)
                    {
                        // Token 4 is the volume level. It is shown in the box, moves the slider
                        // and is kept in volTemp, which un-muting reports to the central control.
                        int m = Order.GetHexadecimalValue(strArr[4]);
                        textBox_Vol.Text = m.ToString();
                        levelTrackBar_Vol.CurrentValue = m;
                        volTemp = m;
                    }
                }
            }
        }
        #endregion

        #region 发送和接收查询数据
        //查询总时间
        public void SearchSend(string str)
        {
            // Sends the query and reads the reply on the calling thread. From a click handler the
            // UI waits at least 50 ms here.
            Order.Send(str);
            GetSearchData();
        }
        //接收查询数据
        public void GetSearchData()
        {
            // Nothing is read while IsShowCommand is off, so query replies are then left for
            // sp_DataReceived.
            if (Configuration.SmartConfig.SysConfig.IsShowCommand)
            {
                Thread.Sleep(50);
                if (CommandView.sp.IsOpen)
                {
                    try
                    {
                        Byte[] revBuffer = new Byte[CommandView.sp.BytesToRead];
                        // Nothing has come yet: no read, as .NET returns from a 0-byte read at once (Mono's waits
                        // without a ReadTimeout until a byte comes, so an unanswered query hung the program).
                        if (revBuffer.Length > 0)
                            CommandView.sp.Read(revBuffer, 0, revBuffer.Length);
                        // Anything arriving after the read is dropped, so only the bytes present
                        // after the 50 ms wait are handled.
                        CommandView.sp.DiscardInBuffer();
                        string sb = null;
                        for (int i = 0; i < revBuffer.Length; i++)
                        {
                            sb = sb + revBuffer[i].ToString("X2") + " ";
                        }
                        // Passes null when nothing was read, which DealSearchData treats as a
                        // reason to query again.
                        DealSearchData(sb);
                    }
                    catch (Exception exc)
                    { Console.WriteLine(exc.Message); }
                }
                else
                {
                    MessageBox.Show("请打开某个串口", "错误提示");
                }
            }
        }
        //处理查询数据
        public void DealSearchData(string searchRcv)
        {
            //收到AA 15 23 7B FA 05 FA 04 00 00 00 47 70 45 23 le 18 38 7E
            if (searchRcv != null && searchRcv.IndexOf("05 FA 04 00") != -1)//收到查询音频总时间回应帧 
            {
                // Same layout as the total-time frame in PlayData: minute and second are tokens 5
                // and 6, counted from the marker.
                int index = searchRcv.IndexOf("05 FA 04 00");
                allTime = searchRcv.Substring(index, searchRcv.Length - index);
                if (!string.IsNullOrEmpty(allTime))
                {
                    string[] strArr = allTime.Split(' ');
                    if (strArr.Length > 8)
                    {
                        allMinute = Order.GetHexadecimalValue(strArr[5]);
                        allSecond = Order.GetHexadecimalValue(strArr[6]);
                        label_AllTime.Text = Order.GetIntToString(allMinute) + ":" + Order.GetIntToString(allSecond);
                        // Asks for current-time reporting once the total is known.
                        Order.Send(Order.GetOrder(Order.SendOrder.currentTimeOpen));
                    }
                }
            }
            // A track change in a query reply starts another total-time query, which reads and
            // handles its own reply the same way.
            if (searchRcv != null && searchRcv.IndexOf("04 FB 03 0E") != -1)//播放通道发来曲目切换帧 
            {
                SearchSend(Order.GetOrder(Order.SendOrder.allTime));
            }
            // The end frame also queries the total again, and returns so the empty-read check
            // below does not send a second query.
            if (searchRcv != null && searchRcv.IndexOf("11 EE 02 FF") != -1)//播放通道发来通道结束帧
            {
                SearchSend(Order.GetOrder(Order.SendOrder.allTime));
                return;
            }
            // An empty read sends the total-time query again through SearchSend, so the query
            // repeats until some reply arrives.
            if (searchRcv == null )//收到其他帧 父通道允许
            {
                SearchSend(Order.GetOrder(Order.SendOrder.allTime));
            }
        }
        #endregion

        #region 按钮命令
        //播放时间和音量赋值
        public string AssignPlayTimeOrVol(string order, string minuteOrVol, string second)
        {
            // A value with no second is a volume. It is written as uppercase hex padded to two
            // digits; for example, 12 gives "0C". The checksum from Order.CalculateSM, computed
            // over the whole frame so far, is then appended.
            if (minuteOrVol != null && second == null)//音量
            {
                string vol = Convert.ToString(Convert.ToInt32(minuteOrVol), 16).ToUpper();
                if (vol.Length == 1)
                {
                    vol = "0" + vol;
                }
                order = order + " " + vol;
                string csVol = Order.CalculateSM(order);
                order = order + " " + csVol;
            }
            // Minutes and seconds are each written as uppercase hex padded to two digits. For
            // example, "04 FB 03 0F" with 3 and 25 gives "04 FB 03 0F 03 19" plus a checksum.
            // Values of 256 or more give three digits and are not shortened.
            if (minuteOrVol != null && second != null)//播放进度条，总时间
            {
                int minute = Convert.ToInt32(minuteOrVol);
                int seco = Convert.ToInt32(second);
                string minuteStr = Convert.ToString(minute, 16).ToUpper();
                string secondStr = Convert.ToString(seco, 16).ToUpper();
                if (minuteStr.Length == 1)
                {
                    minuteStr = "0" + minuteStr;
                }
                if (secondStr.Length == 1)
                {
                    secondStr = "0" + secondStr;
                }
                order = order + " " + minuteStr + " " + secondStr;
                string cs = Order.CalculateSM(order);
                order = order + " " + cs;
            }
            // If minuteOrVol is null, the order comes back unchanged, with no checksum added.
            return order;
        }

        /// <summary>
        /// Sends "previous" over serial and to the central control, then mirrors the move in the
        /// grid. When the device is on track 1, it also sets the play number to the row count, so
        /// the last row becomes the next track.
        /// </summary>
        private void normalButton_Last_Click(object sender, EventArgs e)
        {
            Thread.Sleep(200);
            Order.Send(Order.GetOrder(Order.SendOrder.last));
            ZenriLor.InformUI.SendCenControlCmdMessage(Config.BIZID, (uint)Config.CENCTRLORDERID.ORDER_MUSIC_LASTMUSIC, 0, null);
            // Moves the selection up only when the selected row is not the first one and the
            // record's reserve is not 1.
            if (RPManager.CurrentRec != null && RPManager.CurrentRec.RPInfos.reserve != 1 && dataGridView_File.SelectedRows.Count > 0 && dataGridView_File.SelectedRows[0].Index > 0 && dataGridView_File.SelectedRows[0].Index < dataGridView_File.RowCount)
            {
                int num = dataGridView_File.SelectedRows[0].Index - 1;
                dataGridView_File.ClearSelection();
                dataGridView_File.Rows[num].Selected = true;
            }
            if (RPManager.CurrentRec != null && RPManager.CurrentRec.RPInfos.CurIndex == 1)
            {
                ZenriLor.Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_SETPLAYNUM_REQ, dataGridView_File.RowCount);
            }
        }

        /// <summary>
        /// Sends "next" over serial and to the central control. When the device is on its last
        /// track (CurIndex equals Count), it also sets the play number to 1.
        /// </summary>
        private void normalButton_Next_Click(object sender, EventArgs e)
        {
            Thread.Sleep(200);
            Order.Send(Order.GetOrder(Order.SendOrder.next));
            ZenriLor.InformUI.SendCenControlCmdMessage(Config.BIZID, (uint)Config.CENCTRLORDERID.ORDER_MUSIC_NEXTMUSIC, 0, null);
            if (RPManager.CurrentRec != null)
            {
                // Moves the selection down only when the selected row is neither the first nor the
                // last one and the record's reserve is not 1.
                if (RPManager.CurrentRec.RPInfos.reserve != 1 && dataGridView_File.SelectedRows.Count > 0 && dataGridView_File.SelectedRows[0].Index > 0 && dataGridView_File.SelectedRows[0].Index < dataGridView_File.RowCount - 1)
                {
                    int num = dataGridView_File.SelectedRows[0].Index + 1;
                    dataGridView_File.ClearSelection();
                    dataGridView_File.Rows[num].Selected = true;
                }
                if (RPManager.CurrentRec.RPInfos.CurIndex == RPManager.CurrentRec.RPInfos.Count)
                {
                    ZenriLor.Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_SETPLAYNUM_REQ, 1);
                }
            }
        }

        /// <summary>
        /// Stops on the device, then unchecks the play toggle so the next press of play takes the
        /// play path.
        /// </summary>
        private void normalButton_Stop_Click(object sender, EventArgs e)
        {
            Order.Send(Order.GetOrder(Order.SendOrder.stop));
            if (checkedButton_Play.Checked)
            {
                checkedButton_Play.Checked = false;
            }
            ZenriLor.InformUI.SendCenControlCmdMessage(Config.BIZID, (uint)Config.CENCTRLORDERID.ORDER_MUSIC_STOP, 0, null);
        }
        #endregion

        #region 播放进度条控制和显示
        /// <summary>
        /// Scales the bar to the track length in seconds. For example, m 1, s 5, allM 3, allS 20
        /// gives a position of 65 out of 200.
        /// </summary>
        public void Display(int m, int s, int allM, int allS)
        {
            // With no total known yet, the bar cannot be scaled, so the total is queried and the
            // bar is left as it is.
            if (allM * 60 + allS <= 0)
            {
                SearchSend(Order.GetOrder(Order.SendOrder.allTime));
                return;
            }
            thistime = m * 60 + s;//当前播放
            this.playProcessBar.MaxValue = allM * 60 + allS;
            this.playProcessBar.CurrentValue = thistime; 
        }

        #endregion

        #region 点击播放列表
        //控制命令
        private void dataGridView_File_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row. Only connected users with a type at or below
            // USER_DESIGNER can pick a track. Playback is stopped before the new 1-based play
            // number is set.
            if (e.RowIndex >= 0 && DevManager.ConnState && UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER)
            {
                Order.Send(Order.GetOrder(Order.SendOrder.stop));
                Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_SETPLAYNUM_REQ, e.RowIndex + 1);
            }
        }
        #endregion

        #region 播放模式按钮
        //按下
        private void checkedButton_Cycle_Click(object sender, EventArgs e)
        {
            // The mode list is shown while the toggle is checked and focused, so its Leave event
            // fires and closes it when focus moves away.
            if (checkedButton_Cycle.Checked)
            {
                uPanel_CycleList.Visible = true;
                uPanel_CycleList.Focus();
            }
            else
            {
                uPanel_CycleList.Visible = false;
            }
        }
        //全部循环
        private void label_Cycle_Click(object sender, EventArgs e)
        {
            // The serial order and the central-control loop value differ: the serial order is
            // cycle, while the central control gets "0". Random sends "1", order "2" and single
            // "3". Each handler closes the list, unchecks the toggle and sets the icons without
            // waiting for the device's reply.
            Order.Send(Order.GetOrder(Order.SendOrder.cycle));
            uPanel_CycleList.Visible = false;
            checkedButton_Cycle.Checked = false;
            checkedButton_Cycle.UnCheckedBackPic = Properties.Resources.play_CycleMode_UnChecked;
            checkedButton_Cycle.CheckedBackPic = Properties.Resources.play_CycleMode_Checked;
            ZenriLor.InformUI.SendCenControlCmdMessage(Config.BIZID, (uint)Config.CENCTRLORDERID.ORDER_MUSIC_LOOPMODE, 1u, "0".To4IntArray());
            
        }
        //随机播放
        private void label_Random_Click(object sender, EventArgs e)
        {
            Order.Send(Order.GetOrder(Order.SendOrder.random));
            uPanel_CycleList.Visible = false;
            checkedButton_Cycle.Checked = false;
            checkedButton_Cycle.UnCheckedBackPic = Properties.Resources.play_Random_UnChecked;
            checkedButton_Cycle.CheckedBackPic = Properties.Resources.play_Random_Checked;
            ZenriLor.InformUI.SendCenControlCmdMessage(Config.BIZID, (uint)Config.CENCTRLORDERID.ORDER_MUSIC_LOOPMODE, 1u, "1".To4IntArray());

        }
        //顺序播放
        private void label_Order_Click(object sender, EventArgs e)
        {
            Order.Send(Order.GetOrder(Order.SendOrder.order));
            uPanel_CycleList.Visible = false;
            checkedButton_Cycle.Checked = false;
            checkedButton_Cycle.UnCheckedBackPic = Properties.Resources.play_Order_UnChecked;
            checkedButton_Cycle.CheckedBackPic = Properties.Resources.play_Order_Checked;
            ZenriLor.InformUI.SendCenControlCmdMessage(Config.BIZID, (uint)Config.CENCTRLORDERID.ORDER_MUSIC_LOOPMODE, 1u, "2".To4IntArray());
        }
        //单曲循环
        private void label_Single_Click(object sender, EventArgs e)
        {
            Order.Send(Order.GetOrder(Order.SendOrder.single));
            uPanel_CycleList.Visible = false;
            checkedButton_Cycle.Checked = false;
            checkedButton_Cycle.UnCheckedBackPic = Properties.Resources.play_SingleMode_UnChecked;
            checkedButton_Cycle.CheckedBackPic = Properties.Resources.play_SingleMode_Checked;
            ZenriLor.InformUI.SendCenControlCmdMessage(Config.BIZID, (uint)Config.CENCTRLORDERID.ORDER_MUSIC_LOOPMODE, 1u, "3".To4IntArray());
        }
        #endregion

        #region 控制命令
        //改变播放进度
        public void SetOrder()
        {
            //播放进度
            if (playProcessBar.IsChange)
            {
                // The bar's value is in seconds, so 125 becomes minute 2 and second 5, and the
                // frame "04 FB 03 0F 02 05" plus a checksum is sent.
                int tem = playProcessBar.CurrentValue;
                int m = tem / 60;
                int s = tem % 60;
                // IsChange is not cleared here, so the seek is sent again on every serial event
                // until SetPlayTime clears it.
                Order.Send(AssignPlayTimeOrVol("04 FB 03 0F", m.ToString(), s.ToString()));
            }
        }
        #endregion

        #region 联机U盘API查询
        /// <summary>
        /// These three buttons are hidden in the layout; each sends one fixed serial order.
        /// </summary>
        private void normalButton1_Click(object sender, EventArgs e)
        {
            Order.Send(Order.GetOrder(Order.SendOrder.connect));
        }

        private void normalButton2_Click(object sender, EventArgs e)
        {
            Order.Send(Order.GetOrder(Order.SendOrder.connectU));
        }
        private void normalButton3_Click(object sender, EventArgs e)
        {
            Order.Send(Order.GetOrder(Order.SendOrder.palyQuery));
        }
        //静音和取消静音
        private void checkedButton_Vol_Click(object sender, EventArgs e)
        {
            // Checked mutes by sending a fixed volume frame with level 00 and reporting "0" to the
            // central control. Unchecked sends the vol order and reports the volume kept in
            // volTemp.
            if (checkedButton_Vol.Checked)
            {
                Order.Send("06 F9 02 01 00 02");
                ZenriLor.InformUI.SendCenControlCmdMessage(Config.BIZID, 6u, 1u, "0".To4IntArray());
            }
            else
            {
                Order.Send(Order.GetOrder(Order.SendOrder.vol));
                ZenriLor.InformUI.SendCenControlCmdMessage(Config.BIZID, 6u, 1u, volTemp.ToString().To4IntArray());
            }
        }
        #endregion

        #region 焦点事件
        /// <summary>
        /// The list closes only when none of its labels holds focus, so clicking a label inside it
        /// does not close it early.
        /// </summary>
        private void uPanel_CycleList_Leave(object sender, EventArgs e)
        {
            if (uPanel_CycleList.ActiveControl == null)
            {
                checkedButton_Cycle.Checked = false;
                uPanel_CycleList.Visible = false;
            }
        }
        /// <summary>
        /// Clicking anywhere on the main panel closes the mode list without changing the toggle.
        /// </summary>
        private void uPanel1_Click(object sender, EventArgs e)
        {
            uPanel_CycleList.Visible = false;
        }
        /// <summary>
        /// The three label handlers give the mode labels hover, leave and press colours. The leave
        /// colour equals the view's background, which makes the label look unhighlighted.
        /// </summary>
        private void label_MouseHover(object sender, EventArgs e)
        {
            (sender as Label).BackColor = Color.FromArgb(88, 145, 88);
        }
        private void label_MouseLeave(object sender, EventArgs e)
        {
            (sender as Label).BackColor = Color.FromArgb(48, 54, 62);
        }
        private void label_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as Label).BackColor = Color.FromArgb(46, 75, 46);
        }
        #endregion

        #region PlayView界面进度条API查询结果显示
        /// <summary>
        /// Hidden in the layout; sends the play order without changing any button state.
        /// </summary>
        private void normalButton4_Click(object sender, EventArgs e)
        {
            Order.Send(Order.GetOrder(Order.SendOrder.play));
        }
        #endregion

        #region 进度条初始化****PlayView界面进度条

        /// <summary>
        /// Must stay paired with UnBinding; Init calls UnBinding first so each handler runs once
        /// per event.
        /// </summary>
        private void Binding()
        {
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            RPManager.StatusChanged += new EventHandler<NetEventArgs>(RPManager_StatusChanged);
            LineUSB();
            // A new table replaces the old one on each Init. The grid is bound to it only once a
            // file list is being fetched.
            dtData = InitDataTable();

        }


        /// <summary>
        /// Removes what Binding added. RecordView.RecordClick and the serial handler are not
        /// removed here.
        /// </summary>
        private void UnBinding()
        {
            DevManager.DeviceLogoff -= DevManager_DeviceLogoff;
            RPManager.StatusChanged -= RPManager_StatusChanged;
            UnLineUSB();
        }
        //设备注销事件
        public void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // Logoff disables every playback control, including play, and clears the file list
            // through ResetAll(false).
            IsButtonEnble = false;
            checkedButton_Play.Enabled = false;
            ResetAll(false);
        }
        /// <summary>
        /// Called both from UnBinding and when the device goes offline, so the file-list and status
        /// events stop updating the view.
        /// </summary>
        private void UnLineUSB()
        {
            RPManager.GetStatused -= RPManager_GetStatused;
            RPManager.SetStatused -= RPManager_SetStatused;
            RPManager.GetFileList -= RPManager_GetFileList;
            RPManager.SetFileList -= RPManager_SetFileList;

        }
       
        //联机到广播设备事件
        private void LineUSB()
        {
            RPManager.GetStatused += RPManager_GetStatused;
            RPManager.SetStatused += new EventHandler<NetEventArgs>(RPManager_SetStatused);
            RPManager.GetFileList += new EventHandler<NetEventArgs>(RPManager_GetFileList);
            RPManager.SetFileList += new EventHandler<NetEventArgs>(RPManager_SetFileList);

        }

        //第一个事件，获取当前播放列表第一次为SetMusicProcessAutoRefresh 后面无事件

        private void RPManager_GetStatused(object sender, NetEventArgs e)
        {
            // A status reply only updates the times; button states come from the StatusChanged and
            // SetStatused paths.
            SetPlayTime(sender, e);
        }
        //不播放的三个状态 设备变更时的所有动作

        private void RPManager_StatusChanged(object sender, NetEventArgs e)
        {
            if (RPManager.CurrentRec != null)
            {
                SubDevice.RPInfo_t info = RPManager.CurrentRec.RPInfos;
                switch ((CtrlMode)info.CtrlMode)
                {
                    case CtrlMode.UnConnectMode:
                    case CtrlMode.UnLineMode:
                        UnLineUSB();
                        // The device-side file list is cleared before the view resets, so a later
                        // fetch starts from an empty list.
                        RPManager.ClearUSBFile();
                        SetButtonEnable(info, false);//重置按键状态
                        IsButtonEnble = false;
                        ResetAll(false);
                        break;
                    case CtrlMode.InitMode:
                        LineUSB();//广播初始化状态挂枪事件
                        break;
                    case CtrlMode.RecMode:
                    case CtrlMode.NormolMode:
                        // Play stays enabled with the toggle off, the other controls are disabled,
                        // and the times show 00:00.
                        SetButtonEnable(info, true);//重置按键使能 按键将转为灰色
                        checkedButton_Play.Checked = false;
                        IsButtonEnble = false;
                        label_AllTime.Text = "00:00";
                        label_CurrentTime.Text = "00:00";
                        playProcessBar.CurrentValue = 0;
                        break;
                    case CtrlMode.PlayMode:
                        SetButtonEnable(info, true);
                        PlayModeChanged(info.reserve);
                        // Off first, then on as far as the status allows (playing: all; paused: last, next, mode).
                        IsButtonEnble = false;
                        PlayStatusChanged(info);
                        break;

                }
                // Users with a type above USER_DESIGNER get controls limited by OperateByRight
                // after every state change, because the branches above may have enabled them.
                if (DevManager.ConnState && UserInfoManager.CurrentUser.UserType > ZenriLor.SubDevice.eUserType.USER_DESIGNER)
                {
                    OperateByRight();
                }
            }
        }
        /// <summary>
        /// Maps the device's loop-mode value (the record's reserve field) to the mode icons; any
        /// other value leaves the icons unchanged.
        /// </summary>
        private void PlayModeChanged(int reserve)
        {
            switch (reserve)
            {
                case (int)eMusicLoopMode.ALLCIRCLE://全部循环
                    checkedButton_Cycle.UnCheckedBackPic = Properties.Resources.play_CycleMode_UnChecked;
                    checkedButton_Cycle.CheckedBackPic = Properties.Resources.play_CycleMode_Checked;
                    break;
                case (int)eMusicLoopMode.SIGNAL://单曲循环
                    checkedButton_Cycle.UnCheckedBackPic = Properties.Resources.play_SingleMode_UnChecked;
                    checkedButton_Cycle.CheckedBackPic = Properties.Resources.play_SingleMode_Checked;
                    break;
                case (int)eMusicLoopMode.RANDOM://随机播放
                    checkedButton_Cycle.UnCheckedBackPic = Properties.Resources.play_Random_UnChecked;
                    checkedButton_Cycle.CheckedBackPic = Properties.Resources.play_Random_Checked;
                    break;
                case (int)eMusicLoopMode.ORDER://顺序播放
                    checkedButton_Cycle.UnCheckedBackPic = Properties.Resources.play_Order_UnChecked;
                    checkedButton_Cycle.CheckedBackPic = Properties.Resources.play_Order_Checked;
                    break;
            }
        }
        /// <summary>
        /// Play enables everything and checks the toggle. Pause enables last, next and mode,
        /// disables stop and unchecks the toggle. Stop resets the times and bar; in play mode the
        /// toggle is unchecked only when reserve is 2.
        /// </summary>
        private void PlayStatusChanged(SubDevice.RPInfo_t rec)
        {
            switch (rec.CurStaus)
            {
                case (int)eMusicStatus.MUSIC_PLAY:
                    {
                        if (rec.CtrlMode == (int)CtrlMode.PlayMode)
                        {
                            IsButtonEnble = true;
                            this.checkedButton_Play.Enabled = true;
                            checkedButton_Play.Checked = true;
                        }
                        break;
                    }
                case (int)eMusicStatus.MUSIC_PAUSE:
                    {
                        if (rec.CtrlMode == (int)CtrlMode.PlayMode)
                        {
                            this.normalButton_Last.Enabled = true;
                            this.normalButton_Next.Enabled = true;
                            this.checkedButton_Cycle.Enabled = true;
                            checkedButton_Play.Checked = false;
                            normalButton_Stop.Enabled = false;
                        }
                        break;
                    }
                case (int)eMusicStatus.MUSIC_STOP:
                    {
                        if (rec.CtrlMode == (int)CtrlMode.PlayMode)
                        {
                            label_AllTime.Text = "00:00";
                            label_CurrentTime.Text = "00:00";
                            playProcessBar.CurrentValue = 0;
                            if (rec.reserve == 2)
                            {
                                checkedButton_Play.Checked = false;
                            }
                        }
                        else
                        {
                            checkedButton_Play.Checked = false;
                            label_AllTime.Text = "00:00";
                            label_CurrentTime.Text = "00:00";
                            playProcessBar.CurrentValue = 0;
                        }
                        break;
                    }
            }
        }
        //2.设置为自动返回 后面1.5S返回一次数据

        private void RPManager_SetStatused(object sender, NetEventArgs e)
        {
            // Updates the times, keeps the secondary buttons off while play is disabled, then
            // applies the full status mapping.
            SetPlayTime(sender, e);
            if (!checkedButton_Play.Enabled)
            {
                IsButtonEnble = false;
            }
            RPManager_StatusChanged(null, null);
        }

        /// <summary>
        /// Row positions are 1-based file indexes. InsertAt appends when the position is past the
        /// end, so an index of 5 with 2 rows present becomes the third row.
        /// </summary>
        private void DataBindingByDataTable(DataTable dt, string filename, int index)
        {
            DataRow row = dt.NewRow();
            row["FileName"] = filename;//赋值
            dt.Rows.InsertAt(row, index - 1);//插入DataTable数据集
        }

        /// <summary>
        /// The progress bar and count labels show list loading. Hiding them also resets the
        /// progress value and the loaded count to 0.
        /// </summary>
        private void SetLabelVisible(bool isVisible)
        {
            progressBar1.Visible = isVisible;
            label_num.Visible = isVisible;
            label3.Visible = isVisible;
            label_sum.Visible = isVisible;
            if (isVisible == false)
            {
                progressBar1.Value = 0;
                label_num.Text = "0";
            }
        }

        //设置 文件 列表  

        private void RPManager_GetFileList(object sender, NetEventArgs e)
        {
            // Sets the loading target to the device's file count, then requests the missing pages
            // and selects the current track.
            if (RPManager.CurrentRec != null)
            {
                SubDevice.RPInfo_t rpi = RPManager.CurrentRec.RPInfos;
                progressBar1.Maximum = rpi.Count;
                label_sum.Text = rpi.Count.ToString();
                SetProcessBarVisible(rpi);
                SendGetFileListMessage(rpi);
                SelectedMusicFile(rpi);
            }
        }
        //事件1
        private void SendGetFileListMessage(SubDevice.RPInfo_t rpi)
        {
            // The stored list counts as complete when it holds one more entry than the file count.
            // Otherwise pages of 12 are requested: a count of 30 gives 30 / 12 + 1 = 3 requests,
            // for files 1 to 12, 13 to 24 and 25 to 36.
            if ((RPManager.CurrentRec.RPUSBfileList.Count - 1) != rpi.Count && rpi.Count != 0)
            {
                for (int i = 0; i < (rpi.Count / 12) + 1; i++)
                {
                    FileList fl = new FileList((ushort)(i * 12 + 1), (ushort)(i * 12 + 12)); 
                    Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_GETUSBLIST_REQ, fl);
                }
                BindingSource bs = new BindingSource();
                // Switches the grid from the placeholder list to the file table, which the
                // SetFileList event fills.
                bs.DataSource = dtData;

                //绑定数据
                dataGridView_File.DataSource = bs;
            }
            else if (dataGridView_File.RowCount == 0 && rpi.Count == 0)
            {
                // With no files at all and an empty grid, play stays disabled.
                this.checkedButton_Play.Enabled = false;
            }
        }
        private void SetProcessBarVisible(SubDevice.RPInfo_t rpi)
        {
            // The loading indicators show only while files remain to load and play is still
            // disabled. Otherwise, including a count of 0, they are hidden.
            if (rpi.Count != 0 && progressBar1.Value != rpi.Count && !checkedButton_Play.Enabled)//没有数据
            {
                SetLabelVisible(true);//显示进度条旁label

            }
            else//获取完成数据
            {
                SetLabelVisible(false);
            }
        }

        private void SelectedMusicFile(SubDevice.RPInfo_t rpi)
        {
            // CurIndex is 1-based (0: no current file yet), so it is checked to be at least 1 and
            // within the row count before Rows[CurIndex - 1] is used.
            if (RPManager.CurrentRec.RPInfos.CurIndex >= 1 && RPManager.CurrentRec.RPInfos.CurIndex <= dataGridView_File.Rows.Count
                       && dataGridView_File.Rows.Count != 0
                       && rpi.Count != 0 && 1 == rpi.UDiskOnline)
            {
                dataGridView_File.ClearSelection();
                dataGridView_File.Rows[RPManager.CurrentRec.RPInfos.CurIndex - 1].Selected = true;
            }
        }
        //事件二
        private void RPManager_SetFileList(object sender, NetEventArgs e)
        {
            //如果得到文件列表成功的话就显示文件名


            if (RPManager.CurrentRec != null)
            {
                // The table is rebuilt from the full stored list each time a page arrives, so rows
                // from earlier pages are added again in index order.
                dtData.Clear();//清空原有数据
                if (RPManager.CurrentRec.RPUSBfileList != null)
                {
                    for (int i = 0; i < RPManager.CurrentRec.RPUSBfileList.Count; i++)
                    {
                        // Entries with index 0 are skipped; only files with a 1-based index get
                        // rows.
                        if (RPManager.CurrentRec.RPUSBfileList[i].index != 0)
                        {
                            string tempFn;

                            // A code of 0 means GBK-encoded name bytes and any other code means
                            // UTF-16; the NUL padding is trimmed in both cases.
                            if (RPManager.CurrentRec.RPUSBfileList[i].code == 0)
                            {
                                tempFn = Encoding.GetEncoding("GBK").GetString(RPManager.CurrentRec.RPUSBfileList[i].name).Trim('\0');
                            }
                            else
                            {
                                tempFn = Encoding.Unicode.GetString(RPManager.CurrentRec.RPUSBfileList[i].name).Trim('\0');
                            }

                            if (!string.IsNullOrEmpty(tempFn))
                            {
                                // Cuts the name at the first "MP3" or ".mp3". For example,
                                // "song.mp3" gives "song", while "SONG.MP3" gives "SONG." because
                                // the uppercase check comes first and keeps the dot.
                                if (tempFn.IndexOf("MP3") != -1)
                                {
                                    FileName = tempFn.Substring(0, tempFn.IndexOf("MP3"));
                                }
                                else if (tempFn.IndexOf(".mp3") != -1)
                                {
                                    FileName = tempFn.Substring(0, tempFn.IndexOf(".mp3"));
                                }
                                if (!string.IsNullOrEmpty(FileName))
                                {
                                    DataBindingByDataTable(dtData, FileName, RPManager.CurrentRec.RPUSBfileList[i].index);
                                }
                            }
                        }

                    }
                    // The number of rows loaded so far moves the loading bar toward the maximum
                    // set from the file count.
                    progressBar1.Value = dataGridView_File.Rows.Count;

                    label_num.Text = dataGridView_File.Rows.Count.ToString();
                }
                // Selects the device's current track again after the rebuild, using the same
                // 1-based bounds as SelectedMusicFile.
                if (RPManager.CurrentRec.RPInfos.CurIndex >= 1 && RPManager.CurrentRec.RPInfos.CurIndex <= dataGridView_File.Rows.Count
                    && dataGridView_File.Rows.Count != 0
                    && RPManager.CurrentRec.RPInfos.Count != 0 && 1 == RPManager.CurrentRec.RPInfos.UDiskOnline)
                {
                    dataGridView_File.ClearSelection();
                    dataGridView_File.Rows[RPManager.CurrentRec.RPInfos.CurIndex - 1].Selected = true;
                }
            }
        }

        /// <summary>
        /// The column name must match the "FileName" key used in DataBindingByDataTable.
        /// </summary>
        private DataTable InitDataTable()
        {
            DataTable Dt = new DataTable();   //用于绑定GridView的DataTable
            DataColumn colFileName = new DataColumn("FileName");//文件名列
            Dt.Columns.Add(colFileName);
            return Dt;
        }
        //设置时间

        private void SetPlayTime(object sender, NetEventArgs e)
        { 
            // e is null when called through the status path with null arguments; then nothing is
            // updated.
            if (e != null)
            {
                // Only status in play mode changes the times; for example, Sum 3:20 gives AllTime
                // 200 and Cur 1:05 gives CurrentTime 65.
                SubDevice.RPInfo_t rpi = (SubDevice.RPInfo_t)e.obj;
                if (rpi.CtrlMode == (int)CtrlMode.PlayMode)
                {
                    label_AllTime.Text = Order.GetIntToString(rpi.Sum_min) + ":" + Order.GetIntToString(rpi.Sum_second);
                    if ((rpi.Sum_min * 60 + rpi.Sum_second) > 0)
                    {
                        AllTime = rpi.Sum_min * 60 + rpi.Sum_second;
                        CurrentTime = rpi.Cur_min * 60 + rpi.Cur_second;
                        // After a drag, the bar's value is sent as the new position: the first
                        // byte of the minute goes to data[1] and the first byte of the second to
                        // data[0]. The drag flag and the record's IsCurrentTime flag are then
                        // cleared, so device reports stop moving the bar.
                        if (playProcessBar.IsChange)
                        {
                            byte[] data = new byte[16];
                            int tem = playProcessBar.CurrentValue;
                            int m = tem / 60;
                            int s = tem % 60;
                            byte[] min = DataPack.ToBytes(m);
                            byte[] sec = DataPack.ToBytes(s);
                            Array.ConstrainedCopy(min, 0, data, 1, 1);
                            Array.ConstrainedCopy(sec, 0, data, 0, 1);
                            Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_SETCURRENTTIME_REQ, data);
                            label_CurrentTime.Text = Order.GetIntToString(m) + ":" + Order.GetIntToString(s);
                            playProcessBar.IsChange = false;
                            if (RPManager.CurrentRec != null)
                                 RPManager.CurrentRec.IsCurrentTime = false;

                        }
                        else
                        {
                            // While playProcessBar.bInButton is set, the label follows the bar and
                            // device reports are not applied.
                            if (playProcessBar.bInButton)
                            {
                                int tem = playProcessBar.CurrentValue;
                                int m = tem / 60;
                                int s = tem % 60;
                                label_CurrentTime.Text = Order.GetIntToString(m) + ":" + Order.GetIntToString(s);
                            }
                            else
                            {
                                if ((rpi.CurStaus == (int)eMusicStatus.MUSIC_PLAY || rpi.CurStaus == (int)eMusicStatus.MUSIC_PAUSE))
                                {
                                    // Device times move the bar only while the position is within
                                    // the length and the record's IsCurrentTime flag is set.
                                    if (CurrentTime <= AllTime && RPManager.CurrentRec.IsCurrentTime)
                                    {
                                        playProcessBar.MaxValue = AllTime ;
                                        playProcessBar.CurrentValue = CurrentTime ;
                                        label_CurrentTime.Text = Order.GetIntToString(rpi.Cur_min) + ":" + Order.GetIntToString(rpi.Cur_second);
                                    }
                                }
                            }
                        }
                    }

                }
            }
        }
        /// <summary>
        /// Keeps the time label matching the bar while dragging; for example, 125 shows minute 2
        /// and second 5.
        /// </summary>
        private void playProcessBar_DragOver(object sender, DragEventArgs e)
        {
            int tem = playProcessBar.CurrentValue;
            int m = tem / 60;
            int s = tem % 60;
            label_CurrentTime.Text = Order.GetIntToString(m) + ":" + Order.GetIntToString(s);
        }
        /// <summary>
        /// Play's enabled state and the loading indicators are opposites: enabling play hides the
        /// indicators.
        /// </summary>
        private void SetButtonEnable(SubDevice.RPInfo_t rec, bool isEnable)
        {
            checkedButton_Play.Enabled = isEnable;
            SetLabelVisible(!isEnable);
        }

        /// <summary>
        /// Resets times, bar and toggles. With isREC false it also clears both data stores and
        /// rebinds the empty placeholder list. The header text is set again because rebinding
        /// recreates the column.
        /// </summary>
        private void ResetAll(bool isREC)
        {

            label_AllTime.Text = "00:00";
            label_CurrentTime.Text = "00:00";
            playProcessBar.CurrentValue = 0;
            checkedButton_Play.Checked = false;
            checkedButton_Cycle.Checked = false;
            uPanel_CycleList.Visible = false;
            normalButton_Stop.Enabled = false;

            if (!isREC)
            {
                // The grid is detached before clearing, then bound to the empty list again.
                dataGridView_File.DataSource = null;
                dtData.Clear();
                fileName.Clear();
                dataGridView_File.DataSource = fileName;
                dataGridView_File.Columns[0].HeaderText = Properties.Resources.PlayView_FileName;
            }
            SetLabelVisible(false);
        }

        #endregion

        /// <summary>
        /// 根据权限，设置按钮是否可用
        /// </summary>

        public override void OperateByRight()
        {
            // The view itself is always enabled; the rights decide which child controls are.
            this.Enabled = true;
            if (DevManager.ConnState)
            {
                // Connected users get controls enabled only if their type is at or below
                // USER_DESIGNER. When disconnected, every control is enabled.
                foreach (Control ctrl in this.Controls)
                {
                    EnableCtrl(ctrl, (UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER));
                }
            }
            else
            {
                foreach (Control ctrl in this.Controls)
                {
                    EnableCtrl(ctrl, true);
                }
            }
        }
        /// <summary>
        /// Children are handled before their parent. Panels and labels are always enabled and
        /// return early, so their children keep the rights-based state. A grid is forced back on
        /// after the assignment, so it stays usable whatever the rights.
        /// </summary>
        public void EnableCtrl(Control ctrl, bool enable)
        {
            if (ctrl.Controls.Count > 0)
            {
                foreach (Control item in ctrl.Controls)
                {
                    EnableCtrl(item, enable);
                }
            }
            if (ctrl is UserControls.UPanel || ctrl is Label)
            {
                ctrl.Enabled = true;
                return;
            }
            ctrl.Enabled = enable;
            if (ctrl is DataGridView)
            {
                ctrl.Enabled = true;
            }
        }

    }
}
