/*
 * Reads a file header and a configuration block out of raw bytes by mapping each onto a
 * sequentially laid out struct. Most struct constructors take a buffer and a start index, first
 * reset themselves to all zeros, and marshal the bytes only when the whole struct fits in the
 * buffer, so a short buffer yields zeroed fields rather than an exception. Nested date, time and
 * daylight saving structs are stored inline inside their parents, so reading a parent fills them
 * in the same copy.
 */
using System;
using System.Runtime.InteropServices;

namespace TorveLia
{
    /// <summary>
    /// Binary layout of a lock configuration file: a 30-byte FILE_HEADER and a 52-byte
    /// CMD_NORRAVIO_CONFIGURATION. Every struct is packed with Pack = 1, so field offsets follow
    /// the bytes with no padding.
    /// </summary>
    public class boLCFHeader : boLCFBase
    {
        private FILE_HEADER _header;
        /// <summary>
        /// Header and Config are structs, so these getters return copies; change a field on a local
        /// copy and assign it back.
        /// </summary>
        public FILE_HEADER Header
        {
            get { return _header; }
            set { _header = value; }
        }

        private CMD_NORRAVIO_CONFIGURATION _config;
        public CMD_NORRAVIO_CONFIGURATION Config
        {
            get { return _config; }
            set { _config = value; }
        }

        public boLCFHeader() { }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct M_UNIT_DATE
        {
            public byte Month;
            public byte Day;
            public UInt16 Year;

            /// <summary>
            /// Year is two bytes copied in the byte order of the running machine: bytes 0x34 0x12
            /// give 0x1234 on a little-endian one.
            /// </summary>
            public M_UNIT_DATE(ref byte[] buf, int idx)
            {
                this = new M_UNIT_DATE();
                if (Marshal.SizeOf(this) + idx > buf.Length) return;
                this = boLCFBase.MarshalFromByteArray(this, ref buf, idx);
            }

        };

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct M_UNIT_TIME_HHMMSS
        {
            public byte Hour;
            public byte Minute;
            public byte Second;
            /// <summary>
            /// Unlike the other constructors this reads the three bytes directly with no size
            /// check, so an idx + 2 past the end of buf throws IndexOutOfRangeException. As a
            /// nested field it is filled by its parent's marshalling, not by this constructor.
            /// </summary>
            public M_UNIT_TIME_HHMMSS(ref byte[] buf, int idx)
            {
                Hour = buf[idx];
                Minute = buf[idx + 1];
                Second = buf[idx + 2];
            }
        };

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct M_UNIT_TIME_HHMM
        {
            public byte Hour;
            public byte Minute;
            public M_UNIT_TIME_HHMM(ref byte[] buf, int idx)
            {
                this = new M_UNIT_TIME_HHMM();
                if (Marshal.SizeOf(this) + idx > buf.Length) return;
                this = boLCFBase.MarshalFromByteArray(this, ref buf, idx);
            }
        };

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct M_UNIT_DATETIME
        {
            public M_UNIT_DATE Date;
            public M_UNIT_TIME_HHMMSS Time;
            /// <summary>
            /// Date comes first, then Time, with no gap between them because of Pack = 1.
            /// </summary>
            public M_UNIT_DATETIME(ref byte[] buf, int idx)
            {
                this = new M_UNIT_DATETIME();
                if (Marshal.SizeOf(this) + idx > buf.Length) return;
                this = boLCFBase.MarshalFromByteArray(this, ref buf, idx);
            }
        };

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct M_UNIT_DST_DATETIME
        {
            public byte Week;
            public byte Month;
            public byte DOW;
            public byte Day;
            public byte Hour;
            public byte Minute;
            public M_UNIT_DST_DATETIME(ref byte[] buf, int idx)
            {
                this = new M_UNIT_DST_DATETIME();
                if (Marshal.SizeOf(this) + idx > buf.Length) return;
                this = boLCFBase.MarshalFromByteArray(this, ref buf, idx);
            }
        };

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct M_UNIT_DST
        {
            public byte State;
            public byte Mode;
            public byte ReversedFlag;
            public byte YearOffset;
            public M_UNIT_DST_DATETIME DST_Begin;
            public M_UNIT_DST_DATETIME DST_End;
            /// <summary>
            /// DST_Begin and DST_End follow the four single-byte fields inline, six bytes each.
            /// </summary>
            public M_UNIT_DST(ref byte[] buf, int idx)
            {
                this = new M_UNIT_DST();
                if (Marshal.SizeOf(this) + idx > buf.Length) return;
                this = boLCFBase.MarshalFromByteArray(this, ref buf, idx);
            }
        };

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FILE_HEADER
        {
            public UInt32 ulCRC32;
            public byte ubFileType;

            public byte ubVersion;
            public byte ubSubVersion;

            public M_UNIT_DATE dateOfFile;
            public M_UNIT_TIME_HHMMSS timeOfFile;
            public UInt16 uwNumberOfDoors;
            public byte boEmerOpenningKeyInfo;
            public UInt16 ubValidOperatorQte;		// Number of valid operators ( doors with Emergency Opening) in the file

            /// <summary>
            /// ByValArray keeps ubUnused as ten bytes inside the struct; marshalling gives it a new
            /// ten-element array, while the zeroed fallback leaves it null.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public byte[] ubUnused;
            public byte ubChecksumOfStruct;
            public FILE_HEADER(ref byte[] buf, int idx)
            {
                this = new FILE_HEADER();
                // The check uses the marshalled size, so idx + SizeOf() must not exceed
                // buf.Length; when they are exactly equal the read goes ahead.
                if (Marshal.SizeOf(this) + idx > buf.Length) return;
                this = boLCFBase.MarshalFromByteArray(this, ref buf, idx);
            }
            /// <summary>
            /// Returns the marshalled byte count, which is the number of bytes the constructor
            /// reads from idx onward.
            /// </summary>
            public int SizeOf()
            {
                return Marshal.SizeOf(this);
            }

        };

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CMD_NORRAVIO_CONFIGURATION
        {
            public UInt16 userNumber;
            public UInt16 propertyID;

            /// <summary>
            /// Each M_UNIT_DATETIME inside this struct takes seven bytes, four of date and three of
            /// time.
            /// </summary>
            public M_UNIT_DATETIME DateTime;

            public byte ClockResetInterval;
            public M_UNIT_DST Dst;
            public byte AllowGenClockUpdate;		// Clock sent to open locks.
            public byte AllowGenInterrogation;      // Allow Interrogation command for this session
            public M_UNIT_DATETIME expirationDate;

            public byte ProbeType;          // Type of the interface board: NORRAVIO_INTERFACE_TYPE_COMM / NORRAVIO_INTERFACE_TYPE_ETHERNET
            public byte ExpandedMemory;
            public byte AllowNonLockDevice;     // AUthorize open locks to open others HH if required

            public byte EscapeReturnTimeout;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public byte[] ubUnused;
            public byte ubChecksumOfStruct;
            public CMD_NORRAVIO_CONFIGURATION(ref byte[] buf, int idx)
            {
                this = new CMD_NORRAVIO_CONFIGURATION();
                // On a short buffer every field stays zero, including the nested DateTime, Dst and
                // expirationDate, and ubUnused stays null.
                if (Marshal.SizeOf(this) + idx > buf.Length) return;
                this = boLCFBase.MarshalFromByteArray(this, ref buf, idx);
            }
            public int SizeOf()
            {
                return Marshal.SizeOf(this);
            }
        };
    }
}
