/*
 * Binds a Windows Media Player control to a set of picture boxes that act as transport buttons, a
 * seek bar and a volume bar. The constructor stores the boxes and nests each bar's fill and cursor
 * boxes inside it. It also registers normal and hover images, tooltips and mouse handlers, then
 * starts a one-second timer. Button clicks call the player's controls and then the Update methods,
 * which enable or disable boxes and swap images, tooltips and dictionary entries to match the
 * private play status and mute flag. Bar positions map to media time or volume, and back, by
 * linear scaling against the bar width minus the cursor width. The timer keeps the seek cursor in
 * step except while a seek drag is under way.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BelveTec {
    class MediaControls {
        /// <summary>
        /// Upper end of the volume scale; SetVolumeCursor and SetVolumeByPos scale pixels against
        /// it in opposite directions.
        /// </summary>
        private const int MAX_VOLUME = 100;

        /// <summary>
        /// Starting offset of each cursor box inside its bar; later code sets only Left, so the
        /// 3-pixel vertical offset given here stays for the life of the control.
        /// </summary>
        private const int CURSOR_OFFSET_X = 0;
        private const int CURSOR_OFFSET_Y = 3;

        /// <summary>
        /// Taken by SetPlayStatusCursor and SetPlayerByPos so that reading the playback position to
        /// draw the bar and seeking to a new position do not interleave.
        /// </summary>
        private object m_PlayerLock = new object();

        private bool m_bMute = false;
        /// <summary>
        /// Tracked here rather than read back from the player. It changes only through the
        /// SetPlayStatus methods, Play_Click and Stop_Click, and it decides which buttons
        /// UpdateForPlay enables and which image the play box shows.
        /// </summary>
        private PLAY_STATUS m_PlayStatus = PLAY_STATUS.NONE;

        /// <summary>
        /// Images keyed by box, shown by MouseLeave and MouseHover respectively. Only the seven
        /// button boxes are keys, and the play and mute entries are replaced whenever their state
        /// changes so that hovering shows the variant matching the current state.
        /// </summary>
        private Dictionary<PictureBox, Image> DICT_PIC_NORMAL = new Dictionary<PictureBox, Image>();
        private Dictionary<PictureBox, Image> DICT_PIC_HOVER = new Dictionary<PictureBox, Image>();

        /// <summary>
        /// Signature for the prev and next callbacks; either may be null, in which case the
        /// matching click does nothing.
        /// </summary>
        public delegate void PLAYER_PREV_NEXT_CALLBACK();

        private enum PLAY_STATUS { NONE, PLAYING, PAUSE, STOP };

        private AxWMPLib.AxWindowsMediaPlayer m_Player;
        private ToolTip m_ToolTip;
        private Timer m_Timer;

        private PictureBox m_picBackward = null;
        private PictureBox m_picForward = null;
        private PictureBox m_picPlay = null;
        private PictureBox m_picStop = null;
        private PictureBox m_picPrev = null;
        private PictureBox m_picNext = null;
        private PictureBox m_picMute = null;
        private PictureBox m_picPlayStatusBar = null;
        private PictureBox m_picPlayStatusBar_Going = null;
        private PictureBox m_picPlayStatusBar_Cursor = null;
        private PictureBox m_picVolumeBar = null;
        private PictureBox m_picVolumeBar_Going = null;
        private PictureBox m_picVolumeBar_Cursor = null;

        private PLAYER_PREV_NEXT_CALLBACK m_PrevCallback = null;
        private PLAYER_PREV_NEXT_CALLBACK m_NextCallback = null;

        /// <summary>
        /// True from a press on the seek bar until the release; Timer_Tick checks it so the
        /// periodic refresh does not pull the cursor away from where the user is dragging.
        /// </summary>
        private bool m_bPlayStatusBar_CursorStartMoving = false;
        /// <summary>
        /// X of the last move event acted on, used to skip repeats; MouseUp resets it to the
        /// origin.
        /// </summary>
        private Point m_ptPlayStatusBar_LastCursor;
        private Point m_ptPlayStatusBar_StartCursor;

        private bool m_bVolumeBar_CursorStartMoving = false;
        private Point m_ptVolumeBar_LastCursor;
        private Point m_ptVolumeBar_StartCursor;

        /// <summary>
        /// These setters change only the status field; nothing on screen changes until the caller
        /// runs UpdateForPlay.
        /// </summary>
        public void SetPlayStatusNone() {
            m_PlayStatus = PLAY_STATUS.NONE;
        }

        public void SetPlayStatusPlaying() {
            m_PlayStatus = PLAY_STATUS.PLAYING;
        }

        public void SetPlayStatusPause() {
            m_PlayStatus = PLAY_STATUS.PAUSE;
        }

        public void SetPlayStatusStop() {
            m_PlayStatus = PLAY_STATUS.STOP;
        }

        /// <summary>
        /// Every box must be non-null, and the seven button boxes must be distinct, since each is
        /// added once as a dictionary key and Add throws on a duplicate.
        /// </summary>
        public MediaControls(AxWMPLib.AxWindowsMediaPlayer player, ToolTip tooltip, Color back_color,
            PictureBox pic_backward, PictureBox pic_forward, PictureBox pic_play, PictureBox pic_stop, PictureBox pic_prev, PictureBox pic_next, PictureBox pic_mute,
            PictureBox pic_playstatusbar, PictureBox pic_playstatusbar_going, PictureBox pic_playstatusbar_cursor,
            PictureBox pic_volume, PictureBox pic_volume_going, PictureBox pic_volume_cursor,
            PLAYER_PREV_NEXT_CALLBACK prev_cb, PLAYER_PREV_NEXT_CALLBACK next_cb) {
            m_Player = player;
            m_ToolTip = tooltip;
            m_picBackward = pic_backward;
            m_picForward = pic_forward;
            m_picPlay = pic_play;
            m_picStop = pic_stop;
            m_picPrev = pic_prev;
            m_picNext = pic_next;
            m_picMute = pic_mute;
            m_picPlayStatusBar = pic_playstatusbar;
            m_picPlayStatusBar_Going = pic_playstatusbar_going;
            m_picPlayStatusBar_Cursor = pic_playstatusbar_cursor;
            m_picVolumeBar = pic_volume;
            m_picVolumeBar_Going = pic_volume_going;
            m_picVolumeBar_Cursor = pic_volume_cursor;

            m_picBackward.BackColor = back_color;
            m_picForward.BackColor = back_color;
            m_picPlay.BackColor = back_color;
            m_picStop.BackColor = back_color;
            m_picPrev.BackColor = back_color;
            m_picNext.BackColor = back_color;
            m_picMute.BackColor = back_color;

            m_picPlayStatusBar.BackColor = back_color;
            m_picVolumeBar.BackColor = back_color;

            // The fill and cursor boxes become children of the bar, so their Location and Width
            // are in bar coordinates, which the pixel arithmetic in the Set methods and mouse
            // handlers relies on. The fill starts empty at the left edge.
            m_picPlayStatusBar.Controls.Add(m_picPlayStatusBar_Going);
            m_picPlayStatusBar_Going.Location = new Point(0, 0);
            m_picPlayStatusBar_Going.Width = 0;

            // The cursor is now a child of the bar, so Transparent lets the bar or fill behind it
            // show around the cursor image.
            m_picPlayStatusBar_Cursor.BackColor = Color.Transparent;
            m_picPlayStatusBar.Controls.Add(m_picPlayStatusBar_Cursor);
            m_picPlayStatusBar_Cursor.Location = new Point(CURSOR_OFFSET_X, CURSOR_OFFSET_Y);

            m_picVolumeBar.Controls.Add(m_picVolumeBar_Going);
            m_picVolumeBar_Going.Location = new Point(0, 0);
            m_picVolumeBar_Going.Width = 0;

            m_picVolumeBar_Cursor.BackColor = Color.Transparent;
            m_picVolumeBar.Controls.Add(m_picVolumeBar_Cursor);
            m_picVolumeBar_Cursor.Location = new Point(CURSOR_OFFSET_X, CURSOR_OFFSET_Y);

            DICT_PIC_NORMAL.Add(m_picBackward, BelveTec.Properties.Resources.AdvSetting_Backward);
            DICT_PIC_NORMAL.Add(m_picForward, BelveTec.Properties.Resources.AdvSetting_Forward);
            DICT_PIC_NORMAL.Add(m_picPlay, BelveTec.Properties.Resources.AdvSetting_PlaySmall);
            DICT_PIC_NORMAL.Add(m_picStop, BelveTec.Properties.Resources.AdvSetting_StopSmall);
            DICT_PIC_NORMAL.Add(m_picPrev, BelveTec.Properties.Resources.AdvSetting_Prev);
            DICT_PIC_NORMAL.Add(m_picNext, BelveTec.Properties.Resources.AdvSetting_Next);
            DICT_PIC_NORMAL.Add(m_picMute, BelveTec.Properties.Resources.AdvSetting_MuteSmall);

            DICT_PIC_HOVER.Add(m_picBackward, BelveTec.Properties.Resources.AdvSetting_Backward_Hover);
            DICT_PIC_HOVER.Add(m_picForward, BelveTec.Properties.Resources.AdvSetting_Forward_Hover);
            DICT_PIC_HOVER.Add(m_picPlay, BelveTec.Properties.Resources.AdvSetting_PlaySmall_Hover);
            DICT_PIC_HOVER.Add(m_picStop, BelveTec.Properties.Resources.AdvSetting_StopSmall_Hover);
            DICT_PIC_HOVER.Add(m_picPrev, BelveTec.Properties.Resources.AdvSetting_Prev_Hover);
            DICT_PIC_HOVER.Add(m_picNext, BelveTec.Properties.Resources.AdvSetting_Next_Hover);
            DICT_PIC_HOVER.Add(m_picMute, BelveTec.Properties.Resources.AdvSetting_MuteSmall_Hover);

            m_ToolTip.SetToolTip(m_picBackward, "Backward");
            m_ToolTip.SetToolTip(m_picForward, "Forward");
            m_ToolTip.SetToolTip(m_picPlay, "Play");
            m_ToolTip.SetToolTip(m_picStop, "Stop");
            m_ToolTip.SetToolTip(m_picPrev, "Fast backward");
            m_ToolTip.SetToolTip(m_picNext, "Fast forward");
            m_ToolTip.SetToolTip(m_picMute, "Mute");

            m_picBackward.Click += new EventHandler(Backward_Click);
            m_picBackward.MouseHover += new EventHandler(MouseHover);
            m_picBackward.MouseLeave += new EventHandler(MouseLeave);

            m_picForward.Click += new EventHandler(Forward_Click);
            m_picForward.MouseHover += new EventHandler(MouseHover);
            m_picForward.MouseLeave += new EventHandler(MouseLeave);

            m_picPlay.Click += new EventHandler(Play_Click);
            m_picPlay.MouseHover += new EventHandler(MouseHover);
            m_picPlay.MouseLeave += new EventHandler(MouseLeave);

            m_picStop.Click += new EventHandler(Stop_Click);
            m_picStop.MouseHover += new EventHandler(MouseHover);
            m_picStop.MouseLeave += new EventHandler(MouseLeave);

            m_picPrev.Click += new EventHandler(Prev_Click);
            m_picPrev.MouseHover += new EventHandler(MouseHover);
            m_picPrev.MouseLeave += new EventHandler(MouseLeave);

            m_picNext.Click += new EventHandler(Next_Click);
            m_picNext.MouseHover += new EventHandler(MouseHover);
            m_picNext.MouseLeave += new EventHandler(MouseLeave);

            m_picMute.Click += new EventHandler(Mute_Click);
            m_picMute.MouseHover += new EventHandler(MouseHover);
            m_picMute.MouseLeave += new EventHandler(MouseLeave);

            m_picPlayStatusBar.MouseDown += new MouseEventHandler(PlayStatusBar_MouseDown);
            m_picPlayStatusBar.MouseMove += new MouseEventHandler(PlayStatusBar_MouseMove);
            m_picPlayStatusBar.MouseUp += new MouseEventHandler(PlayStatusBar_MouseUp);

            // The fill box covers the left part of the bar and would otherwise receive presses
            // made there. Because it sits at 0,0 inside the bar, its e.X equals the bar's own X,
            // so the same handlers serve both.
            m_picPlayStatusBar_Going.MouseDown += new MouseEventHandler(PlayStatusBar_MouseDown);
            m_picPlayStatusBar_Going.MouseMove += new MouseEventHandler(PlayStatusBar_MouseMove);
            m_picPlayStatusBar_Going.MouseUp += new MouseEventHandler(PlayStatusBar_MouseUp);

            m_picVolumeBar.MouseDown += new MouseEventHandler(VolumeBar_MouseDown);
            m_picVolumeBar.MouseMove += new MouseEventHandler(VolumeBar_MouseMove);
            m_picVolumeBar.MouseUp += new MouseEventHandler(VolumeBar_MouseUp);

            m_picVolumeBar_Going.MouseDown += new MouseEventHandler(VolumeBar_MouseDown);
            m_picVolumeBar_Going.MouseMove += new MouseEventHandler(VolumeBar_MouseMove);
            m_picVolumeBar_Going.MouseUp += new MouseEventHandler(VolumeBar_MouseUp);

            m_PrevCallback = prev_cb;
            m_NextCallback = next_cb;

            // Timer, released with the player when its window closes
            m_Timer = new Timer();
            // This Windows Forms timer raises Tick on the UI thread once a second, and each tick
            // redraws the seek bar.
            m_Timer.Interval = 1000;
            m_Timer.Tick += new EventHandler(Timer_Tick);
            m_Timer.Enabled = true;
            m_Player.Disposed += new EventHandler(Player_Disposed);
        }

        /// <summary>
        /// Disposing the timer stops its ticks once the player is gone, so Timer_Tick stops reading
        /// the player.
        /// </summary>
        private void Player_Disposed(object sender, EventArgs e) {
            m_Timer.Dispose();
        }

        /// <summary>
        /// Pushes m_bMute to the player, the image, the tooltip and both hover entries. When muted,
        /// the box shows the mute image with tooltip "Unmute"; otherwise it shows the speaker image
        /// with "Mute".
        /// </summary>
        public void UpdateForMute() {
            if (m_bMute) {
                m_picMute.Image = BelveTec.Properties.Resources.AdvSetting_MuteSmall;
                DICT_PIC_NORMAL[m_picMute] = BelveTec.Properties.Resources.AdvSetting_MuteSmall;
                DICT_PIC_HOVER[m_picMute] = BelveTec.Properties.Resources.AdvSetting_MuteSmall_Hover;
                m_ToolTip.SetToolTip(m_picMute, "Unmute");
            } else {
                m_picMute.Image = BelveTec.Properties.Resources.AdvSetting_SpeakerSmall;
                DICT_PIC_NORMAL[m_picMute] = BelveTec.Properties.Resources.AdvSetting_SpeakerSmall;
                DICT_PIC_HOVER[m_picMute] = BelveTec.Properties.Resources.AdvSetting_SpeakerSmall_Hover;
                m_ToolTip.SetToolTip(m_picMute, "Mute");
            }

            // The player's own mute state is never read back; this flag is the source for both
            // player and UI.
            m_Player.settings.mute = m_bMute;

            // While muted the volume bar and its fill are disabled, so a press or drag there
            // cannot change the volume.
            m_picVolumeBar.Enabled = !m_bMute;
            m_picVolumeBar_Going.Enabled = !m_bMute;
        }

        /// <summary>
        /// Enables the six buttons and the seek bar only when the player has a media item and the
        /// status is not NONE; the mute and volume boxes are left alone. While PLAYING, the play
        /// box shows the pause image, so one box toggles between both actions.
        /// </summary>
        public void UpdateForPlay() {
            if (m_Player.currentMedia == null || m_PlayStatus == PLAY_STATUS.NONE) {
                m_picBackward.Enabled = false;
                m_picForward.Enabled = false;
                m_picPlay.Enabled = false;
                m_picStop.Enabled = false;
                m_picPrev.Enabled = false;
                m_picNext.Enabled = false;
                m_picPlayStatusBar.Enabled = false;
                m_picPlayStatusBar_Going.Enabled = false;
            } else {
                m_picBackward.Enabled = true;
                m_picForward.Enabled = true;
                m_picPlay.Enabled = true;
                m_picStop.Enabled = true;
                m_picPrev.Enabled = true;
                m_picNext.Enabled = true;
                m_picPlayStatusBar.Enabled = true;
                m_picPlayStatusBar_Going.Enabled = true;

                if (m_PlayStatus == PLAY_STATUS.PLAYING) {
                    m_picPlay.Image = BelveTec.Properties.Resources.AdvSetting_PauseSmall;
                    DICT_PIC_NORMAL[m_picPlay] = BelveTec.Properties.Resources.AdvSetting_PauseSmall;
                    DICT_PIC_HOVER[m_picPlay] = BelveTec.Properties.Resources.AdvSetting_PauseSmall_Hover;
                    m_ToolTip.SetToolTip(m_picPlay, "Pause");
                } else {
                    m_picPlay.Image = BelveTec.Properties.Resources.AdvSetting_PlaySmall;
                    DICT_PIC_NORMAL[m_picPlay] = BelveTec.Properties.Resources.AdvSetting_PlaySmall;
                    DICT_PIC_HOVER[m_picPlay] = BelveTec.Properties.Resources.AdvSetting_PlaySmall_Hover;
                    m_ToolTip.SetToolTip(m_picPlay, "Play");
                }
            }

            // Runs in both branches so the seek cursor is redrawn; with media loaded and status
            // NONE or STOP it is put back at the start.
            SetPlayStatusCursor();
        }

        public void UpdateForVolume() {
            SetVolumeCursor();
        }

        /// <summary>
        /// Maps the player's volume to pixels. The usable width is the bar width minus the cursor
        /// width, so at full volume the cursor's right edge meets the bar's end. Example: bar 110,
        /// cursor 10 and volume 40 give max_width 100 and a fill of 40*100/100 = 40. Any exception
        /// is swallowed and leaves the bar as it was.
        /// </summary>
        private void SetVolumeCursor() {
            try {
                int volume = m_Player.settings.volume;

                int cursor_width = m_picVolumeBar_Cursor.Width;
                int max_width = m_picVolumeBar.Width - cursor_width;

                int going_width = volume * max_width / MAX_VOLUME;

                m_picVolumeBar_Going.Width = going_width;
                m_picVolumeBar_Cursor.Left = going_width;
            } catch {
            }
        }

        /// <summary>
        /// Inverse of SetVolumeCursor. With bar 60 and cursor 10, max_width is 50, so pos 25 gives
        /// 25*100/50 = 50. Positions past max_width give more than 100 and are capped. If max_width
        /// is 0, the division throws and the catch leaves the volume unchanged.
        /// </summary>
        private void SetVolumeByPos(int pos) {
            try {

                int cursor_width = m_picVolumeBar_Cursor.Width;
                int max_width = m_picVolumeBar.Width - cursor_width;

                int volume = pos * MAX_VOLUME / max_width;
                if (volume > MAX_VOLUME) {
                    volume = MAX_VOLUME;
                }

                m_Player.settings.volume = volume;
            } catch {
            }
        }

        /// <summary>
        /// Backward and Forward map to the player's fast reverse and fast forward, while Prev and
        /// Next only run the callbacks passed to the constructor.
        /// </summary>
        private void Backward_Click(object sender, EventArgs e) {
            m_Player.Ctlcontrols.fastReverse();
        }

        private void Forward_Click(object sender, EventArgs e) {
            m_Player.Ctlcontrols.fastForward();
        }

        /// <summary>
        /// STOP or PAUSE resumes; any other status, PLAYING included, pauses. The status is set
        /// here directly, because nothing reads it back from the player, and UpdateForPlay then
        /// swaps the play and pause image.
        /// </summary>
        private void Play_Click(object sender, EventArgs e) {
            if (m_PlayStatus == PLAY_STATUS.STOP || m_PlayStatus == PLAY_STATUS.PAUSE) {
                m_Player.Ctlcontrols.play();
                m_PlayStatus = PLAY_STATUS.PLAYING;
            } else {
                m_Player.Ctlcontrols.pause();
                m_PlayStatus = PLAY_STATUS.PAUSE;
            }

            UpdateForPlay();
        }

        /// <summary>
        /// The status is set before UpdateForPlay runs, so SetPlayStatusCursor sees STOP and
        /// empties the seek bar.
        /// </summary>
        private void Stop_Click(object sender, EventArgs e) {
            m_PlayStatus = PLAY_STATUS.STOP;
            m_Player.Ctlcontrols.stop();
            UpdateForPlay();
        }

        private void Prev_Click(object sender, EventArgs e) {
            if (m_PrevCallback != null) {
                m_PrevCallback();
            }
        }

        private void Next_Click(object sender, EventArgs e) {
            if (m_NextCallback != null) {
                m_NextCallback();
            }
        }

        /// <summary>
        /// Flips the flag; UpdateForMute then applies it to the player and the UI.
        /// </summary>
        private void Mute_Click(object sender, EventArgs e) {
            m_bMute = !m_bMute;
            UpdateForMute();
        }

        /// <summary>
        /// The sender is the box the handler was attached to. A failed cast or a box with no
        /// dictionary entry is swallowed, leaving its image unchanged.
        /// </summary>
        private void MouseHover(object sender, EventArgs e) {
            try {
                PictureBox pbox = (PictureBox)sender;
                pbox.Image = DICT_PIC_HOVER[pbox];
            } catch {
            }
        }

        private void MouseLeave(object sender, EventArgs e) {
            try {
                PictureBox pbox = (PictureBox)sender;
                pbox.Image = DICT_PIC_NORMAL[pbox];
            } catch {
            }
        }

        /// <summary>
        /// Places the fill and cursor at the current playback time, with duration and position
        /// truncated to whole seconds. Example: duration 200, position 50, bar 210 and cursor 10
        /// give max_width 200 and a width of 50*200/200 = 50. With no media nothing changes, and a
        /// duration that truncates to 0 leaves the bar as it is.
        /// </summary>
        private void SetPlayStatusCursor() {
            lock (m_PlayerLock) {
                try {
                    if (m_Player.currentMedia != null) {
                        if (m_PlayStatus == PLAY_STATUS.NONE || m_PlayStatus == PLAY_STATUS.STOP) {
                            m_picPlayStatusBar_Going.Width = 0;
                            m_picPlayStatusBar_Cursor.Left = 0;
                        } else {
                            int max = (int)m_Player.currentMedia.duration;

                            if (max > 0) {
                                int current = (int)m_Player.Ctlcontrols.currentPosition;
                              
                                int cursor_width = m_picPlayStatusBar_Cursor.Width;
                                int max_width = m_picPlayStatusBar.Width - cursor_width;

                                int going_width = current * max_width / max;

                                m_picPlayStatusBar_Going.Width = going_width;
                                m_picPlayStatusBar_Cursor.Left = going_width;
                            }
                        }
                    }
                } catch {
                }
            }
        }

        /// <summary>
        /// Turns a pixel offset into seconds and seeks. With duration 200 and max_width 200, pos
        /// 100 gives 100*200/200 = 100 seconds. Results beyond the duration are capped, which
        /// covers presses, whose pos is only floored at 0.
        /// </summary>
        private void SetPlayerByPos(int pos) {
            lock (m_PlayerLock) {
                try {
                    if (m_Player.currentMedia != null) {
                        int max = (int)m_Player.currentMedia.duration;

                        if (max > 0) {
                            int cursor_width = m_picPlayStatusBar_Cursor.Width;
                            int max_width = m_picPlayStatusBar.Width - cursor_width;

                            int pos_val = pos * max / max_width;
                            if (pos_val > max) {
                                pos_val = max;
                            }

                            m_Player.Ctlcontrols.currentPosition = pos_val;
                        }
                    }
                } catch {
                }
            }
        }

        /// <summary>
        /// Skipped while a seek drag is active, so the tick does not snap the cursor back to the
        /// player's reported position mid-drag. The volume flag is not checked, since the timer
        /// never redraws the volume bar.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e) {
            if (m_bPlayStatusBar_CursorStartMoving) {
                return;
            }

            SetPlayStatusCursor();
        }

        /// <summary>
        /// A press seeks at once, moves the fill and cursor to the press point and then starts drag
        /// tracking for MouseMove and Timer_Tick. Negative X is floored at 0.
        /// </summary>
        private void PlayStatusBar_MouseDown(object sender, MouseEventArgs e) {
            int pos = e.X;
            if (pos < 0) {
                pos = 0;
            }

            SetPlayerByPos(pos);

            m_picPlayStatusBar_Going.Width = pos;
            m_picPlayStatusBar_Cursor.Left = pos;

            m_bPlayStatusBar_CursorStartMoving = true;
            m_ptPlayStatusBar_StartCursor = new Point(-e.X, -e.Y);
        }

        /// <summary>
        /// Acts only while the left button is held after a press on the bar. Moves that keep the
        /// same X are ignored, so vertical motion does not seek again. pos is clamped to
        /// 0..max_width, the same range SetPlayStatusCursor draws in.
        /// </summary>
        private void PlayStatusBar_MouseMove(object sender, MouseEventArgs e) {
            if (m_bPlayStatusBar_CursorStartMoving && e.Button == MouseButtons.Left) {
                if (m_ptPlayStatusBar_LastCursor.X == e.X) {
                    return;
                }
                m_ptPlayStatusBar_LastCursor.X = e.X;
                m_ptPlayStatusBar_LastCursor.Y = e.Y;

                int pos = e.X;
                if (pos < 0) {
                    pos = 0;
                }
                int cursor_width = m_picPlayStatusBar_Cursor.Width;
                int max_width = m_picPlayStatusBar.Width - cursor_width;
                if (pos > max_width) {
                    pos = max_width;
                }

                SetPlayerByPos(pos);
                m_picPlayStatusBar_Going.Width = pos;
                m_picPlayStatusBar_Cursor.Left = pos;
            }
        }

        /// <summary>
        /// Ends the drag so Timer_Tick resumes redrawing, and clears the last X so the next drag
        /// compares against a fresh value.
        /// </summary>
        private void PlayStatusBar_MouseUp(object sender, MouseEventArgs e) {
            m_ptPlayStatusBar_LastCursor = new Point(0, 0);
            m_bPlayStatusBar_CursorStartMoving = false;
        }

        /// <summary>
        /// Same steps as a seek press but for volume; here the flag only gates VolumeBar_MouseMove.
        /// </summary>
        private void VolumeBar_MouseDown(object sender, MouseEventArgs e) {
            int pos = e.X;
            if (pos < 0) {
                pos = 0;
            }

            SetVolumeByPos(pos);

            m_picVolumeBar_Going.Width = pos;
            m_picVolumeBar_Cursor.Left = pos;

            m_bVolumeBar_CursorStartMoving = true;
            m_ptVolumeBar_StartCursor = new Point(-e.X, -e.Y);
        }

        /// <summary>
        /// Mirrors PlayStatusBar_MouseMove. The clamp keeps the cursor inside the bar, and
        /// SetVolumeByPos turns pos into a volume from 0 to 100.
        /// </summary>
        private void VolumeBar_MouseMove(object sender, MouseEventArgs e) {
            if (m_bVolumeBar_CursorStartMoving && e.Button == MouseButtons.Left) {
                if (m_ptVolumeBar_LastCursor.X == e.X) {
                    return;
                }
                m_ptVolumeBar_LastCursor.X = e.X;
                m_ptVolumeBar_LastCursor.Y = e.Y;

                int pos = e.X;
                if (pos < 0) {
                    pos = 0;
                }
                int cursor_width = m_picVolumeBar_Cursor.Width;
                int max_width = m_picVolumeBar.Width - cursor_width;
                if (pos > max_width) {
                    pos = max_width;
                }

                SetVolumeByPos(pos);
                m_picVolumeBar_Going.Width = pos;
                m_picVolumeBar_Cursor.Left = pos;
            }
        }

        /// <summary>
        /// Ends the volume drag and clears the last X for the next one.
        /// </summary>
        private void VolumeBar_MouseUp(object sender, MouseEventArgs e) {
            m_ptVolumeBar_LastCursor = new Point(0, 0);
            m_bVolumeBar_CursorStartMoving = false;
        }
    }
}
