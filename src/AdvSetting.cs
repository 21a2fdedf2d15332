/*
 * Runs a borderless settings window that keeps a library of media files and an ordered playlist
 * built from it, each saved as a text file of name, path and value lines in a folder under the
 * temp directory. Uploading copies chosen files into that folder under random numeric names and
 * appends them to the library file. Add copies library entries into the playlist, whose rows in
 * listView_Playlist and entries in m_Playlist must stay in the same order because the handlers use
 * a row index straight into the list. Clicking a row previews it: pictures go into a PictureBox,
 * other files into one of two embedded media players driven through MediaControls objects created
 * in the Load handler. Play hands the in-memory playlist and mute flag to the AdvWindow given by
 * SetAdvWindow, and window position, mute and auto-play choices persist through application
 * settings on close and on Save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BelveTec
{
	/// <summary>
	/// Handlers that wrap their work in try/catch only log the exception message through WriteLog,
	/// so a failure part-way through leaves the earlier changes in place and shows the user
	/// nothing.
	/// </summary>
	public class AdvSetting : Form
	{
        /// <summary>
        /// One playlist entry. The loaders and Add fill seconds for pictures and count for other
        /// files and leave the other field at zero; UpdatePlaylistValue later sets both to the same
        /// number. The savers write count when it is nonzero, otherwise seconds, so the file holds
        /// a single value per line.
        /// </summary>
        public struct PLAYLIST_ITEM
        {
		    public string Name;
		    /// <summary>
		    /// Full path of the copied file in the playlist folder; this is what gets played or
		    /// opened, while Name is only shown and matched against.
		    /// </summary>
		    public string RandomName;
		    public int count;
            public int seconds;
        }

        /// <summary>
        /// One library entry, read from list.db or made on upload. Entries are looked up by Name,
        /// so two files with the same name match the same rows.
        /// </summary>
        public struct FILE_ITEM
        {
            public string Name;
            public string RandomName;
            /// <summary>
            /// Set to "Picture" or "Video" from IsPicture on the file name.
            /// </summary>
            public string Type;
        }

        /// <summary>
        /// Background of the Save label while the pointer hovers over the Save button or the label.
        /// </summary>
        private Color SAVE_BUTTON_BACKCOLOR = Color.FromArgb(255, 95, 186, 227);
		/// <summary>
		/// Background for most controls, set in the Load handler and given back to the Save label
		/// on mouse leave.
		/// </summary>
		private Color MAIN_BACKCOLOR = Color.FromArgb(255, 239, 239, 239);

        /// <summary>
        /// Read from settings in LoadSetting, flipped by the mute button, stored in SaveSetting and
        /// passed to the AdvWindow on Play and on each toggle.
        /// </summary>
        private bool m_bMute;

		/// <summary>
		/// Kept in step with listView_Playlist row for row: handlers take a row Index and use it
		/// straight into this list.
		/// </summary>
		private List<PLAYLIST_ITEM> m_Playlist = new List<PLAYLIST_ITEM>();
        /// <summary>
        /// Library entries, looked up by Name and written back to list.db in this order when a
        /// library file is deleted.
        /// </summary>
        private List<FILE_ITEM> m_Filelist = new List<FILE_ITEM>();

		/// <summary>
		/// Normal and hover images keyed by button, swapped by the hover and leave handlers. Filled
		/// once in the Load handler; UpdateForMute rewrites the mute button's entries.
		/// </summary>
		private	Dictionary<PictureBox, Image> DICT_PIC_NORMAL = new Dictionary<PictureBox, Image>();
		private	Dictionary<PictureBox, Image> DICT_PIC_HOVER = new Dictionary<PictureBox, Image>();

        /// <summary>
        /// Wrappers for the two preview players; null until the Load handler creates them.
        /// </summary>
        private MediaControls m_mcDatabaseCtl;
        private MediaControls m_mcPlaylistCtl;

		/// <summary>
		/// Null until SetAdvWindow is called; Play, Stop and the mute toggle skip the window while
		/// it is null.
		/// </summary>
		private AdvWindow m_wndAdvWindow;

        /// <summary>
        /// Bounds kept only by the period up and down buttons; a number typed into the box is not
        /// held to them.
        /// </summary>
        private const int MIN_PERIOD = 1;
        private const int MAX_PERIOD = 100;

		/// <summary>
		/// Builds the controls only; lists, settings and players are set up later in the Load
		/// handler.
		/// </summary>
		public AdvSetting()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Must be called before Play, Stop or the mute toggle can reach the window.
		/// </summary>
		public void SetAdvWindow(AdvWindow adv_wnd)
		{
			m_wndAdvWindow = adv_wnd;
		}

        /// <summary>
        /// Lowercases the name and looks for .png, .jpg or .jpeg anywhere in it, not only at the
        /// end: "a.JPG" and "clip.jpg.mp4" both count as pictures, "b.gif" does not. A null name
        /// throws inside the try and gives false after logging.
        /// </summary>
        public static bool IsPicture(string file_name)
        {
            try
            {
                string file_name_lower = file_name.ToLower();

                if (file_name_lower.Contains(".png")
                    || file_name_lower.Contains(".jpg")
                    || file_name_lower.Contains(".jpeg"))
                    return true;
                else
                    return false;
            }
            catch (Exception e)
            {
                WriteLog.Write_Log("  !!! Exception in " + MethodBase.GetCurrentMethod().Name + ", " + e.Message);
            }

            return false;
        }

		/// <summary>
		/// Reads playlist.db into a new list without touching any form, so it can be called without
		/// an instance. A missing file gives an empty list. It parses like LoadPlaylist but fills
		/// no ListView.
		/// </summary>
		public static List<PLAYLIST_ITEM> GetPlaylist()
		{
			var playlist = new List<PLAYLIST_ITEM>();

            try
            {
                string filename = GetPlaylistFilename();

                if (File.Exists(filename)) {
					var reader = new StreamReader(filename);
					string content = reader.ReadToEnd();
					reader.Close();

					// Each saved line "Name=RandomName,value" plus its CR LF splits into four
					// pieces: the name, the stored path, the value, and the empty piece between CR
					// and LF. Two lines give nine pieces, the last one empty after the final LF.
					// The bound Length-4 = 5 then visits i = 0 and 4 only.
					// Only the last '=' and the last ',' of a line split it, so a file name
					// holding '=' or ',' stays whole.
					string[] strLines = Regex.Split(content, @"\r|\n|=(?![^\r\n]*=)|,(?![^\r\n]*,)");

					for (int i = 0; i < strLines.Length-4; i += 4) {
						PLAYLIST_ITEM pli = new PLAYLIST_ITEM ();

						pli.Name = strLines [i];
						pli.RandomName = strLines [i + 1];

                        // The number's meaning depends on the name's extension: a line for "a.png"
                        // with value 15 gives seconds 15, one for "b.mp4" with value 3 gives count
                        // 3.
                        if (IsPicture(strLines[i])) {
							pli.count = 0;
							// Convert.ToInt32 throws for non-numeric text or values outside
							// the int range. The catch then returns the items read before that
							// line.
							pli.seconds = Convert.ToInt32 (strLines [i + 2]);
						} else {
							pli.count = Convert.ToInt32 (strLines [i + 2]);
							pli.seconds = 0;
						}

						playlist.Add (pli);
					}
				}
            }
            catch (Exception e)
            {
                WriteLog.Write_Log("  !!! Exception in " + MethodBase.GetCurrentMethod().Name + ", " + e.Message);
            }

            return playlist;
		}

        /// <summary>
        /// Folder under the user's temp path that holds the library copies, list.db and
        /// playlist.db; the Load handler creates it when missing.
        /// </summary>
        private static string GetPlaylistPath()
        {
            return Path.GetTempPath() + @"\SyvoMex\Playlist";
        }

        /// <summary>
        /// Library file, one "Name=path" line per file.
        /// </summary>
        private static string GetDatabaseFilename()
        {
            return GetPlaylistPath() + @"\list.db";
        }

        /// <summary>
        /// Appends each line of list.db to m_Filelist and to the library ListView. Called once from
        /// the Load handler, so neither is cleared first; a missing file leaves both empty.
        /// </summary>
        private void LoadDatabase()
        {
            try
            {
                string filename = GetDatabaseFilename();

                if (File.Exists(filename))
                {
                    var reader = new StreamReader(filename);
                    string content = reader.ReadToEnd();
                    reader.Close();

                    // Database lines are "Name=RandomName" plus CR LF, so each gives three pieces:
                    // name, path and empty. Two lines give seven pieces, and i < 4 visits 0 and 3.
                    // Only the last '=' of a line splits it, so a file name holding '=' stays whole.
                    string[] strLines = Regex.Split(content, @"\r|\n|=(?![^\r\n]*=)");

                    for (int i = 0; i < strLines.Length - 3; i += 3)
                    {
                        FILE_ITEM fli = new FILE_ITEM();

                        fli.Name = strLines[i];
                        fli.RandomName = strLines[i + 1];

                        // Type comes from the display name here, while upload takes it from the
                        // copy's name, which carries the same extension.
                        if (IsPicture(strLines[i]))
                            fli.Type = "Picture";
                        else
                            fli.Type = "Video";

                        m_Filelist.Add(fli);
                        listView_Database.Items.Add(strLines[i]);
                    }
                }

            }
            catch (Exception e)
            {
                WriteLog.Write_Log("  !!! Exception in " + MethodBase.GetCurrentMethod().Name + ", " + e.Message);
            }
        }

		/// <summary>
		/// Playlist file, one "Name=path,value" line per entry in play order.
		/// </summary>
		private static string GetPlaylistFilename()
		{
			return GetPlaylistPath() + @"\playlist.db";
		}

		/// <summary>
		/// Same split and four-piece stride as GetPlaylist, but each entry goes into m_Playlist and
		/// gets a playlist row in the same step, which sets up the row-for-row pairing the other
		/// handlers rely on. A bad number stops the loop with the earlier lines loaded.
		/// </summary>
		private void LoadPlaylist()
		{
            try
            {
                string filename = GetPlaylistFilename();

                if (File.Exists(filename))
                {
                    var reader = new StreamReader(filename);
                    string content = reader.ReadToEnd();
                    reader.Close();

                    string[] strLines = Regex.Split(content, @"\r|\n|=(?![^\r\n]*=)|,(?![^\r\n]*,)");

                    for (int i = 0; i < strLines.Length - 4; i += 4)
                    {
                        PLAYLIST_ITEM pli = new PLAYLIST_ITEM();

                        pli.Name = strLines[i];
                        pli.RandomName = strLines[i + 1];

                        if (IsPicture(strLines[i]))
                        {
                            pli.count = 0;
                            pli.seconds = Convert.ToInt32(strLines[i + 2]);
                        }
                        else
                        {
                            pli.count = Convert.ToInt32(strLines[i + 2]);
                            pli.seconds = 0;
                        }

                        // Entry and row are added together, so entry i always matches row i after
                        // loading.
                        m_Playlist.Add(pli);
                        listView_Playlist.Items.Add(strLines[i]);
                    }
                }
            }
            catch (Exception e)
            {
                WriteLog.Write_Log("  !!! Exception in " + MethodBase.GetCurrentMethod().Name + ", " + e.Message);
            }
		}

		/// <summary>
		/// Must run before UpdateForMute in the Load handler so the icon shows the saved mute
		/// state. Both preview players start at volume 50 every time; their volume is not saved.
		/// </summary>
		private void LoadSetting()
		{
            m_bMute = Properties.Settings.Default.AdvSetting_Mute;

            axWindowsMediaPlayer_Database.settings.volume = 50;
            axWindowsMediaPlayer_Playlist.settings.volume = 50;
		}

		/// <summary>
		/// Called on closing and after a playlist save. Only the position is stored here; the size
		/// is written once, in the Load handler.
		/// </summary>
		private void SaveSetting()
		{
            Properties.Settings.Default.WndPos_AdvSetting = this.Location;
            Properties.Settings.Default.AdvSetting_Mute = m_bMute;
            Properties.Settings.Default.MediaAutoToPlay = checkBox_AutoToPlay.Checked;

            Properties.Settings.Default.Save();
		}

        /// <summary>
        /// Shows the muted icon while m_bMute is true and the speaker icon otherwise, and rewrites
        /// the mute entries in both image tables so the hover and leave handlers keep the matching
        /// pair. The tooltip names the action a click would take.
        /// </summary>
        private void UpdateForMute()
        {
            if (m_bMute)
            {
                pictureBox_Mute.Image = Properties.Resources.AdvSetting_Mute;
                DICT_PIC_NORMAL[pictureBox_Mute] = Properties.Resources.AdvSetting_Mute;
                DICT_PIC_HOVER[pictureBox_Mute] = Properties.Resources.AdvSetting_Mute_Hover;
                toolTip1.SetToolTip(this.pictureBox_Mute, "Unmute");
            }
            else
            {
                pictureBox_Mute.Image = Properties.Resources.AdvSetting_Speaker;
                DICT_PIC_NORMAL[pictureBox_Mute] = Properties.Resources.AdvSetting_Speaker;
                DICT_PIC_HOVER[pictureBox_Mute] = Properties.Resources.AdvSetting_Speaker_Hover;
                toolTip1.SetToolTip(this.pictureBox_Mute, "Mute");
            }
        }

		/// <summary>
		/// Sets colors, builds the two MediaControls wrappers, fills the image tables and tooltips,
		/// lays out the period controls, restores the position, then loads files and settings. The
		/// wrappers are created before the last block because it calls their Update methods.
		/// </summary>
		private void AdvSetting_Load(object sender, EventArgs e)
		{
			Color cTitleColor = Color.FromArgb(255, 220,220,220);
			Color cMainColor = MAIN_BACKCOLOR;
			 
			// to fix the alignment issue when "sizemode" is specified to other mode.
			SetStyle(ControlStyles.ResizeRedraw, true);
			
			// Every pixel painted in this color becomes see-through, and the form itself is
			// painted in it, so only the area covered by controls shows.
			Color cTrans = Color.FromArgb(255, 191, 192, 193);
			TransparencyKey = cTrans;
			BackColor = cTrans;

			pictureBox_Title.BackColor = cTitleColor;
			pictureBox_Icon.BackColor = cTitleColor;
			pictureBox_Close.BackColor = cTitleColor;
			label_Caption.BackColor = cTitleColor;
			
			pictureBox_Background.BackColor = cMainColor;
			pictureBox_DatabaseUpload.BackColor = cMainColor;
			pictureBox_DatabaseDelete.BackColor = cMainColor;
			label_PeriodOrCount.BackColor = cMainColor;
			label_SecondsOrTimes.BackColor = cMainColor;
			pictureBox_Database.BackColor = cMainColor;
			pictureBox_Playlist.BackColor = cMainColor;
			pictureBox_PlaylistUp.BackColor = cMainColor;
			pictureBox_PlaylistDown.BackColor = cMainColor;
			pictureBox_PlaylistDelete.BackColor = cMainColor;
			pictureBox_PlaylistPeriodUp.BackColor = cMainColor;
			pictureBox_PlaylistPeriodDown.BackColor = cMainColor;
			pictureBox_PlaylistSave.BackColor = cMainColor;
			label_PlaylistSave.ForeColor = Color.Black;
            label_PlaylistSave.BackColor = cMainColor;
			pictureBox_Play.BackColor = cMainColor;
			pictureBox_Stop.BackColor = cMainColor;
            pictureBox_Mute.BackColor = cMainColor;
            checkBox_AutoToPlay.BackColor = cMainColor;

            // Replaces the designer's checked default with the saved choice.
            checkBox_AutoToPlay.Checked = Properties.Settings.Default.MediaAutoToPlay;

            // The library player has no previous or next: its callbacks are empty and these
            // buttons are hidden before the wrapper takes them.
            pictureBox_DatabasePlayer_Prev.Visible = false;
            pictureBox_DatabasePlayer_Next.Visible = false;

            m_mcDatabaseCtl = new MediaControls(this.axWindowsMediaPlayer_Database, this.toolTip1, cMainColor,
                this.pictureBox_DatabasePlayer_Backward, this.pictureBox_DatabasePlayer_Forward,
                this.pictureBox_DatabasePlayer_Play, this.pictureBox_DatabasePlayer_Stop,
                this.pictureBox_DatabasePlayer_Prev, this.pictureBox_DatabasePlayer_Next, this.pictureBox_DatabasePlayer_Mute,
                this.pictureBox_DatabasePlayer_PlayStatusBar, this.pictureBox_DatabasePlayer_PlayStatusBar_Going,
                this.pictureBox_DatabasePlayer_PlayStatusBar_Cursor, this.pictureBox_DatabasePlayer_VolumeBar,
                this.pictureBox_DatabasePlayer_VolumeBar_Going, this.pictureBox_DatabasePlayer_VolumeBar_Cursor,
                Database_Prev_Callback, Database_Next_Callback);
            m_mcPlaylistCtl = new MediaControls(this.axWindowsMediaPlayer_Playlist, this.toolTip1, cMainColor,
                this.pictureBox_PlaylistPlayer_Backward, this.pictureBox_PlaylistPlayer_Forward,
                this.pictureBox_PlaylistPlayer_Play, this.pictureBox_PlaylistPlayer_Stop,
                this.pictureBox_PlaylistPlayer_Prev, this.pictureBox_PlaylistPlayer_Next, this.pictureBox_PlaylistPlayer_Mute,
                this.pictureBox_PlaylistPlayer_PlayStatusBar, this.pictureBox_PlaylistPlayer_PlayStatusBar_Going,
                this.pictureBox_PlaylistPlayer_PlayStatusBar_Cursor, this.pictureBox_PlaylistPlayer_VolumeBar,
                this.pictureBox_PlaylistPlayer_VolumeBar_Going, this.pictureBox_PlaylistPlayer_VolumeBar_Cursor,
                Playlist_Prev_Callback, Playlist_Next_Callback);

			// Dictionary.Add throws on a duplicate key, so the tables are filled only while empty.
			if (DICT_PIC_NORMAL.Count == 0) {
				DICT_PIC_NORMAL.Add (pictureBox_Close, Properties.Resources.AdvSetting_Close);
				DICT_PIC_NORMAL.Add (pictureBox_AddTo, Properties.Resources.AdvSetting_AddTo);
                DICT_PIC_NORMAL.Add(pictureBox_DatabaseDelete, Properties.Resources.AdvSetting_Close);
				DICT_PIC_NORMAL.Add (pictureBox_DatabaseUpload, Properties.Resources.AdvSetting_Upload);
				DICT_PIC_NORMAL.Add (pictureBox_PlaylistUp, Properties.Resources.AdvSetting_Up);
				DICT_PIC_NORMAL.Add (pictureBox_PlaylistDown, Properties.Resources.AdvSetting_Down);
				DICT_PIC_NORMAL.Add (pictureBox_PlaylistDelete, Properties.Resources.AdvSetting_Close);
				DICT_PIC_NORMAL.Add (pictureBox_PlaylistPeriodUp, Properties.Resources.AdvSetting_Up);
				DICT_PIC_NORMAL.Add (pictureBox_PlaylistPeriodDown, Properties.Resources.AdvSetting_Down);
				DICT_PIC_NORMAL.Add (pictureBox_PlaylistSave, Properties.Resources.AdvSetting_Save);
				DICT_PIC_NORMAL.Add (pictureBox_Play, Properties.Resources.AdvSetting_Play);
				DICT_PIC_NORMAL.Add (pictureBox_Stop, Properties.Resources.AdvSetting_Stop);
                DICT_PIC_NORMAL.Add(pictureBox_Mute, Properties.Resources.AdvSetting_Mute);

                DICT_PIC_HOVER.Add(pictureBox_Close, Properties.Resources.AdvSetting_Close_Hover);
                DICT_PIC_HOVER.Add(pictureBox_AddTo, Properties.Resources.AdvSetting_AddTo_Hover);
                DICT_PIC_HOVER.Add(pictureBox_DatabaseDelete, Properties.Resources.AdvSetting_Close_Hover);
                DICT_PIC_HOVER.Add(pictureBox_DatabaseUpload, Properties.Resources.AdvSetting_Upload_Hover);
                DICT_PIC_HOVER.Add(pictureBox_PlaylistUp, Properties.Resources.AdvSetting_Up_Hover);
                DICT_PIC_HOVER.Add(pictureBox_PlaylistDown, Properties.Resources.AdvSetting_Down_Hover);
                DICT_PIC_HOVER.Add(pictureBox_PlaylistDelete, Properties.Resources.AdvSetting_Close_Hover);
                DICT_PIC_HOVER.Add(pictureBox_PlaylistPeriodUp, Properties.Resources.AdvSetting_Up_Hover);
                DICT_PIC_HOVER.Add(pictureBox_PlaylistPeriodDown, Properties.Resources.AdvSetting_Down_Hover);
                DICT_PIC_HOVER.Add(pictureBox_PlaylistSave, Properties.Resources.AdvSetting_Save_Hover);
                DICT_PIC_HOVER.Add(pictureBox_Play, Properties.Resources.AdvSetting_Play_Hover);
                DICT_PIC_HOVER.Add(pictureBox_Stop, Properties.Resources.AdvSetting_Stop_Hover);
                DICT_PIC_HOVER.Add(pictureBox_Mute, Properties.Resources.AdvSetting_Mute_Hover);
            }
			
			toolTip1.SetToolTip(this.pictureBox_Close, "Close");
			toolTip1.SetToolTip(this.pictureBox_AddTo, "Add");
			toolTip1.SetToolTip(this.pictureBox_DatabaseDelete, "Delete");
			toolTip1.SetToolTip(this.pictureBox_DatabaseUpload, "Upload");
			toolTip1.SetToolTip(this.pictureBox_PlaylistUp, "Up");
			toolTip1.SetToolTip(this.pictureBox_PlaylistDown, "Down");
			toolTip1.SetToolTip(this.pictureBox_PlaylistDelete, "Delete");
			toolTip1.SetToolTip(this.pictureBox_Play, "Play");
			toolTip1.SetToolTip(this.pictureBox_Stop, "Stop");
            toolTip1.SetToolTip(this.pictureBox_Mute, "Mute");
            toolTip1.SetToolTip(this.pictureBox_PlaylistPeriodUp, "Add period");
            toolTip1.SetToolTip(this.pictureBox_PlaylistPeriodDown, "Sub period");
            toolTip1.SetToolTip(this.pictureBox_PlaylistSave, "Save");

			// Each player sits exactly over its picture box; the click handlers show one and hide
			// the other.
			axWindowsMediaPlayer_Database.Location = pictureBox_Database.Location;
			axWindowsMediaPlayer_Database.Size = pictureBox_Database.Size;
			axWindowsMediaPlayer_Playlist.Location = pictureBox_Playlist.Location;
			axWindowsMediaPlayer_Playlist.Size = pictureBox_Playlist.Size;
			// uiMode "none" hides the player's own controls, leaving the picture box buttons that
			// MediaControls drives.
			axWindowsMediaPlayer_Database.uiMode = "none";
			axWindowsMediaPlayer_Playlist.uiMode = "none";

            // Update play period position
            int xPos, yPos;

            // With the designer sizes the Save button's middle is 396 + 22/2 = 407, so the
            // 21-pixel text box moves to top 407 - 10 = 397, level with the button.
            yPos = pictureBox_PlaylistSave.Top + pictureBox_PlaylistSave.Height / 2;
            textBox_PlayPeriod.Location = new Point(textBox_PlayPeriod.Left, yPos - textBox_PlayPeriod.Height / 2);

            // The two arrows span the taller of their joint height and the text box: 8 + 8 = 16 is
            // below 21, so they span 21. Around the middle 397 + 10 = 407 the up arrow gets top
            // 397 and the down arrow top 407 + 10 - 8 = 409.
            int nTotalHeight = pictureBox_PlaylistPeriodUp.Height + pictureBox_PlaylistPeriodDown.Height;
            if (nTotalHeight < textBox_PlayPeriod.Height)
                nTotalHeight = textBox_PlayPeriod.Height;

            yPos = textBox_PlayPeriod.Top + textBox_PlayPeriod.Height / 2;
            pictureBox_PlaylistPeriodUp.Location = new Point(pictureBox_PlaylistPeriodUp.Left, yPos - nTotalHeight / 2);
            pictureBox_PlaylistPeriodDown.Location = new Point(pictureBox_PlaylistPeriodDown.Left, yPos + nTotalHeight / 2 - pictureBox_PlaylistPeriodDown.Height);

            // Update save label position
            xPos = pictureBox_PlaylistSave.Left + pictureBox_PlaylistSave.Width / 2;
            // Centers the Save label on the button: the middle is (509 + 41, 407) = (550, 407), so
            // a 31 by 16 label goes to (535, 399).
            yPos = pictureBox_PlaylistSave.Top + pictureBox_PlaylistSave.Height / 2;
            label_PlaylistSave.Location = new Point(xPos - label_PlaylistSave.Width / 2,
                                                    yPos - label_PlaylistSave.Height / 2);
            // The period label ends 3 pixels left of the text box: its right edge is 419 - 3 =
            // 416, so a 56-wide label starts at 360, centered on the box's middle.
            xPos = textBox_PlayPeriod.Left - 3;
            yPos = textBox_PlayPeriod.Top + textBox_PlayPeriod.Height / 2;
            label_PeriodOrCount.Location = new Point(xPos - label_PeriodOrCount.Width,
                                                    yPos - label_PeriodOrCount.Height/2);

            // The unit label starts 3 pixels right of the up arrow: 451 + 11 + 3 = 465.
            xPos = pictureBox_PlaylistPeriodUp.Right + 3;
            yPos = textBox_PlayPeriod.Top + textBox_PlayPeriod.Height / 2;
            label_SecondsOrTimes.Location = new Point(xPos,
                                                    yPos - label_SecondsOrTimes.Height/2);

			// A 1-pixel-wide, 20-pixel-tall image list makes each library row at least 20 pixels
			// high with no visible icon; the playlist view gets none.
			int List_ItemHeight = 20;
			ImageList imgs = new ImageList ();
			imgs.ImageSize = new Size (1, List_ItemHeight);

			listView_Database.SmallImageList = imgs;
			listView_Database.LargeImageList = imgs;

            // A zero width or height means no size has been stored yet, so the current position
            // and size are saved; later runs restore the position only.
            if ((Properties.Settings.Default.WndSize_AdvSetting.Width == 0)
                || (Properties.Settings.Default.WndSize_AdvSetting.Height == 0))
            {
                Properties.Settings.Default.WndPos_AdvSetting = Location;
                Properties.Settings.Default.WndSize_AdvSetting = Size;

                Properties.Settings.Default.Save();
            }
            else
				this.Location = Properties.Settings.Default.WndPos_AdvSetting;

            // An exception in any step here skips the rest of the block, including the wrapper
            // updates, after logging.
            try
            {
                string path = GetPlaylistPath();
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                LoadDatabase();
                LoadPlaylist();
                LoadSetting();
                UpdateForMute();

                m_mcDatabaseCtl.UpdateForMute();
                m_mcDatabaseCtl.UpdateForPlay();
                m_mcDatabaseCtl.UpdateForVolume();

                m_mcPlaylistCtl.UpdateForMute();
                m_mcPlaylistCtl.UpdateForPlay();
                m_mcPlaylistCtl.UpdateForVolume();
            }
            catch (Exception ex)
            {
                WriteLog.Write_Log("  !!! Exception in " + MethodBase.GetCurrentMethod().Name + ", " + ex.Message);
            }
        }

		/// <summary>
		/// Saves settings on every close, including the one started by the close button.
		/// </summary>
		private void AdvSetting_FormClosing(object sender, FormClosingEventArgs e)
		{
			SaveSetting ();
		}

        /// <summary>
        /// Left empty; the library's previous and next buttons are hidden.
        /// </summary>
        private void Database_Prev_Callback()
        {
        }

        private void Database_Next_Callback()
        {
        }

		/// <summary>
		/// Previews the library row only when exactly one is selected. IsPicture on the row text
		/// picks picture box or player, and the file is found by scanning m_Filelist for that name;
		/// with duplicate names each match is loaded in turn and the last one stays.
		/// </summary>
		private void listView_Database_Click(object sender, EventArgs e)
		{
            try
            {
                // Play selected item
                if (listView_Database.SelectedItems.Count == 1)
                {
                    if (IsPicture(listView_Database.SelectedItems[0].Text))
                    {
                        m_mcDatabaseCtl.SetPlayStatusNone();

                        axWindowsMediaPlayer_Database.Ctlcontrols.stop();
                        axWindowsMediaPlayer_Database.Hide();
                        pictureBox_Database.Show();
                        pictureBox_Database.SizeMode = PictureBoxSizeMode.Zoom;
                        foreach (FILE_ITEM fli in m_Filelist)
                        {
                            if (fli.Name == listView_Database.SelectedItems[0].Text)
                            {
                                // The bytes go through a MemoryStream so the file stream can be
                                // closed at once; the Image keeps only the in-memory copy and
                                // holds no handle on the file.
                                MemoryStream memstrm = new MemoryStream();
                                FileStream imgfstrm =
                                    new FileStream(fli.RandomName, FileMode.Open, FileAccess.Read);
                                byte[] data = new byte[imgfstrm.Length];
                                imgfstrm.Read(data, 0, (int)imgfstrm.Length);
                                memstrm.Write(data, 0, data.Length);
                                imgfstrm.Close();

                                pictureBox_Database.Image = Image.FromStream(memstrm);
                            }
                        }
                    }
                    else
                    {
                        // The wrapper is first set to stopped and redrawn, then marked playing
                        // before the new URL starts; the UpdateForPlay after the branch redraws
                        // with the final state.
                        m_mcDatabaseCtl.SetPlayStatusStop();
                        m_mcDatabaseCtl.UpdateForPlay();
                        m_mcDatabaseCtl.SetPlayStatusPlaying();

                        pictureBox_Database.Image = null;
                        pictureBox_Database.Hide();
                        axWindowsMediaPlayer_Database.Show();
                        foreach (FILE_ITEM fli in m_Filelist)
                        {
                            if (fli.Name == listView_Database.SelectedItems[0].Text)
                            {
                                axWindowsMediaPlayer_Database.URL = fli.RandomName;
                                axWindowsMediaPlayer_Database.Ctlcontrols.play();
                            }
                        }
                    }
                    m_mcDatabaseCtl.UpdateForPlay();
                }
            }
            catch (Exception ex)
            {
                WriteLog.Write_Log("  !!! Exception in " + MethodBase.GetCurrentMethod().Name + ", " + ex.Message);
            }
		}

        /// <summary>
        /// Selects the row above the selected one, wrapping from the first row to the last, then
        /// plays it through the click handler: with 3 rows, index 0 becomes -1 and then 2. With no
        /// row selected, SelectedItems[0] throws and the catch only logs.
        /// </summary>
        private void Playlist_Prev_Callback()
        {
            try
            {
                int index = listView_Playlist.Items.IndexOf(listView_Playlist.SelectedItems[0]);
                listView_Playlist.Items[index].Selected = false;
                if (index >= 0)
                {
                    index--;
                    if (index < 0)
                        index = listView_Playlist.Items.Count - 1;
                }
                // The click handler is called directly with null sender and args, which it never
                // reads.
                listView_Playlist.Focus();
                listView_Playlist.Items[index].Selected = true;

                listView_Playlist_Click(null, null);
            }
            catch (Exception e)
            {
                WriteLog.Write_Log("  !!! Exception in " + MethodBase.GetCurrentMethod().Name + ", " + e.Message);
            }
        }

        /// <summary>
        /// Mirror of the previous callback: with 3 rows, index 2 becomes 3 and wraps to 0.
        /// </summary>
        private void Playlist_Next_Callback()
        {
            try
            {
                int index = listView_Playlist.Items.IndexOf(listView_Playlist.SelectedItems[0]);
                listView_Playlist.Items[index].Selected = false;
                if (index >= 0)
                {
                    index++;
                    if (index >= listView_Playlist.Items.Count)
                        index = 0;
                }
                listView_Playlist.Focus();
                listView_Playlist.Items[index].Selected = true;

                listView_Playlist_Click(null, null);
            }
            catch (Exception e)
            {
                WriteLog.Write_Log("  !!! Exception in " + MethodBase.GetCurrentMethod().Name + ", " + e.Message);
            }
        }

		/// <summary>
		/// Uses the row index straight into m_Playlist, so it relies on the two staying in step.
		/// When writing textBox_PlayPeriod.Text changes it, TextChanged calls UpdatePlaylistValue
		/// and stores the shown number into both seconds and count of this entry: a picture with
		/// seconds 10 becomes seconds 10, count 10, and the saved line still holds 10.
		/// </summary>
		private void listView_Playlist_Click(object sender, EventArgs e)
		{
            try
            {
                // Play selected item
                if (listView_Playlist.SelectedItems.Count == 1)
                {
                    string fname = listView_Playlist.SelectedItems[0].Text;
                    int index = listView_Playlist.SelectedItems[0].Index;

                    if (IsPicture(fname))
                    {
                        m_mcPlaylistCtl.SetPlayStatusNone();

                        MemoryStream memstrm = new MemoryStream();
                        FileStream imgfstrm =
                            new FileStream(m_Playlist[index].RandomName, FileMode.Open, FileAccess.Read);
                        byte[] data = new byte[imgfstrm.Length];
                        imgfstrm.Read(data, 0, (int)imgfstrm.Length);
                        memstrm.Write(data, 0, data.Length);
                        imgfstrm.Close();

                        // Play picture
                        pictureBox_Playlist.SizeMode = PictureBoxSizeMode.Zoom;
                        pictureBox_Playlist.Image = Image.FromStream(memstrm);
                        // Pictures show their seconds, and the labels and tooltips switch to
                        // period wording.
                        textBox_PlayPeriod.Text = m_Playlist[index].seconds.ToString();
                        label_PeriodOrCount.Text = "Play period";
                        label_SecondsOrTimes.Text = "seconds";
                        toolTip1.SetToolTip(this.pictureBox_PlaylistPeriodUp, "Add period");
                        toolTip1.SetToolTip(this.pictureBox_PlaylistPeriodDown, "Sub period");

                        // The player is stopped before it is hidden so a video from an earlier row
                        // does not keep playing behind the picture.
                        axWindowsMediaPlayer_Playlist.Ctlcontrols.stop();
                        axWindowsMediaPlayer_Playlist.Hide();
                        pictureBox_Playlist.Show();
                    }
                    else
                    {
                        // Play media
                        m_mcPlaylistCtl.SetPlayStatusStop();
                        m_mcPlaylistCtl.UpdateForPlay();
                        m_mcPlaylistCtl.SetPlayStatusPlaying();

                        // Setting URL and then calling play starts the file; the number shown is
                        // the play count and the labels switch to count wording.
                        axWindowsMediaPlayer_Playlist.URL = m_Playlist[index].RandomName;
                        axWindowsMediaPlayer_Playlist.Ctlcontrols.play();
                        textBox_PlayPeriod.Text = m_Playlist[index].count.ToString();
                        label_PeriodOrCount.Text = "Play count";
                        label_SecondsOrTimes.Text = "times";
                        toolTip1.SetToolTip(this.pictureBox_PlaylistPeriodUp, "Add count");
                        toolTip1.SetToolTip(this.pictureBox_PlaylistPeriodDown, "Sub count");
                        pictureBox_Playlist.Hide();
                        axWindowsMediaPlayer_Playlist.Show();
                    }
                    m_mcPlaylistCtl.UpdateForPlay();
                }
            }
            catch (Exception ex)
            {
                WriteLog.Write_Log("  !!! Exception in " + MethodBase.GetCurrentMethod().Name + ", " + ex.Message);
            }
		}

		/// <summary>
		/// For each chosen file, copies it into the playlist folder under a random number plus its
		/// own extension, appends "name=copy path" to list.db, and adds the library row and entry.
		/// A throw midway keeps the files handled before it, on disk, in the file and in the list.
		/// </summary>
		private void pictureBox_DatabaseUpload_Click(object sender, EventArgs e)
		{
            try
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    using (var wrtr = new StreamWriter(GetDatabaseFilename(), true))
                    {
                        // The loaders' piece counts assume CR LF: a bare LF would give one piece
                        // fewer per line and throw off their stride.
                        wrtr.NewLine = "\r\n";
                        for (int i = 0; i < openFileDialog1.FileNames.Length; i++)
                        {
                            // A new Random per file, seeded from a fresh Guid's hash rather than
                            // the clock; Next gives a non-negative int, so a name looks like
                            // "123456789.mp4". The copy overwrites any file already holding that
                            // name.
                            Random rnd = new Random(Guid.NewGuid().GetHashCode());
                            string rndName = rnd.Next().ToString() + Path.GetExtension(openFileDialog1.FileNames[i]);
                            File.Copy(openFileDialog1.FileNames[i], GetPlaylistPath() + @"\" + rndName, true);

                            wrtr.WriteLine(Path.GetFileName(openFileDialog1.FileNames[i]) + "=" +
                                           GetPlaylistPath() + @"\" + rndName);
                            listView_Database.Items.Add(Path.GetFileName(openFileDialog1.FileNames[i]));


                            FILE_ITEM fli = new FILE_ITEM();

                            fli.Name = Path.GetFileName(openFileDialog1.FileNames[i]);
                            fli.RandomName = GetPlaylistPath() + @"\" + rndName;

                            if (IsPicture(rndName))
                                fli.Type = "Picture";
                            else
                                fli.Type = "Video";

                            m_Filelist.Add(fli);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog.Write_Log("  !!! Exception in " + MethodBase.GetCurrentMethod().Name + ", " + ex.Message);
            }
		}

        /// <summary>
        /// Removes every selected library file: deletes each copy on disk, drops its library entry,
        /// every playlist entry and row with the same name, and the library rows, then rewrites
        /// list.db and playlist.db from memory. Because playlist.db is rewritten here, unsaved
        /// playlist edits are saved too.
        /// </summary>
        private void pictureBox_DatabaseDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Both previews are stopped and cleared first, since the file being deleted may be
                // open in either.
                axWindowsMediaPlayer_Database.Ctlcontrols.stop();
                axWindowsMediaPlayer_Database.URL = "";
                pictureBox_Database.Image = null;
                pictureBox_Database.Refresh();
                axWindowsMediaPlayer_Playlist.Ctlcontrols.stop();
                axWindowsMediaPlayer_Playlist.URL = "";
                pictureBox_Playlist.Image = null;
                pictureBox_Playlist.Refresh();

                //delete file info
                for (int i = 0; i < listView_Database.SelectedItems.Count; i++)
                {
                    foreach (FILE_ITEM fli in m_Filelist)
                    {
                        if (listView_Database.SelectedItems[i].Text == fli.Name)
                        {
                            // break leaves the foreach right after Remove, since going on
                            // enumerating a List after changing it throws; only the first entry
                            // with that name is removed per selected row.
                            File.Delete(fli.RandomName);
                            m_Filelist.Remove(fli);
                            break;
                        }
                    }
                }

                //find playlist items which are ready to be deleted
                List<PLAYLIST_ITEM> plilist_tmp = new List<PLAYLIST_ITEM>();
                // Matches are gathered first and removed after the scan, since removing inside the
                // foreach would break its enumeration. List.Remove on a struct drops the first
                // entry equal field by field and returns false for one already gone.
                for (int i = 0; i < listView_Database.SelectedItems.Count; i++)
                {
                    foreach (PLAYLIST_ITEM pli in m_Playlist)
                    {
                        if (listView_Database.SelectedItems[i].Text == pli.Name)
                        {
                            plilist_tmp.Add(pli);
                        }
                    }
                    for (int j = 0; j < plilist_tmp.Count; j++)
                    {
                        m_Playlist.Remove(plilist_tmp[j]);
                    }
                }

                //delete listview item of playlist
                for (int i = 0; i < listView_Database.SelectedItems.Count; i++)
                {
                    // Every playlist row whose text equals the selected name goes, matching the
                    // entries dropped above, which keeps rows and entries in step.
                    foreach (ListViewItem pliv in listView_Playlist.Items)
                    {
                        if (pliv.Text == listView_Database.SelectedItems[i].Text)
                        {
                            listView_Playlist.Items.Remove(pliv);
                        }
                    }
                }


                //delete listview item of database
                foreach (ListViewItem fliv in listView_Database.SelectedItems)
                {
                    listView_Database.Items.Remove(fliv);
                }

                //write new info
                var wrtr = new StreamWriter(GetDatabaseFilename(), false);
                wrtr.NewLine = "\r\n";
                if (m_Filelist.Count > 0)
                {
                    for (int i = 0; i < m_Filelist.Count; i++)
                    {
                        wrtr.WriteLine(m_Filelist[i].Name + "=" + m_Filelist[i].RandomName);
                    }
                }
                else
                {
                    wrtr.Write("");
                }
                wrtr.Close();

                wrtr = new StreamWriter(GetPlaylistFilename(), false);
                wrtr.NewLine = "\r\n";

                if (m_Playlist.Count > 0)
                {
                    for (int i = 0; i < m_Playlist.Count; i++)
                    {
                        // count is nonzero for non-pictures, seconds is used otherwise, so one
                        // value per line is written and the loaders pick the field back by
                        // extension.
                        if (m_Playlist[i].count != 0)
                            wrtr.WriteLine(m_Playlist[i].Name + "=" + m_Playlist[i].RandomName + "," +
                                       m_Playlist[i].count);
                        else
                            wrtr.WriteLine(m_Playlist[i].Name + "=" + m_Playlist[i].RandomName + "," +
                                       m_Playlist[i].seconds);
                    }
                }
                else
                {
                    wrtr.Write("");
                }
                wrtr.Close();
            }
            catch (Exception ex)
            {
                WriteLog.Write_Log("  !!! Exception in " + MethodBase.GetCurrentMethod().Name + ", " + ex.Message);
            }
        }

		/// <summary>
		/// Appends each selected library row to the playlist end: pictures with 10 seconds, other
		/// files with a count of 1. Entries come from every m_Filelist match by name while one row
		/// is added per selected name, so rows and entries stay paired only while each name matches
		/// one library entry. Nothing is written to disk until Save or a library delete.
		/// </summary>
		private void pictureBox_AddTo_Click(object sender, EventArgs e)
		{
            try
            {
                for (int i = 0; i < listView_Database.SelectedItems.Count; i++)
                {
                    if (IsPicture(listView_Database.SelectedItems[i].Text))
                    {
                        foreach (FILE_ITEM fli in m_Filelist)
                        {
                            if (fli.Name == listView_Database.SelectedItems[i].Text)
                            {
                                PLAYLIST_ITEM pli = new PLAYLIST_ITEM();

                                pli.Name = fli.Name;
                                pli.RandomName = fli.RandomName;
                                pli.seconds = 10;
                                pli.count = 0;

                                m_Playlist.Add(pli);
                            }
                        }
                    }
                    else
                    {
                        foreach (FILE_ITEM fli in m_Filelist)
                        {
                            if (fli.Name == listView_Database.SelectedItems[i].Text)
                            {
                                PLAYLIST_ITEM pli = new PLAYLIST_ITEM();

                                pli.Name = fli.Name;
                                pli.RandomName = fli.RandomName;
                                pli.seconds = 0;
                                pli.count = 1;

                                m_Playlist.Add(pli);
                            }
                        }
                    }
                    listView_Playlist.Items.Add(listView_Database.SelectedItems[i].Text);
                }
            }
            catch (Exception ex)
            {
                WriteLog.Write_Log("  !!! Exception in " + MethodBase.GetCurrentMethod().Name + ", " + ex.Message);
            }
		}

		/// <summary>
		/// Swaps the selected row with the one above, both the row texts and the list entries, so
		/// names and entries move together; the first row stays where it is. Only the text moves,
		/// so the row at index - 1 now carries the moved name and is selected.
		/// </summary>
		private void pictureBox_PlaylistUp_Click(object sender, EventArgs e)
		{
            try
            {
                if (listView_Playlist.SelectedItems.Count > 0)
                {
                    int index = listView_Playlist.SelectedItems[0].Index;
                    if (index != 0)
                    {
                        string fname = listView_Playlist.Items[index].Text;
                        listView_Playlist.Items[index].Text = listView_Playlist.Items[index - 1].Text;
                        listView_Playlist.Items[index - 1].Text = fname;
                        listView_Playlist.Items[index - 1].Selected = true;

                        PLAYLIST_ITEM pli = m_Playlist[index];
                        m_Playlist[index] = m_Playlist[index - 1];
                        m_Playlist[index - 1] = pli;
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog.Write_Log("  !!! Exception in " + MethodBase.GetCurrentMethod().Name + ", " + ex.Message);
            }
		}

		/// <summary>
		/// Mirror of the up handler; the last row stays where it is.
		/// </summary>
		private void pictureBox_PlaylistDown_Click(object sender, EventArgs e)
		{
            try
            {
                if (listView_Playlist.SelectedItems.Count > 0)
                {
                    int index = listView_Playlist.SelectedItems[0].Index;
                    if (index != listView_Playlist.Items.Count - 1)
                    {
                        string fname = listView_Playlist.Items[index].Text;
                        listView_Playlist.Items[index].Text = listView_Playlist.Items[index + 1].Text;
                        listView_Playlist.Items[index + 1].Text = fname;
                        listView_Playlist.Items[index + 1].Selected = true;

                        PLAYLIST_ITEM pli = m_Playlist[index];
                        m_Playlist[index] = m_Playlist[index + 1];
                        m_Playlist[index + 1] = pli;
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog.Write_Log("  !!! Exception in " + MethodBase.GetCurrentMethod().Name + ", " + ex.Message);
            }
		}

		/// <summary>
		/// Stops the playlist preview, then removes the selected entry and row. The list entry goes
		/// first because RemoveAt needs SelectedItems[0].Index, and after the row is removed that
		/// item is no longer in the selection.
		/// </summary>
		private void pictureBox_PlaylistDelete_Click(object sender, EventArgs e)
		{
            try
            {
                axWindowsMediaPlayer_Playlist.Ctlcontrols.stop();
                axWindowsMediaPlayer_Playlist.URL = "";
                pictureBox_Playlist.Image = null;
                pictureBox_Playlist.Refresh();

                if (listView_Playlist.SelectedItems.Count > 0)
                {
                    m_Playlist.RemoveAt(listView_Playlist.SelectedItems[0].Index);
                    listView_Playlist.Items.Remove(listView_Playlist.SelectedItems[0]);
                }
            }
            catch (Exception ex)
            {
                WriteLog.Write_Log("  !!! Exception in " + MethodBase.GetCurrentMethod().Name + ", " + ex.Message);
            }
		}

		/// <summary>
		/// Stops both previews, then gives the window the in-memory playlist, including edits not
		/// yet saved, and the mute flag before starting it.
		/// </summary>
		private void pictureBox_Play_Click(object sender, EventArgs e)
		{
            try
            {
                if (m_wndAdvWindow != null)
                {
                    axWindowsMediaPlayer_Database.Ctlcontrols.stop();
                    axWindowsMediaPlayer_Playlist.Ctlcontrols.stop();

                    m_wndAdvWindow.SetPlayList(m_Playlist);
                    m_wndAdvWindow.SetMute(m_bMute);
                    m_wndAdvWindow.Start();
                }
            }
            catch (Exception ex)
            {
                WriteLog.Write_Log("  !!! Exception in " + MethodBase.GetCurrentMethod().Name + ", " + ex.Message);
            }
		}

		/// <summary>
		/// Does nothing until SetAdvWindow has been called.
		/// </summary>
		private void pictureBox_Stop_Click(object sender, EventArgs e)
		{
            try
            {
                if (m_wndAdvWindow != null)
                {
                    m_wndAdvWindow.Stop();
                }
            }
            catch (Exception ex)
            {
                WriteLog.Write_Log("  !!! Exception in " + MethodBase.GetCurrentMethod().Name + ", " + ex.Message);
            }
        }

        /// <summary>
        /// Flips the flag, redraws the icon and pushes the new state to the window; the setting
        /// itself is stored only on close or save.
        /// </summary>
        private void pictureBox_Mute_Click(object sender, EventArgs e)
        {
            try
            {
                m_bMute = !m_bMute;
                UpdateForMute();

                if (m_wndAdvWindow != null)
                {
                    m_wndAdvWindow.SetMute(m_bMute);
                }
            }
            catch (Exception ex)
            {
                WriteLog.Write_Log("  !!! Exception in " + MethodBase.GetCurrentMethod().Name + ", " + ex.Message);
            }
        }

        /// <summary>
        /// Parses the text box and writes the number into the selected playlist entry. A new struct
        /// is built and assigned back because the list indexer returns a copy whose fields can't be
        /// set in place. Empty or non-numeric text, a value beyond int range, or no selected row
        /// throws and is only logged, leaving the entry unchanged.
        /// </summary>
        private void UpdatePlaylistValue()
        {
            try
            {
                int value = int.Parse(textBox_PlayPeriod.Text);

                PLAYLIST_ITEM pli = new PLAYLIST_ITEM();
                pli.Name = m_Playlist[listView_Playlist.SelectedItems[0].Index].Name;
                pli.RandomName = m_Playlist[listView_Playlist.SelectedItems[0].Index].RandomName;
                // Both fields get the value so the save, which writes count when nonzero, writes
                // this number whatever the file type; zero makes both zero and 0 is saved.
                pli.seconds = pli.count = value;
                m_Playlist[listView_Playlist.SelectedItems[0].Index] = pli;
            }
            catch (Exception e)
            {
                WriteLog.Write_Log("  !!! Exception in " + MethodBase.GetCurrentMethod().Name + ", " + e.Message);
            }
	    }

        /// <summary>
        /// Raises the value by one up to MAX_PERIOD: 99 becomes 100, 100 stays 100. Setting Text
        /// already raises TextChanged, which stores the value; the explicit call stores it again.
        /// </summary>
        private void pictureBox_PlaylistPeriodUp_Click(object sender, EventArgs e)
		{
            try
            {
                if (textBox_PlayPeriod.Text != "")
                {
                    int period = int.Parse(textBox_PlayPeriod.Text);
                    if (period < MAX_PERIOD)
                    {
                        period++;
                        textBox_PlayPeriod.Text = period.ToString();
                        UpdatePlaylistValue();
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog.Write_Log("  !!! Exception in " + MethodBase.GetCurrentMethod().Name + ", " + ex.Message);
            }
		}

		/// <summary>
		/// Lowers the value by one down to MIN_PERIOD: 2 becomes 1, 1 stays 1. An empty box is
		/// skipped; non-numeric text throws in int.Parse and is logged.
		/// </summary>
		private void pictureBox_PlaylistPeriodDown_Click(object sender, EventArgs e)
		{
            try
            {
                if (textBox_PlayPeriod.Text != "")
                {
                    int period = int.Parse(textBox_PlayPeriod.Text);
                    if (period > MIN_PERIOD)
                    {
                        period--;
                        textBox_PlayPeriod.Text = period.ToString();
                        UpdatePlaylistValue();
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog.Write_Log("  !!! Exception in " + MethodBase.GetCurrentMethod().Name + ", " + ex.Message);
            }
		}

	    /// <summary>
	    /// Blocks every key that is neither a digit nor a control key such as Backspace. For an
	    /// allowed key UpdatePlaylistValue runs before the character reaches Text, so it stores the
	    /// old value; the TextChanged that follows stores the new one.
	    /// </summary>
	    private void textBox_PlayPeriod_KeyPress(object sender, KeyPressEventArgs e)
	    {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);

            if (!e.Handled)
            {
                UpdatePlaylistValue();
            }
	    }

	    /// <summary>
	    /// Stores every change of the text, including ones made by code, into the selected entry.
	    /// </summary>
	    private void textBox_PlayPeriod_TextChanged(object sender, EventArgs e)
	    {
            UpdatePlaylistValue();
	    }

	    /// <summary>
	    /// Overwrites playlist.db from m_Playlist in list order, then saves the window settings.
	    /// Both the Save button and its label are wired to this handler.
	    /// </summary>
	    private void pictureBox_PlaylistSave_Click(object sender, EventArgs e)
        {
            try
            {
                var wrtr = new StreamWriter(GetPlaylistFilename(), false);
                wrtr.NewLine = "\r\n";
                foreach (PLAYLIST_ITEM pli in m_Playlist) {
                    if (pli.count != 0)
                        wrtr.WriteLine(pli.Name + "=" + pli.RandomName + "," + pli.count);
                    else
                        wrtr.WriteLine(pli.Name + "=" + pli.RandomName + "," + pli.seconds);
                }
                wrtr.Close();

                SaveSetting();
            }
            catch (Exception ex)
            {
                WriteLog.Write_Log("  !!! Exception in " + MethodBase.GetCurrentMethod().Name + ", " + ex.Message);
            }
		}

		/// <summary>
		/// Close raises FormClosing, which saves settings, before Dispose releases the form.
		/// </summary>
		private void pictureBox_Close_Click(object sender, EventArgs e)
		{
			Close();
			Dispose ();
		}

		/// <summary>
		/// Gives back the normal image of the button; a sender missing from DICT_PIC_NORMAL throws
		/// KeyNotFoundException and is logged.
		/// </summary>
		private void pictureBox_Buttons_MouseLeave (object sender, EventArgs e)
		{
			try {
				PictureBox pb = (PictureBox)sender;

				if (pb == pictureBox_PlaylistSave) {
					// The Save label sits over the middle of the button, so moving onto it raises
					// the button's MouseLeave; while the pointer is still inside the button the
					// hover look is kept.
					if (pictureBox_PlaylistSave.ClientRectangle.Contains (pictureBox_PlaylistSave.PointToClient (Control.MousePosition))) {
						return;
					}

					label_PlaylistSave.ForeColor = Color.Black;
					label_PlaylistSave.BackColor = MAIN_BACKCOLOR;
				}

				pb.Image = DICT_PIC_NORMAL [pb];
			} catch (Exception ex) {
				WriteLog.Write_Log ("  !!! Exception in " + MethodBase.GetCurrentMethod ().Name + ", " + ex.Message);
			}
		}

		/// <summary>
		/// Shows the hover image; for the Save button the label also turns white on the save color.
		/// </summary>
		private void pictureBox_Buttons_MouseHover (object sender, EventArgs e)
		{
			try {
				PictureBox pb = (PictureBox)sender;

				if (pb == pictureBox_PlaylistSave) {
					label_PlaylistSave.ForeColor = Color.White;
					label_PlaylistSave.BackColor = SAVE_BUTTON_BACKCOLOR;
				}

				pb.Image = DICT_PIC_HOVER[pb];
			} catch (Exception ex) {
				WriteLog.Write_Log ("  !!! Exception in " + MethodBase.GetCurrentMethod ().Name + ", " + ex.Message);
			}
		}

		/// <summary>
		/// Gives the Save button and label the hover look while the pointer is over the label.
		/// </summary>
		private void label_PlaylistSave_MouseHover(object sender, EventArgs e)
		{
			try {
				label_PlaylistSave.ForeColor = Color.White;
				label_PlaylistSave.BackColor = SAVE_BUTTON_BACKCOLOR;
				pictureBox_PlaylistSave.Image = DICT_PIC_HOVER [pictureBox_PlaylistSave];
			} catch (Exception ex) {
				WriteLog.Write_Log ("  !!! Exception in " + MethodBase.GetCurrentMethod ().Name + ", " + ex.Message);
			}
		}

		/// <summary>
		/// Gives back the normal look when the pointer leaves the label.
		/// </summary>
		private void label_PlaylistSave_MouseLeave(object sender, EventArgs e)
		{
			try {
				label_PlaylistSave.ForeColor = Color.Black;
				label_PlaylistSave.BackColor = MAIN_BACKCOLOR;
				pictureBox_PlaylistSave.Image = DICT_PIC_NORMAL [pictureBox_PlaylistSave];
			} catch (Exception ex) {
				WriteLog.Write_Log ("  !!! Exception in " + MethodBase.GetCurrentMethod ().Name + ", " + ex.Message);
			}
		}
		
		/// <summary>
		/// Drag state for the title bar: set on mouse down, cleared on mouse up.
		/// </summary>
		private volatile bool m_bStartMoving = false;
		/// <summary>
		/// Negative offset from the pointer to the form's corner, used while dragging.
		/// </summary>
		private Point m_ptStartMove;
		
		/// <summary>
		/// Stores minus the click point inside the title, less the frame border size: clicking at
		/// (100, 10) with a 4 by 4 border gives (-104, -14).
		/// </summary>
		private void pictureBox_Title_MouseDown(object sender, MouseEventArgs e)
		{
			m_bStartMoving = true;
			m_ptStartMove = new Point (-e.X - SystemInformation.FrameBorderSize.Width,
			                           -e.Y - SystemInformation.FrameBorderSize.Height);
		}

		/// <summary>
		/// Moves the form so it keeps the stored offset from the pointer, and only while the left
		/// button is held: with (-104, -14) and the pointer at screen (500, 300) the form goes to
		/// (396, 286).
		/// </summary>
		private void pictureBox_Title_MouseMove(object sender, MouseEventArgs e)
		{
			if (m_bStartMoving && e.Button == MouseButtons.Left) {
				Point p =Control.MousePosition;
				p.Offset (m_ptStartMove.X, m_ptStartMove.Y);
				this.Location = p;
			}
		}

		private void pictureBox_Title_MouseUp(object sender, MouseEventArgs e)
		{
			m_bStartMoving = false;
		}

		/// <summary>
		/// Designer-created controls; components owns the tool tip, so Dispose releases it with the
		/// form.
		/// </summary>
		private IContainer components;
		private OpenFileDialog openFileDialog1;
		private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer_Database;
		private ListView listView_Database;
		private ListView listView_Playlist;
		private PictureBox pictureBox_Database;
		private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer_Playlist;
		private PictureBox pictureBox_Close;
		private ToolTip toolTip1;
		private PictureBox pictureBox_Playlist;
		private PictureBox pictureBox_Background;
		private PictureBox pictureBox_Title;
		private PictureBox pictureBox_AddTo;
		private Label label_Caption;
		private PictureBox pictureBox_Icon;
		private PictureBox pictureBox_DatabaseUpload;
		private PictureBox pictureBox_DatabaseDelete;
		private PictureBox pictureBox_PlaylistUp;
		private PictureBox pictureBox_PlaylistDown;
		private PictureBox pictureBox_PlaylistDelete;
		private PictureBox pictureBox_Play;
		private PictureBox pictureBox_Stop;
		private PictureBox pictureBox_Mute;
		private Label label_PeriodOrCount;
		private Label label_SecondsOrTimes;
		private TextBox textBox_PlayPeriod;
		private PictureBox pictureBox_PlaylistPeriodUp;
		private PictureBox pictureBox_PlaylistPeriodDown;
		private PictureBox pictureBox_PlaylistSave;
		private PictureBox pictureBox_DatabasePlayer_Backward;
		private PictureBox pictureBox_DatabasePlayer_Forward;
		private PictureBox pictureBox_DatabasePlayer_Play;
		private PictureBox pictureBox_DatabasePlayer_Stop;
		private PictureBox pictureBox_DatabasePlayer_Prev;
		private PictureBox pictureBox_DatabasePlayer_Next;
		private PictureBox pictureBox_DatabasePlayer_Mute;
		private PictureBox pictureBox_DatabasePlayer_PlayStatusBar;
		private PictureBox pictureBox_DatabasePlayer_PlayStatusBar_Going;
		private PictureBox pictureBox_DatabasePlayer_PlayStatusBar_Cursor;
		private PictureBox pictureBox_DatabasePlayer_VolumeBar;
		private PictureBox pictureBox_DatabasePlayer_VolumeBar_Going;
		private PictureBox pictureBox_DatabasePlayer_VolumeBar_Cursor;
		private Label label_PlaylistSave;
		private PictureBox pictureBox_PlaylistPlayer_VolumeBar_Cursor;
		private PictureBox pictureBox_PlaylistPlayer_VolumeBar;
		private PictureBox pictureBox_PlaylistPlayer_PlayStatusBar_Cursor;
		private PictureBox pictureBox_PlaylistPlayer_PlayStatusBar;
		private PictureBox pictureBox_PlaylistPlayer_Mute;
		private PictureBox pictureBox_PlaylistPlayer_Next;
		private PictureBox pictureBox_PlaylistPlayer_Prev;
		private PictureBox pictureBox_PlaylistPlayer_Stop;
		private PictureBox pictureBox_PlaylistPlayer_Play;
		private PictureBox pictureBox_PlaylistPlayer_Forward;
		private PictureBox pictureBox_PlaylistPlayer_Backward;
		private PictureBox pictureBox_PlaylistPlayer_PlayStatusBar_Going;
		private PictureBox pictureBox_PlaylistPlayer_VolumeBar_Going;
		private CheckBox checkBox_AutoToPlay;
		private Label label_Library;
		private Label label_Playlist;

		/// <summary>
		/// Releases the component container when disposing, then lets the base form release itself
		/// and its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and places every control and wires the handlers. The library view allows several
		/// selected rows while the playlist view allows one; both picture boxes start hidden at the
		/// same spot as their players; the Save label shares the Save button's click handler; the
		/// form has no border or taskbar button, and the title picture box handles dragging.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(AdvSetting));
			this.openFileDialog1 = new OpenFileDialog();
			this.listView_Database = new ListView();
			this.listView_Playlist = new ListView();
			this.toolTip1 = new ToolTip(this.components);
			this.label_Caption = new Label();
			this.label_PeriodOrCount = new Label();
			this.label_SecondsOrTimes = new Label();
			this.textBox_PlayPeriod = new TextBox();
			this.label_PlaylistSave = new Label();
			this.pictureBox_DatabasePlayer_VolumeBar_Cursor = new PictureBox();
			this.pictureBox_DatabasePlayer_VolumeBar_Going = new PictureBox();
			this.pictureBox_DatabasePlayer_VolumeBar = new PictureBox();
			this.pictureBox_DatabasePlayer_PlayStatusBar_Cursor = new PictureBox();
			this.pictureBox_DatabasePlayer_PlayStatusBar_Going = new PictureBox();
			this.pictureBox_DatabasePlayer_PlayStatusBar = new PictureBox();
			this.pictureBox_DatabasePlayer_Mute = new PictureBox();
			this.pictureBox_DatabasePlayer_Next = new PictureBox();
			this.pictureBox_DatabasePlayer_Prev = new PictureBox();
			this.pictureBox_DatabasePlayer_Stop = new PictureBox();
			this.pictureBox_DatabasePlayer_Play = new PictureBox();
			this.pictureBox_DatabasePlayer_Forward = new PictureBox();
			this.pictureBox_DatabasePlayer_Backward = new PictureBox();
			this.pictureBox_PlaylistSave = new PictureBox();
			this.pictureBox_PlaylistPeriodDown = new PictureBox();
			this.pictureBox_PlaylistPeriodUp = new PictureBox();
			this.pictureBox_Mute = new PictureBox();
			this.pictureBox_Stop = new PictureBox();
			this.pictureBox_Play = new PictureBox();
			this.pictureBox_PlaylistDelete = new PictureBox();
			this.pictureBox_PlaylistDown = new PictureBox();
			this.pictureBox_PlaylistUp = new PictureBox();
			this.pictureBox_DatabaseDelete = new PictureBox();
			this.pictureBox_DatabaseUpload = new PictureBox();
			this.pictureBox_Icon = new PictureBox();
			this.pictureBox_AddTo = new PictureBox();
			this.pictureBox_Database = new PictureBox();
			this.pictureBox_Playlist = new PictureBox();
			this.pictureBox_Close = new PictureBox();
			this.pictureBox_Title = new PictureBox();
			this.pictureBox_Background = new PictureBox();
			this.axWindowsMediaPlayer_Database = new AxWMPLib.AxWindowsMediaPlayer();
			this.axWindowsMediaPlayer_Playlist = new AxWMPLib.AxWindowsMediaPlayer();
			this.pictureBox_PlaylistPlayer_VolumeBar_Cursor = new PictureBox();
			this.pictureBox_PlaylistPlayer_VolumeBar = new PictureBox();
			this.pictureBox_PlaylistPlayer_PlayStatusBar_Cursor = new PictureBox();
			this.pictureBox_PlaylistPlayer_PlayStatusBar = new PictureBox();
			this.pictureBox_PlaylistPlayer_Mute = new PictureBox();
			this.pictureBox_PlaylistPlayer_Next = new PictureBox();
			this.pictureBox_PlaylistPlayer_Prev = new PictureBox();
			this.pictureBox_PlaylistPlayer_Stop = new PictureBox();
			this.pictureBox_PlaylistPlayer_Play = new PictureBox();
			this.pictureBox_PlaylistPlayer_Forward = new PictureBox();
			this.pictureBox_PlaylistPlayer_Backward = new PictureBox();
			this.pictureBox_PlaylistPlayer_PlayStatusBar_Going = new PictureBox();
			this.pictureBox_PlaylistPlayer_VolumeBar_Going = new PictureBox();
			this.checkBox_AutoToPlay = new CheckBox();
			this.label_Library = new Label();
			this.label_Playlist = new Label();
			((ISupportInitialize)(this.pictureBox_DatabasePlayer_VolumeBar_Cursor)).BeginInit();
			((ISupportInitialize)(this.pictureBox_DatabasePlayer_VolumeBar_Going)).BeginInit();
			((ISupportInitialize)(this.pictureBox_DatabasePlayer_VolumeBar)).BeginInit();
			((ISupportInitialize)(this.pictureBox_DatabasePlayer_PlayStatusBar_Cursor)).BeginInit();
			((ISupportInitialize)(this.pictureBox_DatabasePlayer_PlayStatusBar_Going)).BeginInit();
			((ISupportInitialize)(this.pictureBox_DatabasePlayer_PlayStatusBar)).BeginInit();
			((ISupportInitialize)(this.pictureBox_DatabasePlayer_Mute)).BeginInit();
			((ISupportInitialize)(this.pictureBox_DatabasePlayer_Next)).BeginInit();
			((ISupportInitialize)(this.pictureBox_DatabasePlayer_Prev)).BeginInit();
			((ISupportInitialize)(this.pictureBox_DatabasePlayer_Stop)).BeginInit();
			((ISupportInitialize)(this.pictureBox_DatabasePlayer_Play)).BeginInit();
			((ISupportInitialize)(this.pictureBox_DatabasePlayer_Forward)).BeginInit();
			((ISupportInitialize)(this.pictureBox_DatabasePlayer_Backward)).BeginInit();
			((ISupportInitialize)(this.pictureBox_PlaylistSave)).BeginInit();
			((ISupportInitialize)(this.pictureBox_PlaylistPeriodDown)).BeginInit();
			((ISupportInitialize)(this.pictureBox_PlaylistPeriodUp)).BeginInit();
			((ISupportInitialize)(this.pictureBox_Mute)).BeginInit();
			((ISupportInitialize)(this.pictureBox_Stop)).BeginInit();
			((ISupportInitialize)(this.pictureBox_Play)).BeginInit();
			((ISupportInitialize)(this.pictureBox_PlaylistDelete)).BeginInit();
			((ISupportInitialize)(this.pictureBox_PlaylistDown)).BeginInit();
			((ISupportInitialize)(this.pictureBox_PlaylistUp)).BeginInit();
			((ISupportInitialize)(this.pictureBox_DatabaseDelete)).BeginInit();
			((ISupportInitialize)(this.pictureBox_DatabaseUpload)).BeginInit();
			((ISupportInitialize)(this.pictureBox_Icon)).BeginInit();
			((ISupportInitialize)(this.pictureBox_AddTo)).BeginInit();
			((ISupportInitialize)(this.pictureBox_Database)).BeginInit();
			((ISupportInitialize)(this.pictureBox_Playlist)).BeginInit();
			((ISupportInitialize)(this.pictureBox_Close)).BeginInit();
			((ISupportInitialize)(this.pictureBox_Title)).BeginInit();
			((ISupportInitialize)(this.pictureBox_Background)).BeginInit();
			((ISupportInitialize)(this.axWindowsMediaPlayer_Database)).BeginInit();
			((ISupportInitialize)(this.axWindowsMediaPlayer_Playlist)).BeginInit();
			((ISupportInitialize)(this.pictureBox_PlaylistPlayer_VolumeBar_Cursor)).BeginInit();
			((ISupportInitialize)(this.pictureBox_PlaylistPlayer_VolumeBar)).BeginInit();
			((ISupportInitialize)(this.pictureBox_PlaylistPlayer_PlayStatusBar_Cursor)).BeginInit();
			((ISupportInitialize)(this.pictureBox_PlaylistPlayer_PlayStatusBar)).BeginInit();
			((ISupportInitialize)(this.pictureBox_PlaylistPlayer_Mute)).BeginInit();
			((ISupportInitialize)(this.pictureBox_PlaylistPlayer_Next)).BeginInit();
			((ISupportInitialize)(this.pictureBox_PlaylistPlayer_Prev)).BeginInit();
			((ISupportInitialize)(this.pictureBox_PlaylistPlayer_Stop)).BeginInit();
			((ISupportInitialize)(this.pictureBox_PlaylistPlayer_Play)).BeginInit();
			((ISupportInitialize)(this.pictureBox_PlaylistPlayer_Forward)).BeginInit();
			((ISupportInitialize)(this.pictureBox_PlaylistPlayer_Backward)).BeginInit();
			((ISupportInitialize)(this.pictureBox_PlaylistPlayer_PlayStatusBar_Going)).BeginInit();
			((ISupportInitialize)(this.pictureBox_PlaylistPlayer_VolumeBar_Going)).BeginInit();
			this.SuspendLayout();
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Multiselect = true;
			this.openFileDialog1.Title = "Select Library Files";
			// 
			// listView_Database
			// 
			this.listView_Database.HideSelection = false;
			this.listView_Database.Location = new Point(43, 94);
			this.listView_Database.Name = "listView_Database";
			this.listView_Database.Size = new Size(233, 123);
			this.listView_Database.TabIndex = 4;
			this.listView_Database.UseCompatibleStateImageBehavior = false;
			this.listView_Database.View = View.List;
			this.listView_Database.Click += new EventHandler(this.listView_Database_Click);
			// 
			// listView_Playlist
			// 
			this.listView_Playlist.HideSelection = false;
			this.listView_Playlist.Location = new Point(356, 94);
			this.listView_Playlist.MultiSelect = false;
			this.listView_Playlist.Name = "listView_Playlist";
			this.listView_Playlist.Size = new Size(231, 123);
			this.listView_Playlist.TabIndex = 5;
			this.listView_Playlist.UseCompatibleStateImageBehavior = false;
			this.listView_Playlist.View = View.List;
			this.listView_Playlist.Click += new EventHandler(this.listView_Playlist_Click);
			// 
			// label_Caption
			// 
			this.label_Caption.AutoSize = true;
			this.label_Caption.Font = new Font("Arial Narrow", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label_Caption.Location = new Point(51, 5);
			this.label_Caption.Name = "label_Caption";
			this.label_Caption.Size = new Size(110, 16);
			this.label_Caption.TabIndex = 18;
			this.label_Caption.Text = "Media Player Settings";
			// 
			// label_PeriodOrCount
			// 
			this.label_PeriodOrCount.AutoSize = true;
			this.label_PeriodOrCount.Font = new Font("Arial Narrow", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label_PeriodOrCount.Location = new Point(355, 400);
			this.label_PeriodOrCount.Name = "label_PeriodOrCount";
			this.label_PeriodOrCount.Size = new Size(56, 16);
			this.label_PeriodOrCount.TabIndex = 28;
			this.label_PeriodOrCount.Text = "Play period";
			this.label_PeriodOrCount.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// label_SecondsOrTimes
			// 
			this.label_SecondsOrTimes.AutoSize = true;
			this.label_SecondsOrTimes.Font = new Font("Arial Narrow", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label_SecondsOrTimes.Location = new Point(464, 400);
			this.label_SecondsOrTimes.Name = "label_SecondsOrTimes";
			this.label_SecondsOrTimes.Size = new Size(43, 16);
			this.label_SecondsOrTimes.TabIndex = 29;
			this.label_SecondsOrTimes.Tag = "seconds";
			this.label_SecondsOrTimes.Text = "seconds";
			this.label_SecondsOrTimes.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// textBox_PlayPeriod
			// 
			this.textBox_PlayPeriod.Location = new Point(419, 396);
			this.textBox_PlayPeriod.Name = "textBox_PlayPeriod";
			this.textBox_PlayPeriod.Size = new Size(28, 21);
			this.textBox_PlayPeriod.TabIndex = 30;
			this.textBox_PlayPeriod.TextChanged += new EventHandler(this.textBox_PlayPeriod_TextChanged);
			this.textBox_PlayPeriod.KeyPress += new KeyPressEventHandler(this.textBox_PlayPeriod_KeyPress);
			// 
			// label_PlaylistSave
			// 
			this.label_PlaylistSave.AutoSize = true;
			this.label_PlaylistSave.BackColor = SystemColors.Control;
			this.label_PlaylistSave.Font = new Font("Arial Narrow", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label_PlaylistSave.Location = new Point(537, 401);
			this.label_PlaylistSave.Name = "label_PlaylistSave";
			this.label_PlaylistSave.Size = new Size(31, 16);
			this.label_PlaylistSave.TabIndex = 48;
			this.label_PlaylistSave.Text = "Save";
			this.label_PlaylistSave.TextAlign = ContentAlignment.MiddleCenter;
			this.label_PlaylistSave.Click += new EventHandler(this.pictureBox_PlaylistSave_Click);
			this.label_PlaylistSave.MouseLeave += new EventHandler(this.label_PlaylistSave_MouseLeave);
			this.label_PlaylistSave.MouseHover += new EventHandler(this.label_PlaylistSave_MouseHover);
			// 
			// pictureBox_DatabasePlayer_VolumeBar_Cursor
			// 
			this.pictureBox_DatabasePlayer_VolumeBar_Cursor.Enabled = false;
			this.pictureBox_DatabasePlayer_VolumeBar_Cursor.Image = Properties.Resources.AdvSetting_Volume_Cursor;
			this.pictureBox_DatabasePlayer_VolumeBar_Cursor.Location = new Point(218, 380);
			this.pictureBox_DatabasePlayer_VolumeBar_Cursor.Name = "pictureBox_DatabasePlayer_VolumeBar_Cursor";
			this.pictureBox_DatabasePlayer_VolumeBar_Cursor.Size = new Size(5, 5);
			this.pictureBox_DatabasePlayer_VolumeBar_Cursor.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_DatabasePlayer_VolumeBar_Cursor.TabIndex = 47;
			this.pictureBox_DatabasePlayer_VolumeBar_Cursor.TabStop = false;
			// 
			// pictureBox_DatabasePlayer_VolumeBar_Going
			// 
			this.pictureBox_DatabasePlayer_VolumeBar_Going.Image = Properties.Resources.AdvSetting_Volume_Color;
			this.pictureBox_DatabasePlayer_VolumeBar_Going.Location = new Point(219, 378);
			this.pictureBox_DatabasePlayer_VolumeBar_Going.Name = "pictureBox_DatabasePlayer_VolumeBar_Going";
			this.pictureBox_DatabasePlayer_VolumeBar_Going.Size = new Size(2, 10);
			this.pictureBox_DatabasePlayer_VolumeBar_Going.SizeMode = PictureBoxSizeMode.CenterImage;
			this.pictureBox_DatabasePlayer_VolumeBar_Going.TabIndex = 46;
			this.pictureBox_DatabasePlayer_VolumeBar_Going.TabStop = false;
			// 
			// pictureBox_DatabasePlayer_VolumeBar
			// 
			this.pictureBox_DatabasePlayer_VolumeBar.Image = Properties.Resources.AdvSetting_Volume;
			this.pictureBox_DatabasePlayer_VolumeBar.Location = new Point(219, 378);
			this.pictureBox_DatabasePlayer_VolumeBar.Name = "pictureBox_DatabasePlayer_VolumeBar";
			this.pictureBox_DatabasePlayer_VolumeBar.Size = new Size(36, 10);
			this.pictureBox_DatabasePlayer_VolumeBar.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox_DatabasePlayer_VolumeBar.TabIndex = 45;
			this.pictureBox_DatabasePlayer_VolumeBar.TabStop = false;
			// 
			// pictureBox_DatabasePlayer_PlayStatusBar_Cursor
			// 
			this.pictureBox_DatabasePlayer_PlayStatusBar_Cursor.Enabled = false;
			this.pictureBox_DatabasePlayer_PlayStatusBar_Cursor.Image = Properties.Resources.AdvSetting_PlayStatus_Cursor;
			this.pictureBox_DatabasePlayer_PlayStatusBar_Cursor.Location = new Point(63, 352);
			this.pictureBox_DatabasePlayer_PlayStatusBar_Cursor.Name = "pictureBox_DatabasePlayer_PlayStatusBar_Cursor";
			this.pictureBox_DatabasePlayer_PlayStatusBar_Cursor.Size = new Size(13, 13);
			this.pictureBox_DatabasePlayer_PlayStatusBar_Cursor.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_DatabasePlayer_PlayStatusBar_Cursor.TabIndex = 44;
			this.pictureBox_DatabasePlayer_PlayStatusBar_Cursor.TabStop = false;
			// 
			// pictureBox_DatabasePlayer_PlayStatusBar_Going
			// 
			this.pictureBox_DatabasePlayer_PlayStatusBar_Going.Image = Properties.Resources.AdvSetting_PlayStatus_Color;
			this.pictureBox_DatabasePlayer_PlayStatusBar_Going.Location = new Point(63, 356);
			this.pictureBox_DatabasePlayer_PlayStatusBar_Going.Name = "pictureBox_DatabasePlayer_PlayStatusBar_Going";
			this.pictureBox_DatabasePlayer_PlayStatusBar_Going.Size = new Size(2, 19);
			this.pictureBox_DatabasePlayer_PlayStatusBar_Going.SizeMode = PictureBoxSizeMode.CenterImage;
			this.pictureBox_DatabasePlayer_PlayStatusBar_Going.TabIndex = 43;
			this.pictureBox_DatabasePlayer_PlayStatusBar_Going.TabStop = false;
			// 
			// pictureBox_DatabasePlayer_PlayStatusBar
			// 
			this.pictureBox_DatabasePlayer_PlayStatusBar.Image = Properties.Resources.AdvSetting_PlayStatus;
			this.pictureBox_DatabasePlayer_PlayStatusBar.Location = new Point(63, 356);
			this.pictureBox_DatabasePlayer_PlayStatusBar.Name = "pictureBox_DatabasePlayer_PlayStatusBar";
			this.pictureBox_DatabasePlayer_PlayStatusBar.Size = new Size(194, 19);
			this.pictureBox_DatabasePlayer_PlayStatusBar.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox_DatabasePlayer_PlayStatusBar.TabIndex = 42;
			this.pictureBox_DatabasePlayer_PlayStatusBar.TabStop = false;
			// 
			// pictureBox_DatabasePlayer_Mute
			// 
			this.pictureBox_DatabasePlayer_Mute.Image = Properties.Resources.AdvSetting_MuteSmall;
			this.pictureBox_DatabasePlayer_Mute.Location = new Point(197, 376);
			this.pictureBox_DatabasePlayer_Mute.Name = "pictureBox_DatabasePlayer_Mute";
			this.pictureBox_DatabasePlayer_Mute.Size = new Size(15, 13);
			this.pictureBox_DatabasePlayer_Mute.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_DatabasePlayer_Mute.TabIndex = 40;
			this.pictureBox_DatabasePlayer_Mute.TabStop = false;
			// 
			// pictureBox_DatabasePlayer_Next
			// 
			this.pictureBox_DatabasePlayer_Next.Image = Properties.Resources.AdvSetting_Next;
			this.pictureBox_DatabasePlayer_Next.Location = new Point(105, 377);
			this.pictureBox_DatabasePlayer_Next.Name = "pictureBox_DatabasePlayer_Next";
			this.pictureBox_DatabasePlayer_Next.Size = new Size(12, 11);
			this.pictureBox_DatabasePlayer_Next.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_DatabasePlayer_Next.TabIndex = 39;
			this.pictureBox_DatabasePlayer_Next.TabStop = false;
			// 
			// pictureBox_DatabasePlayer_Prev
			// 
			this.pictureBox_DatabasePlayer_Prev.Image = Properties.Resources.AdvSetting_Prev;
			this.pictureBox_DatabasePlayer_Prev.Location = new Point(87, 377);
			this.pictureBox_DatabasePlayer_Prev.Name = "pictureBox_DatabasePlayer_Prev";
			this.pictureBox_DatabasePlayer_Prev.Size = new Size(12, 11);
			this.pictureBox_DatabasePlayer_Prev.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_DatabasePlayer_Prev.TabIndex = 38;
			this.pictureBox_DatabasePlayer_Prev.TabStop = false;
			// 
			// pictureBox_DatabasePlayer_Stop
			// 
			this.pictureBox_DatabasePlayer_Stop.Image = Properties.Resources.AdvSetting_StopSmall;
			this.pictureBox_DatabasePlayer_Stop.Location = new Point(69, 377);
			this.pictureBox_DatabasePlayer_Stop.Name = "pictureBox_DatabasePlayer_Stop";
			this.pictureBox_DatabasePlayer_Stop.Size = new Size(12, 11);
			this.pictureBox_DatabasePlayer_Stop.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_DatabasePlayer_Stop.TabIndex = 37;
			this.pictureBox_DatabasePlayer_Stop.TabStop = false;
			// 
			// pictureBox_DatabasePlayer_Play
			// 
			this.pictureBox_DatabasePlayer_Play.Image = Properties.Resources.AdvSetting_PlaySmall;
			this.pictureBox_DatabasePlayer_Play.Location = new Point(51, 377);
			this.pictureBox_DatabasePlayer_Play.Name = "pictureBox_DatabasePlayer_Play";
			this.pictureBox_DatabasePlayer_Play.Size = new Size(12, 11);
			this.pictureBox_DatabasePlayer_Play.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_DatabasePlayer_Play.TabIndex = 36;
			this.pictureBox_DatabasePlayer_Play.TabStop = false;
			// 
			// pictureBox_DatabasePlayer_Forward
			// 
			this.pictureBox_DatabasePlayer_Forward.Image = Properties.Resources.AdvSetting_Forward;
			this.pictureBox_DatabasePlayer_Forward.Location = new Point(256, 356);
			this.pictureBox_DatabasePlayer_Forward.Name = "pictureBox_DatabasePlayer_Forward";
			this.pictureBox_DatabasePlayer_Forward.Size = new Size(20, 19);
			this.pictureBox_DatabasePlayer_Forward.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_DatabasePlayer_Forward.TabIndex = 35;
			this.pictureBox_DatabasePlayer_Forward.TabStop = false;
			// 
			// pictureBox_DatabasePlayer_Backward
			// 
			this.pictureBox_DatabasePlayer_Backward.Image = Properties.Resources.AdvSetting_Backward;
			this.pictureBox_DatabasePlayer_Backward.Location = new Point(43, 356);
			this.pictureBox_DatabasePlayer_Backward.Name = "pictureBox_DatabasePlayer_Backward";
			this.pictureBox_DatabasePlayer_Backward.Size = new Size(20, 19);
			this.pictureBox_DatabasePlayer_Backward.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_DatabasePlayer_Backward.TabIndex = 34;
			this.pictureBox_DatabasePlayer_Backward.TabStop = false;
			// 
			// pictureBox_PlaylistSave
			// 
			this.pictureBox_PlaylistSave.Image = Properties.Resources.AdvSetting_Save;
			this.pictureBox_PlaylistSave.Location = new Point(509, 396);
			this.pictureBox_PlaylistSave.Name = "pictureBox_PlaylistSave";
			this.pictureBox_PlaylistSave.Size = new Size(83, 22);
			this.pictureBox_PlaylistSave.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_PlaylistSave.TabIndex = 33;
			this.pictureBox_PlaylistSave.TabStop = false;
			this.pictureBox_PlaylistSave.Click += new EventHandler(this.pictureBox_PlaylistSave_Click);
			this.pictureBox_PlaylistSave.MouseLeave += new EventHandler(this.pictureBox_Buttons_MouseLeave);
			this.pictureBox_PlaylistSave.MouseHover += new EventHandler(this.pictureBox_Buttons_MouseHover);
			// 
			// pictureBox_PlaylistPeriodDown
			// 
			this.pictureBox_PlaylistPeriodDown.Image = Properties.Resources.AdvSetting_Down;
			this.pictureBox_PlaylistPeriodDown.Location = new Point(451, 409);
			this.pictureBox_PlaylistPeriodDown.Name = "pictureBox_PlaylistPeriodDown";
			this.pictureBox_PlaylistPeriodDown.Size = new Size(11, 8);
			this.pictureBox_PlaylistPeriodDown.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_PlaylistPeriodDown.TabIndex = 32;
			this.pictureBox_PlaylistPeriodDown.TabStop = false;
			this.pictureBox_PlaylistPeriodDown.Click += new EventHandler(this.pictureBox_PlaylistPeriodDown_Click);
			this.pictureBox_PlaylistPeriodDown.MouseLeave += new EventHandler(this.pictureBox_Buttons_MouseLeave);
			this.pictureBox_PlaylistPeriodDown.MouseHover += new EventHandler(this.pictureBox_Buttons_MouseHover);
			// 
			// pictureBox_PlaylistPeriodUp
			// 
			this.pictureBox_PlaylistPeriodUp.Image = Properties.Resources.AdvSetting_Up;
			this.pictureBox_PlaylistPeriodUp.Location = new Point(451, 397);
			this.pictureBox_PlaylistPeriodUp.Name = "pictureBox_PlaylistPeriodUp";
			this.pictureBox_PlaylistPeriodUp.Size = new Size(11, 8);
			this.pictureBox_PlaylistPeriodUp.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_PlaylistPeriodUp.TabIndex = 31;
			this.pictureBox_PlaylistPeriodUp.TabStop = false;
			this.pictureBox_PlaylistPeriodUp.Click += new EventHandler(this.pictureBox_PlaylistPeriodUp_Click);
			this.pictureBox_PlaylistPeriodUp.MouseLeave += new EventHandler(this.pictureBox_Buttons_MouseLeave);
			this.pictureBox_PlaylistPeriodUp.MouseHover += new EventHandler(this.pictureBox_Buttons_MouseHover);
			// 
			// pictureBox_Mute
			// 
			this.pictureBox_Mute.Image = Properties.Resources.AdvSetting_Mute;
			this.pictureBox_Mute.Location = new Point(546, 430);
			this.pictureBox_Mute.Name = "pictureBox_Mute";
			this.pictureBox_Mute.Size = new Size(40, 40);
			this.pictureBox_Mute.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_Mute.TabIndex = 27;
			this.pictureBox_Mute.TabStop = false;
			this.pictureBox_Mute.Click += new EventHandler(this.pictureBox_Mute_Click);
			this.pictureBox_Mute.MouseLeave += new EventHandler(this.pictureBox_Buttons_MouseLeave);
			this.pictureBox_Mute.MouseHover += new EventHandler(this.pictureBox_Buttons_MouseHover);
			// 
			// pictureBox_Stop
			// 
			this.pictureBox_Stop.Image = Properties.Resources.AdvSetting_Stop;
			this.pictureBox_Stop.Location = new Point(496, 430);
			this.pictureBox_Stop.Name = "pictureBox_Stop";
			this.pictureBox_Stop.Size = new Size(40, 40);
			this.pictureBox_Stop.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_Stop.TabIndex = 26;
			this.pictureBox_Stop.TabStop = false;
			this.pictureBox_Stop.Click += new EventHandler(this.pictureBox_Stop_Click);
			this.pictureBox_Stop.MouseLeave += new EventHandler(this.pictureBox_Buttons_MouseLeave);
			this.pictureBox_Stop.MouseHover += new EventHandler(this.pictureBox_Buttons_MouseHover);
			// 
			// pictureBox_Play
			// 
			this.pictureBox_Play.Image = Properties.Resources.AdvSetting_Play;
			this.pictureBox_Play.Location = new Point(448, 430);
			this.pictureBox_Play.Name = "pictureBox_Play";
			this.pictureBox_Play.Size = new Size(40, 40);
			this.pictureBox_Play.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_Play.TabIndex = 25;
			this.pictureBox_Play.TabStop = false;
			this.pictureBox_Play.Click += new EventHandler(this.pictureBox_Play_Click);
			this.pictureBox_Play.MouseLeave += new EventHandler(this.pictureBox_Buttons_MouseLeave);
			this.pictureBox_Play.MouseHover += new EventHandler(this.pictureBox_Buttons_MouseHover);
			// 
			// pictureBox_PlaylistDelete
			// 
			this.pictureBox_PlaylistDelete.Image = Properties.Resources.AdvSetting_Close;
			this.pictureBox_PlaylistDelete.Location = new Point(593, 124);
			this.pictureBox_PlaylistDelete.Name = "pictureBox_PlaylistDelete";
			this.pictureBox_PlaylistDelete.Size = new Size(11, 11);
			this.pictureBox_PlaylistDelete.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_PlaylistDelete.TabIndex = 24;
			this.pictureBox_PlaylistDelete.TabStop = false;
			this.pictureBox_PlaylistDelete.Click += new EventHandler(this.pictureBox_PlaylistDelete_Click);
			this.pictureBox_PlaylistDelete.MouseLeave += new EventHandler(this.pictureBox_Buttons_MouseLeave);
			this.pictureBox_PlaylistDelete.MouseHover += new EventHandler(this.pictureBox_Buttons_MouseHover);
			// 
			// pictureBox_PlaylistDown
			// 
			this.pictureBox_PlaylistDown.Image = Properties.Resources.AdvSetting_Down;
			this.pictureBox_PlaylistDown.Location = new Point(593, 109);
			this.pictureBox_PlaylistDown.Name = "pictureBox_PlaylistDown";
			this.pictureBox_PlaylistDown.Size = new Size(11, 8);
			this.pictureBox_PlaylistDown.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_PlaylistDown.TabIndex = 23;
			this.pictureBox_PlaylistDown.TabStop = false;
			this.pictureBox_PlaylistDown.Click += new EventHandler(this.pictureBox_PlaylistDown_Click);
			this.pictureBox_PlaylistDown.MouseLeave += new EventHandler(this.pictureBox_Buttons_MouseLeave);
			this.pictureBox_PlaylistDown.MouseHover += new EventHandler(this.pictureBox_Buttons_MouseHover);
			// 
			// pictureBox_PlaylistUp
			// 
			this.pictureBox_PlaylistUp.Image = Properties.Resources.AdvSetting_Up;
			this.pictureBox_PlaylistUp.Location = new Point(593, 94);
			this.pictureBox_PlaylistUp.Name = "pictureBox_PlaylistUp";
			this.pictureBox_PlaylistUp.Size = new Size(11, 8);
			this.pictureBox_PlaylistUp.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_PlaylistUp.TabIndex = 22;
			this.pictureBox_PlaylistUp.TabStop = false;
			this.pictureBox_PlaylistUp.Click += new EventHandler(this.pictureBox_PlaylistUp_Click);
			this.pictureBox_PlaylistUp.MouseLeave += new EventHandler(this.pictureBox_Buttons_MouseLeave);
			this.pictureBox_PlaylistUp.MouseHover += new EventHandler(this.pictureBox_Buttons_MouseHover);
			// 
			// pictureBox_DatabaseDelete
			// 
			this.pictureBox_DatabaseDelete.Image = Properties.Resources.AdvSetting_Close;
			this.pictureBox_DatabaseDelete.Location = new Point(283, 112);
			this.pictureBox_DatabaseDelete.Name = "pictureBox_DatabaseDelete";
			this.pictureBox_DatabaseDelete.Size = new Size(11, 11);
			this.pictureBox_DatabaseDelete.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_DatabaseDelete.TabIndex = 21;
			this.pictureBox_DatabaseDelete.TabStop = false;
			this.pictureBox_DatabaseDelete.Click += new EventHandler(this.pictureBox_DatabaseDelete_Click);
			this.pictureBox_DatabaseDelete.MouseLeave += new EventHandler(this.pictureBox_Buttons_MouseLeave);
			this.pictureBox_DatabaseDelete.MouseHover += new EventHandler(this.pictureBox_Buttons_MouseHover);
			// 
			// pictureBox_DatabaseUpload
			// 
			this.pictureBox_DatabaseUpload.Image = Properties.Resources.AdvSetting_Upload;
			this.pictureBox_DatabaseUpload.Location = new Point(283, 94);
			this.pictureBox_DatabaseUpload.Name = "pictureBox_DatabaseUpload";
			this.pictureBox_DatabaseUpload.Size = new Size(12, 13);
			this.pictureBox_DatabaseUpload.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_DatabaseUpload.TabIndex = 20;
			this.pictureBox_DatabaseUpload.TabStop = false;
			this.pictureBox_DatabaseUpload.Click += new EventHandler(this.pictureBox_DatabaseUpload_Click);
			this.pictureBox_DatabaseUpload.MouseLeave += new EventHandler(this.pictureBox_Buttons_MouseLeave);
			this.pictureBox_DatabaseUpload.MouseHover += new EventHandler(this.pictureBox_Buttons_MouseHover);
			// 
			// pictureBox_Icon
			// 
			this.pictureBox_Icon.Image = Properties.Resources.AdvSetting_Icon;
			this.pictureBox_Icon.Location = new Point(23, 3);
			this.pictureBox_Icon.Name = "pictureBox_Icon";
			this.pictureBox_Icon.Size = new Size(20, 22);
			this.pictureBox_Icon.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_Icon.TabIndex = 19;
			this.pictureBox_Icon.TabStop = false;
			// 
			// pictureBox_AddTo
			// 
			this.pictureBox_AddTo.Image = ((Image)(resources.GetObject("pictureBox_AddTo.Image")));
			this.pictureBox_AddTo.Location = new Point(300, 67);
			this.pictureBox_AddTo.Name = "pictureBox_AddTo";
			this.pictureBox_AddTo.Size = new Size(21, 358);
			this.pictureBox_AddTo.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_AddTo.TabIndex = 17;
			this.pictureBox_AddTo.TabStop = false;
			this.pictureBox_AddTo.Click += new EventHandler(this.pictureBox_AddTo_Click);
			this.pictureBox_AddTo.MouseLeave += new EventHandler(this.pictureBox_Buttons_MouseLeave);
			this.pictureBox_AddTo.MouseHover += new EventHandler(this.pictureBox_Buttons_MouseHover);
			// 
			// pictureBox_Database
			// 
			this.pictureBox_Database.Location = new Point(43, 223);
			this.pictureBox_Database.Name = "pictureBox_Database";
			this.pictureBox_Database.Size = new Size(233, 127);
			this.pictureBox_Database.TabIndex = 5;
			this.pictureBox_Database.TabStop = false;
			this.pictureBox_Database.Visible = false;
			// 
			// pictureBox_Playlist
			// 
			this.pictureBox_Playlist.Location = new Point(356, 223);
			this.pictureBox_Playlist.Name = "pictureBox_Playlist";
			this.pictureBox_Playlist.Size = new Size(231, 127);
			this.pictureBox_Playlist.TabIndex = 14;
			this.pictureBox_Playlist.TabStop = false;
			this.pictureBox_Playlist.Visible = false;
			// 
			// pictureBox_Close
			// 
			this.pictureBox_Close.Image = ((Image)(resources.GetObject("pictureBox_Close.Image")));
			this.pictureBox_Close.Location = new Point(600, 9);
			this.pictureBox_Close.Name = "pictureBox_Close";
			this.pictureBox_Close.Size = new Size(11, 11);
			this.pictureBox_Close.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_Close.TabIndex = 13;
			this.pictureBox_Close.TabStop = false;
			this.pictureBox_Close.Click += new EventHandler(this.pictureBox_Close_Click);
			this.pictureBox_Close.MouseLeave += new EventHandler(this.pictureBox_Buttons_MouseLeave);
			this.pictureBox_Close.MouseHover += new EventHandler(this.pictureBox_Buttons_MouseHover);
			// 
			// pictureBox_Title
			// 
			this.pictureBox_Title.Image = Properties.Resources.SyncMonitor_Title_Middle;
			this.pictureBox_Title.Location = new Point(0, 0);
			this.pictureBox_Title.Name = "pictureBox_Title";
			this.pictureBox_Title.Size = new Size(632, 29);
			this.pictureBox_Title.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_Title.TabIndex = 16;
			this.pictureBox_Title.TabStop = false;
			this.pictureBox_Title.MouseDown += new MouseEventHandler(this.pictureBox_Title_MouseDown);
			this.pictureBox_Title.MouseMove += new MouseEventHandler(this.pictureBox_Title_MouseMove);
			this.pictureBox_Title.MouseUp += new MouseEventHandler(this.pictureBox_Title_MouseUp);
			// 
			// pictureBox_Background
			// 
			this.pictureBox_Background.Image = Properties.Resources.AdvSetting_Background;
			this.pictureBox_Background.Location = new Point(0, 28);
			this.pictureBox_Background.Name = "pictureBox_Background";
			this.pictureBox_Background.Size = new Size(632, 447);
			this.pictureBox_Background.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_Background.TabIndex = 15;
			this.pictureBox_Background.TabStop = false;
			// 
			// axWindowsMediaPlayer_Database
			// 
			this.axWindowsMediaPlayer_Database.Enabled = true;
			this.axWindowsMediaPlayer_Database.Location = new Point(43, 223);
			this.axWindowsMediaPlayer_Database.Name = "axWindowsMediaPlayer_Database";
			this.axWindowsMediaPlayer_Database.OcxState = ((AxHost.State)(resources.GetObject("axWindowsMediaPlayer_Database.OcxState")));
			this.axWindowsMediaPlayer_Database.Size = new Size(233, 127);
			this.axWindowsMediaPlayer_Database.TabIndex = 3;
			// 
			// axWindowsMediaPlayer_Playlist
			// 
			this.axWindowsMediaPlayer_Playlist.Enabled = true;
			this.axWindowsMediaPlayer_Playlist.Location = new Point(356, 223);
			this.axWindowsMediaPlayer_Playlist.Name = "axWindowsMediaPlayer_Playlist";
			this.axWindowsMediaPlayer_Playlist.OcxState = ((AxHost.State)(resources.GetObject("axWindowsMediaPlayer_Playlist.OcxState")));
			this.axWindowsMediaPlayer_Playlist.Size = new Size(231, 127);
			this.axWindowsMediaPlayer_Playlist.TabIndex = 5;
			// 
			// pictureBox_PlaylistPlayer_VolumeBar_Cursor
			// 
			this.pictureBox_PlaylistPlayer_VolumeBar_Cursor.Enabled = false;
			this.pictureBox_PlaylistPlayer_VolumeBar_Cursor.Image = Properties.Resources.AdvSetting_Volume_Cursor;
			this.pictureBox_PlaylistPlayer_VolumeBar_Cursor.Location = new Point(533, 380);
			this.pictureBox_PlaylistPlayer_VolumeBar_Cursor.Name = "pictureBox_PlaylistPlayer_VolumeBar_Cursor";
			this.pictureBox_PlaylistPlayer_VolumeBar_Cursor.Size = new Size(5, 5);
			this.pictureBox_PlaylistPlayer_VolumeBar_Cursor.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_PlaylistPlayer_VolumeBar_Cursor.TabIndex = 61;
			this.pictureBox_PlaylistPlayer_VolumeBar_Cursor.TabStop = false;
			// 
			// pictureBox_PlaylistPlayer_VolumeBar
			// 
			this.pictureBox_PlaylistPlayer_VolumeBar.Image = Properties.Resources.AdvSetting_Volume;
			this.pictureBox_PlaylistPlayer_VolumeBar.Location = new Point(533, 378);
			this.pictureBox_PlaylistPlayer_VolumeBar.Name = "pictureBox_PlaylistPlayer_VolumeBar";
			this.pictureBox_PlaylistPlayer_VolumeBar.Size = new Size(36, 10);
			this.pictureBox_PlaylistPlayer_VolumeBar.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox_PlaylistPlayer_VolumeBar.TabIndex = 60;
			this.pictureBox_PlaylistPlayer_VolumeBar.TabStop = false;
			// 
			// pictureBox_PlaylistPlayer_PlayStatusBar_Cursor
			// 
			this.pictureBox_PlaylistPlayer_PlayStatusBar_Cursor.Enabled = false;
			this.pictureBox_PlaylistPlayer_PlayStatusBar_Cursor.Image = Properties.Resources.AdvSetting_PlayStatus_Cursor;
			this.pictureBox_PlaylistPlayer_PlayStatusBar_Cursor.Location = new Point(377, 352);
			this.pictureBox_PlaylistPlayer_PlayStatusBar_Cursor.Name = "pictureBox_PlaylistPlayer_PlayStatusBar_Cursor";
			this.pictureBox_PlaylistPlayer_PlayStatusBar_Cursor.Size = new Size(13, 13);
			this.pictureBox_PlaylistPlayer_PlayStatusBar_Cursor.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_PlaylistPlayer_PlayStatusBar_Cursor.TabIndex = 59;
			this.pictureBox_PlaylistPlayer_PlayStatusBar_Cursor.TabStop = false;
			// 
			// pictureBox_PlaylistPlayer_PlayStatusBar
			// 
			this.pictureBox_PlaylistPlayer_PlayStatusBar.Image = Properties.Resources.AdvSetting_PlayStatus;
			this.pictureBox_PlaylistPlayer_PlayStatusBar.Location = new Point(377, 356);
			this.pictureBox_PlaylistPlayer_PlayStatusBar.Name = "pictureBox_PlaylistPlayer_PlayStatusBar";
			this.pictureBox_PlaylistPlayer_PlayStatusBar.Size = new Size(194, 19);
			this.pictureBox_PlaylistPlayer_PlayStatusBar.SizeMode = PictureBoxSizeMode.Zoom;
			this.pictureBox_PlaylistPlayer_PlayStatusBar.TabIndex = 58;
			this.pictureBox_PlaylistPlayer_PlayStatusBar.TabStop = false;
			// 
			// pictureBox_PlaylistPlayer_Mute
			// 
			this.pictureBox_PlaylistPlayer_Mute.Image = Properties.Resources.AdvSetting_MuteSmall;
			this.pictureBox_PlaylistPlayer_Mute.Location = new Point(511, 376);
			this.pictureBox_PlaylistPlayer_Mute.Name = "pictureBox_PlaylistPlayer_Mute";
			this.pictureBox_PlaylistPlayer_Mute.Size = new Size(15, 13);
			this.pictureBox_PlaylistPlayer_Mute.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_PlaylistPlayer_Mute.TabIndex = 57;
			this.pictureBox_PlaylistPlayer_Mute.TabStop = false;
			// 
			// pictureBox_PlaylistPlayer_Next
			// 
			this.pictureBox_PlaylistPlayer_Next.Image = Properties.Resources.AdvSetting_Next;
			this.pictureBox_PlaylistPlayer_Next.Location = new Point(419, 377);
			this.pictureBox_PlaylistPlayer_Next.Name = "pictureBox_PlaylistPlayer_Next";
			this.pictureBox_PlaylistPlayer_Next.Size = new Size(12, 11);
			this.pictureBox_PlaylistPlayer_Next.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_PlaylistPlayer_Next.TabIndex = 56;
			this.pictureBox_PlaylistPlayer_Next.TabStop = false;
			// 
			// pictureBox_PlaylistPlayer_Prev
			// 
			this.pictureBox_PlaylistPlayer_Prev.Image = Properties.Resources.AdvSetting_Prev;
			this.pictureBox_PlaylistPlayer_Prev.Location = new Point(401, 377);
			this.pictureBox_PlaylistPlayer_Prev.Name = "pictureBox_PlaylistPlayer_Prev";
			this.pictureBox_PlaylistPlayer_Prev.Size = new Size(12, 11);
			this.pictureBox_PlaylistPlayer_Prev.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_PlaylistPlayer_Prev.TabIndex = 55;
			this.pictureBox_PlaylistPlayer_Prev.TabStop = false;
			// 
			// pictureBox_PlaylistPlayer_Stop
			// 
			this.pictureBox_PlaylistPlayer_Stop.Image = Properties.Resources.AdvSetting_StopSmall;
			this.pictureBox_PlaylistPlayer_Stop.Location = new Point(383, 377);
			this.pictureBox_PlaylistPlayer_Stop.Name = "pictureBox_PlaylistPlayer_Stop";
			this.pictureBox_PlaylistPlayer_Stop.Size = new Size(12, 11);
			this.pictureBox_PlaylistPlayer_Stop.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_PlaylistPlayer_Stop.TabIndex = 54;
			this.pictureBox_PlaylistPlayer_Stop.TabStop = false;
			// 
			// pictureBox_PlaylistPlayer_Play
			// 
			this.pictureBox_PlaylistPlayer_Play.Image = Properties.Resources.AdvSetting_PlaySmall;
			this.pictureBox_PlaylistPlayer_Play.Location = new Point(365, 377);
			this.pictureBox_PlaylistPlayer_Play.Name = "pictureBox_PlaylistPlayer_Play";
			this.pictureBox_PlaylistPlayer_Play.Size = new Size(12, 11);
			this.pictureBox_PlaylistPlayer_Play.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_PlaylistPlayer_Play.TabIndex = 53;
			this.pictureBox_PlaylistPlayer_Play.TabStop = false;
			// 
			// pictureBox_PlaylistPlayer_Forward
			// 
			this.pictureBox_PlaylistPlayer_Forward.Image = Properties.Resources.AdvSetting_Forward;
			this.pictureBox_PlaylistPlayer_Forward.Location = new Point(570, 356);
			this.pictureBox_PlaylistPlayer_Forward.Name = "pictureBox_PlaylistPlayer_Forward";
			this.pictureBox_PlaylistPlayer_Forward.Size = new Size(20, 19);
			this.pictureBox_PlaylistPlayer_Forward.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_PlaylistPlayer_Forward.TabIndex = 52;
			this.pictureBox_PlaylistPlayer_Forward.TabStop = false;
			// 
			// pictureBox_PlaylistPlayer_Backward
			// 
			this.pictureBox_PlaylistPlayer_Backward.Image = Properties.Resources.AdvSetting_Backward;
			this.pictureBox_PlaylistPlayer_Backward.Location = new Point(357, 356);
			this.pictureBox_PlaylistPlayer_Backward.Name = "pictureBox_PlaylistPlayer_Backward";
			this.pictureBox_PlaylistPlayer_Backward.Size = new Size(20, 19);
			this.pictureBox_PlaylistPlayer_Backward.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox_PlaylistPlayer_Backward.TabIndex = 51;
			this.pictureBox_PlaylistPlayer_Backward.TabStop = false;
			// 
			// pictureBox_PlaylistPlayer_PlayStatusBar_Going
			// 
			this.pictureBox_PlaylistPlayer_PlayStatusBar_Going.Image = Properties.Resources.AdvSetting_PlayStatus_Color;
			this.pictureBox_PlaylistPlayer_PlayStatusBar_Going.Location = new Point(377, 356);
			this.pictureBox_PlaylistPlayer_PlayStatusBar_Going.Name = "pictureBox_PlaylistPlayer_PlayStatusBar_Going";
			this.pictureBox_PlaylistPlayer_PlayStatusBar_Going.Size = new Size(2, 19);
			this.pictureBox_PlaylistPlayer_PlayStatusBar_Going.SizeMode = PictureBoxSizeMode.CenterImage;
			this.pictureBox_PlaylistPlayer_PlayStatusBar_Going.TabIndex = 62;
			this.pictureBox_PlaylistPlayer_PlayStatusBar_Going.TabStop = false;
			// 
			// pictureBox_PlaylistPlayer_VolumeBar_Going
			// 
			this.pictureBox_PlaylistPlayer_VolumeBar_Going.Image = Properties.Resources.AdvSetting_Volume_Color;
			this.pictureBox_PlaylistPlayer_VolumeBar_Going.Location = new Point(533, 378);
			this.pictureBox_PlaylistPlayer_VolumeBar_Going.Name = "pictureBox_PlaylistPlayer_VolumeBar_Going";
			this.pictureBox_PlaylistPlayer_VolumeBar_Going.Size = new Size(2, 10);
			this.pictureBox_PlaylistPlayer_VolumeBar_Going.SizeMode = PictureBoxSizeMode.CenterImage;
			this.pictureBox_PlaylistPlayer_VolumeBar_Going.TabIndex = 63;
			this.pictureBox_PlaylistPlayer_VolumeBar_Going.TabStop = false;
			// 
			// checkBox_AutoToPlay
			// 
			this.checkBox_AutoToPlay.AutoSize = true;
			this.checkBox_AutoToPlay.Checked = true;
			this.checkBox_AutoToPlay.CheckState = CheckState.Checked;
			this.checkBox_AutoToPlay.Font = new Font("Arial Narrow", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.checkBox_AutoToPlay.Location = new Point(20, 443);
			this.checkBox_AutoToPlay.Name = "checkBox_AutoToPlay";
			this.checkBox_AutoToPlay.Size = new Size(216, 20);
			this.checkBox_AutoToPlay.TabIndex = 64;
			this.checkBox_AutoToPlay.Text = "Start play on reboot or when device connects";
			this.checkBox_AutoToPlay.UseVisualStyleBackColor = true;
			// 
			// label_Library
			// 
			this.label_Library.BackColor = SystemColors.Control;
			this.label_Library.Font = new Font("Arial Narrow", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label_Library.Location = new Point(46, 49);
			this.label_Library.Name = "label_Library";
			this.label_Library.Size = new Size(58, 18);
			this.label_Library.TabIndex = 65;
			this.label_Library.Text = "Library";
			this.label_Library.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// label_Playlist
			// 
			this.label_Playlist.BackColor = SystemColors.Control;
			this.label_Playlist.Font = new Font("Arial Narrow", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label_Playlist.Location = new Point(354, 49);
			this.label_Playlist.Name = "label_Playlist";
			this.label_Playlist.Size = new Size(58, 18);
			this.label_Playlist.TabIndex = 66;
			this.label_Playlist.Text = "Playlist";
			this.label_Playlist.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// AdvSetting
			// 
			this.AutoScaleDimensions = new SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.ClientSize = new Size(632, 475);
			this.Controls.Add(this.label_Playlist);
			this.Controls.Add(this.label_Library);
			this.Controls.Add(this.checkBox_AutoToPlay);
			this.Controls.Add(this.pictureBox_PlaylistPlayer_VolumeBar_Going);
			this.Controls.Add(this.pictureBox_PlaylistPlayer_PlayStatusBar_Going);
			this.Controls.Add(this.pictureBox_PlaylistPlayer_VolumeBar_Cursor);
			this.Controls.Add(this.pictureBox_PlaylistPlayer_VolumeBar);
			this.Controls.Add(this.pictureBox_PlaylistPlayer_PlayStatusBar_Cursor);
			this.Controls.Add(this.pictureBox_PlaylistPlayer_PlayStatusBar);
			this.Controls.Add(this.pictureBox_PlaylistPlayer_Mute);
			this.Controls.Add(this.pictureBox_PlaylistPlayer_Next);
			this.Controls.Add(this.pictureBox_PlaylistPlayer_Prev);
			this.Controls.Add(this.pictureBox_PlaylistPlayer_Stop);
			this.Controls.Add(this.pictureBox_PlaylistPlayer_Play);
			this.Controls.Add(this.pictureBox_PlaylistPlayer_Forward);
			this.Controls.Add(this.pictureBox_PlaylistPlayer_Backward);
			this.Controls.Add(this.label_PlaylistSave);
			this.Controls.Add(this.pictureBox_DatabasePlayer_VolumeBar_Cursor);
			this.Controls.Add(this.pictureBox_DatabasePlayer_VolumeBar_Going);
			this.Controls.Add(this.pictureBox_DatabasePlayer_VolumeBar);
			this.Controls.Add(this.pictureBox_DatabasePlayer_PlayStatusBar_Cursor);
			this.Controls.Add(this.pictureBox_DatabasePlayer_PlayStatusBar_Going);
			this.Controls.Add(this.pictureBox_DatabasePlayer_PlayStatusBar);
			this.Controls.Add(this.pictureBox_DatabasePlayer_Mute);
			this.Controls.Add(this.pictureBox_DatabasePlayer_Next);
			this.Controls.Add(this.pictureBox_DatabasePlayer_Prev);
			this.Controls.Add(this.pictureBox_DatabasePlayer_Stop);
			this.Controls.Add(this.pictureBox_DatabasePlayer_Play);
			this.Controls.Add(this.pictureBox_DatabasePlayer_Forward);
			this.Controls.Add(this.pictureBox_DatabasePlayer_Backward);
			this.Controls.Add(this.pictureBox_PlaylistSave);
			this.Controls.Add(this.pictureBox_PlaylistPeriodDown);
			this.Controls.Add(this.pictureBox_PlaylistPeriodUp);
			this.Controls.Add(this.textBox_PlayPeriod);
			this.Controls.Add(this.label_SecondsOrTimes);
			this.Controls.Add(this.label_PeriodOrCount);
			this.Controls.Add(this.pictureBox_Mute);
			this.Controls.Add(this.pictureBox_Stop);
			this.Controls.Add(this.pictureBox_Play);
			this.Controls.Add(this.pictureBox_PlaylistDelete);
			this.Controls.Add(this.pictureBox_PlaylistDown);
			this.Controls.Add(this.pictureBox_PlaylistUp);
			this.Controls.Add(this.pictureBox_DatabaseDelete);
			this.Controls.Add(this.pictureBox_DatabaseUpload);
			this.Controls.Add(this.pictureBox_Icon);
			this.Controls.Add(this.label_Caption);
			this.Controls.Add(this.pictureBox_AddTo);
			this.Controls.Add(this.axWindowsMediaPlayer_Database);
			this.Controls.Add(this.axWindowsMediaPlayer_Playlist);
			this.Controls.Add(this.pictureBox_Database);
			this.Controls.Add(this.pictureBox_Playlist);
			this.Controls.Add(this.pictureBox_Close);
			this.Controls.Add(this.listView_Database);
			this.Controls.Add(this.listView_Playlist);
			this.Controls.Add(this.pictureBox_Title);
			this.Controls.Add(this.pictureBox_Background);
			this.Font = new Font("Arial Narrow", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = FormBorderStyle.None;
			this.MaximizeBox = false;
			this.Name = "AdvSetting";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "AdvSetting";
			this.FormClosing += new FormClosingEventHandler(this.AdvSetting_FormClosing);
			this.Load += new EventHandler(this.AdvSetting_Load);
			((ISupportInitialize)(this.pictureBox_DatabasePlayer_VolumeBar_Cursor)).EndInit();
			((ISupportInitialize)(this.pictureBox_DatabasePlayer_VolumeBar_Going)).EndInit();
			((ISupportInitialize)(this.pictureBox_DatabasePlayer_VolumeBar)).EndInit();
			((ISupportInitialize)(this.pictureBox_DatabasePlayer_PlayStatusBar_Cursor)).EndInit();
			((ISupportInitialize)(this.pictureBox_DatabasePlayer_PlayStatusBar_Going)).EndInit();
			((ISupportInitialize)(this.pictureBox_DatabasePlayer_PlayStatusBar)).EndInit();
			((ISupportInitialize)(this.pictureBox_DatabasePlayer_Mute)).EndInit();
			((ISupportInitialize)(this.pictureBox_DatabasePlayer_Next)).EndInit();
			((ISupportInitialize)(this.pictureBox_DatabasePlayer_Prev)).EndInit();
			((ISupportInitialize)(this.pictureBox_DatabasePlayer_Stop)).EndInit();
			((ISupportInitialize)(this.pictureBox_DatabasePlayer_Play)).EndInit();
			((ISupportInitialize)(this.pictureBox_DatabasePlayer_Forward)).EndInit();
			((ISupportInitialize)(this.pictureBox_DatabasePlayer_Backward)).EndInit();
			((ISupportInitialize)(this.pictureBox_PlaylistSave)).EndInit();
			((ISupportInitialize)(this.pictureBox_PlaylistPeriodDown)).EndInit();
			((ISupportInitialize)(this.pictureBox_PlaylistPeriodUp)).EndInit();
			((ISupportInitialize)(this.pictureBox_Mute)).EndInit();
			((ISupportInitialize)(this.pictureBox_Stop)).EndInit();
			((ISupportInitialize)(this.pictureBox_Play)).EndInit();
			((ISupportInitialize)(this.pictureBox_PlaylistDelete)).EndInit();
			((ISupportInitialize)(this.pictureBox_PlaylistDown)).EndInit();
			((ISupportInitialize)(this.pictureBox_PlaylistUp)).EndInit();
			((ISupportInitialize)(this.pictureBox_DatabaseDelete)).EndInit();
			((ISupportInitialize)(this.pictureBox_DatabaseUpload)).EndInit();
			((ISupportInitialize)(this.pictureBox_Icon)).EndInit();
			((ISupportInitialize)(this.pictureBox_AddTo)).EndInit();
			((ISupportInitialize)(this.pictureBox_Database)).EndInit();
			((ISupportInitialize)(this.pictureBox_Playlist)).EndInit();
			((ISupportInitialize)(this.pictureBox_Close)).EndInit();
			((ISupportInitialize)(this.pictureBox_Title)).EndInit();
			((ISupportInitialize)(this.pictureBox_Background)).EndInit();
			((ISupportInitialize)(this.axWindowsMediaPlayer_Database)).EndInit();
			((ISupportInitialize)(this.axWindowsMediaPlayer_Playlist)).EndInit();
			((ISupportInitialize)(this.pictureBox_PlaylistPlayer_VolumeBar_Cursor)).EndInit();
			((ISupportInitialize)(this.pictureBox_PlaylistPlayer_VolumeBar)).EndInit();
			((ISupportInitialize)(this.pictureBox_PlaylistPlayer_PlayStatusBar_Cursor)).EndInit();
			((ISupportInitialize)(this.pictureBox_PlaylistPlayer_PlayStatusBar)).EndInit();
			((ISupportInitialize)(this.pictureBox_PlaylistPlayer_Mute)).EndInit();
			((ISupportInitialize)(this.pictureBox_PlaylistPlayer_Next)).EndInit();
			((ISupportInitialize)(this.pictureBox_PlaylistPlayer_Prev)).EndInit();
			((ISupportInitialize)(this.pictureBox_PlaylistPlayer_Stop)).EndInit();
			((ISupportInitialize)(this.pictureBox_PlaylistPlayer_Play)).EndInit();
			((ISupportInitialize)(this.pictureBox_PlaylistPlayer_Forward)).EndInit();
			((ISupportInitialize)(this.pictureBox_PlaylistPlayer_Backward)).EndInit();
			((ISupportInitialize)(this.pictureBox_PlaylistPlayer_PlayStatusBar_Going)).EndInit();
			((ISupportInitialize)(this.pictureBox_PlaylistPlayer_VolumeBar_Going)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
