/*
 * Manages device user accounts in a dialog. It requests the user list, shows it in a fixed ten-row
 * list view, and sends add, edit and delete requests through UserInfoManager.UserParam. Results
 * come back through the GetUsered and SetUsered events, which are subscribed in Load and removed
 * in FormClosing. Every successful set triggers a fresh list request, so the view is rebuilt from
 * the latest Users array each time. The userInfos field holds that array and is shared by the
 * selection, edit, delete and duplicate-check code, while SetButtonState decides which fields and
 * buttons are enabled from the logged-in user's type and the connection state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static ZenriLor.SubDevice;
using static ZenriLor.Protocal;
using Smart.Basic;
using Smart.Common.Lib;
using Smart.WinUI.Lib;
using Smart.WinUI.Properties;

namespace Smart.WinUI
{
    public partial class UserForm : Form
    {
        /// <summary>
        /// Holds the last user array read from UserParam.Users. It is null until the first list
        /// reply arrives, and rows are matched to its entries by name.
        /// </summary>
        private UserInfo_t[] userInfos;
        /// <summary>
        /// Character codes in this array bypass both KeyPress length limits, so those keys always
        /// reach the text box, even when the text is full.
        /// </summary>
        private int[] SpecialCharKey = new int[] { 8, 13, 27 };
        /// <summary>
        /// Holds the name sent in the latest edit request.
        /// </summary>
        private string NewUserName;

        public UserForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitUI must run before InitData, because InitData sets SelectedValue on a combo box
        /// whose DataSource InitUI binds, and then reads that box's Text for the header label.
        /// </summary>
        private void UserForm_Load(object sender, EventArgs e)
        {
            InitUI();
            InitData();
        }

        private void InitUI()
        {
            ListView_User.Enabled = false;
            // An image list with 18-pixel-high images sets the height of each details-view row,
            // and the 2-pixel width keeps the image slot narrow.
            var il = new ImageList { ImageSize = new Size(2, 18) };       
            ListView_User.SmallImageList = il;
            
            Text = Resources.UserForm;
            label_UserType.Text = Resources.UserForm_UserType;
            label_UserName.Text = Resources.UserForm_UserName;
            label_Pwd.Text = Resources.UserForm_Pwd;
            button_Eidt.Text = Resources.UserForm_Modify;
            button_Add.Text = Resources.UserForm_Add;
            button_Delete.Text = Resources.UserForm_Delete;
            button_Exit.Text = Resources.UserForm_Exit;


            if (currentIsAdmin && currentIsSuper)
            {
                GetUserTypeItems(eUserType.USER_ADMIN);
            }
            else if (currentIsAdmin && !currentIsSuper)
            {
                GetUserTypeItems(eUserType.USER_DESIGNER);
            }
            else
            {
                GetUserTypeItems(eUserType.USER_VIEWER);
            }
            // Both combo boxes get the full three-entry list, so any stored type of the logged-in
            // user can be found by SelectedValue. Each call builds a separate list, so the two
            // boxes do not share one data source.
            comboBox_CurrentUserType.DataSource = GetUserTypeItems(eUserType.USER_ADMIN);
            comboBox_CurrentUserType.ValueMember = "Type";
            comboBox_CurrentUserType.DisplayMember = "Name";
            comboBox_UserType.DataSource = GetUserTypeItems(eUserType.USER_ADMIN);
            comboBox_UserType.ValueMember = "Type";
            comboBox_UserType.DisplayMember = "Name";
            
            ListView_User.Columns[0].Text = Resources.UserForm_ListviewID;
            ListView_User.Columns[1].Text = Resources.UserForm_ListviewUser;
            ListView_User.Columns[2].Text = Resources.UserForm_ListviewType;
            // The list always has ten rows, numbered 1 to 10 in the ID column. User data is later
            // written into their second and third cells instead of adding rows.
            for (int i = 0; i < 10; i++)
            {
                ListViewItem item = new ListViewItem(new[] { (i + 1).ToString(), "", "" }, -1);
                ListView_User.Items.Add(item);
            }
        }

        private void InitData()
        {
            // Selecting by the stored type lets comboBox_CurrentUserType.Text supply the localized
            // type name that the label shows.
            comboBox_CurrentUserType.SelectedValue = UserInfoManager.CurrentUser.UserType;
            label_CurrentUser.Text = Resources.UserForm_CurrentUser + ":" + UserInfoManager.CurrentUser.Name+"   "+ Resources.UserForm_UserType+":" + comboBox_CurrentUserType.Text;

            // These subscriptions are removed in UserForm_FormClosing. The list request is sent
            // only after them, so a reply raised by GetAllUser reaches this form.
            UserInfoManager.SetUsered += UserInfoManager_SetUsered;
            UserInfoManager.GetUsered += UserInfoManager_GetUsered;
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            if (UserInfoManager.UserParam != null)
            {
                UserInfoManager.UserParam.GetAllUser();
            }
        }

        /// <summary>
        /// Handles the result of add, edit and delete requests. On failure it shows only an error
        /// box and does not reload the list. When the logged-in user was modified, it updates the
        /// current user record with the new name, password and type and rebuilds the header label.
        /// After any successful request it asks for the full list again.
        /// </summary>
        void UserInfoManager_SetUsered(object sender, NetEventArgs e)
        {
            if (e.Result == strCode.Failure)
            {
                MsgBoxEx.Error(Resources.MainForm_ModifyUserFailed);
                return;
            }
            UserSet_t userSet = (UserSet_t)e.obj;

            var newUser = userSet.NewUser;
            var oldUser = userSet.OldUser;
            if (userSet.Type == UserSet_e.MOD_USER)
            {
                if (oldUser.Name == UserInfoManager.CurrentUser.Name)
                {
                   // The record is read into a local variable, changed, and then assigned back to
                   // CurrentUser so that the new values are stored there.
                   tagUserInfo currentUserInfo=UserInfoManager.CurrentUser;
                    currentUserInfo.Name = newUser.Name;
                    currentUserInfo.pwd = newUser.pwd;
                    currentUserInfo.UserType = newUser.UserType;
                    UserInfoManager.CurrentUser = currentUserInfo;
                    label_CurrentUser.Text =Resources.UserForm_CurrentUser + ":" + UserInfoManager.CurrentUser.Name +"   " + Resources.UserForm_UserType + ":" + comboBox_CurrentUserType.Text.ToString();
                }
            }
            if (UserInfoManager.UserParam != null)
            {
                UserInfoManager.UserParam.GetAllUser();
            }
        }

       /// <summary>
       /// Rebuilds the ten rows from UserParam.Users. All name and type cells are cleared first.
       /// Then each entry with a non-empty name is written to the next free row, so gaps in the
       /// array are packed: entries named "a", "", "b" land in rows 0 and 1. After filling, the
       /// list view is enabled.
       /// </summary>
       void UserInfoManager_GetUsered(object sender, NetEventArgs e)
        {
            if (UserInfoManager.UserParam == null)
            {
                return;
            }
            userInfos = UserInfoManager.UserParam.Users;

            // j is the index of the last row written. It starts at -1 so that the first named user
            // goes to row 0.
            int j = -1;
            for (int i = 0; i < ListView_User.Items.Count; ++i)
            {
                ListView_User.Items[i].SubItems[1].Text = "";
                ListView_User.Items[i].SubItems[2].Text = "";

            }
            if (userInfos == null)
            {
                return;
            }
            for (int i = 0; i < userInfos.Length; ++i)
            {
                string userType;
                // Type codes map to localized display names. USER_ADMIN shows the supervisor text
                // and USER_DESIGNER shows the admin text, while operator, viewer and unknown types
                // all show the common-user text. SetButtonState compares against these same
                // strings.
                switch (userInfos[i].UserType)
                {
                    case eUserType.USER_ADMIN:
                        userType = Resources.UserForm_Supervisor;
                        break;
                    case eUserType.USER_DESIGNER:
                        userType = Resources.UserForm_Admin;
                        break;
                    case eUserType.USER_OPERATOR:
                        userType = Resources.UserForm_CommonUser;
                        break;
                    case eUserType.USER_VIEWER:
                        userType = Resources.UserForm_CommonUser;
                        break;
                    default:
                        userType = Resources.UserForm_CommonUser;
                        break;
                }
                if (!string.IsNullOrEmpty(userInfos[i].Name))
                {
                    j++;
                    ListView_User.Items[j].SubItems[1].Text = userInfos[i].Name;
                    ListView_User.Items[j].SubItems[2].Text = userType;
                }
                // With no focused row yet and a connection present, the row just written for the
                // logged-in user is selected and focused. The selection handler is then called
                // directly to load that user's name, password and type into the editors.
                if ((ListView_User.FocusedItem == null))//默认选择当前登录用户
                {
                    if (DevManager.ConnState)
                    {
                        if (userInfos[i].Name == UserInfoManager.CurrentUser.Name)
                        {
                            ListView_User.Items[j].Selected = true;
                            ListView_User.Items[j].Focused = true;
                            comboBox_UserType.SelectedValue = userInfos[i].UserType;
                            ListView_User_SelectedIndexChanged(null, null);
                            SetButtonState(userType, userInfos[i].Name, userInfos[i].pwd);
                        }
                    }
                }
                else
                {
                    // When a row is already focused, only the entry written into that row
                    // refreshes the editors and button states, so the user's selection is kept
                    // across reloads.
                    if (!string.IsNullOrEmpty(userInfos[i].Name) && ListView_User.FocusedItem.Index == j)
                    {
                        SetButtonState(userType, userInfos[i].Name, userInfos[i].pwd);
                    }
                }
            }
              ListView_User.Enabled = true;
        }
       

     

       /// <summary>
       /// Item shape for the type combo boxes, bound through ValueMember "Type" and DisplayMember
       /// "Name".
       /// </summary>
       private class UserTypeItem
        {
            public eUserType Type { get; set; }
            public string Name { get; set; }
        }
       /// <summary>
       /// Returns the types that a user of the given level may assign. USER_ADMIN yields three
       /// entries (supervisor, admin, common user), USER_DESIGNER yields two (admin, common user),
       /// and any other value yields only common user, mapped to USER_VIEWER. A new list is built
       /// on each call.
       /// </summary>
       private List<UserTypeItem> GetUserTypeItems(eUserType userType)
       {
           switch (userType)
           {
               case eUserType.USER_ADMIN:
                   return new List<UserTypeItem>{
                      new UserTypeItem(){ Name = Resources.UserForm_Supervisor, Type =eUserType.USER_ADMIN  },
                      new UserTypeItem(){ Name = Resources.UserForm_Admin, Type =eUserType.USER_DESIGNER  },
                      new UserTypeItem(){ Name = Resources.UserForm_CommonUser, Type =eUserType.USER_VIEWER  },
                   };            
               case eUserType.USER_DESIGNER:
                   return new List<UserTypeItem>{
                      new UserTypeItem(){ Name = Resources.UserForm_Admin, Type =eUserType.USER_DESIGNER  },
                      new UserTypeItem(){ Name = Resources.UserForm_CommonUser, Type =eUserType.USER_VIEWER  },
                   };              
               default:
                   return new List<UserTypeItem>{
                      new UserTypeItem(){ Name = Resources.UserForm_CommonUser, Type =eUserType.USER_VIEWER  },
                   };
           }
       
       }

        /// <summary>
        /// Disables the whole group box, so neither the list nor the editors can be used after the
        /// device logs off. Nothing in this form enables the box again.
        /// </summary>
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            groupBox_User.Enabled = false;
        }

        /// <summary>
        /// 当前用户是否是主管
        /// </summary>
        public bool currentIsSuper
        {

            // Returns false whenever the device is disconnected, whatever the stored user type is.
            get { return DevManager.ConnState && UserInfoManager.CurrentUser.UserType == eUserType.USER_ADMIN;}

        }

        /// <summary>
        /// 当前用户是否是主管或管理员
        /// </summary>
        public bool currentIsAdmin
        {
            // True for USER_ADMIN or USER_DESIGNER while connected. So currentIsSuper implies
            // currentIsAdmin, which lets SetButtonState pick exactly one of its three branches.
            get { return DevManager.ConnState && (UserInfoManager.CurrentUser.UserType == eUserType.USER_ADMIN || UserInfoManager.CurrentUser.UserType == eUserType.USER_DESIGNER); }
        }

      
          /// <summary>
          /// Validation shared by Add and Edit. A row must be focused, both fields must be
          /// non-empty, and each must be at most 15 bytes in UTF-8. Five CJK characters take 15
          /// bytes and pass, while six take 18 and are rejected.
          /// </summary>
          private bool CheckInput()
        {
            if (ListView_User.FocusedItem == null)
            {
                MsgBoxEx.Error(Resources.UserForm_SelectUser);
                return false;
            }
            if (textBox_UserName.Text == "" || textBox_Pwd.Text == "")
            {
                MsgBoxEx.Error(Resources.UserForm_UserNameorPassWordIsNull);
                return false;
            }
            if (StrLength(textBox_UserName.Text) > 15)
            {
                MsgBoxEx.Error(Resources.UserForm_UserNameOutOfLenth);
                textBox_UserName.Focus();
                return false;
            }
            if (StrLength(textBox_Pwd.Text) > 15)
            {
                MsgBoxEx.Error(Resources.UserForm_PwdOutOfLenth);
                textBox_Pwd.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true if any received entry has exactly this name. C# string == is an ordinal,
        /// case-sensitive comparison.
        /// </summary>
        private bool CheckRepeatUser(string name)
          {
              foreach (var userInfo in userInfos)
              {
                  if (userInfo.Name == name)
                  {
                      return true;
                  }
              }
              return false;
          }

        /// <summary>
        /// Adds a user only when the input is valid, the name is new and the device is connected;
        /// the type comes from the selected combo value. Any focused row satisfies CheckInput,
        /// including an empty one. The list is refreshed later by the SetUsered reply, not here.
        /// </summary>
        private void button_Add_Click(object sender, EventArgs e)
        {
            if (!CheckInput())
            {
                return;
            }
           if( CheckRepeatUser(textBox_UserName.Text))
           {
               MsgBoxEx.Error(Resources.MainForm_AddRepeatUserFailed);
               return;
           }
            if (DevManager.ConnState)
            {
               var newUser = new UserInfo_t {
                   Name = textBox_UserName.Text,
                   pwd = textBox_Pwd.Text,
                   UserType = (eUserType)comboBox_UserType.SelectedValue

               };
               if (UserInfoManager.UserParam != null)
               {
                   UserInfoManager.UserParam.AddUser(newUser);
               }
            }
        }

        /// <summary>
        /// Edits the user shown in the focused row, found by the name in its second cell. Nothing
        /// is sent if name, password and type are all unchanged, and renaming onto another existing
        /// name is refused. Keeping the same name skips the duplicate check, which would otherwise
        /// match the user itself.
        /// </summary>
        private void button_Eidt_Click(object sender, EventArgs e)
        {
            if (!CheckInput())
            {
                return;
            }
            if (DevManager.ConnState)
            {
                var oldName = ListView_User.FocusedItem.SubItems[1].Text;

                var oldUser = userInfos.FirstOrDefault((info) => info.Name == oldName);

                if (oldUser.UserName != null)
                {
                    var newUser = new UserInfo_t {
                        Name = textBox_UserName.Text,
                        pwd = textBox_Pwd.Text,
                        UserType = (eUserType)comboBox_UserType.SelectedValue

                    };

                    if (oldUser.Name == newUser.Name && oldUser.pwd == newUser.pwd && oldUser.UserType == newUser.UserType)
                    {
                        return;
                    }
                    if (oldUser.Name != newUser.Name && CheckRepeatUser(newUser.Name))
                    {
                        MsgBoxEx.Error(Resources.MainForm_AddRepeatUserFailed);
                        return;
                    }
                    NewUserName = newUser.Name;
                    if (UserInfoManager.UserParam != null)
                    {
                        UserInfoManager.UserParam.EditUser(oldUser, newUser);
                    }
                }        
            }
        }

        /// <summary>
        /// Deletes the user in the focused row without calling CheckInput, so the editor fields
        /// need not be filled. The request is sent only when the name maps to an entry, UserParam
        /// exists and the device is connected.
        /// </summary>
        private void button_Delete_Click(object sender, EventArgs e)
        {
            if (ListView_User.FocusedItem != null)
            {
                var name = ListView_User.FocusedItem.SubItems[1].Text;

                var userInfo = userInfos.FirstOrDefault((info) => info.Name == name);

                if (userInfo.UserName != null && UserInfoManager.UserParam != null)
                {
                    if (DevManager.ConnState)
                    {
                        UserInfoManager.UserParam.RemoveUser(userInfo);
                    }
                }
            }
        }

        #region 设置各个控件的状态
        private void button_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Loads the focused row into the editors. The type combo is rebound to the full list
        /// first, so setting Text to the row's displayed type name can select any of the three
        /// types. The password comes from the first userInfos entry with the same name, and stays
        /// empty for a blank row.
        /// </summary>
        private void ListView_User_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ListView_User.FocusedItem != null)
            {
                if (userInfos is null)
                {
                    return;
                }
                var index = ListView_User.FocusedItem.Index;
                var userName = ListView_User.Items[index].SubItems[1].Text;
                var UserType = ListView_User.Items[index].SubItems[2].Text;
                this.comboBox_UserType.DataSource = GetUserTypeItems(eUserType.USER_ADMIN);

                    this.comboBox_UserType.Text = UserType;


                string pwd = "";
                for (int i = 0; i < userInfos.Length; ++i)
                {
                    if (userInfos[i].Name == userName)
                    {
                        pwd = userInfos[i].pwd;
                        break;
                    }
                }
                SetButtonState(UserType, userName, pwd);
            }
        }

        /// <summary>
        /// Fills the name and password boxes, then enables controls by the logged-in user's level.
        /// Each level may edit its own account but may not change its type, add, or delete from
        /// that row. A supervisor may edit or delete any other user and add on an empty row,
        /// choosing admin or common user. An admin may edit or delete only common users and may add
        /// common users on an empty row; supervisor and admin rows are fully locked. Other users
        /// can change only their own row.
        /// </summary>
        private void SetButtonState(string TypeString, string UserName, string PassWord)
        {
            textBox_UserName.Text = UserName;
            textBox_Pwd.Text = PassWord;
            bool isCurrent = (DevManager.ConnState && UserName == UserInfoManager.CurrentUser.Name);

            if (this.currentIsSuper)
            {
                if (isCurrent)
                {
                    this.comboBox_UserType.Enabled = false;
                    this.textBox_UserName.Enabled = true;                 
                    this.textBox_Pwd.Enabled = true;
                    this.button_Add.Enabled = false;
                    this.button_Delete.Enabled = false;
                    this.button_Eidt.Enabled = true;
                }
                else
                {
                    if (UserName != "")
                    {
                        this.comboBox_UserType.Enabled = true;
                        // Rebinding the list replaces its choices, so Text is set again afterwards
                        // to select the row's type by its display name.
                        this.comboBox_UserType.DataSource = GetUserTypeItems(eUserType.USER_DESIGNER);
                        this.comboBox_UserType.Text = TypeString;
                        this.textBox_UserName.Enabled = true;               
                        this.textBox_Pwd.Enabled = true;
                        this.button_Add.Enabled = false;
                        this.button_Delete.Enabled = true;
                        this.button_Eidt.Enabled = true;
                    }
                    else
                    {
                        this.comboBox_UserType.Enabled = true;
                        this.comboBox_UserType.DataSource = GetUserTypeItems(eUserType.USER_DESIGNER);              
                        this.comboBox_UserType.Text = TypeString;
                        this.textBox_UserName.Enabled = true;
                        this.textBox_Pwd.Enabled = true;
                        this.button_Add.Enabled = true;
                        this.button_Delete.Enabled = false;
                        this.button_Eidt.Enabled = false;
                    }
                }
            }

            if (this.currentIsAdmin && !this.currentIsSuper)
            {
                if (isCurrent)
                {
                    this.comboBox_UserType.Enabled = false;
                    this.textBox_UserName.Enabled = true;
                    this.textBox_Pwd.Enabled = true;
                    this.button_Add.Enabled = false;
                    this.button_Delete.Enabled = false;
                    this.button_Eidt.Enabled = true;
                }
                else
                {
                    if (UserName != "")
                    {
                        if (TypeString == Resources.UserForm_Supervisor || TypeString == Resources.UserForm_Admin)
                        {
                            this.comboBox_UserType.Enabled = false;
                            this.textBox_UserName.Enabled = false;                          
                            this.textBox_Pwd.Enabled = false;
                            this.button_Add.Enabled = false;
                            this.button_Delete.Enabled = false;
                            this.button_Eidt.Enabled = false;
                            return;
                        }
                    }
                    // This point is reached for an empty row or a common-user row. An empty name
                    // falls to the else branch, which allows adding with the common-user type
                    // only.
                    if (UserName != "" && TypeString == Resources.UserForm_CommonUser)
                    {
                        this.comboBox_UserType.Enabled = false;
                        this.textBox_UserName.Enabled = true;
                        this.textBox_Pwd.Enabled = true;
                        this.button_Add.Enabled = false;
                        this.button_Delete.Enabled = true;
                        this.button_Eidt.Enabled = true;
                    }
                    else
                    {
                        this.comboBox_UserType.Enabled = true;
                        this.comboBox_UserType.DataSource = GetUserTypeItems(eUserType.USER_VIEWER);
                        this.comboBox_UserType.Text = TypeString;
                        this.textBox_UserName.Enabled = true;
                        this.textBox_Pwd.Enabled = true;
                        this.button_Add.Enabled = true;
                        this.button_Delete.Enabled = false;
                        this.button_Eidt.Enabled = false;
                    }

                }
            }

            if (!currentIsAdmin)
            {
                if (isCurrent)
                {
                    this.comboBox_UserType.Enabled = false;
                    this.textBox_UserName.Enabled = true;                  
                    this.textBox_Pwd.Enabled = true;
                    this.button_Add.Enabled = false;
                    this.button_Delete.Enabled = false;
                    this.button_Eidt.Enabled = true;
                }
                else
                {
                    if (UserName != "")
                    {
                        if (TypeString == Resources.UserForm_Supervisor || TypeString == Resources.UserForm_Admin)
                        {
                            this.comboBox_UserType.Enabled = false;
                            this.textBox_UserName.Enabled = false;                          
                            this.textBox_Pwd.Enabled = false;
                            this.button_Add.Enabled = false;
                            this.button_Delete.Enabled = false;
                            this.button_Eidt.Enabled = false;
                            return;
                        }
                    }
                    this.comboBox_UserType.Enabled = false;
                    this.textBox_UserName.Enabled = false;
                  
                    this.textBox_Pwd.Enabled = false;
                    this.button_Add.Enabled = false;
                    this.button_Delete.Enabled = false;
                    this.button_Eidt.Enabled = false;
                }
            }
        }
        #endregion


        /// <summary>
        /// Blocks a typed character when the trimmed text plus that character would reach 15 UTF-8
        /// bytes, so typing stops at 14 bytes. With 14 ASCII letters entered, the next letter would
        /// make 15 and is rejected. Keys listed in SpecialCharKey are never blocked, so they still
        /// work at the limit.
        /// </summary>
        private void textBox_UserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            foreach (var i in SpecialCharKey)
            {
                if (i == e.KeyChar)
                {
                    e.Handled = false;
                    return;
                }
            }
            if (StrLength((textBox_UserName.Text.Trim('\0') + e.KeyChar)) >= 15)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Measures length in UTF-8 bytes rather than characters. Both KeyPress limits and
        /// CheckInput use it.
        /// </summary>
        private int StrLength(string str)
        {
            return Encoding.UTF8.GetBytes(str).Length;
        }

        /// <summary>
        /// Only letters and digits are measured here. One is blocked once the text already holds 15
        /// or more bytes, so up to 15 can be typed, and other characters are not stopped by this
        /// handler.
        /// </summary>
        private void textBox_Pwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            foreach (var i in SpecialCharKey)
            {
                if (i == e.KeyChar)
                {
                    e.Handled = false;
                    return;
                }
            }
            if ((e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= '0' && e.KeyChar <= '9'))
            {
                if (StrLength(textBox_Pwd.Text) >= 15)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Removes the handlers added in InitData, so UserInfoManager and DevManager no longer call
        /// this form after it closes.
        /// </summary>
        private void UserForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserInfoManager.GetUsered -= UserInfoManager_GetUsered;
            UserInfoManager.SetUsered -= UserInfoManager_SetUsered;
            DevManager.DeviceLogoff -= DevManager_DeviceLogoff;
        }

        /// <summary>
        /// Cancels every column resize and resets NewWidth to the current width, so the header
        /// widths set in the designer stay as they are.
        /// </summary>
        private void ListView_User_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ListView_User.Cursor = Cursors.Arrow;
            if (e.ColumnIndex >= 0)//禁止拖动ListView列表中表头
            {
                e.Cancel = true;
                e.NewWidth = this.ListView_User.Columns[e.ColumnIndex].Width;
            }
        }
       
    }
}
