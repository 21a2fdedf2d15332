using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxWMPLib;
using Xunit;

namespace BelveTec.Tests
{
    public class LibraryTests : WindowTest
    {
        AxWindowsMediaPlayer Player { get { return Ui.Get<AxWindowsMediaPlayer>(s, "axWindowsMediaPlayer_Database"); } }
        MediaControls Controls { get { return Ui.Get<MediaControls>(s, "m_mcDatabaseCtl"); } }

        [Fact]
        public void Upload_copies_each_file_under_a_random_name_and_lists_it_again_on_reopening()
        {
            Ui.Upload(s, "a.png", "c.mp4");

            string[] lines = File.ReadAllLines(Ui.Folder + "list.db");
            Assert.Equal(new[] { "a.png", "c.mp4" }, lines.Select(l => l.Split('=')[0]));
            string copy = lines[0].Split('=')[1];
            Assert.EndsWith(".png", copy);
            Assert.Equal(File.ReadAllBytes(Ui.Media + "a.png"), File.ReadAllBytes(copy));
            Assert.Equal(new[] { "a.png", "c.mp4" }, Library.Items.Cast<ListViewItem>().Select(i => i.Text));

            Reopen();
            Assert.Equal(new[] { "a.png", "c.mp4" }, Library.Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        [Fact]
        public void Clicking_previews_a_picture_or_plays_a_video_whose_controls_work()
        {
            Ui.Upload(s, "a.png", "c.mp4");
            Ui.Select(Library, 0);
            Ui.Call(s, "listView_Database_Click");
            Assert.NotNull(Ui.Get<PictureBox>(s, "pictureBox_Database").Image);

            Ui.Select(Library, 1);
            Ui.Call(s, "listView_Database_Click");
            Assert.Equal(2, (int)Player.currentMedia.duration);
            // The progress bar follows the play on the next whole second.
            PictureBox going = Ui.Get<PictureBox>(s, "pictureBox_DatabasePlayer_PlayStatusBar_Going");
            Ui.Pump(1950, () => going.Width > 0);
            Assert.Equal(90, going.Width);

            Ui.Call(Controls, "Play_Click");
            double paused = Player.Ctlcontrols.currentPosition;
            Ui.Pump(200);
            Assert.Equal(paused, Player.Ctlcontrols.currentPosition);
            Ui.Call(Controls, "Stop_Click");
            Assert.Equal(0, Player.Ctlcontrols.currentPosition);

            Ui.Call(Controls, "Mute_Click");
            Assert.True(Player.settings.mute);
            Assert.False(Ui.Get<PictureBox>(s, "pictureBox_DatabasePlayer_VolumeBar").Enabled);
        }

        [Fact]
        public void Fast_forward_and_reverse_move_the_position_faster()
        {
            Ui.Upload(s, "c.mp4");
            Ui.Select(Library, 0);
            Ui.Call(s, "listView_Database_Click");
            Ui.Call(Controls, "Forward_Click");
            Ui.Pump(200);
            Assert.True(Player.Ctlcontrols.currentPosition > 0.6);
            Ui.Call(Controls, "Backward_Click");
            Ui.Pump(300);
            Assert.True(Player.Ctlcontrols.currentPosition < 0.5);
        }

        [Fact]
        public void The_bars_map_pixels_to_volume_and_seconds()
        {
            Ui.Upload(s, "c.mp4");
            Ui.Select(Library, 0);
            Ui.Call(s, "listView_Database_Click");

            // The volume track is the bar less the cursor: 36 - 5 = 31 pixels for 0..100.
            Ui.Call(Controls, "VolumeBar_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 15, 0, 0));
            Assert.Equal(48, Player.settings.volume);
            Ui.Call(Controls, "VolumeBar_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, 80, 0, 0));
            Assert.Equal(100, Player.settings.volume);
            Assert.Equal(31, Ui.Get<PictureBox>(s, "pictureBox_DatabasePlayer_VolumeBar_Going").Width);
            Ui.Call(Controls, "VolumeBar_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 0, 80, 0, 0));

            // The progress track is 194 - 13 = 181 pixels for the 2 seconds.
            Ui.Call(Controls, "PlayStatusBar_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 100, 0, 0));
            Assert.Equal(1, (int)Player.Ctlcontrols.currentPosition);
            Ui.Call(Controls, "PlayStatusBar_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, 500, 0, 0));
            Assert.Equal(2, (int)Player.Ctlcontrols.currentPosition);
            Assert.Equal(181, Ui.Get<PictureBox>(s, "pictureBox_DatabasePlayer_PlayStatusBar_Going").Width);

            // A press on a volume cursor goes to its bar, so the cursor drags to silence.
            foreach (string name in new[] { "Database", "Playlist" })
            {
                Ui.Drag(Ui.Get<PictureBox>(s, "pictureBox_" + name + "Player_VolumeBar_Cursor"), -40);
                Assert.Equal(0, Ui.Get<AxWindowsMediaPlayer>(s, "axWindowsMediaPlayer_" + name).settings.volume);
            }
        }

        [Fact]
        public void Delete_removes_the_copies_rows_and_entries_of_both_lists()
        {
            Ui.Library(s);
            string copy = File.ReadAllLines(Ui.Folder + "list.db")[0].Split('=')[1];
            Ui.Select(Library, 0);
            Ui.Call(s, "pictureBox_DatabaseDelete_Click");

            Assert.False(File.Exists(copy));
            Assert.Equal(new[] { "b.jpg", "c.mp4" }, Library.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal(new[] { "b.jpg", "c.mp4" }, Playlist.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal(new[] { "b.jpg", "c.mp4" }, Items.Select(i => i.Name));
            Assert.Equal(new[] { "b.jpg", "c.mp4" }, File.ReadAllLines(Ui.Folder + "list.db").Select(l => l.Split('=')[0]));
            Assert.Equal(new[] { "b.jpg", "c.mp4" }, File.ReadAllLines(Ui.Folder + "playlist.db").Select(l => l.Split('=')[0]));
        }
    }
}
