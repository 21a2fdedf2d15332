using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace BelveTec
{
    /// <summary>
    /// The display window: plays the playlist full screen on the pen display, each picture for its
    /// seconds and each video its count of plays, then from the first entry again.
    /// </summary>
    public class AdvWindow : Form
    {
        private const int WMP_MEDIA_ENDED = 8;

        private List<AdvSetting.PLAYLIST_ITEM> m_Playlist = new List<AdvSetting.PLAYLIST_ITEM>();
        private int m_nIndex;
        private int m_nPlayCount;
        private bool m_bPlaying;

        private PictureBox pictureBox_Picture;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer_Video;
        private Timer timer_Picture;

        public AdvWindow()
        {
            InitializeComponent();
        }

        public void SetPlayList(List<AdvSetting.PLAYLIST_ITEM> playlist)
        {
            // A copy, so edits in the settings window leave the running play alone.
            m_Playlist = new List<AdvSetting.PLAYLIST_ITEM>(playlist);
        }

        public void SetMute(bool mute)
        {
            // The player keeps its mute for the media that it plays later.
            axWindowsMediaPlayer_Video.settings.mute = mute;
        }

        public void Start()
        {
            Rectangle scr_rect = new Rectangle();

            if (ScreenUtil.GetPenDispScreenInfo(ref scr_rect) == -1)
            {
                ScreenUtil.GetMainScreenInfo(ref scr_rect);
            }

            Bounds = scr_rect;
            Show();

            m_bPlaying = true;
            m_nIndex = 0;
            PlayItem();
        }

        public void Stop()
        {
            m_bPlaying = false;
            timer_Picture.Stop();
            axWindowsMediaPlayer_Video.Ctlcontrols.stop();
            Hide();
        }

        private void PlayItem()
        {
            try
            {
                timer_Picture.Stop();
                axWindowsMediaPlayer_Video.Ctlcontrols.stop();

                if (m_Playlist.Count == 0)
                    return;
                if (m_nIndex >= m_Playlist.Count)
                    m_nIndex = 0;

                AdvSetting.PLAYLIST_ITEM pli = m_Playlist[m_nIndex];

                if (AdvSetting.IsPicture(pli.Name))
                {
                    // Read into memory, so the stored copy stays unlocked.
                    pictureBox_Picture.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(pli.RandomName)));
                    axWindowsMediaPlayer_Video.Hide();
                    pictureBox_Picture.Show();

                    timer_Picture.Interval = Math.Max(1, pli.seconds * 1000);
                    timer_Picture.Start();
                }
                else
                {
                    pictureBox_Picture.Hide();
                    axWindowsMediaPlayer_Video.Show();

                    m_nPlayCount = 0;
                    axWindowsMediaPlayer_Video.URL = pli.RandomName;
                    axWindowsMediaPlayer_Video.Ctlcontrols.play();
                }
            }
            catch (Exception e)
            {
                WriteLog.Write_Log("  !!! Exception in " + MethodBase.GetCurrentMethod().Name + ", " + e.Message);
            }
        }

        private void timer_Picture_Tick(object sender, EventArgs e)
        {
            m_nIndex++;
            PlayItem();
        }

        private void axWindowsMediaPlayer_Video_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
        {
            // The player is not to be given new media inside its own event, so the next step runs
            // after it returns.
            if (e.newState == WMP_MEDIA_ENDED)
            {
                BeginInvoke(new MethodInvoker(Video_Ended));
            }
        }

        private void Video_Ended()
        {
            try
            {
                if (!m_bPlaying)
                    return;

                m_nPlayCount++;
                if (m_nPlayCount < m_Playlist[m_nIndex].count)
                {
                    axWindowsMediaPlayer_Video.Ctlcontrols.play();
                }
                else
                {
                    m_nIndex++;
                    PlayItem();
                }
            }
            catch (Exception e)
            {
                WriteLog.Write_Log("  !!! Exception in " + MethodBase.GetCurrentMethod().Name + ", " + e.Message);
            }
        }

        private void InitializeComponent()
        {
            this.pictureBox_Picture = new PictureBox();
            this.axWindowsMediaPlayer_Video = new AxWMPLib.AxWindowsMediaPlayer();
            this.timer_Picture = new Timer();
            this.SuspendLayout();
            // 
            // pictureBox_Picture
            // 
            this.pictureBox_Picture.BackColor = Color.Black;
            this.pictureBox_Picture.Dock = DockStyle.Fill;
            this.pictureBox_Picture.Name = "pictureBox_Picture";
            this.pictureBox_Picture.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // axWindowsMediaPlayer_Video
            // 
            this.axWindowsMediaPlayer_Video.Dock = DockStyle.Fill;
            this.axWindowsMediaPlayer_Video.Name = "axWindowsMediaPlayer_Video";
            this.axWindowsMediaPlayer_Video.uiMode = "none";
            this.axWindowsMediaPlayer_Video.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(this.axWindowsMediaPlayer_Video_PlayStateChange);
            // 
            // timer_Picture
            // 
            this.timer_Picture.Tick += new EventHandler(this.timer_Picture_Tick);
            // 
            // AdvWindow
            // 
            this.BackColor = Color.Black;
            this.Controls.Add(this.pictureBox_Picture);
            this.Controls.Add(this.axWindowsMediaPlayer_Video);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "AdvWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "AdvWindow";
            this.ResumeLayout(false);
        }
    }
}
