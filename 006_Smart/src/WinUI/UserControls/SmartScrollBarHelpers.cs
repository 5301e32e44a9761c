/*
 * Support types for SmartScrollBar, plus a filter-type combo box. SmartScrollQickSlideData carries
 * one externally driven thumb position for SmartScrollBar.ScrollSlide. MouseDownTimeData is the
 * thread-pool loop that repeats track steps while a press is held, coordinated through its static
 * MouseDownTimer flag. ComboBoxEx binds a NotifyValue<ushort> filter code, shows its label and
 * announces each change through a static event.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Windows.Forms.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms.Design.Behavior;
using Smart.Basic;
using Smart.WinUI.Lib;
using Smart.Common.Lib;
using Smart.Common.Properties;
using System.Windows;
using System.Design;
using System.Media;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// 快速滑动的数据类
    /// </summary>
    public class SmartScrollQickSlideData
    {
        /// <summary>
        /// 鼠标点击的位置
        /// </summary>
        public System.Drawing.Point point
        {
            get;
            private set;
        }

        /// <summary>
        /// 滑动的次数
        /// </summary>
        public int slideCount
        {
            get;
            private set;
        }

        /// <summary>
        /// 判断是否有开始滑动
        /// </summary>
        public bool bSetSingal
        {
            get;
            private set;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_point">鼠标点击的位置</param>
        /// <param name="_slideCount">滑动的次数</param>
        /// <param name="_bSetSingal">是否开始滑动</param>
        public SmartScrollQickSlideData(System.Drawing.Point _point, int _slideCount, bool _bSetSingal)
        {
            // ScrollSlide counts only instances with bSetSingal true. The signalled call that
            // brings the count to slideCount releases ScrollStopSlide.
            point = _point;
            slideCount = _slideCount;
            bSetSingal = _bSetSingal;
        }
    }

    /// <summary>
    /// 控件滑条默认宽度高度
    /// </summary>
    public class ControlWidthHeight
    {
        /// <summary>
        /// 控件滑条默认宽度
        /// </summary>
        public const int SildeBlockWidth = 5;

        /// <summary>
        /// 控件滑条默认高度
        /// </summary>
        public const int SlideBlockHeight = 100;

        /// <summary>
        /// 控件默认宽度
        /// </summary>
        public const int UserControlWidth = 5;
        /// <summary>
        /// 控件默认高度
        /// </summary>
        public const int UserControlHeigth = 900;

        public const int SlideBlockMinWidth = 50;     
    }

    public class MouseDownTimeData
    {
        public SmartScrollBar smartScrollBar;

        public Point MouseDownPoint;

        public Point SlidePoint;

        public ButtonType btnType;

        public SlideOrient slideorient;

        /// <summary>
        /// Static, so one flag is shared by every instance and every scroll bar in the process. It
        /// is 1 while a track press may keep stepping, and 0 stops any running loop.
        /// </summary>
        public static int MouseDownTimer = 0;

        public static int MouseDownTimerOver = 0;

        /// <summary>
        /// Milliseconds between repeat steps.
        /// </summary>
        public const int SleepTime = 200;

        public MouseDownTimeData(SmartScrollBar _smartScrollBar, ButtonType _buttonType, SlideOrient _slideOrient)
        {
            smartScrollBar = _smartScrollBar;
            btnType = _buttonType;
            slideorient = _slideOrient;
        }

        /// <summary>
        /// Runs on a thread-pool thread and sleeps before each check, so the first repeat comes 200
        /// ms after the immediate step and a cleared flag is noticed within one sleep.
        /// CompareExchange with 1 and 1 never changes the value and serves as an atomic read.
        /// </summary>
        public void StartCheck(object obj)
        {
            while (true)
            {
                Thread.Sleep(SleepTime);
                if (Interlocked.CompareExchange(ref MouseDownTimer, 1, 1) == 0)
                {
                    break;
                }

                MoveSlide();
            }
        }
        /// <summary>
        /// Control methods must run on the UI thread, so the step is queued there with BeginInvoke,
        /// and the loop does not wait for it.
        /// </summary>
        private void MoveSlide()
        {
            smartScrollBar.BeginInvoke(new Action(() =>
                {
                    smartScrollBar.MouseDownMoveSlideBlock(btnType,slideorient);
                }));
        }
    }

    public class ComboBoxEx : ComboFormBox
    {
        /// <summary>
        /// Filter codes 0, 2, 3, 4 and 5 with their labels, used as the drop-down's data source.
        /// The text mapping in FilterTypeValue_PropertyChanged repeats the same pairs.
        /// </summary>
        public List<DorpDownPair<string, object>> FilterTypeList = new List<DorpDownPair<string, object>>{
            new DorpDownPair<string,object>("Peaking",0),
            new DorpDownPair<string,object>("H-Shelf",2),
            new DorpDownPair<string,object>("L-Shelf",3),
            new DorpDownPair<string,object>("HP",4),
            new DorpDownPair<string,object>("LP",5)
        };

        private NotifyValue<ushort> filterTypeValue;
        private System.ComponentModel.IContainer components;

        public ComboBoxEx()
        {
            InitializeComponent();
            InitData();
        }

        public NotifyValue<ushort> FilterTypeValue
        {
            get
            {
                return this.filterTypeValue;
            }
            set
            {
                // Unsubscribes from the previous value before replacing it, so at most one
                // subscription exists. Binding then runs the handler once to show the new value's
                // label.
                UnBinding();
                filterTypeValue = value;
                this.Value = value;
                Binding();
            }
        }

        private void UnBinding()
        {
            if (filterTypeValue != null)
            {
                filterTypeValue.PropertyChanged -= FilterTypeValue_PropertyChanged;
            }

        }

        private void Binding()
        {
            if (filterTypeValue != null)
            {
                filterTypeValue.PropertyChanged += FilterTypeValue_PropertyChanged;
                FilterTypeValue_PropertyChanged(null, null);
            }
        }
        
        public delegate void FilterClick(int value);
        
        /// <summary>
        /// Static, so every ComboBoxEx instance raises it to the same subscribers, and those
        /// subscribers stay referenced until they detach.
        /// </summary>
        public static event FilterClick filterClick;

        private void ComboBoxEx_SelectItemChanged(object sender,EventArgs e)
        {

        }

        /// <summary>
        /// A code outside the list, such as 1, leaves MyText unchanged, but filterClick still
        /// receives it.
        /// </summary>
        private void FilterTypeValue_PropertyChanged(object sender, EventArgs e)
        {
            switch (filterTypeValue.Value)
            {
                case 0:
                    this.MyText = "Peaking";
                    break;
                case 2:
                    this.MyText = "H-Shelf";
                    break;
                case 3:
                    this.MyText = "L-Shelf";
                    break;
                case 4:
                    this.MyText = "HP";
                    break;
                case 5:
                    this.MyText = "LP";
                    break;
                default:
                    break;
            }

            if (filterClick!=null)
            {
                filterClick(filterTypeValue.Value);
            }

        }

        private void InitData()
        {
            DataSource = FilterTypeList;
            SelectItemChanged += ComboBoxEx_SelectItemChanged;
        }


        

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Detaches from the bound value so it no longer calls into this disposed control.
                UnBinding();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }

    
}
