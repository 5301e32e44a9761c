/*
 * Part of MainForm that holds process-wide static state, namely the last device, topology-loading
 * and auto-update flags and a hook handle, along with delegate types and a RECT layout.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;

using Microsoft.Win32;
using System.Runtime.Remoting.Messaging;

using Smart.Common;
using Smart.Common.Lib;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI.UserControls;
using Smart.WinUI.View;
using Smart.WinUI.Configuration;
using Smart.WinUI.Lib;
using Smart.WinUI.Service;
using Smart.WinUI.Properties;
using Smart.WinUI.Forms;
namespace Smart.WinUI
{
    public partial class MainForm : Form
    {
        public static LogicDevice LastDev = null;
        public static bool IsLoadingTopo = false;
        public static bool IsAutoUpdate = false;
        /// <summary>
        /// Stays IntPtr.Zero until a hook is stored here.
        /// </summary>
        private static IntPtr hookHandle = IntPtr.Zero;
        public delegate IntPtr HookProc(int nCode, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// The fields are in the order left, top, right, bottom, matching the Win32 RECT layout.
        /// </summary>
        private struct RECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }

        public delegate void RecordMute_Click(NotifyValue<bool> isSysMute);

    }

    
}
