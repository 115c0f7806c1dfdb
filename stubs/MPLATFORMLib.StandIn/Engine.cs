// Stands in for the MPLATFORMLib engine, which can't run here. Its host side: Register() lets
// `new MFSinkReader()` and the other coclasses create stand-in objects under Mono, and Publish()
// sends frames as another program's sink would.
namespace MPLATFORMLib.StandIn
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;

    public static class Engine
    {
        static readonly Dictionary<string, List<Frame>> senders = new Dictionary<string, List<Frame>>();
        internal static readonly List<string> SenderNames = new List<string>();

        public static void Register()
        {
            var callbacks = (Hashtable)typeof(ExtensibleClassFactory)
                .GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static)
                .GetValue(null);
            callbacks[typeof(MFSinkReaderClass)] = Creator(() => new SinkReader());
            callbacks[typeof(MFSinkReaderExClass)] = Creator(() => new SinkReader());
            callbacks[typeof(MDelayClass)] = Creator(() => new Delay());
            callbacks[typeof(MFObjectASIOClass)] = Creator(() => new AsioDevice());
            callbacks[typeof(MFOverlayHTMLClass)] = Creator(() => new HtmlOverlay());
            callbacks[typeof(MFShaderClass)] = Creator(() => new Shader());
        }

        static ObjectCreationDelegate Creator(Func<object> create) =>
            aggregator => Marshal.GetIUnknownForObject(create());

        public static void Publish(string sender, IMFFrame frame)
        {
            if (!senders.TryGetValue(sender, out List<Frame> frames))
            {
                frames = new List<Frame>();
                senders.Add(sender, frames);
                SenderNames.Add(sender);
            }
            frame.MFAVPropsGet(out M_AV_PROPS props, out int audioSamples);
            frame.MFTimeGet(out M_TIME time);
            time.rtStartTime = (long)(frames.Count * TimeSpan.TicksPerSecond / props.vidProps.dblRate);
            time.rtEndTime = (long)((frames.Count + 1) * TimeSpan.TicksPerSecond / props.vidProps.dblRate);
            frame.MFTimeSet(ref time);
            frames.Add(Frame.Copy(frame));
        }

        internal static List<Frame> Sender(string name) =>
            senders.TryGetValue(name, out List<Frame> frames) ? frames : throw new ArgumentException("no sender is named " + name);
    }
}
