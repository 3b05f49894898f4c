/*
 * Opens a small gray window in the screen center, kept off the taskbar, with one white centered
 * label filling everything below the top 30 pixels.
 */
using System.Drawing;
using System.Windows.Forms;

namespace calvidex
{
    /// <summary>
    /// 广告窗口（屏幕中央）。广告服务不在此重做：这是一个显示占位图、可关闭的替身窗口。
    /// </summary>
    public class FrmCenter : CCWin.CCSkinMain
    {
        public FrmCenter()
        {
            Text = "广告";
            BackColor = Color.Gray;
            ClientSize = new Size(300, 200);
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            Label l = new Label();
            l.Text = "广告位";
            l.ForeColor = Color.White;
            l.TextAlign = ContentAlignment.MiddleCenter;
            l.Bounds = new Rectangle(0, 30, ClientSize.Width, ClientSize.Height - 30);
            Controls.Add(l);
        }
    }
}
