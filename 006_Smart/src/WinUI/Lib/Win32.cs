/*
 * Gathers the native entry points the WinUI controls call: user32 and kernel32 messaging and
 * timing functions, a native EQ and crossover curve library whose functions take a handle of the
 * kind EqCrossoverDrawInit returns, and a device SDK whose DT_ functions each take a handle as
 * their first argument, of the kind Init returns, with events coming back through the DT_Event
 * callback. CaptureWindow is the only managed logic here. It has a control paint its client area
 * into a caller-supplied bitmap through WM_PRINT.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

namespace Smart.WinUI.Lib
{
    public class Win32
    {
        /// <summary>
        /// Standard Win32 message identifiers from the platform headers. The EM_ values are
        /// edit-control messages, and the rest are window messages that are sent to window handles
        /// or compared against incoming messages.
        /// </summary>
        public const int WM_MOUSEMOVE = 0x0200;
        public const int WM_LBUTTONDOWN = 0x201;
        public const int WM_LBUTTONUP = 0x202;
        public const int WM_RBUTTONDOWN = 0X204;
        public const int WM_LBUTTONDBLCLK = 0x0203;
        public const int WM_MOUSELEAVE = 0x02A3;
        public const int WM_PAINT = 0x0F;
        public const int WM_ERASEBKGND = 0x14;
        public const int WM_PRINT = 0x0317;
        private const int WM_PRINTCLIENT = 0x0318;
        /// <summary>
        /// PRF_ bits are OR-ed together into the lParam of WM_PRINT to choose which parts of a
        /// window get drawn. CaptureWindow combines only PRF_CLIENT and PRF_ERASEBKGND.
        /// </summary>
        private const long PRF_CHECKVISIBLE = 0x00000001L; // Draws the window only if it is visible.
        private const long PRF_NONCLIENT = 0x00000002L; // Draws the nonclient area of the window.
        private const long PRF_CLIENT = 0x00000004L; // Draws the client area of the window.
        private const long PRF_ERASEBKGND = 0x00000008L; // Erases the background of the window.
        private const long PRF_CHILDREN = 0x00000010L; // Draws all visible children windows.
        private const long PRF_OWNED = 0x00000020L; // Draws all owned windows.
        public const int WM_HSCROLL = 0x114;
        public const int WM_VSCROLL = 0x115;
        public const int EM_GETSEL = 0x00B0;
        public const int EM_LINEINDEX = 0xBB;
        public const int EM_LINEFROMCHAR = 0xC9;
        public const int EM_POSFROMCHAR = 0xD6;

        /// <summary>
        /// Message numbers from WM_USER upward are free for application use, so WM_CHANGELANGUAGE
        /// is 0x0401 and means something only to windows whose procedure handles it.
        /// </summary>
        public const int WM_USER = 0x0400;
        public const int WM_CHANGELANGUAGE = WM_USER + 1;
        /// <summary>
        /// PostMessage only queues the message and returns at once. SendMessage below waits until
        /// the target window procedure has processed the message and then returns its result.
        /// </summary>
        [DllImport("USER32.DLL", EntryPoint = "PostMessage")]
        public static extern bool PostMessage(IntPtr hwnd, uint msg, IntPtr wParam, IntPtr lParam);
        [DllImport("USER32.DLL", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam);
        /// <summary>
        /// Gives milliseconds since system start as a 32-bit count that wraps after about 49.7
        /// days. Subtracting two readings as uint still gives the elapsed time across a wrap.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern uint GetTickCount();
        [DllImport("USER32.DLL")]
        public static extern uint GetCaretBlinkTime();
        [DllImport("USER32.dll")]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);


        //均衡曲线
        [DllImport("EqCrossoverDraw.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetFreqTable(IntPtr h, int len, Double[] freqTable);
        /// <summary>
        /// The EQ library functions are declared Cdecl, while the SDK functions below are StdCall.
        /// Each must match its native export, or the stack is left unbalanced. The double arrays
        /// are blittable, so they are pinned during the call, and values the native side writes
        /// into w land directly in the array the caller allocated.
        /// </summary>
        [DllImport("EqCrossoverDraw.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void GetCrossorW(IntPtr h,bool isHigh, Double[] w);
        [DllImport("EqCrossoverDraw.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void GetEqW(IntPtr h, int eqNum, Double[] w);
        [DllImport("EqCrossoverDraw.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void GetW(IntPtr h, int len, Double fs, Double[] freqTable, Double[] w);
        [DllImport("EqCrossoverDraw.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCrossoverPara(IntPtr h,bool isHigh, bool bypass, int type, Double freq,Double gain);
        [DllImport("EqCrossoverDraw.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Double CalcFormOctN2Q(Double Nin);
        [DllImport("EqCrossoverDraw.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetEqPara(IntPtr h,int num,bool bypass,int type, Double freq,Double gain,Double q);

        /// <summary>
        /// Its IntPtr result is of the kind the functions above take as h. EqCrossoverDrawDestroy
        /// takes it back, and after that it is not to be passed to them again.
        /// </summary>
        [DllImport("EqCrossoverDraw.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr EqCrossoverDrawInit(bool haveHighPass, bool haveLowPass, int eqNum, int len, Double fs, Double[] freqTable);
        [DllImport("EqCrossoverDraw.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void EqCrossoverDrawDestroy(IntPtr h);

        //Dante函数
        public delegate void DT_CBSearch(global::ZenriLor.SubDevice.DT_DEV_INFO_LIST info, IntPtr context);
        /// <summary>
        /// Members take consecutive values from 0 in declaration order, and the native callback
        /// delivers them as integers. Inserting or reordering members therefore changes which event
        /// each code is read as.
        /// </summary>
        public enum DT_EVENT_E
        {
            DT_EVENT_CAN_DEV, // 结束search           
            DT_EVENT_DELLDEV, // 删除设备
            DT_EVENT_CHANGEDEV, // 设备名称改变
            DT_EVENT_ADDDEV, // 新增设备
            DT_EVENT_SETROUTE_OK, // 设置路由成功
            DT_EVENT_SETROUTE_FAIL, // 设置路由失败
            DT_EVENT_SETDEVNAME_OK, // 设置设备名称成功，使用这类事件需要所有用户强行刷新
            DT_EVENT_SETDEVNAME_FAIL, // 设置设备名称失败
            DT_EVENT_SETRXNAME_OK, // 设置RX通道名称成功
            DT_EVENT_SETRXNAME_FAIL, // 设置RX通道名称失败
            DT_EVENT_SETTXNAME_OK, // 设置TX通道名称成功
            DT_EVENT_SETTXNAME_FAIL, // 设置TX通道名称失败，TX存在晚连的变量情况
            DT_EVENT_SERVER_FAILED, // 固件机制中，可以忽略
            DT_EVENT_DEV_RESOLVING, // 设备解析中
            DT_EVENT_SETLATEENCY_OK, // 设置延时成功
            DT_EVENT_SETLATEENCY_FAIL, // 设置延时失败
            DT_EVENT_SETREBOOT_OK, // 重启成功
            DT_EVENT_SETREBOOT_FAIL, // 重启失败
            DT_EVENT_SETIPADDR_OK, // 设定IP成功
            DT_EVENT_SETIPADDR_FAIL, // 设定IP失败
            DT_EVENT_SETREDUNDANT_OK, // 冗余设置成功
            DT_EVENT_SETREDUNDANT_FAIL, // 冗余设置失败
            DT_EVENT_REQUESTINFO_OK, // 请求设备信息成功
            DT_EVENT_REQUESTINFO_FAIL, // 请求设备信息失败
            DT_EVENT_SETTXNAME_OTHER, // 设置TX通道名称与其他通道名称重了，解决方法，更改设备名称，名称重了会变成[device name]-xxxx来回退设置
        };

        /// <summary>
        /// Marshaled as a StdCall function pointer. Native code holds only that pointer, so the
        /// delegate instance given to Init must stay referenced for as long as events can arrive,
        /// or the garbage collector may reclaim it and the next callback fails.
        /// </summary>
        [UnmanagedFunctionPointerAttribute(CallingConvention.StdCall)]
        public delegate int DT_Event(IntPtr conn, DT_EVENT_E evnt, IntPtr param, IntPtr context);

        /// <summary>
        /// No CharSet is given on these SDK imports, so every string argument in this group is
        /// passed as ANSI text.
        /// </summary>
        [DllImport("DanteSDK.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern IntPtr Init(int iRouteId, [MarshalAs(UnmanagedType.FunctionPtr)] DT_Event d, IntPtr context);

        [DllImport("DanteSDK.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern IntPtr UnInit(IntPtr d);

        /// <summary>
        /// The DT_CBSearch delegate passed here follows the same rule as DT_Event: keep it
        /// referenced for as long as the search can still call back.
        /// </summary>
        [DllImport("DanteSDK.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern IntPtr DT_DevSearch(IntPtr d, DT_CBSearch cb, IntPtr context);
        // 设置一个通道音频路由
        [DllImport("DanteSDK.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int DT_SetRoute(IntPtr d,string rxdevice,int rxchannel,string device,int txchannel,string strtxchnname,IntPtr tmpContext);
        // 设备命名，包括RX/TX通道改名，命名为""表示还原默认值
        [DllImport("DanteSDK.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int DT_SetName(IntPtr d, string devicename, int itype, string oldname, string newname, IntPtr tmpContext);
        // 获取状态，当返回true时，pGetStatus中含有20字节的数据
        [DllImport("DanteSDK.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern bool DT_GetStatus(IntPtr d, [Out] int[] pGetStatus);
        // 获取本地ip地址
        [DllImport("DanteSDK.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr DT_GetLocalIp(IntPtr d);
        // 设定延时
        [DllImport("DanteSDK.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int DT_SetLatency(IntPtr handle, string devicename, int rx_latency, ushort rx_tpp, IntPtr tmpContext);
        // 设定ip地址
        [DllImport("DanteSDK.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int DT_SetIpAddr(IntPtr handle, string devicename, int index, int iDhcp, string strip, string strmask, string strdns, string strGataway, IntPtr tmpContext);
        // 重启
        [DllImport("DanteSDK.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int DT_SetReboot(IntPtr handle, string devicename, IntPtr tmpContext);
        // 冗余设置
        [DllImport("DanteSDK.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int DT_SetRedundant(IntPtr handle, string devicename, int iRedundant, IntPtr tmpContext);
        // 获取ip地址信息，包括冗余，冗余目前sdk没有值
        [DllImport("DanteSDK.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int DT_RequestInfo(IntPtr handle, string devicename, IntPtr tmpContext);

        /// <summary>
        /// 截取控件图像
        /// </summary>
        /// <param name="control">需截取的控件</param>
        /// <param name="bitmap">用于接收截图的位图</param>
        /// <returns>如果截屏成功返回true，否则返回false</returns>
        public static bool CaptureWindow(Control control, ref System.Drawing.Bitmap bitmap)
        {
            // WM_PRINT asks the control to paint itself into a device context, here one taken from
            // a Graphics over the bitmap. The image is therefore drawn at the bitmap's size, and
            // anything outside it is clipped.
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                // PRF_CLIENT | PRF_ERASEBKGND is 0x4 | 0x8 = 0xC. The client area is drawn with
                // its background erased, while the non-client frame and child windows are left
                // out.
                int flags = (int)(Win32.PRF_CLIENT | Win32.PRF_ERASEBKGND);
                IntPtr paramFlags = new IntPtr(flags);
                // Between GetHdc and ReleaseHdc the Graphics object must not be used for drawing.
                // Releasing inside the using block returns the DC before the Graphics is disposed.
                IntPtr hdc = g.GetHdc();
                // Reading control.Handle creates the window handle if it does not exist yet.
                // SendMessage returns only after the control has painted.
                Win32.SendMessage(control.Handle, Win32.WM_PRINT, hdc, paramFlags);
                g.ReleaseHdc(hdc);
            }

            return true;
        }
    }
}
