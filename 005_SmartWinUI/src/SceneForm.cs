/*
 * Scene-management dialog that lists a device's stored scenes and sends rename, save, load,
 * upload, download, default-startup and recover requests for the focused row. On load it
 * subscribes to static PresetManager and DevManager events, asks PresetManager.currentPresetInfo
 * for the preset list, and starts a timer that repeats that request while the list stays empty.
 * Preset-list results arrive through PresetGeted and are turned into rows by UpdateUI, which
 * restores the selection and calls SceneListView_SelectedIndexChanged so ShowButton and ReachSpc
 * decide which buttons are enabled. Button handlers turn the zero-based focused row into a
 * one-based scene number, and the events are unbound again in FormClosing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Smart.Common.Lib;
using Smart.Basic;
using Smart.Basic.Configuration;
using ZenriLor;
using static ZenriLor.Protocal;
using Smart.WinUI.Properties;

namespace Smart.WinUI
{
    public partial class SceneForm : Form
    {
        #region 构造方法
        public SceneForm()
        {
            InitializeComponent();
        }
        #endregion

        #region 私有字段

        private System.Windows.Forms.ListViewItem LastItem; 
        /// <summary>
        /// Zero-based row of the active scene, derived from the scene number minus one. The initial
        /// 255 lies outside 0..8, so nothing is preselected until a Success result arrives.
        /// </summary>
        private ushort current_scene = 255;
        /// <summary>
        /// Preset list from the last Success result; a Complete result rebuilds the rows from this
        /// kept copy.
        /// </summary>
        private GroupPresetInfo_t group_info;
        /// <summary>
        /// Zero-based row of the selected scene, or -1 for none. It survives UpdateUI's
        /// Items.Clear, so the selection is restored after each refresh.
        /// </summary>
        public int Index = -1;

        public bool bOperating = false;

        /// <summary>
        /// Retry timer that keeps requesting the preset list while the list view is still empty.
        /// </summary>
        private NganTimer scenetimer;
        /// <summary>
        /// Fallback display names indexed by preset slot; UpdateUI uses entry i when slot i has an
        /// empty name.
        /// </summary>
        private String[] sceneDefaultName =     
                                        { 
                                             Resources.MidForm_Scene0,
                                             Resources.MidForm_Scene1,
                                             Resources.MidForm_Scene2,
                                             Resources.MidForm_Scene3,
                                             Resources.MidForm_Scene4,
                                             Resources.MidForm_Scene5,
                                             Resources.MidForm_Scene6,
                                             Resources.MidForm_Scene7,
                                             Resources.MidForm_Scene8
                                        };
        #endregion

        #region 公共方法
        #region 初始化事件
        /// <summary>
        /// PresetManager and DevManager events are static, so the form must detach them in
        /// FormClosing or it keeps receiving them after closing. TopoRecovered and TopoRecoveredAll
        /// share one handler.
        /// </summary>
        private void BindEvent()
        {
            PresetManager.PresetGeted += PresetManager_PresetGeted;//预置地址获取完成
            PresetManager.TopoUpLoaded += new EventHandler<NetEventArgs>(PresetManager_TopoUpLoaded);
            PresetManager.TopoDownLoaded += new EventHandler<NetEventArgs>(PresetManager_TopoDownLoaded);
            PresetManager.TopoLoaded += new EventHandler<NetEventArgs>(PresetManager_TopoLoaded);
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
            PresetManager.TopoRecovered += new EventHandler<NetEventArgs>(PresetManager_TopoRecovered);
            PresetManager.TopoRecoveredAll += new EventHandler<NetEventArgs>(PresetManager_TopoRecovered);
        }

        /// <summary>
        /// Removing a newly built delegate works because delegates compare equal by target and
        /// method, so each line detaches the handler added in BindEvent.
        /// </summary>
        private void UnBindEvent()
        {
            PresetManager.PresetGeted -= PresetManager_PresetGeted;//预置地址获取完成
            PresetManager.TopoUpLoaded -= new EventHandler<NetEventArgs>(PresetManager_TopoUpLoaded);
            PresetManager.TopoDownLoaded -= new EventHandler<NetEventArgs>(PresetManager_TopoDownLoaded);
            PresetManager.TopoLoaded -= new EventHandler<NetEventArgs>(PresetManager_TopoLoaded);
            DevManager.DeviceLogoff -= new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
            PresetManager.TopoRecovered -= new EventHandler<NetEventArgs>(PresetManager_TopoRecovered);
            PresetManager.TopoRecoveredAll -= new EventHandler<NetEventArgs>(PresetManager_TopoRecovered);
        }

        /// <summary>
        /// Greys out every scene control when the device logs off; ShowButton does nothing while
        /// disconnected, so they stay grey until a reconnect refresh.
        /// </summary>
        void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            this.button_ModifyName.Enabled = false;
            this.button_Save.Enabled = false;
            this.button_Load.Enabled = false;
            this.button_Download.Enabled = false;
            this.button_Upload.Enabled = false;
            this.button_SetDefault.Enabled = false;
            this.SceneGroupBox.Enabled = false;
            this.button_RecoverAll.Enabled = false;
            this.button_Recover.Enabled = false;
            this.button_SetUnDefault.Enabled = false;
            this.button_SetDefault.Enabled = false;
            
        }

        /// <summary>
        /// After a single or full recover, reloads the topology of the device's current scene so
        /// the device shows the restored data.
        /// </summary>
        void PresetManager_TopoRecovered(object sender, NetEventArgs e)
        {
            PresetManager.currentPresetInfo.LoadTopo(DevManager.CurrentDevice.CurrSceneNum);
            
        }

        void PresetManager_TopoLoaded(object sender, NetEventArgs e)
        {//拓扑切换结束 
            strCode code = e.Result;
            // DataErr, TimeOut and Interrupt produce no message here, while the download
            // handler does report DataErr. bLoadTopo chooses between the DSP-load message and the
            // download message.
            if ((code != strCode.Complete) && (code != strCode.DataErr) &&
            (code != strCode.TimeOut) && (code != strCode.Interrupt))
            {
                if (DevManager.bLoadTopo)
                {
                    MsgBoxEx.Error(Resources.MainForm_DspLoadTopoFailed);
                }
                else
                {
                    MsgBoxEx.Error(Resources.MainForm_DownLoadTopoFailed);
                }
            }
        }

        /// <summary>
        /// Unlike TopoLoaded, a DataErr result is reported here; only Complete, TimeOut and
        /// Interrupt stay silent.
        /// </summary>
        void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {//下载拓扑文件
            strCode code = e.Result;
            if ((code != strCode.Complete) &&
            (code != strCode.TimeOut) && (code != strCode.Interrupt))
            {
                if (DevManager.bLoadTopo)
                {
                    MsgBoxEx.Error(Resources.MainForm_DspLoadTopoFailed);
                }
                else
                {
                    MsgBoxEx.Error(Resources.MainForm_DownLoadTopoFailed);
                }
            }
        }

        /// <summary>
        /// Shows an error for any result other than Complete, TimeOut or Interrupt, then re-enables
        /// the form whatever the result was.
        /// </summary>
        void PresetManager_TopoUpLoaded(object sender, NetEventArgs e)
        {//上传拓扑文件的回调
            strCode code = e.Result;
            if ((code != strCode.Complete) &&
                    (code != strCode.TimeOut) && (code != strCode.Interrupt))
            {
                MsgBoxEx.Error(Resources.MainForm_UploadTopoFailed);
            }
            this.Enabled = true;
        }

        /// <summary>
        /// Complete and Success both rebuild the list; DeviceLoading and NoExist are ignored
        /// silently, and any other code shows the upload-failed message.
        /// </summary>
        void PresetManager_PresetGeted(object sender, NetEventArgs e)
        {
            switch (e.Result)
            { 
                case strCode.Complete:  UpdateUI( e); 
                    break;
                case strCode.DeviceLoading:                    
                                                break;
                case strCode.NoExist:                                                
                                                break;
                case strCode.Success: UpdateUI( e);                     
                                                break;
                default: MsgBoxEx.Error(Resources.MainForm_UploadTopoFailed);
                         break;
            }

        }
        #endregion

        #region UpdateUI(object obj)
        /// <summary>
        /// Rebuilds every row from group_info, marks the current scene, restores the selected row
        /// and refreshes the button states.
        /// </summary>
        public void UpdateUI(NetEventArgs e)
        {
            this.listView_Scenes.Items.Clear();

            // Only a strCode.Success result replaces group_info and current_scene. On strCode.Complete
            // the rows are rebuilt from the values kept from the last Success result.
            if (e.Result == strCode.Success)
            {
                group_info = (GroupPresetInfo_t)e.obj; //传过来的对象，表示场景列表信息
                // Low byte of msg_tag is the one-based current scene; e.g. a low byte of 3 gives
                // current_scene 2, the row whose scene number is 3.
                current_scene = (ushort)(e.msg_tag & 0xff);//当前场景号
                current_scene--;
            }

            // Starts at slot 1, so slot 0 of PresetInfo never gets a row.
            for (int i = 1; i < group_info.PresetInfo.Length; ++i )
            {
                String str_current;
                int scene_number = group_info.PresetInfo[i].PresetIndex;

                // current_scene is zero-based while PresetIndex is one-based, hence the +1; the
                // matching row gets the current-scene suffix in the ID column.
                if (current_scene + 1 == scene_number )
                {
                    str_current = scene_number.ToString();
                    str_current += Resources.SceneForm_Current;
                }
                else
                    str_current = scene_number.ToString();
                String str_name = group_info.PresetInfo[i].PresetHeader.PresetStr;
                bool defaultSence = Convert.ToBoolean(group_info.PresetInfo[i].DefaultStartUp);
                // PresetStr is NUL-padded, and the name is cut at the first '\0'. A name that
                // fills the whole buffer has none and is kept whole.
                int snull = str_name.IndexOf('\0');
                if (snull >= 0)
                    str_name = str_name.Remove(snull);
                

                // A slot whose name is empty after NUL trimming shows the fallback name for the
                // same slot.
                if (String.IsNullOrEmpty(str_name))
                {
                    str_name = sceneDefaultName[i];
                }
                string str_status = "";
                if (defaultSence)
                {
                    str_status = "√";
                }

                // Columns are: hidden zero-width number, ID with current marker, name, and the
                // check mark that the button handlers read from SubItems[3].
                ListViewItem item = new ListViewItem(new String[] { scene_number.ToString(), str_current, str_name,str_status });
                this.listView_Scenes.Items.Add(item);
            }

            // current_scene is unsigned, so only the upper bound filters here; the initial 255
            // leaves Index at -1.
            if (Index == -1 && current_scene >= 0 && current_scene <= 8)
            {
                Index = (int)current_scene;
            }

            if (Index != -1)
            {
                // Index is a row position, so this expects the list to hold at least Index+1 rows.
                this.listView_Scenes.Items[Index].Selected = true;
                this.listView_Scenes.FocusedItem = this.listView_Scenes.Items[Index];

                LastItem = this.listView_Scenes.FocusedItem;
                // Calls the selection handler directly, with null arguments it ignores, to
                // recompute Index and the button states for the restored row.
                SceneListView_SelectedIndexChanged(null, null);
            }

            // The group box starts disabled in the designer and is enabled only once a list has
            // been shown.
            this.SceneGroupBox.Enabled = true;
            this.Enabled = true;

        }
        #endregion
        #endregion



        #region 按钮状态切换
        #region 窗体加载
        private void SceneForm_Load(object sender, EventArgs e)
        {
            // A 2x18 small image list sets the row height to 18 pixels in Details view while
            // keeping the image column narrow.
            ImageList imgList = new ImageList();
            imgList.ImageSize = new System.Drawing.Size(2, 18);
            listView_Scenes.SmallImageList = imgList;   //列表的行高      

            //设置界面
            //=================================
            //form

            Text = Resources.SceneForm;
            //button_ModifyName_公共
            button_ModifyName.Text = Resources.SceneForm_RenameScene;
            //button_Save
            button_Save.Text = Resources.SceneForm_SavetoScene;
            //button_Load
            button_Load.Text = Resources.SceneForm_LoadScene;
            //button_Upload
            button_Upload.Text = Resources.SceneForm_UploadtoDevice;
            //button_Download
            button_Download.Text = Resources.SceneForm_DownloadtoLocal;
            //button_Exit_公共
            button_Exit.Text = Resources.SceneForm_Close;
            //SceneGroupBox
            SceneGroupBox.Text = Resources.SceneForm_SceneList;
            //button_SetDefault
            button_SetDefault.Text = Resources.SceneForm_SetDefault;
            //columnHeader1
            columnHeader1.Text = Resources.SceneForm_Empty;
            columnHeader2.Text = Resources.SceneForm_ID;
            columnHeader3.Text = Resources.SceneForm_NameState;
            columnHeader4.Text = Resources.SceneForm_Default;
            this.button_SetUnDefault.Text = Properties.Resources.SceneForm_SetUnDefault;
            button_Recover.Text = Resources.SceneForm_Recover;
            button_RecoverAll.Text = Resources.SceneForm_RecoverAll;
            //===========================
            this.BindEvent();
            // Without a current preset source no request is sent and the list stays empty until
            // the timer retries.
            if (PresetManager.currentPresetInfo!=null)
            {
                PresetManager.currentPresetInfo.GetPresetList();
            }
            scenetimer = new NganTimer(3000, 3, 3);
            
            // Parameter slot 2 of the timer holds the retry counter, starting at 0;
            // scenetimer_Elapsed reads and increments it.
            scenetimer.SetParamObject(2, 0);
            //设置定时任务循环
            scenetimer.Enabled = true;

            scenetimer.Elapsed += new System.Timers.ElapsedEventHandler(scenetimer_Elapsed);
            scenetimer.Start();
        }
        void scenetimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            NganTimer timer = ((NganTimer)sender);
            int alarmCounter = (int)timer.GetParamObject(2);
            // Requests again only while no rows exist and the counter is at most TimeoutCount, so
            // at most TimeoutCount+1 extra requests follow the one sent in Load.
            if (0 == this.listView_Scenes.Items.Count && alarmCounter <= timer.TimeoutCount)
            {
                if (PresetManager.currentPresetInfo != null)
                {
                    PresetManager.currentPresetInfo.GetPresetList();
                }
                alarmCounter++;
                timer.SetParamObject(2, alarmCounter);
                Console.WriteLine("scenetimer  " + alarmCounter);
            }
            else
            {
                // Stops for good once rows exist or the retries are used up.
                scenetimer.Enabled = false;
                scenetimer.Stop();
            }
        }
        #endregion
        #region 场景名修改
        private void ModifyNameBt_Click(object sender, EventArgs e)
        {
            int scene_index = -1;
            byte defaultStatus = 0;

            if (listView_Scenes.FocusedItem != null)
            {
                // Row position plus one is the scene number, e.g. row 0 gives scene 1; with no
                // focused row the index stays -1 and nothing happens.
                scene_index = listView_Scenes.FocusedItem.Index + 1;
                // The Default column's check mark is carried into SetName so renaming keeps the
                // default-startup flag.
                if (listView_Scenes.FocusedItem.SubItems[3].Text.Trim() == "√")
                {
                    defaultStatus = 1;
                }
            }

            if (scene_index >= 0 && scene_index <= 8)
            {
                // The dialog receives the raw PresetStr, including any NUL padding that UpdateUI
                // trims for display.
                SceneNameForm sceneName_Form = new SceneNameForm(scene_index,group_info.PresetInfo[scene_index].PresetHeader.PresetStr);

                if (sceneName_Form.ShowDialog(this) == DialogResult.OK)
                {
                    // The fourth argument is 0 here, 1 in button_Default_Click and 2 in
                    // button_SetUnDefault_Click.
                    PresetManager.currentPresetInfo.SetName(scene_index,sceneName_Form.NameTextBox.Text,defaultStatus, 0);                       
                }
            }
        }
        #endregion
        #region 保存场景
        public void SaveBt_Click(object sender, EventArgs e)
        {
            int scene_number = -1;
            if (listView_Scenes.FocusedItem != null)
            {
                scene_number = listView_Scenes.FocusedItem.Index + 1;
            }

            // Accepts scenes 1 to 8; -1 from an empty selection is rejected.
            if ((scene_number > 0) && (scene_number <= 8))
            {
                // 1,2场景为SPC预留不能保存
                if (scene_number < 3 && BasicConfig.ModuleConfig.ModuleInfo.TopoType == 5)
                {
                    return;
                }
                PresetManager.currentPresetInfo.SaveAsTopo(scene_number);
            }
        }
        #endregion
        #region 加载场景
        public void loadBt_Click(object sender, EventArgs e)
        {
            int scene_num = -1;
            if (listView_Scenes.FocusedItem != null)
            {
                scene_num = listView_Scenes.FocusedItem.Index + 1;
            }

            // A focused row always gives at least 1, so the lower bound only rejects the -1 of an
            // empty selection.
            if (scene_num >= 0 && scene_num <= 8)
            {
                PresetManager.currentPresetInfo.LoadTopo(scene_num);
            }
        }
        #endregion
        #region 上传至设备
        public void UploadBt_Click(object sender, EventArgs e)
        {
            int scene_number = -1;
            if (listView_Scenes.FocusedItem != null)
            {
                scene_number = listView_Scenes.FocusedItem.Index + 1;
            }

            if ((scene_number > 0) && (scene_number <= 8))
            {
                // Same rule as Save: with TopoType 5, scenes 1 and 2 are skipped.
                if (scene_number < 3 && BasicConfig.ModuleConfig.ModuleInfo.TopoType == 5)
                {
                    return;
                }
                OpenFileDialog open_file_dlg = new OpenFileDialog();
                open_file_dlg.Filter = "NGAN(*.dat)|*.dat";
                if (open_file_dlg.ShowDialog() == DialogResult.OK)
                {
                    // Only .dat paths are sent; UpLoad receives the scene number, the file and
                    // BasicConfig.TopoKey.
                    if (open_file_dlg.FileName.EndsWith(".dat"))
                        PresetManager.currentPresetInfo.UpLoad(scene_number, open_file_dlg.FileName,BasicConfig.TopoKey);
                }
            }
        }
        #endregion
        #region 下载至本地
        private void DownloadBt_Click(object sender, EventArgs e)
        {
            int scene_number = -1;
            if (listView_Scenes.FocusedItem != null)
            {
                scene_number = listView_Scenes.FocusedItem.Index + 1;
            }
            if (scene_number >= 0 && scene_number <= 8)
            {
                SaveFileDialog save_file_dlg = new SaveFileDialog();
                save_file_dlg.Filter = "NGAN(*.dat)|*.dat";
                if (save_file_dlg.ShowDialog() == DialogResult.OK)
                {
                    // Only .dat paths are sent; Download receives 0, the scene number and the
                    // target file.
                    if (save_file_dlg.FileName.EndsWith(".dat"))
                        PresetManager.currentPresetInfo.Download((uint)0, scene_number, save_file_dlg.FileName);
                }
            }
        }
        #endregion
        #region 关闭按钮
        private void ExitBt_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which detaches the static event handlers before the form
            // is disposed.
            this.Close();
            this.Dispose();
        }

        private void SceneForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }
        #endregion

        #region 键盘上下键
        public void SceneListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = -1;
            string status = "";

            if (listView_Scenes.FocusedItem != null)
            {
                index = listView_Scenes.FocusedItem.Index;
                // Index and LastItem change only when a row is focused; otherwise the previous
                // Index is kept and an empty status is passed on.
                Index = index;
                LastItem = listView_Scenes.FocusedItem;
                status = listView_Scenes.FocusedItem.SubItems[3].Text.Trim();
            }
            ShowButton(Index, status);

        }
        #endregion
        #region 失去焦点
        private void SceneListView_Leave(object sender, EventArgs e) 
        { 
           
        }
        #endregion
        #region 设置按钮是否灰色
        public void ShowButton(int index, string Status)
        {
            // While disconnected no button state changes, leaving the state set by
            // DevManager_DeviceLogoff.
            if (DevManager.ConnState)
            {
                if (index >= 0 && index <= 8)
                {
                    int current_scene1 = -1;

                    // index is a row position and current_scene is the scene number minus one, so
                    // both name the same row when the focused row is the current scene.
                    if (index == current_scene && index == current_scene1)
                    {
                        this.button_ModifyName.Enabled = false;
                        this.button_Save.Enabled = false;
                        this.button_Load.Enabled = true;
                        this.button_Upload.Enabled = false;
                        this.button_Download.Enabled = true;
                    }
                    else if (index != current_scene && index == current_scene1)
                    {
                        this.button_ModifyName.Enabled = false;
                        this.button_Save.Enabled = false;
                        this.button_Load.Enabled = true;
                        this.button_Upload.Enabled = false;
                        this.button_Download.Enabled = true;
                    }
                    else if (index == current_scene && index != current_scene1)
                    {
                        this.button_ModifyName.Enabled = true;
                        this.button_Save.Enabled = true;
                        this.button_Load.Enabled = true;
                        this.button_Upload.Enabled = true;
                        this.button_Download.Enabled = true;
                    }
                    else
                    {
                        this.button_ModifyName.Enabled = true;
                        this.button_Save.Enabled = true;
                        this.button_Load.Enabled = true;
                        this.button_Upload.Enabled = true;
                        this.button_Download.Enabled = true;
                    }
                    // The check mark decides which of set-default and cancel-default is enabled,
                    // so exactly one of them is enabled for a valid row.
                    if (Status == "√")
                    {
                        this.button_SetDefault.Enabled = false;
                        this.button_SetUnDefault.Enabled = true;
                    }
                    else
                    {
                        this.button_SetDefault.Enabled = true;
                        this.button_SetUnDefault.Enabled = false;
                    }
                }
                else
                {
                    // Any index outside 0..8, including -1, disables all scene buttons except
                    // Recover, which ReachSpc decides.
                    this.button_ModifyName.Enabled = false;
                    this.button_Save.Enabled = false;
                    this.button_Load.Enabled = false;
                    this.button_Upload.Enabled = false;
                    this.button_Download.Enabled = false;
                    this.button_SetDefault.Enabled = false;
                    this.button_SetUnDefault.Enabled = false;
                }
                // Runs last so its settings override those made above for Save and Upload.
                this.ReachSpc(index);
            }
        }
        #endregion

        private void ReachSpc(int index)
        {
            // Row positions 0 and 1 are scenes 1 and 2, the same scenes the click handlers skip
            // with scene_number < 3 when TopoType is 5.
            if (index < 2 && BasicConfig.ModuleConfig.ModuleInfo.TopoType == 5)
            {
                this.button_Recover.Enabled = false;
                this.button_Save.Enabled = false;
                this.button_Upload.Enabled = false;
                return;
            }
            this.button_Recover.Enabled = true;
        }

        #region 获取场景列表中的数据
        /// <summary>
        /// Returns the live list view control itself, so callers see and change the rows shown
        /// here.
        /// </summary>
        public System.Windows.Forms.ListView GetListViewData()
        {
            return listView_Scenes;
        }
       

        #endregion
        #endregion

        #region 窗体关闭事件
        private void SceneForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UnBindEvent();
        }
        #endregion



        private void button_Default_Click(object sender, EventArgs e)
        {
            int scene_index = -1;
            string scene_name = "";
            string scene_status = "";

            if (listView_Scenes.FocusedItem != null)
            {
                scene_index = listView_Scenes.FocusedItem.Index + 1;
                // The name comes from the displayed row, so it is the NUL-trimmed name or the
                // fallback name shown for an empty slot.
                scene_name = listView_Scenes.FocusedItem.SubItems[2].Text;
                scene_status = listView_Scenes.FocusedItem.SubItems[3].Text.Trim();
            }
                // Nothing is sent when the row is already marked as default.
                if (scene_status != "√")
                {
                    PresetManager.currentPresetInfo.SetName(scene_index, scene_name, 1, 1);                    
                }
        }

        private void button_SetUnDefault_Click(object sender, EventArgs e)
        {
            int scene_index = -1;
            string scene_name = "";
            string scene_status = "";

            if (listView_Scenes.FocusedItem != null)
            {
                scene_index = listView_Scenes.FocusedItem.Index + 1;
                scene_name = listView_Scenes.FocusedItem.SubItems[2].Text;
                scene_status = listView_Scenes.FocusedItem.SubItems[3].Text.Trim();
            }
            // Sends a request only for a row currently marked as default.
            if (scene_status == "√")
            {
                PresetManager.currentPresetInfo.SetName(scene_index, scene_name, 1, 2);                
            }
        }

        private void listView_Scenes_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // Every width drag is cancelled and the old width restored, keeping the hidden first
            // column at width 0 and the other columns fixed.
            if (e.ColumnIndex >= 0)
            {
                e.NewWidth = listView_Scenes.Columns[e.ColumnIndex].Width;
                e.Cancel = true;
            }
        }

        private void listView_Scenes_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
        }

        private void button_Recover_Click(object sender, EventArgs e)
        {
            int scene_index = -1;

            if (listView_Scenes.FocusedItem != null)
            {
                scene_index = listView_Scenes.FocusedItem.Index + 1;
            }
            // Accepts scenes 1 to 8; -1 from an empty selection is rejected.
            if (scene_index >= 1 && scene_index <= 8)
            {
                // 1,2场景为SPC预留不能设置回复
                if (scene_index < 3 && BasicConfig.ModuleConfig.ModuleInfo.TopoType == 5)
                {
                    return;
                }
                // Completion arrives through TopoRecovered, whose handler reloads the device's
                // current scene.
                Interface.RecoverTopo(DevManager.IP, 0, 0, (uint)scene_index);
            }
        }

        private void button_RecoverAll_Click(object sender, EventArgs e)
        {
            // Needs no selection; completion arrives through TopoRecoveredAll, bound to the same
            // handler as TopoRecovered.
            Interface.RecoverAllTopo(DevManager.IP);
        }
    }
}
