/*
 * Reports whether a device with one fixed vendor ID and product-ID prefix is present, by walking
 * the present HID device interfaces through the SetupAPI calls that DeviceManagement wraps.
 * IsDeviceConnected enumerates interfaces one index at a time. It reads each interface's device
 * path, lowercases it and passes it to IsDeviceInSupportList, which parses the IDs out of the
 * path. One match makes the result true, but the walk still runs to the end of the list, and the
 * device info list is destroyed in a finally block.
 */
using System;

namespace BelveTec
{
    class PenDevice
    {
        private const string VID_STR = "vid_";
        private const string PID_STR = "pid_";
        /// <summary>
        /// Expects a lowercased path. For example, "...vid_0543&amp;pid_e621..." gives VID "0543"
        /// and PID "e621", whose "e6" prefix matches. Paths of 16 characters or fewer are rejected
        /// before any parsing.
        /// </summary>
        static private bool IsDeviceInSupportList(string check_str)
        {
            if (check_str.Length <= 16)
            {
                return false;
            }

            int VidPos = check_str.IndexOf(VID_STR);
            int PidPos = check_str.IndexOf(PID_STR);

            // Both markers must be present, and each ID is the four characters right after its
            // marker.
            if (VidPos >= 0 && PidPos >= 0)
            {
                // Get VID-PID
                string stDevVID = check_str.Substring(VidPos + VID_STR.Length, 4);
                string stDevPID = check_str.Substring(PidPos + PID_STR.Length, 4);

                // Tablet
                if (stDevVID == "0543" && stDevPID.Substring(0, 2) == "e6")
                {
                    return true;
                }
            }

            return false;
        }

        public static bool IsDeviceConnected()
        {
            Guid HidGuid = new Guid("{0x4D1E55B2, 0xF16F, 0x11CF, { 0x88, 0xCB, 0x00, 0x11, 0x11, 0x00, 0x00, 0x30}}"); // HID DeviceInterfaceGUID
            int nSize = 0;
            IntPtr hDevInfo = IntPtr.Zero;
            bool bnoMoreDev = false;
            DeviceManagement.SpDeviceInterfaceData spDevInfo = new DeviceManagement.SpDeviceInterfaceData();
            try
            {
                hDevInfo = DeviceManagement.SetupDiGetClassDevs(ref HidGuid, System.IntPtr.Zero,
                                                                            System.IntPtr.Zero, DeviceManagement.DIGCF_DEVICEINTERFACE | DeviceManagement.DIGCF_PRESENT);

                int index = 0;
                bool ret_bool = false;

                // CbSize must hold the marshalled struct size, or the enumeration call rejects the
                // struct.
                spDevInfo.CbSize = System.Runtime.InteropServices.Marshal.SizeOf(spDevInfo);

                do
                {

                    // A failed enumeration at this index is taken as the end of the list, and the
                    // loop stops after this pass.
                    if (DeviceManagement.SetupDiEnumDeviceInterfaces(hDevInfo, System.IntPtr.Zero,
                                                                             ref HidGuid, index, ref spDevInfo) == false)
                    {

                        bnoMoreDev = true;
                    }
                    else
                    {
                        // This first call passes no buffer, only to learn the required detail size
                        // through nSize.
                        DeviceManagement.SetupDiGetDeviceInterfaceDetail(
                                                        hDevInfo, ref spDevInfo, IntPtr.Zero, 0, ref nSize, IntPtr.Zero);
                        IntPtr pspDevInfo = System.Runtime.InteropServices.Marshal.AllocHGlobal(nSize);
                        int nData;
                        // The detail struct's own size field must be 4 plus one character on
                        // 32-bit processes and 8 on 64-bit, to match the native struct packing;
                        // the API checks this value, not the allocated size.
                        if (4 == IntPtr.Size)
                        {
                            nData = 4 + System.Runtime.InteropServices.Marshal.SystemDefaultCharSize;
                        }
                        else
                        {
                            nData = 8;
                        }

                        System.Runtime.InteropServices.Marshal.WriteInt32(pspDevInfo, nData);

                        DeviceManagement.SetupDiGetDeviceInterfaceDetail(
                                                         hDevInfo, ref spDevInfo, pspDevInfo, nSize, ref nSize, IntPtr.Zero);

                        // The path text starts right after the 4-byte size field at the head of
                        // the buffer.
                        string st_path = System.Runtime.InteropServices.Marshal.PtrToStringAuto(
                                                pspDevInfo + 4);

                        if (pspDevInfo != System.IntPtr.Zero)
                        {
                            System.Runtime.InteropServices.Marshal.FreeHGlobal(pspDevInfo);
                        }

                        // ret_bool only goes from false to true, so a later non-matching device
                        // never clears an earlier match.
                        if (IsDeviceInSupportList(st_path.ToLower()))
                        {
                            ret_bool = true;
                        }
                    }
                    index++;

                } while (bnoMoreDev == false);

                return ret_bool;
            }
            finally
            {
                // Runs on every exit, including exceptions, so the enumeration handle is released.
                if (hDevInfo != System.IntPtr.Zero)
                {
                    DeviceManagement.SetupDiDestroyDeviceInfoList(hDevInfo);
                }
            }
        }
    }
}
