/*
 * A menu button that paints its background, an optional icon and its caption itself, with no child
 * controls, so every click on its surface reaches it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace skin
{
    /// <summary>
    /// 左侧菜单按钮：图标和标题都画在按钮上，点击任何位置都触发 Click
    /// </summary>
    public class leftbtn : Control
    {
        public string Caption { get; set; }
        public Font font { get; set; }
        public Point lbllocation { get; set; }
        public Size lblsize { get; set; }
        public Image pic { get; set; }
        public Point piclocation { get; set; }
        public Size picsize { get; set; }
        public Image NormalImage { get; set; }

        public leftbtn()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            BackgroundImageLayout = ImageLayout.Stretch;
            // The default background is the bgs resource; later NormalImage changes do not touch
            // BackgroundImage.
            NormalImage = calvidex.Properties.Resources.bgs;
            BackgroundImage = NormalImage;
            Cursor = Cursors.Hand;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (pic != null)
            {
                e.Graphics.DrawImage(pic, new Rectangle(piclocation, picsize));
            }
            // The caption is drawn at lbllocation without padding, in font if set, otherwise in
            // the control's Font.
            TextRenderer.DrawText(e.Graphics, Caption, font ?? Font, lbllocation, ForeColor, TextFormatFlags.NoPadding);
        }
    }
}
