/*
 * Exercises the frames a sink reader hands out from senders that TestFrames publishes. It checks
 * their flags, time, strings and props, and how cloning, cutting, resizing and saving to an image
 * file treat their pixels. The pixel assertions take a row to be four pixels wide, so pixel
 * (column, row) has index row × 4 + column.
 */
namespace MPLATFORMLib.Tests
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using MPLATFORMLib.StandIn;
    using Xunit;

    public class FrameTests
    {
        public FrameTests() => Engine.Register();

        /// <summary>
        /// Publishes number + 1 frames, so the frame asked for is the last one the sender holds.
        /// </summary>
        static IMFFrame ReadFrame(int number)
        {
            MFSinkReader reader = new MFSinkReader();
            reader.ReaderOpen(TestFrames.Publish(number + 1), "");
            reader.SourceFrameGetByNumber(number, 0, out IMFFrame frame, "");
            return frame;
        }

        [Fact]
        public void KeepsPropsTimeFlagsAndStrings()
        {
            IMFFrame frame = ReadFrame(1);
            // A read frame has the Break flag off; it comes on only once a time carrying the flag
            // is set.
            frame.MFFlagCheck(eMFrameFlags.eMFF_Break, out int flagged);
            Assert.Equal(0, flagged);
            var time = new M_TIME { rtStartTime = 100, rtEndTime = 200, eFFlags = eMFrameFlags.eMFF_Break };
            frame.MFTimeSet(ref time);
            frame.MFFlagCheck(eMFrameFlags.eMFF_Break, out flagged);
            Assert.Equal(1, flagged);

            frame.MFStrSet("title", "one");
            frame.MFStrSet("lang", "en");
            // Setting "title" again replaces its value in place. The strings stay in the order
            // title, lang, so index 1 is lang.
            frame.MFStrSet("title", "two");
            frame.MFStrGet("title", out string title);
            frame.MFStrGetByIndex(1, out string id, out string value);
            Assert.Equal(new[] { "two", "lang", "en" }, new[] { title, id, value });

            frame.MFAllGet(out MF_FRAME_INFO info);
            frame.MFVideoGetBytes(out int size, out long pointer);
            Assert.Equal(200, info.mTime.rtEndTime);
            Assert.Equal(TestFrames.Width, info.avProps.vidProps.nWidth);
            Assert.Equal(new long[] { size, pointer, 2 }, new long[] { info.cbVideo, info.lpVideo, info.nStrCount });
            Assert.Equal(TestFrames.Pixels(1), TestFrames.PixelsOf(frame));

            var props = TestFrames.Props();
            // A height of 1 leaves a single row, so the frame then holds only Width pixels.
            props.vidProps.nHeight = 1;
            frame.MFAVPropsSet(ref props, "");
            frame.MFAVPropsGet(out M_AV_PROPS got, out int samples);
            Assert.Equal(1, got.vidProps.nHeight);
            Assert.Equal(TestFrames.Width, TestFrames.PixelsOf(frame).Length);
        }

        [Fact]
        public void ClonesCutsAndResizesPixels()
        {
            IMFFrame frame = ReadFrame(2);
            frame.MFStrSet("title", "original");
            var pixels = TestFrames.Pixels(2);

            // The clone keeps its own strings, so renaming its title leaves the frame's title as
            // it was.
            frame.MFClone(out IMFFrame clone, eMFrameClone.eMFC_Full, eMFCC.eMFCC_ARGB32);
            clone.MFStrSet("title", "clone");
            frame.MFStrGet("title", out string title);
            Assert.Equal("original", title);
            TestFrames.AssertFrame(2, clone);

            // Left 1 to right 3 and top 0 to bottom 2, with exclusive ends, take columns 1 and 2
            // of rows 0 and 1. With four pixels a row, those are indexes 1, 2, 5 and 6.
            var rect = new tagRECT { left = 1, top = 0, right = 3, bottom = 2 };
            frame.MFCut(0, ref rect, out IMFFrame cut);
            Assert.Equal(new[] { pixels[1], pixels[2], pixels[5], pixels[6] }, TestFrames.PixelsOf(cut));
            // A right edge of 6 reaches past the four columns, so the cut is refused.
            var wide = new tagRECT { left = 2, top = 0, right = 6, bottom = 1 };
            Assert.Throws<ArgumentOutOfRangeException>(() => frame.MFCut(0, ref wide, out IMFFrame outside));

            // An 8 × 1 result holds pixels 0 to 3 of the top row, each one repeated. Eight ARGB32
            // pixels of 4 bytes make 32 bytes a row.
            frame.MFResize(eMFCC.eMFCC_ARGB32, 8, 1, 0, out IMFFrame resized, "", "");
            resized.MFAVPropsGet(out M_AV_PROPS props, out int samples);
            Assert.Equal(32, props.vidProps.nRowBytes);
            Assert.Equal(new[] { pixels[0], pixels[0], pixels[1], pixels[1], pixels[2], pixels[2], pixels[3], pixels[3] }, TestFrames.PixelsOf(resized));
        }

        [Fact]
        public void SavesAnImageOfTheKindItsExtensionNames()
        {
            IMFFrame frame = ReadFrame(0);
            var pixels = TestFrames.Pixels(0);
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            try
            {
                // The extension picks the format. Each file is read back, and its format GUID and
                // size are compared.
                foreach (var kind in new[] { ("png", ImageFormat.Png), ("bmp", ImageFormat.Bmp), ("jpg", ImageFormat.Jpeg) })
                {
                    string file = Path.Combine(folder, "frame." + kind.Item1);
                    frame.MFVideoSaveToFile(file);
                    using (var image = new Bitmap(file))
                    {
                        Assert.Equal(kind.Item2.Guid, image.RawFormat.Guid);
                        Assert.Equal(new Size(TestFrames.Width, TestFrames.Height), image.Size);
                        // JPEG is lossy, so only PNG and BMP are checked pixel for pixel. Pixel
                        // (1,1) is index 1 × 4 + 1 = 5.
                        if (kind.Item2 != ImageFormat.Jpeg)
                            Assert.Equal(pixels[5], image.GetPixel(1, 1).ToArgb());
                    }
                }
                // An extension that names no image format is refused.
                Assert.Throws<NotSupportedException>(() => frame.MFVideoSaveToFile(Path.Combine(folder, "frame.txt")));
            }
            finally
            {
                // The folder is removed even when an assertion fails.
                Directory.Delete(folder, true);
            }
        }
    }
}
