using System.Drawing;
using System.Windows.Forms;

namespace calvidex
{
    /// <summary>
    /// 广告窗口（屏幕右下角）。广告服务不在此重做：同 FrmCenter 的替身窗口，位置不同。
    /// </summary>
    public class Frmright : FrmCenter
    {
        public Frmright()
        {
            StartPosition = FormStartPosition.Manual;
            Rectangle screen = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(screen.Right - Width, screen.Bottom - Height);
        }
    }
}
