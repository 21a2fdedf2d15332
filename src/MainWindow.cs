using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace BelveTec
{
    /// <summary>
    /// The program's main window: holds the one display window for the program's life and opens
    /// the media player settings from its Player button.
    /// </summary>
    public class MainWindow : Form
    {
        private AdvWindow m_wndAdvWindow = new AdvWindow();
        private AdvSetting m_wndAdvSetting;
        private bool m_bDeviceConnected;

        private PictureBox pictureBox_Player;
        private PictureBox pictureBox_Close;
        private Timer timer_Device;

        public MainWindow()
        {
            InitializeComponent();
        }

        private void MainWindow_Load(object sender, EventArgs e)
        {
            timer_Device_Tick(sender, e);
        }

        /// <summary>
        /// Starts the saved playlist when the tablet is found at start or connects later, if the
        /// settings window's auto-play is set.
        /// </summary>
        private void timer_Device_Tick(object sender, EventArgs e)
        {
            try
            {
                bool bConnected = PenDevice.IsDeviceConnected();

                if (bConnected && !m_bDeviceConnected && Properties.Settings.Default.MediaAutoToPlay)
                {
                    m_wndAdvWindow.SetPlayList(AdvSetting.GetPlaylist());
                    m_wndAdvWindow.SetMute(Properties.Settings.Default.AdvSetting_Mute);
                    m_wndAdvWindow.Start();
                }
                m_bDeviceConnected = bConnected;
            }
            catch (Exception ex)
            {
                WriteLog.Write_Log("  !!! Exception in " + MethodBase.GetCurrentMethod().Name + ", " + ex.Message);
            }
        }

        private void pictureBox_Player_Click(object sender, EventArgs e)
        {
            try
            {
                // One settings window at a time; a closed one is disposed and replaced.
                if (m_wndAdvSetting == null || m_wndAdvSetting.IsDisposed)
                {
                    m_wndAdvSetting = new AdvSetting();
                    m_wndAdvSetting.SetAdvWindow(m_wndAdvWindow);
                }
                m_wndAdvSetting.Show();
                m_wndAdvSetting.Activate();
            }
            catch (Exception ex)
            {
                WriteLog.Write_Log("  !!! Exception in " + MethodBase.GetCurrentMethod().Name + ", " + ex.Message);
            }
        }

        private void pictureBox_Player_MouseHover(object sender, EventArgs e)
        {
            pictureBox_Player.Image = Properties.Resources.Bar_Player_on;
        }

        private void pictureBox_Player_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_Player.Image = Properties.Resources.Bar_Player_off;
        }

        private void pictureBox_Close_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void InitializeComponent()
        {
            this.pictureBox_Player = new PictureBox();
            this.pictureBox_Close = new PictureBox();
            this.timer_Device = new Timer();
            this.SuspendLayout();
            // 
            // pictureBox_Player
            // 
            this.pictureBox_Player.Image = Properties.Resources.Bar_Player_off;
            this.pictureBox_Player.Location = new Point(8, 8);
            this.pictureBox_Player.Name = "pictureBox_Player";
            this.pictureBox_Player.Size = new Size(48, 48);
            this.pictureBox_Player.Click += new EventHandler(this.pictureBox_Player_Click);
            this.pictureBox_Player.MouseHover += new EventHandler(this.pictureBox_Player_MouseHover);
            this.pictureBox_Player.MouseLeave += new EventHandler(this.pictureBox_Player_MouseLeave);
            // 
            // pictureBox_Close
            // 
            this.pictureBox_Close.Image = Properties.Resources.Bar_Close;
            this.pictureBox_Close.Location = new Point(64, 8);
            this.pictureBox_Close.Name = "pictureBox_Close";
            this.pictureBox_Close.Size = new Size(48, 48);
            this.pictureBox_Close.Click += new EventHandler(this.pictureBox_Close_Click);
            // 
            // timer_Device
            // 
            this.timer_Device.Enabled = true;
            this.timer_Device.Interval = 3000;
            this.timer_Device.Tick += new EventHandler(this.timer_Device_Tick);
            // 
            // MainWindow
            // 
            this.ClientSize = new Size(120, 64);
            this.Controls.Add(this.pictureBox_Player);
            this.Controls.Add(this.pictureBox_Close);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainWindow";
            this.Text = "BelveTec";
            this.Load += new EventHandler(this.MainWindow_Load);
            this.ResumeLayout(false);
        }
    }
}
