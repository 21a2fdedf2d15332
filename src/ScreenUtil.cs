/*
 * Works out screen geometry for placing windows: which monitor holds the pen display, the primary
 * bounds, and where a point sits among all screens. GetPenDispScreenInfo first asks
 * GetPenDispScreenIndex for a monitor index kept in an INI file under the common application data
 * folder. When that yields -1, it picks a screen by its left edge instead. Most methods catch any
 * exception, log it through WriteLog and return their default.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace BelveTec
{
    class ScreenUtil
    {
        private const int CSIDL_COMMON_APPDATA = 0x0023;

        /// <summary>
        /// Returns -1 when the INI key DevicePlugIn is 0 or absent; otherwise it returns
        /// Monitor_Select, which also defaults to 0 when absent. The 512-byte buffer receives the
        /// folder path as ANSI text.
        /// </summary>
        static private int GetPenDispScreenIndex()
        {    
            int ScrIndex = -1;

            try
            {
                IntPtr hSp = System.Runtime.InteropServices.Marshal.AllocHGlobal(512);
                DeviceManagement.SHGetSpecialFolderPath(IntPtr.Zero, hSp, CSIDL_COMMON_APPDATA, 0);
                string INIPath = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(hSp) + "\\Tablet\\aiptbl.ini";
                ScrIndex = DeviceManagement.GetPrivateProfileInt("ControlPanel", "DevicePlugIn", 0, INIPath);

                if (ScrIndex == 0)
                {
                    System.Runtime.InteropServices.Marshal.FreeHGlobal(hSp);
                    return -1;
                }

                ScrIndex = DeviceManagement.GetPrivateProfileInt("Wintab32.cpl", "Monitor_Select", 0, INIPath);
                System.Runtime.InteropServices.Marshal.FreeHGlobal(hSp);
            }
            catch (System.Exception e)
            {
                WriteLog.Write_Log("  !!! Exception in " + System.Reflection.MethodBase.GetCurrentMethod().Name + ", " + e.Message);
            }

            return ScrIndex;
        }

        /// <summary>
        /// Without a stored index, the screen with the largest left edge above 0 wins. For example,
        /// lefts of 0, 1920 and -1280 give index 1, and the strict comparison keeps the earlier
        /// screen on ties. If screens[SelScrIndex] is out of range, the exception is logged and -1
        /// is returned with scr_rect left empty.
        /// </summary>
        static public int GetPenDispScreenInfo(ref Rectangle scr_rect)
        {
            int ScrIndex = -1;

            try
            {
                Screen[] screens = Screen.AllScreens;
                int SelScrIndex = GetPenDispScreenIndex();

                // Resetting to an empty rectangle makes a Left of 0 the starting threshold for the
                // loop below.
                scr_rect = new Rectangle(0, 0, 0, 0);

                if (SelScrIndex >= 0)
                {
                    scr_rect = screens[SelScrIndex].Bounds;
                    ScrIndex = SelScrIndex;
                }
                else
                {
                    ScrIndex = 0;

                    if (screens.Length > 1)
                    {
                        for (int i = 0; i < screens.Length; i++)
                        {
                            if (scr_rect.Left < screens[i].Bounds.Left)
                            {
                                scr_rect = screens[i].Bounds;
                                ScrIndex = i;
                            }
                        }
                    }

                    // When no screen right of the origin won, index 0 takes screen 0's bounds.
                    if (scr_rect.IsEmpty)
                    {
                        scr_rect = screens[0].Bounds;
                    }
                }
            }
            catch (System.Exception e)
            {
                WriteLog.Write_Log("  !!! Exception in " + System.Reflection.MethodBase.GetCurrentMethod().Name + ", " + e.Message);
            }

            return ScrIndex;
        }

        static public void GetMainScreenInfo(ref Rectangle scr_rect)
        {
            scr_rect = Screen.PrimaryScreen.Bounds;
        }

        /// <summary>
        /// A point that lies on no screen, or any exception while checking, yields true.
        /// </summary>
        static public bool IsOutOfScreenRange(Point wnd_pos)
        {
            try
            {
                Screen[] screens = Screen.AllScreens;

                foreach (Screen screen in screens)
                {
                    if (screen.Bounds.Contains(wnd_pos))
                    {
                        return false;
                    }
                }
            }
            catch (System.Exception e)
            {
                WriteLog.Write_Log("  !!! Exception in " + System.Reflection.MethodBase.GetCurrentMethod().Name + ", " + e.Message);
            }

            return true;
        }

        /// <summary>
        /// Offsets are measured from the containing screen's top-left corner: point (2000, 100) on
        /// a screen at X 1920, Y 0 gives 80 and 100. When no screen contains the point, off_x and
        /// off_y keep the caller's values.
        /// </summary>
        static public void GetWindowOffset(Point wnd_pos, ref int off_x, ref int off_y)
        {
            try
            {
                Screen[] screens = Screen.AllScreens;

                foreach (Screen screen in screens)
                {
                    if (screen.Bounds.Contains(wnd_pos))
                    {
                        off_x = wnd_pos.X - screen.Bounds.X;
                        off_y = wnd_pos.Y - screen.Bounds.Y;
                    }
                }
            }
            catch (System.Exception e)
            {
                WriteLog.Write_Log("  !!! Exception in " + System.Reflection.MethodBase.GetCurrentMethod().Name + ", " + e.Message);
            }
        }
    }
}
