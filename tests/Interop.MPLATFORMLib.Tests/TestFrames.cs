/*
 * Builds the 4×2 ARGB32 test frames at 25 fps with 48 kHz 16-bit stereo audio, and publishes them
 * under sender names unique within the run. It reads pixels back from a frame's native buffer and
 * checks that a frame carries both the pixels and the start time of its number.
 */
namespace MPLATFORMLib.Tests
{
    using System;
    using System.Runtime.InteropServices;
    using MPLATFORMLib.StandIn;
    using Xunit;

    static class TestFrames
    {
        public const int Width = 4, Height = 2;
        /// <summary>
        /// The counter makes each Publish name new, so tests do not read each other's frames.
        /// </summary>
        static int senders;

        public static M_AV_PROPS Props() => new M_AV_PROPS
        {
            vidProps = new M_VID_PROPS { fccType = eMFCC.eMFCC_ARGB32, nWidth = Width, nHeight = Height, nRowBytes = Width * 4, dblRate = 25 },
            audProps = new M_AUD_PROPS { nChannels = 2, nSamplesPerSec = 48000, nBitsPerSample = 16 }
        };

        public static int[] Pixels(int frame)
        {
            var pixels = new int[Width * Height];
            for (int i = 0; i < pixels.Length; i++)
                pixels[i] = unchecked((int)0xFF000000) | frame << 8 | i;
            return pixels;
        }

        public static Frame Make(int frame) => new Frame(Props(), Pixels(frame));

        public static string Publish(int count)
        {
            // The pre-increment makes the first name "sender1".
            string sender = "sender" + ++senders;
            for (int n = 0; n < count; n++)
                Engine.Publish(sender, Make(n));
            return sender;
        }

        public static int[] PixelsOf(IMFFrame frame)
        {
            frame.MFVideoGetBytes(out int size, out long pointer);
            // size is in bytes at 4 per ARGB32 pixel, so a 4×2 frame gives 32 bytes, which is 8
            // ints.
            var pixels = new int[size / 4];
            Marshal.Copy(new IntPtr(pointer), pixels, 0, pixels.Length);
            return pixels;
        }

        public static void AssertFrame(int expected, IMFFrame frame)
        {
            Assert.Equal(Pixels(expected), PixelsOf(frame));
            frame.MFTimeGet(out M_TIME time);
            // 400000 ticks of 100 ns is 0.04 s, one frame at 25 fps. Frame 2, for example, must
            // start at 800000.
            Assert.Equal(expected * 400000L, time.rtStartTime);
        }
    }
}
