/*
 * Base user control that raises property-change and update notifications. It keeps a bitmap sized
 * to its client area and routes mouse states to virtual hooks that subclasses override. It also
 * converts between integers with implied decimal places and real values using powers of ten. Its
 * drawing and mouse hooks are empty here, so the behaviour comes from subclasses.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// 基础类
    /// </summary>
    public partial class BasicContrl : UserControl, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscribers the event is null, so nothing is raised.
        /// </summary>
        protected void listonPropertyChanged(string Nmae)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(Nmae));
        }


        public event EventHandler UpdateControlChanged;

        /// <summary>
        /// Handlers receive null as the event args and must not dereference it.
        /// </summary>
        protected void UpdateControlChangedHandle()
        {
            if (UpdateControlChanged != null)
                UpdateControlChanged(this, null);
        }

        /// <summary>
        ///  更改参数时，获取图像
        /// </summary>
        public virtual void GetLineAndPointImage()
        {
            // Each call replaces DiagramMap with a new blank bitmap at the current client size.
            UpdateRCSize();
        }


        Bitmap diagramMap;
        public Bitmap DiagramMap { get { return diagramMap; } }

        //更新区域
        void UpdateRCSize()
        {
            Rectangle rec = this.ClientRectangle;
            if (diagramMap == null)
            {
                // The bitmap matches the current client size, at least one pixel each way, since
                // zero width or height makes the Bitmap constructor throw.
                diagramMap = new Bitmap(Math.Max(1, rec.Width), Math.Max(1, rec.Height));
            }
            else
            {
                // The previous bitmap is disposed before it is replaced. Any reference taken from
                // DiagramMap earlier becomes unusable after the next GetLineAndPointImage call.
                diagramMap.Dispose();
                diagramMap = new Bitmap(Math.Max(1, rec.Width), Math.Max(1, rec.Height));
            }
        }

        /// <summary>
        /// 图形绘制
        /// </summary>
        /// <param name="g"></param>
        protected virtual void Draw(Graphics g)
        {

        }

        /// <summary>
        /// 设置鼠标移动控制
        /// </summary>
        /// <param name="location">坐标</param>
        /// <param name="state">鼠标状态</param>
        protected virtual void SetMouseMove(Point location, Smart.WinUI.UserControls.MouseState state)
        {
        }


        /// <summary>
        /// 鼠标按键Down 设置参数（基类调用）
        /// </summary>
        /// <param name="location"></param>
        protected virtual void SetMouseDown(Point location)
        {

        }

        public virtual void DrawMark(Graphics g)
        {
        }


        protected virtual void SetMouseUp()
        {
        }

        public void SetbitMap(Point location, Smart.WinUI.UserControls.MouseState state)
        {
            // ButtonUp ignores the location. ButtonDown goes to SetMouseDown, and every other
            // state goes to SetMouseMove along with its location.
            if (MouseState.ButtonUp == state)
            {
                SetMouseUp();
            }
            else
            {
                if (state==Smart.WinUI.UserControls.MouseState.ButtonDown)
                {
                    SetMouseDown(location);
                }
                else
                {
                    SetMouseMove(location,state);
                }
            }
        }

        /// <summary>
        /// 获取倍数
        /// </summary>
        /// <param name="decimalOffset"></param>
        /// <returns></returns>
        protected int GetMultiple(int decimalOffset)
        {
            // Builds "1" followed by decimalOffset zeros, so 2 gives 100 and 0 gives 1. An offset
            // of 10 or more overflows int.Parse, and an offset below -1 makes PadRight throw.
            return int.Parse("1".PadRight(decimalOffset + 1, '0'));
        }



        /// <summary>
        /// 参数值转换为真实值
        /// </summary>
        /// <param name="transfer"></param>
        /// <returns></returns>
        protected float TransferValueToRealValue(int transfer,int decimalOffset)
        {
            // For example, a transfer of 1250 with offset 2 is divided by 100.0 to give 12.5;
            // float division keeps the fraction.
            float mu = GetMultiple(decimalOffset);

            return transfer / mu;
        }



        public BasicContrl()
        {
            // SetStyle turns on user painting, repaint on resize and double buffering, and
            // UpdateStyles applies them. InitializeComponent then sets the font, colour and name
            // from the designer part.
            this.DoubleBuffered = true;
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            UpdateStyles();
            InitializeComponent();
        }


    }
}
