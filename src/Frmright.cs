using System.Drawing;
using System.Linq;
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

        /// <summary>
        /// FrmMain 在自己的线程上运行广告窗口。Mono 下每个运行消息循环的线程都读取 X 事件，
        /// 第二个循环会取走主窗口滚动时等待的事件而使主窗口卡住；所以广告改在主窗口的线程上显示，
        /// 本线程的窗口不显示，循环随即结束。
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            Form main = value ? Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != this && f.InvokeRequired) : null;
            if (main != null)
            {
                main.BeginInvoke(new MethodInvoker(delegate { new Frmright().Show(); }));
                CreateHandle();
                BeginInvoke(new MethodInvoker(Application.ExitThread));
                return;
            }
            base.SetVisibleCore(value);
        }
    }
}
