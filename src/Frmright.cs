/*
 * Places the ad window in the bottom-right corner of the primary screen's working area. The public
 * constructor runs on the ad thread and checks every 100 ms for a form owned by another thread. It
 * then posts the creation of the visible window to that form's thread and parks the ad thread.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace calvidex
{
    /// <summary>
    /// 广告窗口（屏幕右下角）。广告服务不在此重做：同 FrmCenter 的替身窗口，位置不同。
    /// </summary>
    public class Frmright : FrmCenter
    {
        /// <summary>
        /// FrmMain 在自己的线程上运行广告窗口（Application.Run(new Frmright())）。Mono 下每个运行消息循环的
        /// 线程都读取 X 事件，第二个循环会与主窗口的循环争抢事件，使主窗口卡住或崩溃；而 Mono 的
        /// Application.ExitThread 不能可靠地结束那个循环。所以在广告线程上，本构造函数等到主窗口打开，
        /// 在主窗口的线程上显示广告，然后让本线程（改为后台线程，不阻止进程结束）永远等待，
        /// 决不进入 Application.Run 的循环。FrmMain_FormClosing 用 Environment.Exit 结束整个进程。
        /// </summary>
        public Frmright() : this(false)
        {
            Thread.CurrentThread.IsBackground = true;
            Form main;
            while ((main = OpenOnOtherThread()) == null)
                Thread.Sleep(100);
            // BeginInvoke needs a created handle, which OpenOnOtherThread checks before returning
            // a form.
            main.BeginInvoke(new MethodInvoker(delegate { new Frmright(true).Show(); }));
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// 主窗口线程上显示的广告窗口。
        /// </summary>
        private Frmright(bool onMainThread)
        {
            StartPosition = FormStartPosition.Manual;
            Rectangle screen = Screen.PrimaryScreen.WorkingArea;
            // Example: a 1920x1040 working area and a 300x200 window give Location (1620, 840).
            Location = new Point(screen.Right - Width, screen.Bottom - Height);
        }

        /// <summary>
        /// 另一线程上已打开的窗口（主窗口），没有时返回 null。主线程可能同时改动窗口列表，改动时下次再找。
        /// </summary>
        private static Form OpenOnOtherThread()
        {
            try
            {
                foreach (Form f in Application.OpenForms)
                    if (f.IsHandleCreated && f.InvokeRequired)
                        return f;
            }
            catch (InvalidOperationException)
            {
            }
            return null;
        }
    }
}
