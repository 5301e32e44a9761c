/*
 * Builds a collapsible mixer-gain strip whose child controls are recreated each time Status is
 * set. Normal shows only a gain button, Up stacks the button, a vertical slider and a text box
 * from top to bottom, and Down stacks them in reverse. The constructor adds no children, so the
 * strip stays empty until Status is assigned, for example through CollapsedChanged. The MixerGain,
 * NewValue and MixEnbled setters store their value in a field and push it into the children that
 * exist; the Create methods read the same fields, so a later rebuild picks up the latest values.
 */
using Smart.Basic;
using System.Drawing;
using Smart.WinUI.Properties;
using System.Windows.Forms;
using Smart.WinUI.View;
using Smart.Common;
using Smart.Common.UserControls;

namespace Smart.WinUI.UserControls.Component
{
    public class AllMixerGainControl : ControlBase
    {

        /// <summary>
        /// These images are loaded once per strip and handed to every child the Create methods
        /// build, so each rebuild reuses the same references.
        /// </summary>
        private Image Button_Invert_On = Smart.WinUI.Properties.Resources.Button_Invert_On;
        private Image UnCheckedBackPic = Smart.WinUI.Properties.Resources.Button_ByPass_Off;//单按钮
        private Image Track_Vertical = Smart.WinUI.Properties.Resources.Track_Vertical;
        private Image Track_VerticalBtn = Smart.WinUI.Properties.Resources.Track_VerticalBtn; //滑动块

        /// <summary>
        /// Backing field for Status; until Status is first set, the enum default sits here and no
        /// children exist.
        /// </summary>
        Smart.WinUI.View.CollapsedChangedEventArgs.State state;

        /// <summary>
        /// The text box, the slider and the button's GainValue all share this gain; because the
        /// field is public, direct writes bypass MixerGain and reach no existing child.
        /// </summary>
        public NotifyValue<int> mixerGain;

        /// <summary>
        /// This is bound to the gain button and subscribed for PropertyChanged; when it is null, no
        /// subscription is made.
        /// </summary>
        INotifyValue _newValue;

        /// <summary>
        /// Drives Enabled on the button and the slider but ReadOnly on the text box; it starts
        /// false, so children are disabled or read-only until MixEnbled is set true.
        /// </summary>
        bool _enbled;

        private System.ComponentModel.IContainer components = null;

        public AllMixerGainControl()
        {
            InitializeComponent();
            if (!this.DesignMode)
            {
                Init();
            }
        }
        /// <summary>
        /// 设置状态
        /// </summary>
        public CollapsedChangedEventArgs.State Status
        {
            get
            {
                return state;
            }
            set
            {
                state = value;
                // Every assignment rebuilds the children, even when the state is unchanged.
                StateChanged();
            }
        } 
        #region  ===============根据参数状态不同显示控件===============
        /// <summary>
        /// Tears down all children and builds a new set for the current state inside one
        /// Suspend/ResumeLayout pair.
        /// </summary>
        private void StateChanged()
        {
            this.SuspendLayout();
            // Children are unhooked while still in Controls, because UnHookEvents walks
            // this.Controls and would find nothing after Clear.
            UnHookEvents();
            // The collection is copied first so the removed controls can still be disposed after
            // Clear.
            Control[] oldControls = new Control[this.Controls.Count];
            this.Controls.CopyTo(oldControls, 0);
            this.Controls.Clear();
            foreach (Control oldControl in oldControls)
            {
                oldControl.Dispose();
            }
            switch (state)
            {
                case CollapsedChangedEventArgs.State.Normal:
                    StateNormalSetControl();
                    break;
                case CollapsedChangedEventArgs.State.Up:

                    StateUPSetControl();
                    break;
                case CollapsedChangedEventArgs.State.Down:
                    StateDownSetControl();
                    break;
                // Any state other than Up or Down falls back to the single-button layout.
                default:
                    StateNormalSetControl();
                    break;
            }
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Only gain buttons, text boxes and sliders are asked to detach their handlers; other
        /// child types are left alone.
        /// </summary>
        private void UnHookEvents()
        {
            foreach (object o in this.Controls)
            {
                if (o is CheckedGainButton)
                {
                    (o as CheckedGainButton).UnHookEvents();
                }
                if (o is MyTextBox)
                {
                    (o as MyTextBox).UnHookEvents();
                }
                if (o is LevelTrackBar)
                {
                    (o as LevelTrackBar).UnHookEvents();
                }
            }
        }

        private void StateNormalSetControl()
        {
            CheckedGainButton button = CreateButton();
            AddControl(button, new System.Drawing.Point(0, 0));
            this.BringToFront();
        }
        /// <summary>
        /// Each position is built from the heights above it: the 17-high button at y 0, the
        /// 136-high slider at y 17 and the text box at y 153, which fills the 170 pixel height.
        /// </summary>
        private void StateUPSetControl()
        {
            CheckedGainButton button = CreateButton();
            LevelTrackBar levelBar = CreateLevelTrackBar();
            AddControl(button, new System.Drawing.Point(0, 0));
            AddControl(levelBar, new System.Drawing.Point(0, button.Height));
            AddControl(CreateMyTextBox(), new System.Drawing.Point(0, button.Height + levelBar.Height));
            this.BringToFront();
        }
        /// <summary>
        /// This is the reverse of the Up layout: text box at y 0, slider at y 17, button at y 153.
        /// </summary>
        private void StateDownSetControl()
        {
            MyTextBox n = CreateMyTextBox();
            AddControl(n, new System.Drawing.Point(0, 0));
            LevelTrackBar levelBar = CreateLevelTrackBar();
            AddControl(levelBar, new System.Drawing.Point(0, n.Height));
            AddControl(CreateButton(), new System.Drawing.Point(0, n.Height + levelBar.Height));
            this.BringToFront();
        }
        private void AddControl(Control control, int left, int top)
        {
            AddControl(control, new Point(left, top));
        }
        private void AddControl(Control control, Point point)
        {
            control.Location = point;
            this.Controls.Add(control);
        }
        #endregion

        #region ================构造控件========================
        /// <summary>
        /// 创建单功能按钮
        /// 按钮有开启状态和关闭状态
        /// </summary>
        /// <returns></returns>
        private CheckedGainButton CreateButton()
        {
            // The button receives both the gain (GainValue) and the NewValue binding (Value); it
            // is the only child that carries NewValue.
            CheckedGainButton checkGainButton = new CheckedGainButton
            {
                MyText = "0.0",
                Size = new System.Drawing.Size(35, 17),
                CheckedBackPic = this.Button_Invert_On,
                UnCheckedBackPic = this.UnCheckedBackPic,
                DecimalOffset = 1,
                GainValue = this.mixerGain,
                Value = _newValue,
                Enabled = _enbled
            };
            return checkGainButton;
        }
        /// <summary>
        /// 增益显示框（可修改增益值）
        /// </summary>
        /// <returns></returns>
        private MyTextBox CreateMyTextBox()
        {
            MyTextBox myTextBox = new MyTextBox
            {
                Size = new System.Drawing.Size(35, 17),
                DecimalOffset = 1,
                MyText = "0.0"
            };
            myTextBox.BringToFront();
            // The text box is never disabled; when the strip is off, it becomes read-only instead.
            myTextBox.ReadOnly = !_enbled;
            myTextBox.Value = this.mixerGain;
            return myTextBox;
        }
        /// <summary>
        /// 滑动条 垂直
        /// </summary>
        /// <returns></returns>
        private LevelTrackBar CreateLevelTrackBar()
        {
            // The slider spans -72 to 12 with only the two end points as divisions, and it is
            // bound to the same gain object as the text box.
            LevelTrackBar levelTrackBar_Gain = new LevelTrackBar()
            {
                Size = new System.Drawing.Size(35, 136),
                DividedPoints = new int[] { -72, 12 },
                MaxValue = 12,
                MinValue = -72,
                Orientation = Orientation.Vertical,
                BackImage = this.Track_Vertical,
                ButtonImage = Track_VerticalBtn,
                Value = mixerGain,
                Enabled = _enbled
            };
            return levelTrackBar_Gain;
        }
        #endregion
        /// <summary>
        /// 面板添加删除事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public void CollapsedChanged(object sender, CollapsedChangedEventArgs args)
        {
            // A visible event with a status other than Up or Down leaves the layout as it is,
            // while any hidden event collapses the strip to Normal.
            if (args.Visible)
            {
                if (args.Status == CollapsedChangedEventArgs.State.Up)
                {
                    this.Status = CollapsedChangedEventArgs.State.Up;
                }
                else if (args.Status == CollapsedChangedEventArgs.State.Down)
                {
                    this.Status = CollapsedChangedEventArgs.State.Down;
                }
            }
            else
            {
                this.Status = CollapsedChangedEventArgs.State.Normal;
            }
        }

        private void Init()
        {
            int[] levels = new int[]{-7200,
            -3600,
            -1200,
            -800,
            -400,
            0,
            400,
            800,
            1200};
        }
        /// <summary>
        /// mix 增益控制
        /// </summary>
        public NotifyValue<int> MixerGain
        {
            get
            {
                return mixerGain;
            }
            set
            {
                // This is a reference comparison, so assigning the same NotifyValue instance again
                // does nothing.
                if (mixerGain != value)
                {
                    mixerGain = value;
                    SetControlGain();
                }
            }
        }
        private void SetControlGain()
        {
            // Only existing children are updated here; children built later read mixerGain in
            // their Create method.
            foreach (object o in this.Controls)
            {
                if (o is MyTextBox)
                {
                    (o as MyTextBox).Value = this.mixerGain;
                }
                else if (o is CheckedGainButton)
                {
                    (o as CheckedGainButton).GainValue = this.mixerGain;
                }
                else if (o is LevelTrackBar)
                {
                    (o as LevelTrackBar).Value = this.mixerGain;
                }
            }
        }
        /// <summary>
        /// 获取原始值
        /// </summary>
        public INotifyValue NewValue
        {
            get { return _newValue; }
            set
            {
                if (_newValue != value)
                {
                    // The old value must be unsubscribed before the field changes, since
                    // UnBindToValue detaches from whatever _newValue holds at that moment.
                    this.UnBindToValue();
                    _newValue = value;
                    SetControlValue();
                    // Binding last subscribes the new value, and BindToValue also calls the
                    // handler once so the display matches without waiting for a change.
                    this.BindToValue();
                }
            }
        }
        /// <summary>
        /// 发送数值绑定
        /// </summary>
        private void SetControlValue()
        {
            foreach (object o in this.Controls)
            {
                if (o is CheckedGainButton)
                {
                    (o as CheckedGainButton).Value = _newValue;
                }
            }
        }
        /// <summary>
        /// 控件是否可用
        /// </summary>
        public bool MixEnbled
        {
            get
            {
                return _enbled;
            }
            set
            {
                // An unchanged flag is ignored, so the children are not touched.
                if (_enbled != value)
                {
                    _enbled = value;
                    SetControlEnabled();
                }
            }
        }
        private void SetControlEnabled()
        {
            foreach (object o in this.Controls)
            {
                if (o is MyTextBox)
                {
                    (o as MyTextBox).ReadOnly = !_enbled;
                }
                else if (o is CheckedGainButton)
                {
                    (o as CheckedGainButton).Enabled = _enbled;
                }
                else if (o is LevelTrackBar)
                {
                    (o as LevelTrackBar).Enabled = _enbled;
                }
            }
        }
        /// <summary>
        /// 绑定发送值
        /// </summary>
        private void BindToValue()
        {
            if (_newValue != null)
            {
                _newValue.PropertyChanged += this.Value_Changed;    //监听发送值
                // The handler is called once here with null event args to sync to the current
                // value.
                this.Value_Changed(this.NewValue, null);
            }
        }

        /// <summary>
        /// 解绑发送值
        /// </summary>
        private void UnBindToValue()
        {
            if (_newValue != null)
            {
                _newValue.PropertyChanged -= this.Value_Changed;
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Strokes a 3 pixel rectangle in the back colour along the control's edges, and the
            // pen is disposed right after drawing.
            System.Drawing.Pen pen = new System.Drawing.Pen(BackColor, 3);
            e.Graphics.DrawRectangle(pen, 0, 0, this.Width, this.Height);
            pen.Dispose();

        }

        protected override void Dispose(bool disposing)
        {
            // Children are unhooked on every call, even when disposing is false; the NewValue
            // subscription is dropped only when disposing.
            UnHookEvents();
            if (disposing)
            {
                this.UnBindToValue();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AllMixerGainControl));
            this.SuspendLayout();
            // 
            // AllMixerGainControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Name = "AllMixerGainControl";
            this.Size = new System.Drawing.Size(35, 170);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
