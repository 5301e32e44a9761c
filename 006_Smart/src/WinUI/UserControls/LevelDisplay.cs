/*
 * Renders a level meter on top of ControlBase. Each property setter stores its value and calls
 * Invalidate. OnDraw splits the control into a display rectangle and a label strip, using
 * MarkAlign and MarkWidth. GetOffset maps CurrentValue to a pixel length, and OnDraw draws the
 * matching slice of the level image before handing the labels to DrawHelper.DrawMark. MinValue and
 * MaxValue are the first and last entries of the dividedPoints array, so setting them edits that
 * array and replacing the array changes both. Bound values arrive through Value_Changed, which
 * scales them and passes them through the clamping CurrentValue setter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Smart.Common.Lib;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// Level meter: draws MeterBackImage, then the level image cut at CurrentValue on a scale
    /// whose DividedPoints are spaced equally along the meter (first point MinValue, last point
    /// MaxValue), and the scale labels in a MarkWidth strip. The bar grows from the bottom (left)
    /// with DownToUpImage, or from the top (right) with UpToDownImage when IsUpToDown is set. A
    /// bound Value is shown divided by the multiple of ValueDecimalOffset.
    /// </summary>
    public class LevelDisplay : ControlBase
    {
        /// <summary>
        /// Kept between MinValue and MaxValue whenever it is set through CurrentValue; the
        /// constructor starts it at MinValue.
        /// </summary>
        private float currentValue;
        /// <summary>
        /// Default scale: one span from -60 to 0.
        /// </summary>
        private float[] dividedPoints = new float[] { -60f, 0f };
        private Image downToUpImage;
        private Image upToDownImage;
        private Image meterBackImage;
        private bool isUpToDown;
        private MarkAlign markAlign = MarkAlign.None;
        /// <summary>
        /// Thickness in pixels of the label strip taken from the side named by markAlign.
        /// </summary>
        private int markWidth = 30;

        public LevelDisplay()
        {
            this.ValueDecimalOffset = 0;
            this.currentValue = this.MinValue;
        }

        public float CurrentValue
        {
            get { return this.currentValue; }
            set
            {
                // Clamps before comparing: with the default scale, 5 becomes 0 and -80 becomes
                // -60. A value that is unchanged after clamping causes no repaint.
                value = Math.Min(this.MaxValue, Math.Max(this.MinValue, value));
                if (this.currentValue != value)
                {
                    this.currentValue = value;
                    this.Invalidate();
                }
            }
        }

        public float MinValue
        {
            get { return this.dividedPoints[0]; }
            set
            {
                // Writes into whatever array dividedPoints holds, which may be the one a caller
                // passed to DividedPoints.
                this.dividedPoints[0] = value;
                this.Invalidate();
            }
        }

        public float MaxValue
        {
            get { return this.dividedPoints[this.dividedPoints.Length - 1]; }
            set
            {
                this.dividedPoints[this.dividedPoints.Length - 1] = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Ignored unless it has at least two points, the first below the last.
        /// </summary>
        public float[] DividedPoints
        {
            get { return this.dividedPoints; }
            set
            {
                if (value != null && value.Length >= 2 && value[0] < value[value.Length - 1])
                {
                    // The array is kept as given, not copied, so later MinValue or MaxValue writes
                    // also change the caller's array.
                    this.dividedPoints = value;
                    this.Invalidate();
                }
            }
        }

        public Image DownToUpImage
        {
            get { return this.downToUpImage; }
            set
            {
                this.downToUpImage = value;
                this.Invalidate();
            }
        }

        public Image UpToDownImage
        {
            get { return this.upToDownImage; }
            set
            {
                this.upToDownImage = value;
                this.Invalidate();
            }
        }

        public Image MeterBackImage
        {
            get { return this.meterBackImage; }
            set
            {
                this.meterBackImage = value;
                this.Invalidate();
            }
        }

        public bool IsUpToDown
        {
            get { return this.isUpToDown; }
            set
            {
                this.isUpToDown = value;
                this.Invalidate();
            }
        }

        public MarkAlign MarkAlign
        {
            get { return this.markAlign; }
            set
            {
                this.markAlign = value;
                this.Invalidate();
            }
        }

        public int MarkWidth
        {
            get { return this.markWidth; }
            set
            {
                // Negative widths are ignored.
                if (value >= 0)
                {
                    this.markWidth = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Passed to GetMultiple; the result divides both a bound Value and each scale label.
        /// </summary>
        public int ValueDecimalOffset { get; set; }

        private bool IsVertical
        {
            // The shape decides the direction: a square or taller control is drawn as vertical.
            get { return this.Height >= this.Width; }
        }

        protected override void Value_Changed(object sender, PropertyChangedEventArgs e)
        {
            if (this.Value != null && this.Value.Value != null)
            {
                // Convert.ToSingle takes the bound object; the CurrentValue setter then clamps the
                // result onto the scale.
                this.CurrentValue = Convert.ToSingle(this.Value.Value) / this.GetMultiple(this.ValueDecimalOffset);
            }
        }

        /// <summary>
        /// Offset of value from the low end of a scale length long: equal shares per span between
        /// two points, linear inside a span.
        /// </summary>
        private float GetOffset(float length, float value)
        {
            // With n points there are n - 1 spans, each given an equal share of the length.
            int spans = this.dividedPoints.Length - 1;
            if (value <= this.dividedPoints[0])
            {
                return 0;
            }
            if (value >= this.dividedPoints[spans])
            {
                return length;
            }
            int index = 0;
            // Stops at the first span whose upper point is at least value; the spans - 1 bound
            // keeps index on the last span.
            while (index < spans - 1 && value > this.dividedPoints[index + 1])
            {
                index++;
            }
            float inSpan = (value - this.dividedPoints[index]) / (this.dividedPoints[index + 1] - this.dividedPoints[index]);
            // Example: points {-60, -20, 0} and length 200 give 2 spans. For -40, index is 0 and
            // inSpan is 0.5, so the offset is 100 * 0.5 = 50. For -10, index is 1 and inSpan is
            // 0.5, so the offset is 100 * 1.5 = 150.
            return length / spans * (index + inSpan);
        }

        private Rectangle GetDisplayRect()
        {
            Rectangle rect = this.ClientRectangle;
            // When several side flags are set, only the first in the order Left, Right, Top,
            // Bottom counts. GetMarkRect uses the same order, so the label strip and the display
            // never overlap. Flags such as Middle alone leave the whole client area.
            if ((this.markAlign & MarkAlign.Left) != 0)
            {
                // Example: Width 100 and markWidth 30 give a display starting at x 30 with width
                // 70.
                rect = new Rectangle(this.markWidth, 0, this.Width - this.markWidth, this.Height);
            }
            else if ((this.markAlign & MarkAlign.Right) != 0)
            {
                rect = new Rectangle(0, 0, this.Width - this.markWidth, this.Height);
            }
            else if ((this.markAlign & MarkAlign.Top) != 0)
            {
                rect = new Rectangle(0, this.markWidth, this.Width, this.Height - this.markWidth);
            }
            else if ((this.markAlign & MarkAlign.Bottom) != 0)
            {
                rect = new Rectangle(0, 0, this.Width, this.Height - this.markWidth);
            }
            return rect;
        }

        private Rectangle GetMarkRect()
        {
            if ((this.markAlign & MarkAlign.Left) != 0)
            {
                return new Rectangle(0, 0, this.markWidth, this.Height);
            }
            if ((this.markAlign & MarkAlign.Right) != 0)
            {
                return new Rectangle(this.Width - this.markWidth, 0, this.markWidth, this.Height);
            }
            if ((this.markAlign & MarkAlign.Top) != 0)
            {
                return new Rectangle(0, 0, this.Width, this.markWidth);
            }
            if ((this.markAlign & MarkAlign.Bottom) != 0)
            {
                return new Rectangle(0, this.Height - this.markWidth, this.Width, this.markWidth);
            }
            // No side flag: an empty strip, so OnDraw draws no labels.
            return Rectangle.Empty;
        }

        protected override void OnDraw(PaintEventArgs e)
        {
            Rectangle display = this.GetDisplayRect();
            Rectangle markRect = this.GetMarkRect();
            // With IsExternalPaint set, both rectangles are moved by the location of
            // e.ClipRectangle.
            if (this.IsExternalPaint)
            {
                display.Offset(e.ClipRectangle.Location);
                markRect.Offset(e.ClipRectangle.Location);
            }

            if (this.meterBackImage != null)
            {
                // The background is stretched over the display rectangle only, not the label
                // strip.
                e.Graphics.DrawImage(this.meterBackImage, display);
            }

            Image level = this.isUpToDown ? this.upToDownImage : this.downToUpImage;
            if (level != null && display.Width > 0 && display.Height > 0)
            {
                bool vertical = this.IsVertical;
                int length = vertical ? display.Height : display.Width;
                // Rounded to whole pixels; the offset is 0 at MinValue or below and the full
                // length at MaxValue or above.
                int offset = (int)Math.Round(this.GetOffset(length, this.currentValue));
                // The bar covers offset pixels from the low end, or the rest from the other end
                // when it grows top-down; the matching part of the image is drawn into it.
                int filled = this.isUpToDown ? length - offset : offset;
                // An empty bar draws nothing, which also keeps the source rectangle from having
                // zero size.
                if (filled > 0)
                {
                    Rectangle dest;
                    Rectangle src;
                    if (vertical)
                    {
                        // Scales the filled part to image rows with integer division: length 200,
                        // filled 50 and an image 400 high give 100 rows. Bottom-up takes the
                        // image's lowest 100 rows into the lowest 50 pixels.
                        int srcFilled = level.Height * filled / length;
                        dest = this.isUpToDown
                            ? new Rectangle(display.X, display.Y, display.Width, filled)
                            : new Rectangle(display.X, display.Bottom - filled, display.Width, filled);
                        // Top-down takes rows from the top of the image and fills from the top of
                        // the display.
                        src = this.isUpToDown
                            ? new Rectangle(0, 0, level.Width, srcFilled)
                            : new Rectangle(0, level.Height - srcFilled, level.Width, srcFilled);
                    }
                    else
                    {
                        // A horizontal bar grows from the left, or from the right when IsUpToDown
                        // is set, with the source columns taken from the same end.
                        int srcFilled = level.Width * filled / length;
                        dest = this.isUpToDown
                            ? new Rectangle(display.Right - filled, display.Y, filled, display.Height)
                            : new Rectangle(display.X, display.Y, filled, display.Height);
                        src = this.isUpToDown
                            ? new Rectangle(level.Width - srcFilled, 0, srcFilled, level.Height)
                            : new Rectangle(0, 0, srcFilled, level.Height);
                    }
                    // The source rectangle is in image pixels and is stretched onto dest, so the
                    // image's proportions along the bar are kept.
                    e.Graphics.DrawImage(level, dest, src, GraphicsUnit.Pixel);
                }
            }

            if (!markRect.IsEmpty)
            {
                int multiple = this.GetMultiple(this.ValueDecimalOffset);
                // Labels are divided by the same multiple as a bound Value; dividing the float
                // point by the int multiple yields a float label.
                string[] marks = this.dividedPoints.Select(d => (d / multiple).ToString()).ToArray();
                if ((this.markAlign & (MarkAlign.Left | MarkAlign.Right)) != 0)
                {
                    // Side labels run top to bottom, so the highest point goes first.
                    Array.Reverse(marks);
                }
                // The whole markAlign value is passed on, so flags such as Middle or Both reach
                // DrawMark too.
                DrawHelper.DrawMark(e.Graphics, markRect, marks, this.markAlign, this.Font, this.ForeColor);
            }
        }
    }
}
