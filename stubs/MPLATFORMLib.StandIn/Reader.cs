// Stands in for the MPLATFORMLib engine, which can't run here: a reader (IMFReader, IMFSource) that
// hands out copies of the frames it was opened on, in order, by number or by time.
namespace MPLATFORMLib.StandIn
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public abstract class Reader : Props, IMFReader, IMFSource
    {
        string name;
        IList<Frame> frames;
        int next;

        protected abstract IList<Frame> Open(string path);

        /// <summary>
        /// The properties list is ignored in this stub, while the MPLATFORMLib reader applies it as
        /// properties when it opens the file.
        /// </summary>
        public void ReaderOpen(string _bsPath, string _bsPropsList)
        {
            frames = Open(_bsPath);
            name = _bsPath;
            next = 0;
        }

        public void ReaderNameGet(out string _pbsFileName) => _pbsFileName = name;

        public void ReaderDurationGet(out double _pdblDuration) => _pdblDuration = Frames.Count / Rate;

        /// <summary>
        /// The empty body means aborting does nothing here, whereas the MPLATFORMLib reader stops
        /// any pending open or read.
        /// </summary>
        public void ReaderAbort()
        {
        }

        public void ReaderClose()
        {
            frames = null;
            name = null;
        }

        public void SourceAVPropsGet(out M_AV_PROPS _pAVProps) => Frames[0].MFAVPropsGet(out _pAVProps, out int audioSamples);

        public void SourceFrameGet(long _rtMaxWait, out IMFFrame _ppFrame, string _bsHints)
        {
            _ppFrame = FrameAt(next);
            next++;
        }

        public void SourceFrameGetByNumber(int _nFrameNo, long _rtMaxWait, out IMFFrame _ppFrame, string _bsHints) => _ppFrame = FrameAt(_nFrameNo);

        public void SourceFrameGetByTime(double _dblTimeSec, long _rtMaxWait, out IMFFrame _ppFrame, string _bsHints) => _ppFrame = FrameAt(NumberAt(_dblTimeSec));

        public void SourceFrameConvertedGet(ref M_AV_PROPS _pAVPropsOut, long _rtMaxWait, out IMFFrame _ppFrame, string _bsHints)
        {
            _ppFrame = Converted(next, _pAVPropsOut);
            next++;
        }

        public void SourceFrameConvertedGetByNumber(ref M_AV_PROPS _pAVPropsOut, int _nFrameNo, long _rtMaxWait, out IMFFrame _ppFrame, string _bsHints) =>
            _ppFrame = Converted(_nFrameNo, _pAVPropsOut);

        public void SourceFrameConvertedGetByTime(ref M_AV_PROPS _pAVPropsOut, double _dblTimeSec, long _rtMaxWait, out IMFFrame _ppFrame, string _bsHints) =>
            _ppFrame = Converted(NumberAt(_dblTimeSec), _pAVPropsOut);

        IList<Frame> Frames => frames ?? throw new InvalidOperationException("no reader is open");

        double Rate
        {
            get
            {
                SourceAVPropsGet(out M_AV_PROPS props);
                return props.vidProps.dblRate;
            }
        }

        int NumberAt(double seconds) => (int)Math.Floor((seconds + Frame.SecondsAllowance) * Rate);

        Frame Stored(int number)
        {
            if (number < 0 || number >= Frames.Count)
                throw new ArgumentOutOfRangeException(nameof(number), number, name + " has " + Frames.Count + " frames");
            return Frames[number];
        }

        Frame FrameAt(int number) => Stored(number).Resized(0, 0);

        Frame Converted(int number, M_AV_PROPS props) => Stored(number).Resized(props.vidProps.nWidth, props.vidProps.nHeight);
    }
}
