/*
 * Shows standard WinForms message boxes whose caption and button labels come from strings in the
 * entry assembly's "<AssemblyName>.Properties.Resources" resources. The Error, OK, YesNo,
 * YesNoCancel and OKCancel helpers read the caption and labels through cached lookup properties
 * and pass them to Show. Show creates an off-screen owner form and calls MessageBox.Show with that
 * form as owner. The owner's WndProc catches one matching window message, takes its LParam as the
 * message box handle, and rewrites the texts of that window's Button children in order. Every
 * looked-up string is cached in one static dictionary keyed by assembly name, UI culture and
 * resource key.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Resources;
using System.Reflection;

namespace Smart.Common.Lib
{
    public class MsgBoxEx
    {
        //Define constants
        #region constants

        //指定显示 Tip 的资源字符串占位符
        const string MsgBoxTipResourceKey = "MessageBox_Tip";

        //MessageBox Button 资源字符串占位符
        const string MessageBoxButtonsOK = "MessageBox_OK";
        /// <summary>
        /// Each of these names is used twice: as the resource key and as the last segment of the
        /// matching cache key in MsgTipDic.
        /// </summary>
        const string MessageBoxButtonsYes = "MessageBox_Yes";
        const string MessageBoxButtonsNo = "MessageBox_No";
        const string MessageBoxButtonsCancel = "MessageBox_Cancel";

        //资源文件路径常量定义
        const string ResourceFileNameSuffix = ".Properties.Resources";
        #endregion

        #region MsgBoxTip

        /// <summary>
        /// Caption used by every helper below. The cache key joins the entry-assembly name, the
        /// current UI culture name and the resource key, e.g. "App_zh-CN_MessageBox_Tip", so
        /// switching CurrentUICulture causes a fresh lookup instead of reusing text fetched for
        /// another culture.
        /// </summary>
        static string MsgTip
        {
            get
            {
                Assembly entryAssembly = Assembly.GetEntryAssembly();
                string assemblyName = entryAssembly.GetName().Name;

                //从资源中获取 MsgBoxTa
                string key = assemblyName + "_" + System.Threading.Thread.CurrentThread.CurrentUICulture.Name + "_" + MsgBoxTipResourceKey;
                // Only the first request for a key builds a ResourceManager; later requests return
                // the stored string, whatever GetString returned the first time.
                if (!MsgTipDic.ContainsKey(key))
                {
                    string resourceFilePath = assemblyName + ResourceFileNameSuffix;
                    ResourceManager resources = new ResourceManager(resourceFilePath, entryAssembly);
                    string tip = resources.GetString(MsgBoxTipResourceKey);
                    MsgTipDic.Add(key, tip);
                }
                return MsgTipDic[key];
            }
        }
        /// <summary>
        /// Shared by MsgTip and all four button-label properties; their keys differ only in the
        /// final resource-key segment, so their entries don't collide.
        /// </summary>
        static Dictionary<string, string> MsgTipDic = new Dictionary<string, string>();
        #endregion

        #region ButtonTitle

        /// <summary>
        /// Same lookup-and-cache steps as MsgTip, for the OK label; MsgYes, MsgNo and MsgCancel
        /// repeat them with their own resource keys.
        /// </summary>
        static string MsgOK
        {
            get
            {
                Assembly entryAssembly = Assembly.GetEntryAssembly();
                string assemblyName = entryAssembly.GetName().Name;

                //从资源中获取 MsgBoxTa
                string key = assemblyName + "_" + System.Threading.Thread.CurrentThread.CurrentUICulture.Name + "_" + MessageBoxButtonsOK;
                if (!MsgTipDic.ContainsKey(key))
                {
                    string resourceFilePath = assemblyName + ResourceFileNameSuffix;
                    ResourceManager resources = new ResourceManager(resourceFilePath, entryAssembly);
                    string tip = resources.GetString(MessageBoxButtonsOK);
                    MsgTipDic.Add(key, tip);
                }
                return MsgTipDic[key];
            }
        }

        static string MsgYes
        {
            get
            {
                Assembly entryAssembly = Assembly.GetEntryAssembly();
                string assemblyName = entryAssembly.GetName().Name;

                //从资源中获取 MsgBoxTa
                string key = assemblyName + "_" + System.Threading.Thread.CurrentThread.CurrentUICulture.Name + "_" + MessageBoxButtonsYes;
                if (!MsgTipDic.ContainsKey(key))
                {
                    string resourceFilePath = assemblyName + ResourceFileNameSuffix;
                    ResourceManager resources = new ResourceManager(resourceFilePath, entryAssembly);
                    string tip = resources.GetString(MessageBoxButtonsYes);
                    MsgTipDic.Add(key, tip);
                }
                return MsgTipDic[key];
            }
        }

        static string MsgNo
        {
            get
            {
                Assembly entryAssembly = Assembly.GetEntryAssembly();
                string assemblyName = entryAssembly.GetName().Name;

                //从资源中获取 MsgBoxTa
                string key = assemblyName + "_" + System.Threading.Thread.CurrentThread.CurrentUICulture.Name + "_" + MessageBoxButtonsNo;
                if (!MsgTipDic.ContainsKey(key))
                {
                    string resourceFilePath = assemblyName + ResourceFileNameSuffix;
                    ResourceManager resources = new ResourceManager(resourceFilePath, entryAssembly);
                    string tip = resources.GetString(MessageBoxButtonsNo);
                    MsgTipDic.Add(key, tip);
                }
                return MsgTipDic[key];
            }
        }

        static string MsgCancel
        {
            get
            {
                Assembly entryAssembly = Assembly.GetEntryAssembly();
                string assemblyName = entryAssembly.GetName().Name;

                //从资源中获取 MsgBoxTa
                string key = assemblyName + "_" + System.Threading.Thread.CurrentThread.CurrentUICulture.Name + "_" + MessageBoxButtonsCancel;
                if (!MsgTipDic.ContainsKey(key))
                {
                    string resourceFilePath = assemblyName + ResourceFileNameSuffix;
                    ResourceManager resources = new ResourceManager(resourceFilePath, entryAssembly);
                    string tip = resources.GetString(MessageBoxButtonsCancel);
                    MsgTipDic.Add(key, tip);
                }
                return MsgTipDic[key];
            }
        }

        #endregion

        [DllImport("user32.dll", EntryPoint = "SetWindowPos", CharSet = CharSet.Auto)]
        public static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int x, int y, int Width, int Height, Int32 flags);

        /// <summary>
        /// One title for the single button that MessageBoxButtons.OK produces.
        /// </summary>
        public static DialogResult Error(string tipStr)
        {
            return Show(tipStr, MsgTip, MessageBoxButtons.OK, MessageBoxIcon.Error, new string[] { MsgOK });
        }

        public static DialogResult OK(string tipStr)
        {
            return Show(tipStr, MsgTip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, new string[] { MsgOK });
        }

        public static DialogResult YesNo(string tipStr, string[] buttonTitles)
        {
            return Show(tipStr, MsgTip, MessageBoxButtons.YesNo, MessageBoxIcon.Question, new string[] { MsgYes, MsgNo });
        }

        /// <summary>
        /// Three titles for three buttons; CheckMsgbox assigns them to the dialog's Button children
        /// in the order it finds those windows, so the array order has to match that order.
        /// </summary>
        public static DialogResult YesNoCancel(string tipStr)
        {
            return Show(tipStr, MsgTip, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, new string[] { MsgYes, MsgNo, MsgCancel });
        }

        public static DialogResult OKCancel(string tipStr)
        {
            return Show(tipStr, MsgTip, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, new string[] { MsgOK, MsgCancel });
        }

        /// <summary>
        /// The dummy form is shown before WatchForActivate is set, so WndProc only starts checking
        /// after the dummy itself has appeared; the next matching message is taken to concern the
        /// MessageBox owned by dummyForm. MessageBox.Show blocks until the user answers, then the
        /// dummy is closed and the DialogResult is returned unchanged: relabelling changes only
        /// button text, not which result each button yields.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, string[] buttonTitles)
        {
            DummyForm dummyForm = new DummyForm(buttons, buttonTitles);
            dummyForm.Show();
            dummyForm.WatchForActivate = true;

            DialogResult result = MessageBox.Show(dummyForm, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
            dummyForm.Close();
            return result;
        }


        [DllImport("user32.dll", EntryPoint = "GetWindow")]
        public static extern IntPtr GetWindow(IntPtr hWnd, uint wCmd);

        [DllImport("user32.dll", EntryPoint = "SetWindowText")]
        public static extern bool SetWindowText(IntPtr hWnd, string lpString);

        [DllImport("user32.dll", EntryPoint = "GetClassNameW")]
        public static extern int GetClassNameW(IntPtr hWnd, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder lpString, int nMaxCount);


        /// <summary>
        /// Used by CheckMsgbox's loop: GW_CHILD fetches the first child of the message box, and
        /// GW_HWNDNEXT fetches each following sibling until GetWindow returns zero.
        /// </summary>
        public const int GW_CHILD = 5;
        public const int GW_HWNDNEXT = 2;


        /// <summary>
        /// Owner window for the MessageBox. It holds the labels to apply and watches its own
        /// messages for the point at which the message box can be relabelled.
        /// </summary>
        private class DummyForm : Form
        {
            private IntPtr _handle;
            private MessageBoxButtons _buttons;
            private string[] _buttonTitles;
            /// <summary>
            /// One-shot switch. Show sets it and WndProc clears it on the first matching message,
            /// so the buttons are relabelled at most once per dialog.
            /// </summary>
            private bool _watchForActivate;

            public bool WatchForActivate
            {
                get { return _watchForActivate; }
                set { _watchForActivate = value; }
            }

            /// <summary>
            /// An empty caption, a manual start position at a far negative location and no taskbar
            /// entry keep the form out of the user's view while it exists.
            /// </summary>
            public DummyForm(MessageBoxButtons buttons, string[] buttonTitles)
            {
                _buttons = buttons;
                _buttonTitles = buttonTitles;
                Text = "";
                StartPosition = FormStartPosition.Manual;
                Location = new Point(-32000, -32000);
                this.ShowInTaskbar = false;
            }

            /// <summary>
            /// Runs after the form is displayed, so Handle already refers to a live window when
            /// TopMost and SetWindowPos are applied.
            /// </summary>
            protected override void OnShown(EventArgs e)
            {
                base.OnShown(e);
                this.TopMost = true;
                MsgBoxEx.SetWindowPos(this.Handle, System.IntPtr.Zero, 0, 0, 0, 0, 0x2 | 0x1 | 0x10 | 0x200 | 0x80);
            }

            protected override void WndProc(ref Message m)
            {
                base.WndProc(ref m);

                // base.WndProc runs first, so normal message handling is unchanged. After that,
                // message 0x6 while watching supplies in LParam the window handle that CheckMsgbox
                // walks.
                if (_watchForActivate && m.Msg == 0x6)
                {
                    _watchForActivate = false;					
                    _handle = m.LParam;
                    CheckMsgbox();
                }
            }

            /// <summary>
            /// Any exception from base.CreateHandle is swallowed. If no handle exists afterwards,
            /// the finally block calls RecreateHandle for another attempt. An existing handle is
            /// left alone.
            /// </summary>
            protected override void CreateHandle()
            {
                if (!IsHandleCreated)
                {
                    try
                    {
                        base.CreateHandle();
                    }
                    catch
                    {
                    }
                    finally
                    {
                        if (!IsHandleCreated)
                        {
                            RecreateHandle();
                        }
                    }
                }
            }

            /// <summary>
            /// Walks the message box's child windows in GetWindow order and gives the n-th child of
            /// class "Button" the n-th title. With titles {"A","B"} and three buttons, the first
            /// two buttons are renamed and the third keeps its text. With more titles than buttons,
            /// the extra titles go unused. Null or empty titles leave the dialog unchanged.
            /// </summary>
            private void CheckMsgbox()
            {
                if (_buttonTitles == null || _buttonTitles.Length == 0)
                    return;
                
                int buttonNumber = 0;
                for (IntPtr hwndChild = MsgBoxEx.GetWindow(_handle, GW_CHILD); hwndChild != IntPtr.Zero; hwndChild = MsgBoxEx.GetWindow(hwndChild, GW_HWNDNEXT))
                {
                    // Equals is an exact, case-sensitive comparison with the class name read by
                    // GetWindowClassName.
                    if (MsgBoxEx.GetWindowClassName(hwndChild).Equals("Button"))
                    {
                        if (_buttonTitles.Length > buttonNumber)
                        {
                            MsgBoxEx.SetWindowText(hwndChild, _buttonTitles[buttonNumber]);
                            buttonNumber++;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Reads the window class name into a 256-character buffer; longer names come back
        /// truncated.
        /// </summary>
        public static string GetWindowClassName(IntPtr handle)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(256);
            GetClassNameW(handle, builder, builder.Capacity);
            return builder.ToString();
        }
    }
}
