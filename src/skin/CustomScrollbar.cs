/*
 * Draws a vertical scrollbar itself and turns mouse input into a clamped Value. Geometry is
 * recomputed on every use: track is the height left between the arrow images, and thumb is sized
 * and placed from Value, the range and LargeChange. The mouse handlers call change, which clamps
 * and raises Scroll. Setting Value directly only clamps and repaints, so Scroll fires only from
 * mouse input.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace skin
{
    /// <summary>
    /// 竖直滚动条：拖动滑块、点击箭头或滑道改变 Value 并触发 Scroll
    /// </summary>
    public class CustomScrollbar : UserControl
    {
        private int minimum;
        private int maximum = 100;
        private int value;
        private bool dragging;
        /// <summary>
        /// Gap between the thumb's top and the pointer when a drag began, so the thumb doesn't jump
        /// under the cursor.
        /// </summary>
        private int dragOffset;

        public int SmallChange { get; set; }
        public int LargeChange { get; set; }
        public Color ChannelColor { get; set; }
        public Image UpArrowImage { get; set; }
        public Image DownArrowImage { get; set; }
        public Image ThumbTopImage { get; set; }
        public Image ThumbTopSpanImage { get; set; }
        public Image ThumbMiddleImage { get; set; }
        public Image ThumbBottomSpanImage { get; set; }
        public Image ThumbBottomImage { get; set; }

        /// <summary>
        /// Hides the base Scroll event; listeners get plain EventArgs after every mouse step, even
        /// one that leaves Value unchanged.
        /// </summary>
        public new event EventHandler Scroll;

        public CustomScrollbar()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            SmallChange = 1;
            LargeChange = 10;
            ChannelColor = Color.Gainsboro;
        }

        public int Minimum
        {
            get { return minimum; }
            set { minimum = value; Invalidate(); }
        }

        public int Maximum
        {
            get { return maximum; }
            set { maximum = value; Invalidate(); }
        }

        public int Value
        {
            get { return value; }
            // The setter clamps to [minimum, maximum], while mouse changes stop at maximum minus
            // LargeChange.
            set { this.value = Math.Max(minimum, Math.Min(maximum, value)); Invalidate(); }
        }

        private int arrowHeight(Image img)
        {
            // Capped at a quarter of the control, so the two arrows never take more than half of
            // it; a null image takes no space.
            return img == null ? 0 : Math.Min(img.Height, Height / 4);
        }

        private Rectangle track
        {
            get
            {
                int top = arrowHeight(UpArrowImage);
                return new Rectangle(0, top, Width, Math.Max(0, Height - top - arrowHeight(DownArrowImage)));
            }
        }

        /// <summary>滑块长度与可见部分所占比例相同</summary>
        private Rectangle thumb
        {
            get
            {
                Rectangle t = track;
                int range = Math.Max(1, maximum - minimum);
                // Thumb length is LargeChange's share of the range, at least 10 pixels: track 200,
                // range 0..100 and LargeChange 10 give 20, and Value 45 puts the top 180 * 45 / 90
                // = 90 pixels down.
                int h = Math.Max(10, Math.Min(t.Height, (int)((long)t.Height * LargeChange / range)));
                int top = t.Top + (int)((long)(t.Height - h) * (value - minimum) / Math.Max(1, range - LargeChange));
                // Keeps the thumb inside the track when Value was set above maximum minus
                // LargeChange: Value 100 would compute 200 and is held at 180.
                return new Rectangle(0, Math.Min(top, t.Bottom - h), Width, h);
            }
        }

        private void change(int v)
        {
            Value = Math.Max(minimum, Math.Min(v, maximum - LargeChange));
            if (Scroll != null)
            {
                Scroll(this, EventArgs.Empty);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Rectangle th = thumb;
            // Clicks on the up or down arrow step by SmallChange, clicks on the thumb start a
            // drag, and clicks elsewhere on the track page by LargeChange toward the click.
            if (e.Y < track.Top)
            {
                change(value - SmallChange);
            }
            else if (e.Y >= track.Bottom)
            {
                change(value + SmallChange);
            }
            else if (th.Contains(e.Location))
            {
                dragging = true;
                dragOffset = e.Y - th.Top;
            }
            else
            {
                change(e.Y < th.Top ? value - LargeChange : value + LargeChange);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging)
            {
                Rectangle t = track;
                int free = Math.Max(1, t.Height - thumb.Height);
                // Inverse of the thumb placement: with 180 free pixels and a range of 90, a thumb
                // top 90 pixels down maps to 0 + 90 * 90 / 180 = 45.
                change(minimum + (int)((long)(e.Y - dragOffset - t.Top) * Math.Max(1, maximum - minimum - LargeChange) / free));
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragging = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (Brush b = new SolidBrush(ChannelColor))
            {
                g.FillRectangle(b, ClientRectangle);
            }
            Rectangle t = track;
            if (UpArrowImage != null)
            {
                g.DrawImage(UpArrowImage, 0, 0, Width, t.Top);
            }
            if (DownArrowImage != null)
            {
                g.DrawImage(DownArrowImage, 0, t.Bottom, Width, Height - t.Bottom);
            }
            Rectangle th = thumb;
            if (ThumbMiddleImage != null)
            {
                g.DrawImage(ThumbMiddleImage, th);
            }
            else
            {
                g.FillRectangle(Brushes.DimGray, th);
            }
        }
    }
}
