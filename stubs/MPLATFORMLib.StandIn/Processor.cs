// Stands in for the MPLATFORMLib engine, which can't run here: what its HTML overlay and shader share
// (IMFProcess, IMFObject). ProcessFrame hands out a copy of the frame in, carrying as frame strings
// what the object would draw on it, and calls the caller's IMCallback with it.
namespace MPLATFORMLib.StandIn
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public abstract class Processor : Props, IMFProcess, IMFObject
    {
        IMCallback callback;
        long callbackUserData;
        bool closed;

        internal abstract NamedValues Shown { get; }

        public void ProcessFrame(IMFFrame _pFrameIn, out IMFFrame _ppFrameOut, out int _pnFramesRest, string _bsPropsList)
        {
            if (closed)
                throw new InvalidOperationException("the object is closed");
            var frame = Frame.Copy(_pFrameIn);
            for (int i = 0; i < Shown.Count; i++)
                frame.MFStrSet(Shown[i].Key, Shown[i].Value);
            callback?.OnFrame(callbackUserData, frame);
            _ppFrameOut = frame;
            _pnFramesRest = 0;
        }

        public void MFStateGet(out eMState _peState, out string _pbsExtraInfo)
        {
            _peState = closed ? eMState.eMS_Closed : eMState.eMS_Running;
            _pbsExtraInfo = "";
        }

        public void MFCallbackSet(IMCallback _pCallback, long _llCallbackUserData)
        {
            callback = _pCallback;
            callbackUserData = _llCallbackUserData;
        }

        public void MFCallbackSetFunc(long _lpPFOnEvent, long _lpPFOnFrame, long _llCallbackUserData) =>
            throw new NotSupportedException(nameof(MFCallbackSetFunc) + ": the engine stand-in calls back through IMCallback only");

        public void MFInternalGet(string _bsType, out object _ppObject) =>
            throw new NotSupportedException(nameof(MFInternalGet) + ": the engine stand-in has no internal objects");

        public void MFClose() => closed = true;
    }
}
