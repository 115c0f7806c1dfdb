namespace MPLATFORMLib.Tests
{
    using System;
    using System.IO;
    using MPLATFORMLib.StandIn;
    using Xunit;

    public class DelayTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public DelayTests()
        {
            Engine.Register();
            Directory.CreateDirectory(folder);
        }

        public void Dispose() => Directory.Delete(folder, true);

        /// <summary>
        /// Returns a delay holding frames 1 to 4. The assertions expect frame n at n × 0.04 s, so
        /// the buffer spans 0.04 to 0.16.
        /// </summary>
        MDelay BufferedDelay(string storage)
        {
            MFSinkReader reader = new MFSinkReader();
            reader.ReaderOpen(TestFrames.Publish(6), "");
            MDelay delay = new MDelay();
            var buffer = (IMFDelay)delay;
            buffer.DelayInit(storage);
            for (int n = 0; n < 6; n++)
            {
                // Enabling is set before each frame, so frames 0 and 5 pass without being kept.
                // ProcessFrame hands every frame out unchanged either way.
                buffer.DelayEnable(n >= 1 && n <= 4 ? 1 : 0);
                reader.SourceFrameGet(0, out IMFFrame frame, "");
                delay.ProcessFrame(frame, out IMFFrame passed, out int rest, "");
                TestFrames.AssertFrame(n, passed);
            }
            return delay;
        }

        [Fact]
        public void KeepsFramesWhileEnabledExportsSpansAndReadsThemBack()
        {
            string storage = Path.Combine(folder, "delay.mdb"), export = Path.Combine(folder, "export.mdb");
            var buffer = (IMFDelay)BufferedDelay(storage);

            buffer.DelayAvailable(out M_DATETIME start, out double min, out double max);
            Assert.Equal(new[] { 0.04, 0.16 }, new[] { min, max });
            Assert.Equal(DateTime.Now.Year, start.nYear);
            // Forward takes the last kept frame at or before 0.1, which is frame 2 at 0.08.
            // Reverse takes the first at or after it, which is frame 3 at 0.12. Both comparisons
            // are widened by Frame.SecondsAllowance.
            buffer.DelayFrameGetByTime(0.1, 0, out object before, "");
            buffer.DelayFrameGetByTime(0.1, 1, out object after, "");
            TestFrames.AssertFrame(2, (IMFFrame)before);
            TestFrames.AssertFrame(3, (IMFFrame)after);

            // The span runs from 0.07 to an exclusive end at 0.12, so only frame 2 at 0.08 is
            // written. The operation reports itself finished at once, with the file path as its
            // extra info.
            buffer.DelayExportBufferByTime(export, "", 0.07, 0.05, out IMFAsyncOperation operation);
            operation.StateGet(out eMState state, out string file);
            Assert.Equal(eMState.eMS_Finished, state);
            Assert.Equal(export, file);
            buffer.DelayExportGetCount(out int count);
            buffer.DelayExportGetByIndex(0, out IMFAsyncOperation listed);
            listed.StateGet(out state, out file);
            Assert.Equal(1, count);
            Assert.Equal(export, file);

            var player = (IMFReader)new MDelay();
            player.ReaderOpen(export, "");
            player.ReaderDurationGet(out double duration);
            Assert.Equal(0.04, duration, 6);
            player.SourceFrameGet(0, out IMFFrame first, "");
            TestFrames.AssertFrame(2, first);
            // The storage file had the four kept frames appended in order, numbered 0 to 3. Number
            // 3 is therefore frame 4, and number 4 is past the end.
            player.ReaderOpen(storage, "");
            player.SourceFrameGetByNumber(3, 0, out IMFFrame last, "");
            TestFrames.AssertFrame(4, last);
            Assert.Throws<ArgumentOutOfRangeException>(() => player.SourceFrameGetByNumber(4, 0, out IMFFrame none, ""));
        }

        [Fact]
        public void ATimeSummedToAKeptFramesTimeFindsThatFrame()
        {
            string export = Path.Combine(folder, "export.mdb");
            var buffer = (IMFDelay)BufferedDelay(Path.Combine(folder, "delay.mdb"));
            // Sums such as 0.06 - 0.02 can miss a frame's time by a binary rounding error.
            // Frame.SecondsAllowance widens both the range check and the lookups, so they still
            // find frames 1, 2 and 3.
            buffer.DelayFrameGetByTime(0.06 - 0.02, 0, out object first, "");
            buffer.DelayFrameGetByTime(0.12 - 0.04, 0, out object before, "");
            buffer.DelayFrameGetByTime(0.1 + 0.02, 1, out object after, "");
            TestFrames.AssertFrame(1, (IMFFrame)first);
            TestFrames.AssertFrame(2, (IMFFrame)before);
            TestFrames.AssertFrame(3, (IMFFrame)after);

            // Starting at about 0.12 for 0.04 s takes frame 3 and stops before frame 4 at 0.16.
            buffer.DelayExportBufferByTime(export, "", 0.1 + 0.02, 0.04, out IMFAsyncOperation operation);
            var player = (IMFReader)new MDelay();
            player.ReaderOpen(export, "");
            player.SourceFrameGet(0, out IMFFrame exported, "");
            TestFrames.AssertFrame(3, exported);
        }

        [Fact]
        public void ATimeOutsideTheBufferFails()
        {
            var buffer = (IMFDelay)BufferedDelay(Path.Combine(folder, "delay.mdb"));
            // 0.02 lies before the first kept frame at 0.04, and 0.2 lies after the last at 0.16.
            // Both lookups and the export are refused before anything is written.
            Assert.Throws<ArgumentOutOfRangeException>(() => buffer.DelayFrameGetByTime(0.02, 1, out object early, ""));
            Assert.Throws<ArgumentOutOfRangeException>(() => buffer.DelayFrameGetByTime(0.2, 0, out object late, ""));
            Assert.Throws<ArgumentOutOfRangeException>(() => buffer.DelayExportBufferByTime(Path.Combine(folder, "late.mdb"), "", 0.2, 1, out IMFAsyncOperation operation));
        }

        [Fact]
        public void ReadingAFileThatIsNotThereFails()
        {
            var player = (IMFReader)new MDelay();
            Assert.Throws<FileNotFoundException>(() => player.ReaderOpen(Path.Combine(folder, "missing.mdb"), ""));
        }
    }
}
