/*
 * Runs the phone screen of a device: it lists the device's call log and phone book, edits and
 * deletes entries, and drives dialling, answering, hanging up and DTMF digits through
 * TelManager.CurrentTel. A log-loaded event rebuilds the log panel from LogInfos, newest first,
 * and names each number from the phone book where one matches. Setting StartTime or EndTime writes
 * a log entry through SetLog, which gets its slot from GetTelNO or finds the started entry through
 * GetStartLog, using the number in telNumID and the call direction in Action. On-screen keypad
 * buttons and the PC keyboard share the same buttons, and IsKeyPress marks keyboard-driven checks
 * so the button handlers skip them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using static ZenriLor.SubDevice;
using ZenriLor;
using Smart.Basic;
using Smart.Common.UserControls;
using Smart.Common.Lib;
using Smart.WinUI.UserControls;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 通讯机
    /// </summary>
    public partial class PhoneView : BaseView
    {

        #region "属性"

        /// <summary>
        /// Handles the log-loaded event by clearing the panel and the "Log" selection binding and
        /// then refilling both. Only entries with Status 1, which SetLog writes when a call ends,
        /// are shown. The three menu items start disabled and are enabled only once an entry is
        /// added, so an empty log leaves delete and call unavailable.
        /// </summary>
        private void TelManager_GetLoged(object sender, NetEventArgs e)
        {
            this.uFlowLayoutPanel_Log.Controls.Clear();
            SelectedBinding.UnBinding("Log");
            if (TelManager.CurrentTel.LogInfos != null)
            {
                // Sorted newest first by StartTime; index i of this array also picks the display
                // control from logItemList, so panel order follows start time rather than LogNo.
                ZenriLor.SubDevice.LogInfo_t[] LogArry = TelManager.CurrentTel.LogInfos.OrderByDescending(info => info.StartTime).ToArray();

                //名称
                PBInfo_t[] PbArry = TelManager.CurrentTel.PBInfos;

                contextMenuLog.Items["MenuAllDel"].Enabled = false;
                contextMenuLog.Items["MenuSelDel"].Enabled = false;
                contextMenuLog.Items["MenuItemLogCall"].Enabled = false;
                // Collects the shown controls so they can be bound as the selectable "Log" set
                // once the loop ends.
                List<BaseView> userCtrlList = new List<BaseView>();
                for (int i = 0; i < LogArry.Length; i++)
                {
                    if (LogArry[i].Status == 1)
                    {
                        string telNumber = Encoding.UTF8.GetString(LogArry[i].TelNumber).Trim('\0');
                        if (PbArry != null)
                        {
                            // Matches the phone book by exact trimmed number, and the first
                            // match's name replaces the number text; e.g. a log number "1001" with
                            // a phone book entry "1001" named "Desk" shows "Desk".
                            var pbarry = PbArry.Where(info => Encoding.UTF8.GetString(info.TelNumber).Trim('\0') == telNumber).ToArray();
                            if (pbarry.Length > 0)
                            {
                                telNumber = Encoding.UTF8.GetString(pbarry[0].Name).Trim('\0');
                            }
                        }
                        // Entries whose trimmed number (or matched name) is empty are left out of
                        // the panel.
                        if (!string.IsNullOrEmpty(telNumber))
                        {
                            // StartTime is taken as seconds after 1970-01-01 00:00:00 with no time
                            // zone conversion; e.g. 86400 gives 1970-01-02 00:00:00.
                            DateTime logDate = new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(LogArry[i].StartTime);
                            string logDateStr = logDate.ToString();
                            int index = LogArry[i].LogNo;
                            // Controls are reused by position, and the control's ID gets the
                            // entry's LogNo, which is what delete and call-back look up later.
                            TelLogControl telLogCtrl = logItemList[i];

                            // InOrOut 1 (a dialled call) is outgoing, anything else (an accepted ring)
                            // incoming; SetLog stores the current Action value in this field.
                            if (LogArry[i].InOrOut != 1)
                            {
                                telLogCtrl.TextLogValue = " ↙ " + telNumber.ToString();
                            }
                            else
                            {
                                telLogCtrl.TextLogValue = " ↗ " + telNumber.ToString();
                            }
                            telLogCtrl.ID = index;
                            telLogCtrl.TextLogDateValue = logDateStr.ToString();
                            telLogCtrl.TextLogTimeValue = LogInterval(LogArry[i].Interval);
                            this.uFlowLayoutPanel_Log.AdddragControl(telLogCtrl);
                            contextMenuLog.Items["MenuAllDel"].Enabled = true;
                            contextMenuLog.Items["MenuSelDel"].Enabled = true;
                            contextMenuLog.Items["MenuItemLogCall"].Enabled = true;
                            userCtrlList.Add(telLogCtrl);
                        }
                    }
                }
                this.uFlowLayoutPanel_Log.UpdatePanelStatus();
                string name = "Log";
                // Binding the controls under "Log" is what lets SelectedBinding.SelectedList
                // return them to MenuSelDel_Click and MenuItemLogCall_Click.
                SelectedBinding.Binding(name, userCtrlList.ToArray());
                this.OperateByRight();
            }
        }

        private void checkedButtonLog_DoubleClick(object sender, EventArgs e)
        {
            MenuItemLogCall_Click(sender, e);
        }

        private void checkedButtonPB_DoubleClick(object sender, EventArgs e)
        {
            MenuItemPBCall_Click(sender, e);
        }

        /// <summary>
        /// Turns a duration in seconds into HH:MM:SS; e.g. 3725 gives hour 1, min (3725-3600)/60 =
        /// 2, sec 125-120 = 5, so "01:02:05". Hours are padded to two digits but not capped, so
        /// 360000 gives "100:00:00".
        /// </summary>
        private string LogInterval(uint interval)
        {
            uint hour = interval / 3600;
            uint min = (interval - hour * 3600) / 60;
            uint sec = interval - hour * 3600 - min * 60;
            var hourStr = hour.ToString().PadLeft(2, '0');
            var minStr = min.ToString().PadLeft(2, '0');
            var secStr = sec.ToString().PadLeft(2, '0');
            return hourStr + ":" + minStr + ":" + secStr;
        }

        /// <summary>
        /// Only empties the panel; the "Log" binding and menu states are left as they were until
        /// the next log-loaded event.
        /// </summary>
        private void TelManager_CleanLoged(object sender, NetEventArgs e)
        {
            this.uFlowLayoutPanel_Log.Controls.Clear();
        }

        /// <summary>
        /// Assigning a new start time writes an in-progress entry (status 0); assigning the same
        /// value again writes nothing, so one call start is not written twice.
        /// </summary>
        private uint StartTime
        {
            get
            {
                return startTime;
            }
            set
            {
                if (startTime != value)
                {
                    startTime = value;
                    SetLog(0);
                }
            }
        }

        /// <summary>
        /// Assigning a new end time completes the started entry (status 1) with its call length; an
        /// unchanged value writes nothing.
        /// </summary>
        private uint EndTime
        {
            get { return endTime; }
            set
            {
                if (endTime != value)
                {
                    endTime = value;
                    SetLog(1);
                }
            }
        }
        #endregion // -属性

        #region "方法"

        /// <summary>
        /// 获取名称所在通讯录的编号
        /// </summary>
        /// <param name="TelNumber"></param>
        /// <param name="PBOrLog">0：通讯录\1：记录</param>
        /// <returns></returns>
        private int GetTelNO(string TelNumber, int PBOrLog)
        {
            // -1 means no slot was found. With PBOrLog 0 it returns the lowest PB_NO whose number
            // equals TelNumber, so passing "" finds the first empty phone book slot and passing a
            // real number detects a duplicate. Any PBOrLog other than 0 or 1 returns -1.
            int telNo = -1;
            if (PBOrLog == 0 && TelManager.CurrentTel.PBInfos != null)
            {
                //查找重号
                var pBInfo_Tarry = TelManager.CurrentTel.PBInfos.OrderBy(info => info.PB_NO).ToArray();
                foreach (var pBInfo_T in pBInfo_Tarry)
                {
                    if (Encoding.UTF8.GetString(pBInfo_T.TelNumber).Trim('\0').Equals(TelNumber))
                    {
                        telNo = pBInfo_T.PB_NO;
                        break;
                    }
                }
            }
            else if (PBOrLog == 1 && TelManager.CurrentTel.LogInfos != null)
            {
                // Highest LogNo first, so a number that already has entries reuses its
                // highest-numbered one rather than taking a new slot.
                var pBInfo_Tarry = TelManager.CurrentTel.LogInfos.OrderByDescending(info => info.LogNo).ToArray();
                foreach (var pBInfo_T in pBInfo_Tarry)
                {
                    if (Encoding.UTF8.GetString(pBInfo_T.TelNumber).Trim('\0').Equals(TelNumber))
                    {
                        telNo = pBInfo_T.LogNo;
                        break;
                    }
                }
                if (telNo == -1)//没有空用最后一条
                {
                    // Ascending LogNo, so the lowest-numbered entry with an empty number is taken.
                    foreach (var pBInfo_T in TelManager.CurrentTel.LogInfos.OrderBy(info => info.LogNo).ToArray())
                    {
                        if (Encoding.UTF8.GetString(pBInfo_T.TelNumber).Trim('\0').Equals(""))
                        {
                            telNo = pBInfo_T.LogNo;
                            break;
                        }
                    }
                }
                // When every entry holds some other number, the entry with the smallest StartTime
                // is overwritten; e.g. start times 500, 200 and 900 pick the entry started at 200.
                if (telNo == -1)
                {
                    pBInfo_Tarry = TelManager.CurrentTel.LogInfos.OrderBy(info => info.StartTime).ToArray();
                    telNo = pBInfo_Tarry[0].LogNo;
                }
            }
            return telNo;
        }

        /// <summary>
        /// 获取开始记录信息
        /// </summary>
        /// <param name="telNum"></param>
        /// <returns></returns>
        private LogInfo_t GetStartLog(string telNum)
        {
            // The entry this call's start wrote: its number and start time (the start reuses the highest-numbered
            // entry of the number, so the first one of the number may be an earlier call's).
            // When nothing matches, or the device is disconnected, a default LogInfo_t is
            // returned, so LogNo and StartTime come back as their default values.
            LogInfo_t pBInfo_T = new LogInfo_t();
            if (DevManager.ConnState && TelManager.CurrentTel.LogInfos != null)
            {
                foreach (var info in TelManager.CurrentTel.LogInfos)
                {
                    var logItem = (LogInfo_t)info;
                    // Both the number and the startTime field must match, so an entry of the same
                    // number left by a different call is passed over.
                    if (Encoding.UTF8.GetString(logItem.TelNumber).Trim('\0').Equals(telNum) && logItem.StartTime == startTime)
                    {
                        pBInfo_T = logItem;
                        break;
                    }
                }
            }
            return pBInfo_T;
        }

        /// <summary>
        /// 记录
        /// </summary>
        /// <param name="status">状态(0=在通话中，1=已正常记录，2=未通话)</param>
        private void SetLog(ushort status)
        {
            // Does nothing while the log is not loaded or no number has been dialled.
            if (TelManager.CurrentTel.LogInfos != null && TelNum != null)
            {
                LogInfo_t logInfo_T = new LogInfo_t();
                // Status 0 builds a fresh entry: a slot from GetTelNO, the start time, the
                // direction from Action and the number copied into a 16-byte buffer.
                if (status == 0)
                {
                    logInfo_T.LogNo = GetTelNO(telNumID.Trim('\0'), 1);
                    logInfo_T.StartTime = StartTime;
                    logInfo_T.InOrOut = (ushort)Action;
                    logInfo_T.TelNumber = new byte[16];
                    byte[] telNumberArray = Encoding.UTF8.GetBytes(telNumID); //电话号码
                    // The copy length is the smaller of the two lengths, so a 20-byte number keeps
                    // its first 16 bytes; unlike the phone book fields, the last byte is not
                    // forced to zero here.
                    Array.ConstrainedCopy(telNumberArray, 0, logInfo_T.TelNumber, 0, (logInfo_T.TelNumber.Length > telNumberArray.Length ? telNumberArray.Length : logInfo_T.TelNumber.Length));
                }
                else
                {
                    // Any other status reloads the started entry and sets its length as end minus
                    // start; e.g. start 1000 and end 1065 give 65, shown as 00:01:05.
                    logInfo_T = GetStartLog(telNumID.Trim('\0'));
                    logInfo_T.Interval = endTime - logInfo_T.StartTime;
                }
                logInfo_T.Status = status;
                // The entry is written back to the slot given by its own LogNo, chosen by GetTelNO
                // at call start or read back by GetStartLog.
                TelManager.CurrentTel.WriteTelLog(logInfo_T, logInfo_T.LogNo);
            }
        }

        /// <summary>
        /// 增加通讯录
        /// </summary>
        private void MenuItemAdd_Click(object sender, EventArgs e)
        {
            AddPB("", "");
        }

        /// <summary>
        /// Serves both the add menu (empty fields) and callers that pre-fill the form with a name
        /// and number.
        /// </summary>
        private void AddPB(string UserName, string Num)
        {
            // The slot is reserved before the dialog opens; with no empty slot the method returns
            // without showing anything.
            int telNo = GetTelNO("", 0);
            if (telNo == -1)
            {
                return;
            }
            PBInfo_t pBInfo_T = new PBInfo_t();
            pBInfo_T.PB_NO = telNo;
            pBInfo_T.TelNumber = new byte[16];
            pBInfo_T.Name = new byte[16];
            TelRegForm telRegForm = new TelRegForm(UserName, Num);

            if (telRegForm.ShowDialog(this) == DialogResult.OK)
            {
                if (DevManager.ConnState && TelManager.CurrentTel.PBInfos != null)
                {
                    //查找重号
                    if (GetTelNO(telRegForm.TelNumber, 0) != -1)
                    {
                        MsgBoxEx.Error(Properties.Resources.TelView_IsHaveTelNumber);
                        return;
                    }
                    // Buffers are cleared first so no bytes of an older, longer value remain after
                    // the copy.
                    Array.Clear(pBInfo_T.TelNumber, 0, pBInfo_T.TelNumber.Length);
                    Array.Clear(pBInfo_T.Name, 0, pBInfo_T.Name.Length);
                    byte[] nameArray = Encoding.UTF8.GetBytes(telRegForm.UserName);//用户名
                    Array.ConstrainedCopy(nameArray, 0, pBInfo_T.Name, 0, (nameArray.Length > pBInfo_T.Name.Length ? pBInfo_T.Name.Length : nameArray.Length));//用户名
                    // The last byte is forced to zero, so at most 15 bytes of the name survive;
                    // e.g. a 20-byte name keeps its first 15 bytes.
                    pBInfo_T.Name[pBInfo_T.Name.Length - 1] = 0;
                    pBInfo_T.PB_NO = telNo;
                    byte[] telNumberArray = Encoding.UTF8.GetBytes(telRegForm.TelNumber); //电话号码
                    Array.ConstrainedCopy(telNumberArray, 0, pBInfo_T.TelNumber, 0, (telNumberArray.Length > pBInfo_T.TelNumber.Length ? pBInfo_T.TelNumber.Length : telNumberArray.Length));
                    // Same truncation for the number: at most 15 bytes plus a zero terminator.
                    pBInfo_T.TelNumber[pBInfo_T.TelNumber.Length - 1] = 0;
                    TelManager.CurrentTel.WriteTelPB(pBInfo_T, telNo);
                }
                else
                {
                    MsgBoxEx.Error(Properties.Resources.TelView_Unline);
                }
            }
        }

        /// <summary>
        /// 删除所选通讯录（新）
        /// </summary>
        private void MenuItemDel_Click(object sender, EventArgs e)
        {
            // Deletes each selected phone book control by its ID (its PB_NO); other control types
            // in the selection are ignored.
            if (TelManager.CurrentTel.PBInfos != null)
            {
                var ctrlArray = SelectedBinding.SelectedList.Cast<BaseView>().ToList();
                foreach (var item in ctrlArray)
                {
                    if (item is TelPBControl)
                    {
                        TelManager.CurrentTel.DeletePB((item as TelPBControl).ID);
                    }
                }
            }
            else
            {
                MsgBoxEx.Error(Properties.Resources.TelView_Unline);
            }
        }

        /// <summary>
        /// 删除全部通讯录
        /// </summary>
        private void MenuItemAllDel_Click(object sender, EventArgs e)
        {
            // Clears the whole phone book in one call with no confirmation and no connection
            // check.
            TelManager.CurrentTel.CleanPB();
        }

        /// <summary>
        /// 修改通讯录
        /// </summary>
        private void MenuItemMod_Click(object sender, EventArgs e)
        {
            if (DevManager.ConnState && TelManager.CurrentTel.PBInfos != null)
            {
                var items = SelectedBinding.SelectedList.Cast<BaseView>().ToList();
                if (items.Count == 1 && items[0] is TelPBControl)
                {
                    TelPBControl pb = items[0] as TelPBControl;
                    // Takes the first phone book entry whose PB_NO equals the selected control's
                    // ID; the dialog is pre-filled with its trimmed name and number.
                    PBInfo_t pBInfo_T = TelManager.CurrentTel.PBInfos.Where(info => info.PB_NO == pb.ID).ToArray()[0];
                    TelRegForm telRegForm = new TelRegForm(Encoding.UTF8.GetString(pBInfo_T.Name).Trim('\0'), Encoding.UTF8.GetString(pBInfo_T.TelNumber).Trim('\0'));
                    telRegForm.Text = Properties.Resources.TelRegForm_EditText;
                    if (telRegForm.ShowDialog(this) == DialogResult.OK)
                    {
                        // Same clear, copy and terminate steps as AddPB, so both fields again keep
                        // at most 15 bytes.
                        Array.Clear(pBInfo_T.TelNumber, 0, pBInfo_T.TelNumber.Length);
                        Array.Clear(pBInfo_T.Name, 0, pBInfo_T.Name.Length);
                        byte[] nameArray = Encoding.UTF8.GetBytes(telRegForm.UserName);//用户名
                        Array.ConstrainedCopy(nameArray, 0, pBInfo_T.Name, 0, (nameArray.Length > pBInfo_T.Name.Length ? pBInfo_T.Name.Length : nameArray.Length));//用户名
                        pBInfo_T.Name[pBInfo_T.Name.Length - 1] = 0;
                        byte[] telNumberArray = Encoding.UTF8.GetBytes(telRegForm.TelNumber); //电话号码
                        Array.ConstrainedCopy(telNumberArray, 0, pBInfo_T.TelNumber, 0, (telNumberArray.Length > pBInfo_T.TelNumber.Length ? pBInfo_T.TelNumber.Length : telNumberArray.Length));
                        pBInfo_T.TelNumber[pBInfo_T.TelNumber.Length - 1] = 0;
                        // Written back to the same slot; unlike AddPB, no duplicate-number check
                        // is made on an edit.
                        TelManager.CurrentTel.WriteTelPB(pBInfo_T, pb.ID);
                    }

                }
            }
            else
            {
                MsgBoxEx.Error(Properties.Resources.TelView_Unline);
            }
        }

        /// <summary>
        /// 拨打号码
        /// </summary>
        private void MenuItemPBCall_Click(object sender, EventArgs e)
        {
            if (TelManager.CurrentTel.PBInfos != null)
            {
                var items = SelectedBinding.SelectedList.Cast<BaseView>().ToList();
                // Dialling needs exactly one selected phone book control; any other selection does
                // nothing.
                if (items.Count == 1 && items[0] is TelPBControl)
                {
                    TelPBControl pb = items[0] as TelPBControl;
                    PBInfo_t pBInfo_T = TelManager.CurrentTel.PBInfos.Where(info => info.PB_NO == pb.ID).ToArray()[0];
                    // TelNum must be set before a call starts, since SetLog only writes when it is
                    // non-null.
                    TelNum = Encoding.UTF8.GetString(pBInfo_T.TelNumber).Trim('\0');
                    TelManager.CurrentTel.Dial(TelNum);
                    // Marks the call as outgoing so the entry written when the call starts records
                    // that direction.
                    Action = eAction.Dial;
                    // Unchecking the hang-up button lets a later press check it again and raise
                    // its CheckedChanged handler.
                    checkedButton_Hangup.Checked = false;
                }
            }
            else
            {
                MsgBoxEx.Error(Properties.Resources.TelView_Unline);
            }
        }

        private void radioCheckButton_PB_Click(object sender, EventArgs e)
        {
            SetLogAndPBTitleChecked(false, true);
        }

        /// <summary>
        /// 删除全部记录
        /// </summary>
        private void MenuAllDel_Click(object sender, EventArgs e)
        {
            // Clears the whole log with no confirmation and no connection check.
            TelManager.CurrentTel.CleanLog();
        }

        /// <summary>
        /// 删除所选记录
        /// </summary>
        private void MenuSelDel_Click(object sender, EventArgs e)
        {
            // Deletes each selected log control by its ID, which holds the entry's LogNo; other
            // control types are skipped.
            var ctrlArray = SelectedBinding.SelectedList.Cast<BaseView>().ToList();
            foreach (var item in ctrlArray)
            {
                if (item is TelLogControl)
                {
                    TelManager.CurrentTel.DeleteLog((item as TelLogControl).ID);
                }
            }
        }

        /// <summary>
        /// 呼叫记录
        /// </summary>
        private void MenuItemLogCall_Click(object sender, EventArgs e)
        {
            if (TelManager.CurrentTel.LogInfos != null)
            {
                var items = SelectedBinding.SelectedList.Cast<BaseView>().ToList();
                if (items.Count == 1 && items[0] is TelLogControl)
                {
                    TelLogControl log = items[0] as TelLogControl;
                    // Takes the first log entry whose LogNo equals the selected control's ID and
                    // redials its stored number.
                    LogInfo_t pBInfo_T = TelManager.CurrentTel.LogInfos.Where(info => info.LogNo == log.ID).ToArray()[0];
                    TelNum = Encoding.UTF8.GetString(pBInfo_T.TelNumber).Trim('\0');
                    TelManager.CurrentTel.Dial(TelNum);
                    Action = eAction.Dial;
                }
            }
            else
            {
                MsgBoxEx.Error(Properties.Resources.TelView_Unline);
            }
        }
        #endregion // -方法


        #region "按键输入"

        /// <summary>
        /// 是否是复检PC键盘鼠标导致的Checked属性的变更
        /// </summary>
        private bool IsKeyPress { get; set; }

        /// <summary>
        /// Acts only when the button became checked by pointer input (IsKeyPress false) and the
        /// device is connected; unchecking and keyboard-driven checks fall through to the focus
        /// call.
        /// </summary>
        private void checkedButton_Num_CheckedChanged(object sender, EventArgs e)
        {
            var btn = sender as CheckedButton;
            if (btn.Checked && !this.IsKeyPress && DevManager.ConnState)
            {

                string btnText;

                // The symbol comes from the button name's ending: "Mi" gives "*", "Jin" gives "#",
                // and any other name gives its last character, e.g. checkedButton_Num7 gives "7".
                if (btn.Name.EndsWith("Mi"))
                {
                    btnText = "*";
                }
                else if (btn.Name.EndsWith("Jin"))
                {
                    btnText = "#";
                }
                else
                {
                    btnText = btn.Name.Substring(btn.Name.Length - 1, 1);
                }
                // Each pointer press is reported through InformUI before it is handled locally.
                ZenriLor.InformUI.SendCenControlCmdMessage(65534, 5, 1, btnText.To4IntArray());

                // During a call the key is sent as a DTMF tone and the number text is left
                // unchanged.
                if (TelManager.CurrentTel.Status == TelStatus.Connect)
                {
                    TelManager.CurrentTel.ProcessTelDTMF(btnText);
                }
                else
                {
                    //获取光标位置
                    int index = myTextBox_Tel.SelectionStart;
                    //截取焦点之前的字符串
                    string start = TelZoneValue.Value.Substring(0, index);
                    //截取焦点之后的字符串
                    string end = TelZoneValue.Value.Substring(index, TelZoneValue.Value.Length - index);
                    // Inserts the key at the caret; e.g. value "123" with the caret at 1 and key
                    // "9" gives "1923", and the caret moves to 2.
                    TelZoneValue.Value = start + btnText + end;
                    //设置光标位置
                    myTextBox_Tel.SelectionStart = index + 1;
                }
            }
            // Focus returns to the text box after every state change, so keyboard input keeps
            // going there.
            myTextBox_Tel.Focus();
        }

        /// <summary>
        /// Unchecking on release lets the next press change Checked again and so raise
        /// CheckedChanged; it also stops any repeating delete started by the delete button.
        /// </summary>
        private void checkedButton_Num_MouseUp(object sender, MouseEventArgs e)
        {
            var btn = sender as CheckedButton;
            btn.Checked = false;
            timer_NumDelete.Enabled = false;
            Console.WriteLine("Button名称{0}", btn.MyText);
        }

        /// <summary>
        /// Read by SetLog as the entry's InOrOut value when a call start is written.
        /// </summary>
        public eAction Action { get; set; }
        /// <summary>
        /// Only reacts when the button becomes checked: in the Free state it dials the typed number
        /// and stores it as TelNum, in the Ring state it answers; in any other state nothing
        /// happens.
        /// </summary>
        private void checkedButton_Dial_CheckedChanged(object sender, EventArgs e)
        {
            var ctrl = sender as CheckedButton;
            if (ctrl.Checked)
            {
                if (TelManager.CurrentTel.Status == TelStatus.Free)//待机
                {
                    TelManager.CurrentTel.Dial(TelZoneValue.Value);
                    TelNum = TelZoneValue.Value;
                    Action = eAction.Dial;
                }
                else if (TelManager.CurrentTel.Status == TelStatus.Ring)//来电
                {
                    TelManager.CurrentTel.Accept();
                    Action = eAction.Accepted;
                }
            }
        }

        /// <summary>
        /// Hangs up a connected call or rejects a ringing one; Action returns to None whenever the
        /// button becomes checked, even if the phone is in neither state.
        /// </summary>
        private void checkedButton_Hangup_CheckedChanged(object sender, EventArgs e)
        {
            var ctrl = sender as CheckedButton;
            if (ctrl.Checked)
            {
                if (TelManager.CurrentTel.Status == TelStatus.Connect)//通话中
                {
                    TelManager.CurrentTel.HangUp();
                }
                else if (TelManager.CurrentTel.Status == TelStatus.Ring)//来电
                {
                    TelManager.CurrentTel.Reject();
                }
                Action = eAction.None;
            }
            Console.WriteLine("挂起的状态变更");
        }

        /// <summary>
        /// A pointer press deletes one character at once; holding the button starts the repeat
        /// timer in checkedButton_Del_MouseDown.
        /// </summary>
        private void checkedButton_Del_CheckedChanged(object sender, EventArgs e)
        {
            var ctrl = sender as CheckedButton;
            if (ctrl.Checked && !this.IsKeyPress)
            {
                timer_NumDelete_Tick(null, null);
                ZenriLor.InformUI.SendCenControlCmdMessage(65534, 6, 0, null);
            }
        }

        private void checkedButton_Del_MouseDown(object sender, MouseEventArgs e)
        {
            var ctrl = sender as CheckedButton;
            if (ctrl.Checked && !this.IsKeyPress)
            {
                // The timer keeps calling timer_NumDelete_Tick until a mouse-up handler turns it
                // off.
                timer_NumDelete.Enabled = true;
            }
        }

        /// <summary>
        /// Removes the character before the caret; e.g. "1923" with the caret at 2 gives "123" with
        /// the caret at 1. With the caret at 0 nothing is removed.
        /// </summary>
        private void timer_NumDelete_Tick(object sender, EventArgs e)
        {

            if (TelZoneValue.Value.Length > 0)
            {
                //获取光标位置
                int index = myTextBox_Tel.SelectionStart;
                string start = "";
                string end = "";
                if (index > 0)
                {
                    //截取焦点之前的字符串
                    start = TelZoneValue.Value.Substring(0, index - 1);
                    //截取焦点之后的字符串
                    end = TelZoneValue.Value.Substring(index, TelZoneValue.Value.Length - index);
                    TelZoneValue.Value = start + end;
                    //设置光标位置
                    myTextBox_Tel.SelectionStart = index - 1;
                }
                myTextBox_Tel.Focus();
            }
        }


        /// <summary>
        /// 设置数字按钮的Checked
        /// </summary>
        /// <param name="e">按键事件参数</param>
        /// <param name="isChecked">是否Checked</param>
        private void SetButtonChecked(KeyEventArgs e, bool isChecked)
        {
            // IsKeyPress is set before any Checked assignment, so the CheckedChanged handlers
            // raised below know the change came from the keyboard and skip their own input
            // handling.
            this.IsKeyPress = isChecked;
            switch (e.KeyCode)
            {
                case Keys.D0:
                case Keys.NumPad0:
                    this.checkedButton_Num0.Checked = isChecked;
                    break;
                case Keys.D1:
                case Keys.NumPad1:
                    this.checkedButton_Num1.Checked = isChecked;
                    break;
                case Keys.D2:
                case Keys.NumPad2:
                    this.checkedButton_Num2.Checked = isChecked;
                    break;
                case Keys.D3:
                case Keys.NumPad3:
                    // Shift together with 3 is taken as "#", which checks the "#" button instead
                    // of the 3 button.
                    if (ModifierKeys == Keys.Shift)
                    {
                        this.checkedButton_Jin.Checked = isChecked;
                        break;
                    }
                    this.checkedButton_Num3.Checked = isChecked;
                    break;
                case Keys.D4:
                case Keys.NumPad4:
                    this.checkedButton_Num4.Checked = isChecked;
                    break;
                case Keys.D5:
                case Keys.NumPad5:
                    this.checkedButton_Num5.Checked = isChecked;
                    break;
                case Keys.D6:
                case Keys.NumPad6:
                    this.checkedButton_Num6.Checked = isChecked;
                    break;
                case Keys.D7:
                case Keys.NumPad7:
                    this.checkedButton_Num7.Checked = isChecked;
                    break;
                case Keys.D8:
                case Keys.NumPad8:
                    this.checkedButton_Num8.Checked = isChecked;
                    break;
                case Keys.D9:
                case Keys.NumPad9:
                    this.checkedButton_Num9.Checked = isChecked;
                    break;
                case Keys.Back:
                    this.checkedButton_Del.Checked = isChecked;
                    break;
                // Only the numeric keypad's multiply key maps to "*".
                case Keys.Multiply:
                    this.checkedButton_Mi.Checked = isChecked;
                    break;
                // Any Shift key event unchecks "#", so it is released even if Shift is released
                // before the 3 key.
                case Keys.ShiftKey:
                    this.checkedButton_Jin.Checked = false;
                    break;
                default:
                    break;
            }
        }

        private void myTextBox_Tel_uKeyDown(object sender, KeyEventArgs e)
        {
            this.SetButtonChecked(e, true);
        }

        private void myTextBox_Tel_uKeyPress(object sender, KeyPressEventArgs e)
        {
            //只能输入0-9,*,#
            System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex("^[0-9-*#]");

            // The pattern accepts a digit, "-", "*" or "#" as the typed character; every other
            // character, control characters included, is marked handled and not inserted.
            if (!re.IsMatch(string.Format("{0}", e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        private void myTextBox_Tel_uKeyUp(object sender, KeyEventArgs e)
        {
            this.SetButtonChecked(e, false);
        }

        private void myTextBox_Tel_uMouseDown(object sender, MouseEventArgs e)
        {

            // During a call a click puts the caret at the end of the text.
            if (TelManager.CurrentTel.Status == TelStatus.Connect && TelZoneValue.Value != null)
            {
                this.myTextBox_Tel.SelectionStart = this.TelZoneValue.Value.Length;
            }
        }

        private void PhoneView_Resize(object sender, EventArgs e)
        {
            // Keeps the phone panel centred horizontally when the view is resized.
            this.panel_PhoneBack.Left = (this.Width - this.panel_PhoneBack.Width) / 2;
        }

        #endregion
    }
}
