using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using AxWMPLib;
using Xunit;

namespace BelveTec.Tests
{
    public class PlayTests : WindowTest
    {
        AxWindowsMediaPlayer Video { get { return Ui.Get<AxWindowsMediaPlayer>(Display, "axWindowsMediaPlayer_Video"); } }
        int Index { get { return Ui.Get<int>(Display, "m_nIndex"); } }

        [Fact]
        public void Play_stops_the_previews_and_plays_full_screen_and_Stop_hides_it()
        {
            Ui.Library(s);
            Ui.Select(Playlist, 2);
            Ui.Call(s, "listView_Playlist_Click");
            var preview = Ui.Get<AxWindowsMediaPlayer>(s, "axWindowsMediaPlayer_Playlist");
            Ui.Pump(300);

            Ui.Call(s, "pictureBox_Play_Click");
            Assert.Equal(0, preview.Ctlcontrols.currentPosition);
            Assert.True(Display.Visible);
            Assert.Equal(Screen.PrimaryScreen.Bounds, Display.Bounds);
            Assert.NotNull(Ui.Get<PictureBox>(Display, "pictureBox_Picture").Image);

            Image speaker = Ui.Get<PictureBox>(s, "pictureBox_Mute").Image;
            Ui.Call(s, "pictureBox_Mute_Click");
            Assert.True(Video.settings.mute);
            Assert.NotSame(speaker, Ui.Get<PictureBox>(s, "pictureBox_Mute").Image);

            Ui.Call(s, "pictureBox_Stop_Click");
            Assert.False(Display.Visible);
        }

        [Fact]
        public void Each_picture_shows_for_its_seconds_each_video_plays_its_count_then_the_first_again()
        {
            Ui.Upload(s, "a.png", "c.mp4");
            var files = Ui.Get<List<AdvSetting.FILE_ITEM>>(s, "m_Filelist");
            var list = new List<AdvSetting.PLAYLIST_ITEM>
            {
                new AdvSetting.PLAYLIST_ITEM { Name = "a.png", RandomName = files[0].RandomName, seconds = 1 },
                new AdvSetting.PLAYLIST_ITEM { Name = "c.mp4", RandomName = files[1].RandomName, count = 2 },
            };
            Display.SetPlayList(list);
            Display.SetMute(true);
            var clock = Stopwatch.StartNew();
            Display.Start();

            Ui.Pump(3000, () => Index == 1);
            Assert.InRange(clock.ElapsedMilliseconds, 900, 1600);
            Assert.True(Video.settings.mute);
            Assert.NotNull(Video.currentMedia);

            Ui.Pump(6000, () => Index == 0);
            Assert.InRange(clock.ElapsedMilliseconds, 4900, 6000);
            Assert.True(Ui.Get<PictureBox>(Display, "pictureBox_Picture").Visible);
        }
    }
}
