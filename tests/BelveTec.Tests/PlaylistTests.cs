using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxWMPLib;
using Xunit;

namespace BelveTec.Tests
{
    public class PlaylistTests : WindowTest
    {
        TextBox Period { get { return Ui.Get<TextBox>(s, "textBox_PlayPeriod"); } }

        void Pick(int row)
        {
            Ui.Select(Playlist, row);
            Ui.Call(s, "listView_Playlist_Click");
        }

        string[] Rows()
        {
            return Playlist.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        [Fact]
        public void The_arrow_adds_pictures_for_10_seconds_and_videos_for_1_play()
        {
            Ui.Library(s);
            Assert.Equal(new[] { "a.png", "b.jpg", "c.mp4" }, Rows());
            Assert.Equal(new[] { 10, 10, 0 }, Items.Select(i => i.seconds));
            Assert.Equal(new[] { 0, 0, 1 }, Items.Select(i => i.count));
        }

        [Fact]
        public void Selecting_previews_the_entry_and_previous_and_next_wrap()
        {
            Ui.Library(s);
            Pick(0);
            Assert.NotNull(Ui.Get<PictureBox>(s, "pictureBox_Playlist").Image);
            Assert.Equal("Play period 10 seconds", Ui.Get<Label>(s, "label_PeriodOrCount").Text + " " + Period.Text + " " + Ui.Get<Label>(s, "label_SecondsOrTimes").Text);

            Pick(2);
            Assert.Equal("Play count 1 times", Ui.Get<Label>(s, "label_PeriodOrCount").Text + " " + Period.Text + " " + Ui.Get<Label>(s, "label_SecondsOrTimes").Text);
            Assert.NotNull(Ui.Get<AxWindowsMediaPlayer>(s, "axWindowsMediaPlayer_Playlist").currentMedia);

            Ui.Call(s, "Playlist_Next_Callback");
            Assert.Equal(0, Playlist.SelectedItems[0].Index);
            Ui.Call(s, "Playlist_Prev_Callback");
            Assert.Equal(2, Playlist.SelectedItems[0].Index);
        }

        [Fact]
        public void Up_down_and_delete_keep_the_playlist_and_its_rows_parallel()
        {
            Ui.Library(s);
            Ui.Select(Playlist, 0);
            Ui.Call(s, "pictureBox_PlaylistUp_Click");
            Assert.Equal(new[] { "a.png", "b.jpg", "c.mp4" }, Rows());

            Ui.Select(Playlist, 2);
            Ui.Call(s, "pictureBox_PlaylistUp_Click");
            Assert.Equal(new[] { "a.png", "c.mp4", "b.jpg" }, Rows());
            Assert.Equal(Rows(), Items.Select(i => i.Name));

            Ui.Select(Playlist, 0);
            Ui.Call(s, "pictureBox_PlaylistDown_Click");
            Assert.Equal(new[] { "c.mp4", "a.png", "b.jpg" }, Rows());
            Assert.Equal(Rows(), Items.Select(i => i.Name));

            Ui.Select(Playlist, 2);
            Ui.Call(s, "pictureBox_PlaylistDown_Click");
            Assert.Equal(new[] { "c.mp4", "a.png", "b.jpg" }, Rows());

            Ui.Select(Playlist, 1);
            Ui.Call(s, "pictureBox_PlaylistDelete_Click");
            Assert.Equal(new[] { "c.mp4", "b.jpg" }, Rows());
            Assert.Equal(Rows(), Items.Select(i => i.Name));
        }

        [Fact]
        public void The_period_arrows_stay_within_1_to_100_and_only_digits_are_typed()
        {
            Ui.Library(s);
            Pick(0);
            Ui.Call(s, "pictureBox_PlaylistPeriodUp_Click");
            Assert.Equal(11, Items[0].seconds);

            Period.Text = "100";
            Ui.Call(s, "pictureBox_PlaylistPeriodUp_Click");
            Assert.Equal("100", Period.Text);
            Period.Text = "1";
            Ui.Call(s, "pictureBox_PlaylistPeriodDown_Click");
            Assert.Equal("1", Period.Text);
            Assert.Equal(1, Items[0].seconds);

            var letter = new KeyPressEventArgs('x');
            Ui.Call(s, "textBox_PlayPeriod_KeyPress", null, letter);
            Assert.True(letter.Handled);
            var digit = new KeyPressEventArgs('7');
            Ui.Call(s, "textBox_PlayPeriod_KeyPress", null, digit);
            Assert.False(digit.Handled);
            Period.Text = "37";
            Assert.Equal(37, Items[0].seconds);
        }

        [Fact]
        public void Save_writes_the_playlist_that_the_next_opening_and_GetPlaylist_read()
        {
            Ui.Library(s);
            Pick(2);
            Ui.Call(s, "pictureBox_PlaylistPeriodUp_Click");
            Ui.Call(s, "pictureBox_PlaylistSave_Click");

            string[] lines = File.ReadAllLines(Ui.Folder + "playlist.db");
            Assert.Equal(3, lines.Length);
            Assert.Matches("^c.mp4=.*,2$", lines[2]);

            var saved = AdvSetting.GetPlaylist();
            Assert.Equal(new[] { "a.png", "b.jpg", "c.mp4" }, saved.Select(i => i.Name));
            Assert.Equal(new[] { 10, 10, 0 }, saved.Select(i => i.seconds));
            Assert.Equal(new[] { 0, 0, 2 }, saved.Select(i => i.count));

            Reopen();
            Assert.Equal(new[] { "a.png", "b.jpg", "c.mp4" }, Rows());
            Assert.Equal(saved, Items);

            // A name holding ',' or '=' comes back whole in both lists.
            File.Copy(Ui.Media + "a.png", Ui.Media + "d,e=f.png", true);
            Ui.Upload(s, "d,e=f.png");
            Ui.Select(Library, 3);
            Ui.Call(s, "pictureBox_AddTo_Click");
            Ui.Call(s, "pictureBox_PlaylistSave_Click");
            Reopen();
            Assert.Equal("d,e=f.png", Library.Items[3].Text);
            Assert.Equal(new[] { "a.png", "b.jpg", "c.mp4", "d,e=f.png" }, Rows());
            Assert.Equal(10, Items[3].seconds);
        }

        [Fact]
        public void The_list_files_read_back_one_entry_several_and_stop_at_a_bad_number()
        {
            File.WriteAllText(Ui.Folder + "playlist.db", "a.png=p1,5\r\n");
            Assert.Single(AdvSetting.GetPlaylist());

            File.WriteAllText(Ui.Folder + "playlist.db", "a.png=p1,5\r\nc.mp4=p2,3\r\nb.jpg=p3,7\r\n");
            Assert.Equal(new[] { 5, 0, 7 }, AdvSetting.GetPlaylist().Select(i => i.seconds));

            File.WriteAllText(Ui.Folder + "playlist.db", "a.png=p1,5\r\nc.mp4=p2,x\r\nb.jpg=p3,7\r\n");
            Assert.Equal(new[] { "a.png" }, AdvSetting.GetPlaylist().Select(i => i.Name));

            File.WriteAllText(Ui.Folder + "list.db", "a.png=p1\r\nc.mp4=p2\r\nb.jpg=p3\r\n");
            Reopen();
            Assert.Equal(new[] { "a.png", "c.mp4", "b.jpg" }, Library.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal(new[] { "a.png" }, Rows());
        }
    }
}
