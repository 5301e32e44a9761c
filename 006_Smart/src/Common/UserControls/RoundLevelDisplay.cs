/*
 * Draws a round level meter: a background image, then a pie slice cut from the level image whose
 * sweep grows with CurrentValue. The sweep runs from 0 to MaxDisplayAngle as the value goes from
 * MinValue to MaxValue. Values arrive through Value_Changed, are clamped, and raise ValueChanged
 * when they change. Assigning Value copies its Min and Max into the range.
 */
using Smart.Basic.Command;
using Smart.Common.Lib;
using Smart.WinUI.UserControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Smart.Common.UserControls
{
	public class RoundLevelDisplay : ControlBase
	{
		private int currentValue;
		private int minValue;
		/// <summary>
		/// Sweep in degrees at MaxValue. offsetAngle is passed to GetPieImage with the sweep.
		/// </summary>
		private int maxDisplayAngle = 300;
		private int offsetAngle = 90;
		private Image levelDisplayImage = Smart.Common.Properties.Resources.RoundLevel_Display;
		private Image leevlDisplayGBImage = Smart.Common.Properties.Resources.RoundLevel_Display_BG;
		private int maxValue = 100;
		private IContainer components;

		public event EventHandler ValueChanged;

		/// <summary>
		/// Does not invalidate, so a change shows at the next repaint.
		/// </summary>
		public int MaxDisplayAngle
		{
			get
			{
				return this.maxDisplayAngle;
			}
			set
			{
				this.maxDisplayAngle = value;
			}
		}

		public Image LevelDisplayImage
		{
			get
			{
				return this.levelDisplayImage;
			}
			set
			{
				this.levelDisplayImage = value;
				base.Invalidate();
			}
		}

		public Image LeevlDisplayGBImage
		{
			get
			{
				return this.leevlDisplayGBImage;
			}
			set
			{
				this.leevlDisplayGBImage = value;
				base.Invalidate();
			}
		}

		public int CurrentValue
		{
			get
			{
				return this.currentValue;
			}
			set
			{
				// Example: with range 0..100, setting 130 stores 100. Setting 130 again is then a
				// no-op with no event.
				value = Math.Max(this.MinValue, Math.Min(this.MaxValue, value));
				if (this.currentValue != value)
				{
					this.currentValue = value;
					base.Invalidate();
					if (this.ValueChanged != null)
					{
						this.ValueChanged(this, EventArgs.Empty);
						return;
					}
				}
			}
		}

		public int MinValue
		{
			get
			{
				return this.minValue;
			}
			set
			{
				// Values not strictly below MaxValue are silently ignored. Changing the range does
				// not re-clamp currentValue.
				if (value < this.MaxValue)
				{
					this.minValue = value;
				}
			}
		}

		public int MaxValue
		{
			get
			{
				return this.maxValue;
			}
			set
			{
				if (value > this.minValue)
				{
					this.maxValue = value;
				}
			}
		}

		public override Smart.Basic.INotifyValue Value
		{
			get
			{
				return base.Value;
			}
			set
			{
				if (value != null)
				{
					// Max is applied before Min so that a range lying above the current one passes
					// both setter checks; a range lying below the current one is applied Min first.
					int newMax = Convert.ToInt32(value.Max);
					int newMin = Convert.ToInt32(value.Min);
					// Example from range 0..100: new 200..300 sets Max 300, then Min 200. New
					// -50..-10 has max -10 <= 0, so it sets Min -50, then Max -10.
					if (newMax <= this.MinValue)
					{
						this.MinValue = newMin;
						this.MaxValue = newMax;
					}
					else
					{
						this.MaxValue = newMax;
						this.MinValue = newMin;
					}
				}
				base.Value = value;
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DisplayCommandHost DisplayHost
		{
			get
			{
				return base.Host as DisplayCommandHost;
			}
			set
			{
				base.Host = value;
			}
		}

		public RoundLevelDisplay()
		{
			this.InitializeComponent();
		}

		protected override void Value_Changed(object sender, PropertyChangedEventArgs e)
		{
			int currentValue;
			// Text that is not an integer, such as "12.5", fails to parse and is ignored.
			if (int.TryParse((sender as Smart.Basic.INotifyValue).Value.ToString(), out currentValue))
			{
				this.CurrentValue = currentValue;
			}
		}

		/// <summary>
		/// Lets another control draw this meter on its own Graphics. The flag makes OnDraw shift by
		/// the clip rectangle's location.
		/// </summary>
		public void PaintIts(PaintEventArgs e)
		{
			this.IsExternalPaint = true;
			this.OnPaint(e);
			this.IsExternalPaint = false;
		}

		protected override void OnDraw(PaintEventArgs e)
		{
			Rectangle clientRectangle = base.ClientRectangle;
			if (this.IsExternalPaint)
			{
				clientRectangle.Offset(e.ClipRectangle.Location);
			}
			e.Graphics.DrawImage(this.LeevlDisplayGBImage, clientRectangle);
			int num = this.CurrentAngle();
			Image pieImage = DrawHelper.GetPieImage((Bitmap)this.LevelDisplayImage, this.offsetAngle, num);
			e.Graphics.DrawImage(pieImage, clientRectangle);
			// Freed right after drawing, once per paint.
			pieImage.Dispose();
		}

		public int CurrentAngle()
		{
			// Example: range 0..100, MaxDisplayAngle 300, value 50: 50 / (100/300) = 150 degrees,
			// truncated to int.
			return (int)((float)(this.CurrentValue - this.MinValue) / ((float)(this.MaxValue - this.MinValue) / (float)this.MaxDisplayAngle));
		}

		public override void InitNewHost()
		{
			// Replaces the host with a new DisplayCommandHost carrying this control's ID and text.
			this.DisplayHost = new DisplayCommandHost
			{
				UpdateType = ZenriLor.ActionType.PassiveDisplay,
				ControlType = ZenriLor.ControlType.StripLED,
				ControlID = base.ControlID,
				ControlName = base.MyText
			};
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			base.SuspendLayout();
			base.AutoScaleMode = AutoScaleMode.None;
			base.Margin = new Padding(4, 5, 4, 5);
			base.Name = "RoundLevelDisplay";
			base.Size = new Size(72, 66);
			base.ResumeLayout(false);
		}
	}
}
