/*
 * Checks MFSinkReader and MFSinkReaderEx against frames published through Engine.Publish by
 * TestFrames. Senders are listed with their video and audio props. A reader is opened by sender
 * name and then gives frames in sequence, by number, by time in seconds, or converted to other
 * props. It must fail for unknown names, for frames past the last one, and after ReaderClose.
 * Timing assumes 25 fps, so frame n starts at n × 0.04 s.
 */
namespace MPLATFORMLib.Tests
{
    using System;
    using MPLATFORMLib.StandIn;
    using Xunit;

    public class SinkReaderTests
    {
        public SinkReaderTests() => Engine.Register();

        [Fact]
        public void ReadsTheFramesOfAPublishedSender()
        {
            string sender = TestFrames.Publish(3);
            MFSinkReader reader = new MFSinkReader();

            var senders = (IMSenders)reader;
            senders.SendersGetCount(out int count);
            // The test expects the sender it has just published to be listed last.
            senders.SendersGetByIndex(count - 1, out string name, out M_VID_PROPS video, out M_AUD_PROPS audio);
            Assert.Equal(sender, name);
            Assert.Equal(TestFrames.Width, video.nWidth);
            Assert.Equal(25, video.dblRate);
            Assert.Equal(48000, audio.nSamplesPerSec);
            senders.SendersGet(sender, out object one);
            ((IMFSource)one).SourceFrameGetByNumber(2, 0, out IMFFrame fromSender, "");
            TestFrames.AssertFrame(2, fromSender);

            reader.ReaderOpen(sender, "");
            reader.ReaderNameGet(out string opened);
            Assert.Equal(sender, opened);
            reader.SourceAVPropsGet(out M_AV_PROPS props);
            Assert.Equal(TestFrames.Height, props.vidProps.nHeight);
            reader.ReaderDurationGet(out double duration);
            // Three frames at 25 fps last 3 × 0.04 = 0.12 s, compared to 6 decimal places.
            Assert.Equal(0.12, duration, 6);
            for (int n = 0; n < 3; n++)
            {
                // Successive SourceFrameGet calls return frames 0, 1, 2 in order.
                reader.SourceFrameGet(0, out IMFFrame frame, "");
                TestFrames.AssertFrame(n, frame);
            }
            reader.SourceFrameGetByNumber(1, 0, out IMFFrame byNumber, "");
            TestFrames.AssertFrame(1, byNumber);
            // 0.079 s lies inside frame 1, which spans 0.04 to 0.08 s, so the lookup picks the
            // frame whose span holds the time.
            reader.SourceFrameGetByTime(0.079, 0, out IMFFrame byTime, "");
            TestFrames.AssertFrame(1, byTime);

            var half = new M_AV_PROPS { vidProps = new M_VID_PROPS { nWidth = TestFrames.Width / 2 } };
            // Halving the width of the 4×2 frame keeps its height and every other pixel. Pixels 0,
            // 2, 4 and 6 of frame 2 remain.
            reader.SourceFrameConvertedGetByNumber(ref half, 2, 0, out IMFFrame converted, "");
            converted.MFAVPropsGet(out M_AV_PROPS convertedProps, out int samples);
            Assert.Equal(new[] { TestFrames.Width / 2, TestFrames.Height }, new[] { convertedProps.vidProps.nWidth, convertedProps.vidProps.nHeight });
            var pixels = TestFrames.Pixels(2);
            Assert.Equal(new[] { pixels[0], pixels[2], pixels[4], pixels[6] }, TestFrames.PixelsOf(converted));

            IMFSource source = reader;
            // The same lookup through the IMFSource interface. 0.04 s is exactly the start of
            // frame 1.
            source.SourceFrameGetByTime(0.04, 0, out IMFFrame throughSource, "");
            TestFrames.AssertFrame(1, throughSource);
            reader.ReaderAbort();
            reader.ReaderClose();
            Assert.Throws<InvalidOperationException>(() => reader.SourceFrameGet(0, out IMFFrame closed, ""));
        }

        [Fact]
        public void AFrameIsFoundByTheTimeItCarries()
        {
            var props = TestFrames.Props();
            props.vidProps.dblRate = 30;
            for (int n = 0; n < 3; n++)
                Engine.Publish("30 fps", new Frame(props, TestFrames.Pixels(n)));
            MFSinkReader reader = new MFSinkReader();
            reader.ReaderOpen("30 fps", "");
            reader.SourceFrameGetByNumber(2, 0, out IMFFrame frame, "");
            frame.MFTimeGet(out M_TIME time);
            // rtStartTime is in 100-ns units, so dividing by 1e7 gives seconds. At 30 fps, frame 2
            // starts at 2/30 s, which is not a whole number of ticks, so the test looks up the
            // time the frame itself carries.
            reader.SourceFrameGetByTime(time.rtStartTime / 1e7, 0, out IMFFrame byTime, "");
            Assert.Equal(TestFrames.Pixels(2), TestFrames.PixelsOf(byTime));
        }

        [Fact]
        public void ExtendedReaderReadsTheSameFrames()
        {
            string sender = TestFrames.Publish(2);
            MFSinkReaderEx reader = new MFSinkReaderEx();
            reader.ReaderOpen(sender, "");
            reader.SourceFrameGet(0, out IMFFrame first, "");
            reader.SourceFrameGet(0, out IMFFrame second, "");
            TestFrames.AssertFrame(0, first);
            TestFrames.AssertFrame(1, second);
        }

        [Fact]
        public void OpeningANameThatNoSenderHasFails()
        {
            MFSinkReader reader = new MFSinkReader();
            Assert.Throws<ArgumentException>(() => reader.ReaderOpen("no such sender", ""));
        }

        [Fact]
        public void AFramePastTheLastFails()
        {
            MFSinkReader reader = new MFSinkReader();
            reader.ReaderOpen(TestFrames.Publish(2), "");
            reader.SourceFrameGet(0, out IMFFrame first, "");
            reader.SourceFrameGet(0, out IMFFrame second, "");
            // Only two frames were published, so a third sequential read fails.
            Assert.Throws<ArgumentOutOfRangeException>(() => reader.SourceFrameGet(0, out IMFFrame third, ""));
            Assert.Throws<ArgumentOutOfRangeException>(() => reader.SourceFrameGetByNumber(2, 0, out IMFFrame byNumber, ""));
            // 0.08 s is where frame 2 would start, and that frame does not exist.
            Assert.Throws<ArgumentOutOfRangeException>(() => reader.SourceFrameGetByTime(0.08, 0, out IMFFrame byTime, ""));
        }
    }
}
