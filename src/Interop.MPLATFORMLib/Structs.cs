/*
 * Value types that cross COM by ref or out. LayoutKind.Sequential keeps fields in declared order,
 * so reordering or retyping a field changes the layout the native side sees. M_AV_PROPS nests the
 * video and audio props, and M_TIME carries the frame times.
 */
namespace MPLATFORMLib
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential)]
    public struct M_VID_PROPS
    {
        public eMFCC fccType;
        public int nWidth;
        public int nHeight;
        /// <summary>
        /// This is the byte length of one row: Program sets Width × 4 for ARGB32, which is 256 for
        /// 64 pixels. Frame sizes its buffer as nRowBytes × nHeight.
        /// </summary>
        public int nRowBytes;
        public double dblRate;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct M_AUD_PROPS
    {
        public int nChannels;
        public int nSamplesPerSec;
        public int nBitsPerSample;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct M_AV_PROPS
    {
        public M_VID_PROPS vidProps;
        public M_AUD_PROPS audProps;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct M_TIME
    {
        /// <summary>
        /// The times are in 100-nanosecond units, as the divisions by 1e7 into seconds in Program
        /// and Frame.Seconds show.
        /// </summary>
        public long rtStartTime;
        public long rtEndTime;
        public eMFrameFlags eFFlags;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct M_DATETIME
    {
        public int nYear;
        public int nMonth;
        public int nDay;
        public int nHour;
        public int nMinute;
        public int nSecond;
        public int nMilliseconds;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagSIZE
    {
        public int cx;
        public int cy;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagRECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct M_ADAPTER_DESC
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct M_PACKET_INFO
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct M_STREAM_INFO
    {
    }
}
