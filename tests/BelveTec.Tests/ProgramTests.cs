/*
 * Tests the program's top-level behaviour: that the entry point opens its own main window, and
 * that the Player button gives a single settings window sharing the main window's display. They
 * also check that closing settings stores the window position, mute and auto-play and that
 * reopening restores them, and that dragging the title bar moves the window. Each test starts from
 * the MainWindow `main` and settings window `s` that WindowTest builds.
 */
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BelveTec.Properties;
using Xunit;

namespace BelveTec.Tests
{
    public class ProgramTests : WindowTest
    {
        [Fact]
        public void Main_runs_the_main_window()
        {
            MainWindow seen = null;
            // Forms timer ticks arrive only while messages are pumped, so this tick runs inside
            // the loop the entry point starts. It closes the window that loop opened.
            var t = new Timer { Interval = 200 };
            t.Tick += (o, e) =>
            {
                t.Stop();
                foreach (Form f in Application.OpenForms)
                    if (f is MainWindow && f != main) seen = (MainWindow)f;
                seen.Close();
            };
            t.Start();
            // Passing null arguments only fits an entry point declared with no parameters.
            typeof(MainWindow).Assembly.EntryPoint.Invoke(null, null);
            Assert.NotNull(seen);
        }

        [Fact]
        public void Player_opens_one_settings_window_joined_to_the_display_window()
        {
            // The caption identifies `s` as the settings window. Its display field must be the
            // very AdvWindow that `main` holds.
            Assert.Equal("Media Player Settings", Ui.Get<Label>(s, "label_Caption").Text);
            Assert.Same(Display, Ui.Get<AdvWindow>(s, "m_wndAdvWindow"));
            // Clicking Player a second time must return the existing settings window rather than
            // open another.
            Assert.Same(s, Ui.Open(main));
        }

        [Fact]
        public void Close_saves_position_mute_and_auto_play_and_they_come_back()
        {
            // Settings were reset, so clicking mute once turns it on and unchecking the box turns
            // auto-play off. Closing goes through the window's own close handler.
            s.Location = new Point(120, 90);
            Ui.Call(s, "pictureBox_Mute_Click");
            Ui.Get<CheckBox>(s, "checkBox_AutoToPlay").Checked = false;
            Ui.Call(s, "pictureBox_Close_Click");
            Assert.True(s.IsDisposed);

            // Reload rereads stored values, which proves the three were saved and not just held in
            // memory.
            Settings.Default.Reload();
            Assert.Equal(new Point(120, 90), Settings.Default.WndPos_AdvSetting);
            Assert.True(Settings.Default.AdvSetting_Mute);
            Assert.False(Settings.Default.MediaAutoToPlay);

            s = Ui.Open(main);
            Assert.Equal(new Point(120, 90), s.Location);
            Assert.True(Ui.Get<bool>(s, "m_bMute"));
            Assert.False(Ui.Get<CheckBox>(s, "checkBox_AutoToPlay").Checked);
        }

        [Fact]
        public void The_title_bar_drags_the_window()
        {
            // The title is grabbed at (10, 5), and the cursor then moves to (300, 200). The
            // expected location is the cursor minus that grab offset minus the frame border. With
            // a 4-pixel border that gives (286, 191).
            Ui.Call(s, "pictureBox_Title_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 10, 5, 0));
            Cursor.Position = new Point(300, 200);
            Ui.Pump(100);
            Ui.Call(s, "pictureBox_Title_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, 10, 5, 0));
            Ui.Call(s, "pictureBox_Title_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 0, 10, 5, 0));
            Size border = SystemInformation.FrameBorderSize;
            Assert.Equal(new Point(290 - border.Width, 195 - border.Height), s.Location);
        }
    }
}
