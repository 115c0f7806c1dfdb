// Stands in for a frame of the MPLATFORMLib engine, which can't run here: it keeps 32-bit pixels,
// its time and its strings, and hands them back; nothing decodes, renders or mixes audio.
namespace MPLATFORMLib.StandIn
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class Frame : IMFFrame
    {
        M_AV_PROPS avProps;
        M_TIME time;
        byte[] video;
        GCHandle pin;
        readonly NamedValues strings = new NamedValues();

        public Frame(M_AV_PROPS avProps, int[] pixels)
            : this(avProps, new byte[avProps.vidProps.nRowBytes * avProps.vidProps.nHeight])
        {
            int rowSize = avProps.vidProps.nWidth * 4;
            for (int y = 0; y < avProps.vidProps.nHeight; y++)
                Buffer.BlockCopy(pixels, y * rowSize, video, y * avProps.vidProps.nRowBytes, rowSize);
        }

        Frame(M_AV_PROPS avProps, byte[] video)
        {
            this.avProps = avProps;
            SetVideo(video);
        }

        ~Frame()
        {
            if (pin.IsAllocated)
                pin.Free();
        }

        internal static Frame Copy(IMFFrame source)
        {
            source.MFAVPropsGet(out M_AV_PROPS props, out int audioSamples);
            source.MFVideoGetBytes(out int size, out long pointer);
            var frame = new Frame(props, new byte[size]);
            Marshal.Copy(new IntPtr(pointer), frame.video, 0, size);
            source.MFTimeGet(out frame.time);
            source.MFAllGet(out MF_FRAME_INFO info);
            for (int i = 0; i < info.nStrCount; i++)
            {
                source.MFStrGetByIndex(i, out string id, out string value);
                frame.strings.Set(id, value);
            }
            return frame;
        }

        internal static Frame Read(BinaryReader reader)
        {
            var props = new M_AV_PROPS
            {
                vidProps = new M_VID_PROPS
                {
                    fccType = (eMFCC)reader.ReadInt32(),
                    nWidth = reader.ReadInt32(),
                    nHeight = reader.ReadInt32(),
                    nRowBytes = reader.ReadInt32(),
                    dblRate = reader.ReadDouble()
                },
                audProps = new M_AUD_PROPS { nChannels = reader.ReadInt32(), nSamplesPerSec = reader.ReadInt32(), nBitsPerSample = reader.ReadInt32() }
            };
            var time = new M_TIME { rtStartTime = reader.ReadInt64(), rtEndTime = reader.ReadInt64(), eFFlags = (eMFrameFlags)reader.ReadInt32() };
            var frame = new Frame(props, reader.ReadBytes(reader.ReadInt32())) { time = time };
            for (int count = reader.ReadInt32(); count > 0; count--)
                frame.strings.Set(reader.ReadString(), reader.ReadString());
            return frame;
        }

        internal void Write(BinaryWriter writer)
        {
            writer.Write((int)avProps.vidProps.fccType);
            writer.Write(avProps.vidProps.nWidth);
            writer.Write(avProps.vidProps.nHeight);
            writer.Write(avProps.vidProps.nRowBytes);
            writer.Write(avProps.vidProps.dblRate);
            writer.Write(avProps.audProps.nChannels);
            writer.Write(avProps.audProps.nSamplesPerSec);
            writer.Write(avProps.audProps.nBitsPerSample);
            writer.Write(time.rtStartTime);
            writer.Write(time.rtEndTime);
            writer.Write((int)time.eFFlags);
            writer.Write(video.Length);
            writer.Write(video);
            writer.Write(strings.Count);
            for (int i = 0; i < strings.Count; i++)
            {
                writer.Write(strings[i].Key);
                writer.Write(strings[i].Value);
            }
        }

        internal double Seconds => time.rtStartTime / 1e7;

        internal const double SecondsAllowance = 1e-6;

        internal Frame Resized(int width, int height)
        {
            int fromWidth = avProps.vidProps.nWidth, fromHeight = avProps.vidProps.nHeight;
            if (width == 0)
                width = fromWidth;
            if (height == 0)
                height = fromHeight;
            return Derive(width, height, (x, y) => (x * fromWidth / width, y * fromHeight / height));
        }

        Frame Derive(int width, int height, Func<int, int, (int x, int y)> sourceOf)
        {
            var props = avProps;
            props.vidProps.nWidth = width;
            props.vidProps.nHeight = height;
            props.vidProps.nRowBytes = width * 4;
            var frame = new Frame(props, new byte[width * 4 * height]) { time = time };
            strings.CopyTo(frame.strings);
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    var from = sourceOf(x, y);
                    Buffer.BlockCopy(video, from.y * avProps.vidProps.nRowBytes + from.x * 4, frame.video, y * width * 4 + x * 4, 4);
                }
            return frame;
        }

        void SetVideo(byte[] bytes)
        {
            if (pin.IsAllocated)
                pin.Free();
            video = bytes;
            pin = GCHandle.Alloc(video, GCHandleType.Pinned);
        }

        static NotSupportedException Unsupported(string member) =>
            new NotSupportedException(member + ": the engine stand-in decodes, renders and mixes nothing");

        /// <summary>
        /// This stub always reports 0 audio samples because it holds no audio; the library reports
        /// how many audio samples the frame carries.
        /// </summary>
        public void MFAVPropsGet(out M_AV_PROPS _pProps, out int _plAudioSamples)
        {
            _pProps = avProps;
            _plAudioSamples = 0;
        }

        public void MFAVPropsSet(ref M_AV_PROPS _pProps, string _bsChannelsRemap)
        {
            int size = _pProps.vidProps.nRowBytes * _pProps.vidProps.nHeight;
            if (size != video.Length)
                SetVideo(new byte[size]);
            avProps = _pProps;
        }

        public void MFTimeGet(out M_TIME _pTime) => _pTime = time;

        public void MFTimeSet(ref M_TIME _pTime) => time = _pTime;

        public void MFFlagCheck(eMFrameFlags _eFlagCheck, out int _pnRes) => _pnRes = (time.eFFlags & _eFlagCheck) != 0 ? 1 : 0;

        public void MFAllGet(out MF_FRAME_INFO _pFrameInfo)
        {
            _pFrameInfo = new MF_FRAME_INFO
            {
                mTime = time,
                avProps = avProps,
                cbVideo = (uint)video.Length,
                lpVideo = pin.AddrOfPinnedObject().ToInt64(),
                nStrCount = strings.Count
            };
        }

        public void MFVideoGetBytes(out int _pcbSize, out long _ppbVideo)
        {
            _pcbSize = video.Length;
            _ppbVideo = pin.AddrOfPinnedObject().ToInt64();
        }

        public void MFVideoSaveToFile(string _bsFileName)
        {
            ImageFormat format;
            switch (Path.GetExtension(_bsFileName).ToLowerInvariant())
            {
                case ".png": format = ImageFormat.Png; break;
                case ".bmp": format = ImageFormat.Bmp; break;
                case ".jpg": case ".jpeg": format = ImageFormat.Jpeg; break;
                default: throw new NotSupportedException(nameof(MFVideoSaveToFile) + ": no image kind for " + _bsFileName);
            }
            int width = avProps.vidProps.nWidth, height = avProps.vidProps.nHeight;
            using (var bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb))
            {
                var data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
                for (int y = 0; y < height; y++)
                    Marshal.Copy(video, y * avProps.vidProps.nRowBytes, data.Scan0 + y * data.Stride, width * 4);
                bitmap.UnlockBits(data);
                bitmap.Save(_bsFileName, format);
            }
        }

        public void MFCut(int _nField, ref tagRECT _pRect, out IMFFrame _ppFrameRes)
        {
            int left = _pRect.left, top = _pRect.top;
            if (left < 0 || top < 0 || _pRect.right > avProps.vidProps.nWidth || _pRect.bottom > avProps.vidProps.nHeight)
                throw new ArgumentOutOfRangeException(nameof(_pRect), "the rect is not inside the frame");
            _ppFrameRes = Derive(_pRect.right - left, _pRect.bottom - top, (x, y) => (left + x, top + y));
        }

        /// <summary>
        /// This stub ignores both the clone type and the pixel format and always returns a
        /// same-size copy in the source's own format, whereas the library's MFClone can convert the
        /// copy to the pixel format it is given.
        /// </summary>
        public void MFClone(out IMFFrame _ppCloneFrame, eMFrameClone _eCloneType, eMFCC _fccPixelFormat) =>
            _ppCloneFrame = Resized(0, 0);

        /// <summary>
        /// This stub ignores _fccOutput, the field, the props list and the converter, and it only
        /// samples source pixels into the new size, whereas the library's MFResize also converts to
        /// the output format it is given.
        /// </summary>
        public void MFResize(eMFCC _fccOutput, int _nWidth, int _nHeight, int _nResizeField, out IMFFrame _ppFrameRes, string _bsPropsList, string _bsConverterID) =>
            _ppFrameRes = Resized(_nWidth, _nHeight);

        public void MFStrGetByIndex(int _nIndex, out string _pbsStrID, out string _pbsString)
        {
            _pbsStrID = strings[_nIndex].Key;
            _pbsString = strings[_nIndex].Value;
        }

        public void MFStrGet(string _bsStrID, out string _pbsString) => _pbsString = strings.Get(_bsStrID);

        public void MFStrSet(string _bsStrID, string _bsString) => strings.Set(_bsStrID, _bsString);

        public void MFGetProcessID(out uint _pdwProcessID) => throw Unsupported(nameof(MFGetProcessID));
        public void MFAudioGetBytes(out int _pcbSize, out long _ppbAudio) => throw Unsupported(nameof(MFAudioGetBytes));
        public void MFAudioChannelGetBytes(int _nChannel, int _bCreateNewChannels, out int _pcbSize, out long _ppbAudio) => throw Unsupported(nameof(MFAudioChannelGetBytes));
        public void MFAudioChannelsUpdate() => throw Unsupported(nameof(MFAudioChannelsUpdate));
        public void MFAudioAlloc(ref M_AUD_PROPS _pAudProps, int _lSamples) => throw Unsupported(nameof(MFAudioAlloc));
        public void MFAudioSet(ref M_AUD_PROPS _pAudProps, int _cbSize, long _pbAudio) => throw Unsupported(nameof(MFAudioSet));
        public void MFAudioMixDirect(ref int _plAudioOffsetSrc, IMFFrame _pFrameMixFrom, ref int _plAudioOffsetMix, int _lSamplesMixMax, double _dblGainStartDb, double _dblGainEndDb, int _bSymmetricGain) => throw Unsupported(nameof(MFAudioMixDirect));
        public void MFAudioMix(IMFFrame _pFrameMixFrom, double _dblGainStartDb, double _dblGainEndDb, int _bSymmetricGain, string _bsAudioBufferID) => throw Unsupported(nameof(MFAudioMix));
        public void MFAudioCopyTo(string _bsChannelsList, IMFFrame _pFrameTo) => throw Unsupported(nameof(MFAudioCopyTo));
        public void MFAudioSaveToFile(string _bsFileName, int _bAppend) => throw Unsupported(nameof(MFAudioSaveToFile));
        public void MFAudioLoadFromFile(string _bsFileName, long _llSamplesOffset, int _lSamplesLoad) => throw Unsupported(nameof(MFAudioLoadFromFile));
        public void MFAudioGain(string _bsChannelsList, double _dblGainStartDb, double _dblGainEndDb) => throw Unsupported(nameof(MFAudioGain));
        public void MFVideoGetHbitmap(out long _pllHBitmap) => throw Unsupported(nameof(MFVideoGetHbitmap));
        public void MFOverlay(object _pFrameOverlay, object _pFrameMask, int _nPosX, int _nPosY, double _dblAlpha, string _bsPropsList, string _bsAudioBufferID) => throw Unsupported(nameof(MFOverlay));
        public void MFConvert(ref M_AV_PROPS _pPropsDest, out IMFFrame _ppFrameRes, out int _pnFrameRest, string _bsPropsList, string _bsConverterID) => throw Unsupported(nameof(MFConvert));
        public void MFTransition(object _pFrameFrom, out IMFFrame _ppFrameRes, double _dblPos, string _bsTransition, string _bsPropsList, string _bsConverterID) => throw Unsupported(nameof(MFTransition));
        public void MFDataGetByIndex(int _nIndex, out string _pbsDataID, out int _pcbANCData, out long _ppbANCData) => throw Unsupported(nameof(MFDataGetByIndex));
        public void MFDataGet(string _bsDataID, out int _pcbANCData, out long _ppbANCData) => throw Unsupported(nameof(MFDataGet));
        public void MFDataSet(string _bsDataID, int _cbANCData, long _pbANCData) => throw Unsupported(nameof(MFDataSet));
        public void MFObjGetByIndex(int _nIndex, out string _pbsObjID, out object _ppObj, int _bMakeLocal) => throw Unsupported(nameof(MFObjGetByIndex));
        public void MFObjGet(string _bsObjID, out object _ppObj, int _bMakeLocal) => throw Unsupported(nameof(MFObjGet));
        public void MFObjSet(string _bsObjID, object _pObj) => throw Unsupported(nameof(MFObjSet));
        public void MFSave(out uint _pcbData, out IntPtr _ppData, eMFrameClone _eSaveType) => throw Unsupported(nameof(MFSave));
        public void MFLoad(uint _cbData, ref byte _pbData, eMFrameClone _eLoadType) => throw Unsupported(nameof(MFLoad));
        public void MFWaitAsync() => throw Unsupported(nameof(MFWaitAsync));
        public void MFPrint(string _bsText, double _dblTextSize, ref MF_RECT _pRect, eMFTextFlags _eMFTextFlags, string _bsExtraParam) => throw Unsupported(nameof(MFPrint));
        public void MFOverlayRect(IMFFrame _pFrameOverlay, IMFFrame _pFrameMask, ref MF_RECT _pRect, eMFOverlayFlags _eMFOverlayFlags, double _dblAlpha, string _bsPropsList, string _bsAudioBufferID) => throw Unsupported(nameof(MFOverlayRect));
        public void MFVideoGetBytesEx(out MF_VID_PTR _pVideoPtr) => throw Unsupported(nameof(MFVideoGetBytesEx));
        public void MFSaveToStream(out IStream _ppStream, eMFrameClone _eSaveType) => throw Unsupported(nameof(MFSaveToStream));
        public void MFAddToStream(IStream _pStream, eMFrameClone _eSaveType) => throw Unsupported(nameof(MFAddToStream));
        public void MFLoadFromStream(IStream _pStream, eMFrameClone _eLoadType) => throw Unsupported(nameof(MFLoadFromStream));
    }
}
