/*
 * Tests tablet detection and pen-display screen choice against a fake device directory and INI
 * file, both located by environment variables. They also test that auto-play starts the saved
 * playlist at launch and again when the tablet reconnects. Each file name in the device directory
 * counts as a present device. The constructor rebuilds that directory and deletes the INI before
 * every test.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BelveTec.Properties;
using Xunit;

namespace BelveTec.Tests
{
    public class TabletTests : WindowTest
    {
        /// <summary>
        /// The trailing slash lets device names be appended directly.
        /// </summary>
        static readonly string Devices = Environment.GetEnvironmentVariable("SETUPAPI_DEVICE_DIR") + "/";
        static readonly string Ini = Environment.GetEnvironmentVariable("SHELL32_COMMON_APPDATA") + "/Tablet/aiptbl.ini";
        const string TABLET = "0003:0543:E621.0001";

        public TabletTests()
        {
            if (Directory.Exists(Devices)) Directory.Delete(Devices, true);
            Directory.CreateDirectory(Devices);
            Directory.CreateDirectory(Path.GetDirectoryName(Ini));
            File.Delete(Ini);
            // A device with another vendor id is always present, so detection has to pass over
            // entries that do not match.
            File.WriteAllText(Devices + "0003:046D:C52B.0002", "");
        }

        static bool Plugged(string device)
        {
            // The finally block removes the device even if detection throws, so every check starts
            // from the base device alone.
            File.WriteAllText(Devices + device, "");
            try { return PenDevice.IsDeviceConnected(); }
            finally { File.Delete(Devices + device); }
        }

        static int PenScreen(out Rectangle rect)
        {
            // The rectangle is seeded with a value no screen has, so the assertions prove that the
            // call overwrote it.
            rect = new Rectangle(1, 1, 1, 1);
            return ScreenUtil.GetPenDispScreenInfo(ref rect);
        }

        [Fact]
        public void The_tablet_is_a_present_device_of_vid_0543_with_a_pid_starting_e6()
        {
            // Bus 0005 counts just like 0003, so only the vendor id and the E6 product prefix
            // decide. Vendor 0544 and product E721 are rejected.
            Assert.False(PenDevice.IsDeviceConnected());
            Assert.True(Plugged(TABLET));
            Assert.True(Plugged("0005:0543:E6FF.0003"));
            Assert.False(Plugged("0003:0544:E621.0001"));
            Assert.False(Plugged("0003:0543:E721.0001"));
        }

        [Fact]
        public void The_pen_display_screen_is_the_one_the_INI_file_chooses()
        {
            // Both keys are written in lower case, with spaces around the equals sign.
            // Monitor_Select=0 must then yield screen 0 and its bounds.
            File.WriteAllText(Ini, "[ControlPanel]\r\ndeviceplugin = 1\r\n[Wintab32.cpl]\r\nMonitor_Select=0\r\n");
            Rectangle rect;
            Assert.Equal(0, PenScreen(out rect));
            Assert.Equal(Screen.AllScreens[0].Bounds, rect);
        }

        [Fact]
        public void Without_the_INI_choice_the_screen_rules_decide()
        {
            // Under one screen the rules give screen 0 and its bounds.
            Rectangle rect;
            Assert.Equal(0, PenScreen(out rect));
            Assert.Equal(Screen.AllScreens[0].Bounds, rect);

            // With DevicePlugIn=0, the Monitor_Select line must not count, so the result matches
            // having no file at all.
            File.WriteAllText(Ini, "[ControlPanel]\r\nDevicePlugIn=0\r\n[Wintab32.cpl]\r\nMonitor_Select=0\r\n");
            Assert.Equal(0, PenScreen(out rect));
            Assert.Equal(Screen.AllScreens[0].Bounds, rect);
        }

        [Fact]
        public void Auto_play_starts_the_saved_playlist_at_start_and_when_the_tablet_connects()
        {
            // Builds and saves a three-item playlist, then closes settings so everything is stored
            // before the tablet file appears.
            Ui.Library(s);
            Ui.Call(s, "pictureBox_PlaylistSave_Click");
            Ui.Call(s, "pictureBox_Close_Click");
            File.WriteAllText(Devices + TABLET, "");

            // Showing the main window with the tablet already present starts auto-play.
            main.Show();
            Assert.True(Display.Visible);
            Assert.Equal(3, Ui.Get<System.Collections.Generic.List<AdvSetting.PLAYLIST_ITEM>>(Display, "m_Playlist").Count);

            // After playback stops, a device tick while the tablet stays connected must not
            // restart it.
            Display.Stop();
            Ui.Call(main, "timer_Device_Tick");
            Assert.False(Display.Visible);

            // Only the disconnect tick followed by a reconnect tick restarts playback.
            File.Delete(Devices + TABLET);
            Ui.Call(main, "timer_Device_Tick");
            File.WriteAllText(Devices + TABLET, "");
            Ui.Call(main, "timer_Device_Tick");
            Assert.True(Display.Visible);
        }

        [Fact]
        public void Auto_play_stays_off_while_the_box_is_unchecked()
        {
            Settings.Default.MediaAutoToPlay = false;
            File.WriteAllText(Devices + TABLET, "");
            main.Show();
            Assert.False(Display.Visible);
            File.Delete(Devices + TABLET);
        }
    }
}
