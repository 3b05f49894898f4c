/*
 * Opens a centered gray window titled for user login whose only content is a centered label saying
 * the login service is unavailable.
 */
using System.Drawing;
using System.Windows.Forms;

namespace calvidex
{
    /// <summary>
    /// 用户中心登录。登录服务不在此重做：这是一个替身窗口，只说明登录不可用。
    /// </summary>
    public class FrmLogin : CCWin.CCSkinMain
    {
        public FrmLogin()
        {
            Text = "用户登录";
            BackColor = Color.Gray;
            ClientSize = new Size(320, 160);
            StartPosition = FormStartPosition.CenterScreen;
            Label l = new Label();
            l.Text = "登录服务不可用";
            l.TextAlign = ContentAlignment.MiddleCenter;
            l.Bounds = new Rectangle(0, 30, ClientSize.Width, ClientSize.Height - 30);
            Controls.Add(l);
        }
    }
}
