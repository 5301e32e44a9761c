/*
 * Starts the application as a single instance, with a named mutex on the product name deciding
 * whether this process runs. The first instance may show a version selection dialog, then creates
 * MainForm, starts NetMessageDisPacther with it, and runs the message loop. The dispatcher is
 * stopped when that loop ends. A later instance only brings the running copy's window to the
 * front. Helpers remove per-user VirtualStore copies of config files and install a font through
 * Win32 calls.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;

using Smart.Basic;
using Smart.Basic.Configuration;

using Smart.WinUI;
using Smart.WinUI.Lib;
using Smart.WinUI.Forms;
using Smart.WinUI.Configuration;
using Smart.WinUI.Service;
using System.IO;
using Microsoft.Win32;
using System.Net.NetworkInformation;
using System.Resources;
using System.Globalization;
using Smart.Common.Lib;

namespace Smart.WinUI
{
    static class Program
    {
        private const int SW_HIDE = 0; // 隐藏
        private const int SW_NORMAL = 1; // 用最近的大小和位置显示,激活
        private const int SW_MAXIMIZE = 3; // 最大化
        private const int SW_SHOWNOACTIVATE = 4; // 用最近的大小和位置显示,不激活
        private const int SW_SHOW = 5; // 用当前的大小和位置显示,激活
        private const int SW_MINIMIZE = 6; // 最小化
        private const int SW_RESTORE = 9; // 还原
        private const int SW_SHOWDEFAULT = 10; // 默认显示状态


        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        public static extern bool SetForegroundWindow(IntPtr hwnd);

        [DllImport("user32.dll", EntryPoint = "ShowWindowAsync")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll", EntryPoint = "IsIconic")]
        private static extern bool IsIconic(IntPtr hWnd);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern int WriteProfileString(string lpszSection, string lpszKeyName, string lpszString);

        [DllImport("User32.dll")]
        public static extern int SendMessage(int hWnd, uint Msg, int wParam, int lParam);

        [DllImport("gdi32")]
        public static extern int AddFontResource(string lpFileName); 

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(FormCommons.SmartExceptionHandle);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(FormCommons.CurrentDomain_UnhandledException);
            // Set before any form is created, so resource strings load in the configured language.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(SmartConfig.SysConfig.Language);
            bool isCloseSig;
            // isCloseSig is true only if this call created the mutex. The using block keeps it
            // held for the whole of Run, so a second launch sees false.
            using (System.Threading.Mutex mutex = new System.Threading.Mutex(true, Application.ProductName, out isCloseSig))
            {
                if (isCloseSig)
                {
                    Run();
                }
                else
                {
                    CheckFormIsOpen();
                }
            }
        }

        /// <summary>
        /// 启动程序
        /// </summary>
        private static void Run()
        {
            // Closing the selection dialog with anything other than OK ends startup before
            // MainForm is created.
            if (SmartConfig.SysConfig.IsShowInitCfgForm)
            {
                if (SmartConfig.SysConfig.IsSpecificVersion)
                {
                    SpecificVersionSelectForm frm = new SpecificVersionSelectForm();
                    MultiDpi.CreatCurrentDpi((Form)frm);
                    MultiDpi.IsUnAutoSizeWithDpi = true;
                    frm.ShowDialog();
                    if (frm.DialogResult != DialogResult.OK)
                    {
                        return;
                    }
                }
                else
                {
                    VersionSelectForm frm = new VersionSelectForm();
                    MultiDpi.CreatCurrentDpi((Form)frm);
                    MultiDpi.IsUnAutoSizeWithDpi = true;
                    frm.ShowDialog();
                    if (frm.DialogResult != DialogResult.OK)
                    {
                        return;
                    }
                }
            }

            if (File.Exists(Application.StartupPath + "\\DCApp.exe") && BasicConfig.ModuleInfo.IsDante)
            {
                //是否安装Dante录音服务
                MainForm.IsInstallDanteService();
            }
            MainForm frma = new MainForm();
            // The dispatcher is started with the main form before the message loop and stopped
            // only after Application.Run returns, that is, once the form has closed.
            NetMessageDisPacther.Instance.Start(frma);
            ParamResetService.Init();
            Application.Run(frma);
            NetMessageDisPacther.Instance.Stop();
        }

        /// <summary>
        /// 删除虚拟文件,由于给的权限导致数据和配置文件的修改自动跳到相应的VirtualStore的文件夹下
        /// 所以，把虚拟文件夹下的文件删除，否则会出现读不到数据的情况。
        /// </summary>
        private static void DeleteVirtualStorefile()
        {
            string userName = Environment.UserName;
            // Files in this per-user folder take the place of the copies beside the program. The
            // four config files are deleted only when present.
            string fileName = "C:\\Users\\" + userName + "\\AppData\\Local\\VirtualStore\\";
            string path = AppDomain.CurrentDomain.BaseDirectory;
            if (File.Exists(fileName + "SysConfig.xml"))
            {
                File.Delete(fileName + "SysConfig.xml");
            }
            if (File.Exists(fileName + "ModuleConfig.xml"))
            {
                File.Delete(fileName + "ModuleConfig.xml");
            }
            if (File.Exists(fileName + "InputAndOutputConfig.xml"))
            {
                File.Delete(fileName + "InputAndOutputConfig.xml");
            }
            if (File.Exists(fileName + "AppConfig.xml"))
            {
                File.Delete(fileName + "AppConfig.xml");
            }
        }

        /// <summary>
        /// 判断程序是否已经启动
        /// </summary>
        private static void CheckFormIsOpen()
        {
            Process currentProcess = Process.GetCurrentProcess();
            Process[] processes = Process.GetProcesses();

            foreach (Process p in processes)
            {
                // Matches other processes by name, skipping this one. Each match is restored if
                // minimized and then brought to the foreground.
                if (p.Id != currentProcess.Id && p.ProcessName == currentProcess.ProcessName)
                {
                    IntPtr hWnd = p.MainWindowHandle;


                    if (IsIconic(hWnd))
                    {
                        ShowWindowAsync(hWnd, SW_NORMAL);
                    }
                    //调用api函数，切换到目标进程
                    SetForegroundWindow(hWnd);
                }
            }
        }

        /// <summary>
        /// 安装字体
        /// </summary>
        private static void installFont()
        {
            string windowsfontdir = System.Environment.GetEnvironmentVariable("windir") + @"\fonts";
            string fontname = @"MSYH.TTF";    //字体文件名
            string fontinnername = @"MSYH";   //字体内部名称
            string destfile = windowsfontdir + @"\" + fontname;

            // Runs only when the font file is absent from the Windows fonts folder. It copies the
            // file, registers it, broadcasts WM_FONTCHANGE to all top-level windows and records
            // the font in the profile's fonts section.
            if (!File.Exists(destfile))
            {
                File.Copy(Application.StartupPath + "\\msyh.ttf", destfile);
                AddFontResource(destfile);
                SendMessage(0xffff, 0x001D, 0, 0);
                WriteProfileString("fonts", fontinnername + "(TrueType)", fontname);
            }
        }
    }
}
