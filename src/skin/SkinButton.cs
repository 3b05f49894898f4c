/*
 * Paints a control with a stretched background image and a centered single-line caption. When flag
 * is true the mouse handlers swap BackgroundImage: MoveImage on enter and release, DownImage on
 * press, NormalImage on leave.
 */
using System.Drawing;
using System.Windows.Forms;

namespace skin
{
    /// <summary>
    /// 图片按钮：背景图拉伸显示，标题居中；flag 为 true 时随鼠标切换背景图
    /// </summary>
    public class SkinButton : Control
    {
        private string caption = "";
        /// <summary>
        /// Null until font is set; the font getter then falls back to the control's Font.
        /// </summary>
        private Font captionFont;

        /// <summary>为 true 时鼠标移入、按下、移出切换背景图</summary>
        public bool flag = true;
        public Image NormalImage { get; set; }
        public Image MoveImage { get; set; }
        public Image DownImage { get; set; }

        public SkinButton()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            // NormalImage is not applied here; the first background comes from whoever sets
            // BackgroundImage, until the mouse first leaves.
            BackgroundImageLayout = ImageLayout.Stretch;
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value; Invalidate(); }
        }

        public Font font
        {
            get { return captionFont ?? Font; }
            set { captionFont = value; Invalidate(); }
        }

        private void swap(Image img)
        {
            // A null image leaves the current background in place, so an unset state keeps the
            // previous look.
            if (flag && img != null)
            {
                BackgroundImage = img;
            }
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            swap(MoveImage);
            base.OnMouseEnter(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            swap(DownImage);
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Release shows MoveImage, not NormalImage; NormalImage returns only on leave.
            swap(MoveImage);
            base.OnMouseUp(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            swap(NormalImage);
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!string.IsNullOrEmpty(caption))
            {
                // The caption is centered in the client area minus Padding and kept to one line.
                Rectangle r = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
                TextRenderer.DrawText(e.Graphics, caption, font, r, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
        }
    }
}
