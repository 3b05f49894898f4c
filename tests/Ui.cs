using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using skin;
using Xunit;

namespace calvidex.Tests
{
    /// <summary>
    /// Drives the program's own forms: reads their fields, raises their controls' events and
    /// pumps the message loop while the pool threads load.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, Any).SetValue(o, value);
        }

        /// <summary>Raises one of a control's own events (OnClick, OnKeyUp, ...), as the user's input does.</summary>
        public static void Raise(Control c, string on, EventArgs e)
        {
            typeof(Control).GetMethod(on, Any).Invoke(c, new object[] { e });
            Application.DoEvents();
        }

        public static void Click(Control c)
        {
            Raise(c, "OnClick", EventArgs.Empty);
        }

        public static bool Pump(Func<bool> done, int ms = 60000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done())
            {
                if (sw.ElapsedMilliseconds > ms)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Application.DoEvents();
            return true;
        }

        public static void Wait(int ms)
        {
            Pump(() => false, ms);
        }

        public static List<picmain> Tiles(FrmMain f)
        {
            return Get<Panel>(f, "pan_main").Controls.OfType<picmain>().Where(t => t.Visible).ToList();
        }

        /// <summary>The grid once the tiles of a load have arrived and stopped changing.</summary>
        public static List<string> Titles(FrmMain f)
        {
            string last = null;
            string now = "";
            Pump(() =>
            {
                Wait(400);
                last = now;
                now = string.Join("|", Tiles(f).Select(t => t.Str));
                return now == last && now != "";
            });
            return Tiles(f).Select(t => t.Str).ToList();
        }

        public static FrmMain OpenMain()
        {
            FrmMain f = new FrmMain();
            f.Show();
            Assert.True(Pump(() => Tiles(f).Count(t => t.Img != null) >= 4));
            return f;
        }

        public static FrmDetil Detail()
        {
            FrmDetil d = null;
            Pump(() => (d = Application.OpenForms.OfType<FrmDetil>().LastOrDefault(x => x.Visible)) != null);
            return d;
        }

        /// <summary>Waits until the album view's current picture and all its thumbnails are in.</summary>
        public static void Loaded(FrmDetil d)
        {
            skin.uctrl_ImagePro view = Get<skin.uctrl_ImagePro>(d, "pan_pic_man");
            int count = calvidex.code.network.GetDetil(Get<string>(d, "id")).data.Count;
            Assert.True(Pump(() => view.Image != null && view.Imglist != null && view.Imglist.Count == count));
        }

        /// <summary>Closes the ad windows that the test's main window opened.</summary>
        public static void CloseAds()
        {
            foreach (Form ad in Application.OpenForms.OfType<FrmCenter>().ToList())
            {
                ad.BeginInvoke(new MethodInvoker(ad.Close));
            }
        }
    }
}
