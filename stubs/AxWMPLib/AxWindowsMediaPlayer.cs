// Stand-in for the Windows Media Player ActiveX control and its interop types (AxWMPLib, WMPLib),
// which no registry serves and which do not run here. It decodes and draws nothing: it reads the
// media's duration with TagLibSharp, lets the position follow the clock while it plays, and raises
// PlayStateChange with the control's numbers (1 stopped, 2 paused, 3 playing, 8 media ended).
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace WMPLib
{
    public interface IWMPMedia
    {
        double duration { get; }
    }

    public interface IWMPSettings
    {
        int volume { get; set; }
        bool mute { get; set; }
    }

    public interface IWMPControls
    {
        double currentPosition { get; set; }
        void play();
        void pause();
        void stop();
        void fastForward();
        void fastReverse();
    }
}

namespace AxWMPLib
{
    public class _WMPOCXEvents_PlayStateChangeEvent
    {
        public int newState;

        public _WMPOCXEvents_PlayStateChangeEvent(int newState)
        {
            this.newState = newState;
        }
    }

    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);

    public class AxWindowsMediaPlayer : Control, ISupportInitialize, WMPLib.IWMPSettings, WMPLib.IWMPControls
    {
        private class Media : WMPLib.IWMPMedia
        {
            public double duration { get; set; }
        }

        private const double SCAN_RATE = 5.0;

        private string m_URL = "";
        private Media m_Media;
        private int m_State = 1;
        private double m_Rate = 1.0;
        private double m_Position;
        private Stopwatch m_Clock = new Stopwatch();
        private Timer m_EndTimer = new Timer();

        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;

        public AxWindowsMediaPlayer()
        {
            BackColor = System.Drawing.Color.Black;
            m_EndTimer.Interval = 100;
            m_EndTimer.Tick += new EventHandler(EndTimer_Tick);
        }

        public AxHost.State OcxState { get; set; }

        public string uiMode { get; set; }

        public int volume { get; set; } = 50;

        public bool mute { get; set; }

        public WMPLib.IWMPSettings settings { get { return this; } }

        public WMPLib.IWMPControls Ctlcontrols { get { return this; } }

        public WMPLib.IWMPMedia currentMedia { get { return m_Media; } }

        public string URL
        {
            get { return m_URL; }
            set
            {
                stop();
                m_URL = value ?? "";
                m_Media = null;
                if (m_URL != "")
                {
                    m_Media = new Media();
                    try
                    {
                        using (TagLib.File file = TagLib.File.Create(m_URL))
                        {
                            m_Media.duration = file.Properties.Duration.TotalSeconds;
                        }
                    }
                    catch (Exception)
                    {
                        // A file TagLib cannot read keeps a duration of 0, as the control reports
                        // before it knows the length.
                    }
                }
            }
        }

        // The position by the clock, before it is held within the media.
        private double ClockPosition
        {
            get { return m_Position + m_Rate * m_Clock.Elapsed.TotalSeconds; }
        }

        public double currentPosition
        {
            get
            {
                double pos = ClockPosition;
                if (m_Media != null && pos > m_Media.duration) pos = m_Media.duration;
                return pos < 0 ? 0 : pos;
            }
            set
            {
                m_Position = value;
                if (m_Clock.IsRunning) m_Clock.Restart(); else m_Clock.Reset();
            }
        }

        public void play()
        {
            if (m_Media == null) return;
            m_Position = currentPosition;
            m_Rate = 1.0;
            m_Clock.Restart();
            m_EndTimer.Start();
            SetState(3);
        }

        public void pause()
        {
            if (m_State != 3) return;
            m_Position = currentPosition;
            m_Clock.Reset();
            m_EndTimer.Stop();
            SetState(2);
        }

        public void stop()
        {
            m_Position = 0;
            m_Rate = 1.0;
            m_Clock.Reset();
            m_EndTimer.Stop();
            if (m_State != 1) SetState(1);
        }

        public void fastForward()
        {
            Scan(SCAN_RATE);
        }

        public void fastReverse()
        {
            Scan(-SCAN_RATE);
        }

        private void Scan(double rate)
        {
            if (m_State != 3) return;
            m_Position = currentPosition;
            m_Rate = rate;
            m_Clock.Restart();
        }

        private void EndTimer_Tick(object sender, EventArgs e)
        {
            double pos = ClockPosition;
            if (pos <= 0 && m_Rate < 0)
            {
                // Scanning back past the start plays on from 0.
                play();
            }
            else if (m_Media != null && pos >= m_Media.duration)
            {
                m_EndTimer.Stop();
                m_Clock.Reset();
                m_Position = 0;
                m_Rate = 1.0;
                SetState(8);
                // A handler that played on from the ended event keeps its new state.
                if (m_State == 8) SetState(1);
            }
        }

        private void SetState(int state)
        {
            m_State = state;
            if (PlayStateChange != null) PlayStateChange(this, new _WMPOCXEvents_PlayStateChangeEvent(state));
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) m_EndTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
