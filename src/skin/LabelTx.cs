/*
 * Paints a label's text itself, wrapping by measured width and honoring newlines, with
 * LineDistance extra pixels between lines; lines that would start below the padded area are not
 * drawn.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace skin
{
    /// <summary>
    /// 自动换行的标签，行间多留 LineDistance 像素
    /// </summary>
    public class LabelTx : Label
    {
        public int LineDistance { get; set; }

        public LabelTx(IContainer container)
        {
            // The only constructor registers the label with the given container, so one must be
            // supplied.
            container.Add(this);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            int y = r.Top;
            int start = 0;
            string text = Text ?? "";
            using (Brush brush = new SolidBrush(ForeColor))
            {
                while (start < text.Length && y < r.Bottom)
                {
                    // 一行放得下的最多字数
                    int len = 1;
                    // A line grows one character at a time until the next no longer fits or the
                    // last one taken is a newline; that newline is trimmed before drawing, so
                    // "ab", CR, LF, "cd" draws "ab" and then "cd". Each line takes at least one
                    // character, so the loop always advances.
                    while (start + len < text.Length && text[start + len - 1] != '\n'
                        && e.Graphics.MeasureString(text.Substring(start, len + 1), Font, PointF.Empty, StringFormat.GenericTypographic).Width <= r.Width)
                    {
                        len++;
                    }
                    e.Graphics.DrawString(text.Substring(start, len).TrimEnd('\r', '\n'), Font, brush, r.Left, y, StringFormat.GenericTypographic);
                    start += len;
                    y += Font.Height + LineDistance;
                }
            }
        }
    }
}
