using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace BelveTec
{
    /// <summary>
    /// Win32 declarations for injecting mouse input and reading or setting the cursor position.
    /// </summary>
    internal class SysSendInput
    {
        [StructLayout(LayoutKind.Sequential)]
        internal struct KEYBDINPUT
        {
            public ushort Vk;
            public ushort Scan;
            public uint Flags;
            public uint Time;
            public IntPtr ExtraInfo;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct MOUSEINPUT
        {
            public Int32 X;
            public Int32 Y;
            public UInt32 MouseData;
            public UInt32 Flags;
            public UInt32 Time;
            public IntPtr ExtraInfo;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct HARDWAREINPUT
        {
            public UInt32 Msg;
            public UInt16 ParamL;
            public UInt16 ParamH;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct INPUT
        {
            /// <summary>
            /// Type picks which union member of Data SendInput reads.
            /// </summary>
            public UInt32 Type;
            /*Due to Marshalling Problem, Use LayoutKind.Explicit for the Union of Mouse, Keyboard and Hardware Structures.
              Windows use unions, so we have to represent that with the StructLayout and FieldOffset attributes.
              Setting the offset to 0 for all 3 fields indicates that all 3 fields start at the same location*/
            public MOUSEKEYBDHARDWAREINPUT Data;
        }
        /// <summary>
        /// All three members share offset 0, so the struct is as large as its biggest member, and
        /// Marshal.SizeOf of INPUT gives the size SendInput expects.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        internal struct MOUSEKEYBDHARDWAREINPUT
        {
            [FieldOffset(0)]
            public HARDWAREINPUT Hardware;
            [FieldOffset(0)]
            public KEYBDINPUT Keyboard;
            [FieldOffset(0)]
            public MOUSEINPUT Mouse;
        }

        //This covers most use cases although complex mice may have additional buttons
        //There are additional constants you can use for those cases, see msdn page
        public const int MOUSEEVENTF_MOVE        = 0x0001; //Movement
        public const int MOUSEEVENTF_LEFTDOWN    = 0x0002; //Left button down
        public const int MOUSEEVENTF_LEFTUP      = 0x0004; //Left button up
        /// <summary>
        /// Used with ABSOLUTE, this maps coordinates over the whole virtual desktop, not just the
        /// primary screen.
        /// </summary>
        public const int MOUSEEVENTF_VIRTUALDESK = 0x4000; //Map to entire virtual desktop
        public const int MOUSEEVENTF_ABSOLUTE    = 0x8000; //Absolute move

        [DllImport("user32.dll", SetLastError = true)]
        public static extern uint SendInput(uint numberOfInputs, INPUT[] inputs, int sizeOfInputStructure);

        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool GetCursorPos(ref System.Drawing.Point lpPoint);

        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool SetCursorPos(int X, int Y);
    }
}
