// Stands in for the MPLATFORMLib engine's delay buffer (MDelayClass), which can't run here: it keeps
// the frames it processes while enabled, appends them to its storage file, exports spans of them to
// files, and reads such files back as a reader.
namespace MPLATFORMLib.StandIn
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class Delay : Reader, IMFProcess, IMFDelay
    {
        readonly List<Frame> kept = new List<Frame>();
        readonly List<IMFAsyncOperation> exports = new List<IMFAsyncOperation>();
        string storagePath;
        bool enabled;
        DateTime startTime;

        protected override IList<Frame> Open(string path)
        {
            var frames = new List<Frame>();
            using (var reader = new BinaryReader(File.OpenRead(path)))
                while (reader.BaseStream.Position < reader.BaseStream.Length)
                    frames.Add(Frame.Read(reader));
            return frames;
        }

        static void Write(string path, FileMode mode, IEnumerable<Frame> frames)
        {
            using (var writer = new BinaryWriter(new FileStream(path, mode)))
                foreach (var frame in frames)
                    frame.Write(writer);
        }

        public void DelayInit(string _bsStoragePath)
        {
            Write(_bsStoragePath, FileMode.Create, Enumerable.Empty<Frame>());
            storagePath = _bsStoragePath;
            kept.Clear();
        }

        public void DelayEnable(int _bEnable) => enabled = _bEnable != 0;

        public void ProcessFrame(IMFFrame _pFrameIn, out IMFFrame _ppFrameOut, out int _pnFramesRest, string _bsPropsList)
        {
            if (enabled)
            {
                var frame = Frame.Copy(_pFrameIn);
                Write(storagePath, FileMode.Append, new[] { frame });
                if (kept.Count == 0)
                    startTime = DateTime.Now;
                kept.Add(frame);
            }
            _ppFrameOut = _pFrameIn;
            _pnFramesRest = 0;
        }

        public void DelayAvailable(out M_DATETIME _pBufferStartTime, out double _pdblBufferMinSec, out double _pdblBufferMaxSec)
        {
            _pdblBufferMinSec = kept[0].Seconds;
            _pdblBufferMaxSec = kept[kept.Count - 1].Seconds;
            _pBufferStartTime = new M_DATETIME
            {
                nYear = startTime.Year,
                nMonth = startTime.Month,
                nDay = startTime.Day,
                nHour = startTime.Hour,
                nMinute = startTime.Minute,
                nSecond = startTime.Second,
                nMilliseconds = startTime.Millisecond
            };
        }

        public void DelayFrameGetByTime(double _dblBufferTimeSec, int _bReverseDirection, out object _ppMFFrame, string _bsHints)
        {
            CheckInBuffer(_dblBufferTimeSec);
            var frame = _bReverseDirection != 0
                ? kept.First(f => f.Seconds >= _dblBufferTimeSec - Frame.SecondsAllowance)
                : kept.Last(f => f.Seconds <= _dblBufferTimeSec + Frame.SecondsAllowance);
            _ppMFFrame = frame.Resized(0, 0);
        }

        public void DelayExportBufferByTime(string _bsFilePath, string _bsPropsList, double _dblBufferTimeSec, double _dblDurationSec, out IMFAsyncOperation _ppAsyncOp)
        {
            CheckInBuffer(_dblBufferTimeSec);
            Write(_bsFilePath, FileMode.Create, kept.Where(f => f.Seconds >= _dblBufferTimeSec - Frame.SecondsAllowance && f.Seconds < _dblBufferTimeSec + _dblDurationSec - Frame.SecondsAllowance));
            _ppAsyncOp = new Export(_bsFilePath);
            exports.Add(_ppAsyncOp);
        }

        public void DelayExportGetCount(out int _pnCount) => _pnCount = exports.Count;

        public void DelayExportGetByIndex(int _nIndex, out IMFAsyncOperation _ppAsyncOp) => _ppAsyncOp = exports[_nIndex];

        void CheckInBuffer(double seconds)
        {
            if (kept.Count == 0 || seconds < kept[0].Seconds - Frame.SecondsAllowance || seconds > kept[kept.Count - 1].Seconds + Frame.SecondsAllowance)
                throw new ArgumentOutOfRangeException(nameof(seconds), seconds, "outside the delay buffer");
        }

        [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
        public class Export : IMFAsyncOperation
        {
            readonly string path;

            public Export(string path) => this.path = path;

            public void StateGet(out eMState _peState, out string _pbsExtraInfo)
            {
                _peState = eMState.eMS_Finished;
                _pbsExtraInfo = path;
            }
        }
    }
}
