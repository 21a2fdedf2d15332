/*
 * Helpers that drive the program's windows as a user would: private handlers and fields are
 * reached by reflection, and real pointer input goes through the X server. WindowTest builds on
 * them to give each test fresh settings, a new library and media folder, a main window and its
 * opened settings window. Parallel runs are disabled because every test shares Settings.Default,
 * the temp folders and the windows of one UI thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BelveTec.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would, through their own handlers.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// These flags let Call and Get reach private and static handlers and fields.
        /// </summary>
        const BindingFlags ALL = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static string Folder { get { return Path.GetTempPath() + "SyvoMex/Playlist/"; } }
        public static string Media { get { return Path.GetTempPath() + "media/"; } }

        public static object Call(object o, string name, params object[] args)
        {
            // The method is looked up by name alone, so an overloaded name would make the lookup
            // ambiguous.
            MethodInfo m = o.GetType().GetMethod(name, ALL);
            // A handler called with no arguments gets (null, EventArgs.Empty), as in Call(s,
            // "pictureBox_Close_Click"). A method with no parameters keeps the empty array.
            if (args.Length == 0 && m.GetParameters().Length == 2)
                args = new object[] { null, EventArgs.Empty };
            return m.Invoke(o, args);
        }

        public static T Get<T>(object o, string name)
        {
            // The cast must match the field's type; for example, Get<bool> unboxes a bool field.
            return (T)o.GetType().GetField(name, ALL).GetValue(o);
        }

        public static void Pump(int ms, Func<bool> until = null)
        {
            var sw = Stopwatch.StartNew();
            // The condition is checked before each pass, so an `until` that is already true
            // returns without pumping. Otherwise events are handled about every 10 ms until `ms`
            // has elapsed.
            while (sw.ElapsedMilliseconds < ms && (until == null || !until()))
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        [DllImport("libX11.so.6")] static extern IntPtr XOpenDisplay(string name);
        [DllImport("libX11.so.6")] static extern int XSync(IntPtr display, int discard);
        [DllImport("libX11.so.6")] static extern int XCloseDisplay(IntPtr display);
        [DllImport("libXtst.so.6")] static extern int XTestFakeMotionEvent(IntPtr display, int screen, int x, int y, ulong delay);
        [DllImport("libXtst.so.6")] static extern int XTestFakeButtonEvent(IntPtr display, uint button, int press, ulong delay);

        /// <summary>Presses the left button on a control's centre, drags by dx and lets go, through the X server as the pointer would.</summary>
        public static void Drag(Control c, int dx)
        {
            Point p = c.PointToScreen(new Point(c.Width / 2, c.Height / 2));
            // Passing null opens the default display. The screen argument -1 targets the current
            // screen.
            IntPtr d = XOpenDisplay(null);
            foreach (Action a in new Action[] {
                () => XTestFakeMotionEvent(d, -1, p.X, p.Y, 0), () => XTestFakeButtonEvent(d, 1, 1, 0),
                () => XTestFakeMotionEvent(d, -1, p.X + dx, p.Y, 0), () => XTestFakeButtonEvent(d, 1, 0, 0) })
            {
                a();
                // Each event is synced, then pumped for 200 ms, so the form handles one step
                // before the next. The steps are: move, press button 1, move by dx, release.
                XSync(d, 0);
                Pump(200);
            }
            XCloseDisplay(d);
        }

        /// <summary>A new library and settings, a Desktop for the file dialog, and pictures and a video to upload.</summary>
        public static void Fresh()
        {
            if (Directory.Exists(Path.GetTempPath() + "SyvoMex"))
                Directory.Delete(Path.GetTempPath() + "SyvoMex", true);
            // Settings are reset after the library folder is deleted, so the window built next
            // reads defaults.
            Properties.Settings.Default.Reset();
            // Mono's file dialog falls back to the Desktop when an earlier run's last folder is gone.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            Directory.CreateDirectory(Media);
            // A blank 8×6 bitmap saved twice yields one PNG and one JPEG picture. The video is
            // copied from the data folder beside the test assembly, overwriting any earlier copy.
            using (var bmp = new Bitmap(8, 6))
            {
                bmp.Save(Media + "a.png", ImageFormat.Png);
                bmp.Save(Media + "b.jpg", ImageFormat.Jpeg);
            }
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "clip.mp4"), Media + "c.mp4", true);
        }

        public static AdvSetting Open(MainWindow main)
        {
            Call(main, "pictureBox_Player_Click");
            Pump(200);
            // Returns the first open settings window found after the click, or null if none
            // opened.
            foreach (Form f in Application.OpenForms)
                if (f is AdvSetting) return (AdvSetting)f;
            return null;
        }

        /// <summary>Uploads through the real file dialog, answering it as a user would.</summary>
        public static void Upload(AdvSetting s, params string[] names)
        {
            // The upload handler shows the dialog modally, so the answer has to come from this
            // timer while the dialog pumps messages.
            var t = new Timer { Interval = 300 };
            t.Tick += (o, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name != "DialogForm") continue;
                    // The timer stops before answering, so a later tick cannot handle the same
                    // dialog twice.
                    t.Stop();
                    ComboBox cb = null;
                    foreach (Control c in f.Controls)
                        if (c.GetType() == typeof(ComboBox) && (cb == null || c.Top < cb.Top)) cb = (ComboBox)c;
                    // Each name becomes a quoted full path under Media, and the paths are joined
                    // by spaces. Uploading "a.png" and "b.jpg" gives "<Media>a.png"
                    // "<Media>b.jpg", each in quotes.
                    cb.Text = "\"" + string.Join("\" \"", Array.ConvertAll(names, n => Media + n)) + "\"";
                    foreach (Control c in f.Controls)
                        if (c is Button && c.Text == "Open") ((Button)c).PerformClick();
                    return;
                }
            };
            t.Start();
            Call(s, "pictureBox_DatabaseUpload_Click");
            t.Dispose();
        }

        public static void Select(ListView lv, params int[] rows)
        {
            // Clears every selection first, so only the given rows end up selected. An index past
            // the end throws.
            foreach (ListViewItem i in lv.Items) i.Selected = false;
            foreach (int r in rows) lv.Items[r].Selected = true;
        }

        /// <summary>Uploads a.png, b.jpg and c.mp4 and adds all three to the playlist.</summary>
        public static void Library(AdvSetting s)
        {
            Upload(s, "a.png", "b.jpg", "c.mp4");
            // The library starts empty, so rows 0 to 2 are exactly the three uploads.
            Select(Get<ListView>(s, "listView_Database"), 0, 1, 2);
            Call(s, "pictureBox_AddTo_Click");
        }
    }

    /// <summary>Each test starts from a new library and settings, with the program's windows joined as MainWindow joins them.</summary>
    public abstract class WindowTest : IDisposable
    {
        protected MainWindow main;
        protected AdvSetting s;

        protected WindowTest()
        {
            // Fresh runs before the main window is built, so the window starts from reset settings
            // and an empty library.
            Ui.Fresh();
            main = new MainWindow();
            s = Ui.Open(main);
        }

        protected AdvWindow Display { get { return Ui.Get<AdvWindow>(main, "m_wndAdvWindow"); } }
        protected ListView Library { get { return Ui.Get<ListView>(s, "listView_Database"); } }
        protected ListView Playlist { get { return Ui.Get<ListView>(s, "listView_Playlist"); } }
        protected List<AdvSetting.PLAYLIST_ITEM> Items { get { return Ui.Get<List<AdvSetting.PLAYLIST_ITEM>>(s, "m_Playlist"); } }

        protected AdvSetting Reopen()
        {
            // The settings window is closed through its own handler, which stores its state, then
            // opened anew, and `s` is replaced.
            Ui.Call(s, "pictureBox_Close_Click");
            return s = Ui.Open(main);
        }

        public void Dispose()
        {
            // Playback is stopped before the display is disposed. The settings window goes before
            // the main window that opened it.
            Display.Stop();
            Display.Dispose();
            s.Dispose();
            main.Dispose();
        }
    }
}
