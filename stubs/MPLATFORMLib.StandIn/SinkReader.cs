// Stands in for the MPLATFORMLib engine's sink reader (MFSinkReaderClass, MFSinkReaderExClass),
// which can't run here: it reads the frames that senders published through Engine.Publish.
namespace MPLATFORMLib.StandIn
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class SinkReader : Reader, IMSenders
    {
        protected override IList<Frame> Open(string path) => Engine.Sender(path);

        public void SendersGetCount(out int _pnCount) => _pnCount = Engine.SenderNames.Count;

        public void SendersGetByIndex(int _nIndex, out string _pbsName, out M_VID_PROPS _pVidProps, out M_AUD_PROPS _pAudProps)
        {
            _pbsName = Engine.SenderNames[_nIndex];
            Engine.Sender(_pbsName)[0].MFAVPropsGet(out M_AV_PROPS props, out int audioSamples);
            _pVidProps = props.vidProps;
            _pAudProps = props.audProps;
        }

        public void SendersGet(string _bsName, out object _ppSender)
        {
            var sender = new SinkReader();
            sender.ReaderOpen(_bsName, "");
            _ppSender = sender;
        }
    }
}
