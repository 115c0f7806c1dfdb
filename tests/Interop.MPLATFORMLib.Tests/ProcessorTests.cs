/*
 * Checks that an HTML overlay and a shader copy their set-up state onto each processed frame as
 * named strings, call the registered callback once per frame with its user data, and refuse frames
 * after closing. Each test configures a processor through its browser or props interfaces, pushes
 * one frame through Process, and reads the results back with Shown. Frame pixels must pass through
 * unchanged, so strings are the only output that changes.
 */
namespace MPLATFORMLib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.InteropServices;
    using MPLATFORMLib.StandIn;
    using Xunit;

    public class ProcessorTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so Engine.Register runs before each one.
        /// </summary>
        public ProcessorTests() => Engine.Register();

        [ComVisible(true)]
        public class Callback : IMCallback
        {
            /// <summary>
            /// Stores the user-data value of each OnFrame call, so a test can check both how many
            /// frames reached the callback and which value was given to MFCallbackSet.
            /// </summary>
            public readonly List<long> Frames = new List<long>();

            public void OnFrame(long _llCallbackUserData, IMFFrame _pFrame) => Frames.Add(_llCallbackUserData);

            public void OnEvent(long _llCallbackUserData, string _bsEventName, string _bsEventParam)
            {
            }
        }

        /// <summary>
        /// Sends frame 1 through the processor and asserts that its pixels come out unchanged
        /// before returning the result for string checks.
        /// </summary>
        static IMFFrame Process(object processor)
        {
            ((IMFProcess)processor).ProcessFrame(TestFrames.Make(1), out IMFFrame frame, out int rest, "");
            Assert.Equal(TestFrames.Pixels(1), TestFrames.PixelsOf(frame));
            return frame;
        }

        static string Shown(IMFFrame frame, string name)
        {
            // Reads one named string from the frame. A name the processor did not set is expected
            // to read as "".
            frame.MFStrGet(name, out string value);
            return value;
        }

        static void ClosesAndThenRefusesFrames(IMFObject processor)
        {
            // The processor must still be running at this point. After MFClose it must report
            // closed, and a further ProcessFrame must throw InvalidOperationException.
            processor.MFStateGet(out eMState state, out string info);
            Assert.Equal(eMState.eMS_Running, state);
            processor.MFClose();
            processor.MFStateGet(out state, out info);
            Assert.Equal(eMState.eMS_Closed, state);
            Assert.Throws<InvalidOperationException>(() => ((IMFProcess)processor).ProcessFrame(TestFrames.Make(0), out IMFFrame frame, out int rest, ""));
        }

        [Fact]
        public void HtmlOverlayHandsOnWhatThePageWouldShow()
        {
            MFOverlayHTML overlay = new MFOverlayHTML();
            var callback = new Callback();
            ((IMFObject)overlay).MFCallbackSet(callback, 7);
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<p>page</p>");
            overlay.BrowserPageLoad(file);
            // The file is deleted before any frame is processed, so the html in the frame must
            // have been read when the page was loaded.
            File.Delete(file);
            overlay.BrowserCSSSet("p { color: red }");
            overlay.BrowserJavascriptExecute("a()");
            // Scripts run in turn end up in the "javascript" string joined by a newline, giving
            // "a()\nb()".
            overlay.BrowserJavascriptExecute("b()");
            overlay.BrowserCommand(eMFBrowserCommand.eMFBC_Reload, "");
            var mouse = new MF_MOUSE_EVENT { dblPosX = 10, dblPosY = 20.5 };
            // "event" describes the last input. Here the button is shown by name, state 0 as
            // "down", click count 1 as "x1", and the position comes from dblPosX and dblPosY.
            overlay.BrowserMouseClick(ref mouse, eMFMouseButtons.eMFMB_Left, 0, 1);
            IMFFrame frame = Process(overlay);
            Assert.Equal(
                new[] { "<p>page</p>", "p { color: red }", "a()\nb()", "eMFBC_Reload", "click eMFMB_Left down x1 at 10,20.5" },
                new[] { Shown(frame, "html"), Shown(frame, "css"), Shown(frame, "javascript"), Shown(frame, "command"), Shown(frame, "event") });
            Assert.Equal(new long[] { 7 }, callback.Frames);

            overlay.BrowserMouseMove(ref mouse, 1);
            // Each new input replaces "event". A move with value 1 is shown as "leave".
            Assert.Equal("leave at 10,20.5", Shown(Process(overlay), "event"));
            overlay.BrowserMouseWheel(ref mouse, 0, -3);
            Assert.Equal("wheel 0,-3 at 10,20.5", Shown(Process(overlay), "event"));
            var key = new MF_KEY_EVENT { eType = eMFKeyEventType.eMFKET_KeyDown, windows_key_code = 65, character = 'a' };
            overlay.BrowserKeyEvent(ref key);
            Assert.Equal("key eMFKET_KeyDown 65 'a'", Shown(Process(overlay), "event"));

            overlay.BrowserPageLoad("http://localhost/page.html");
            frame = Process(overlay);
            // Loading a URL sets "url" and clears the css that was set before.
            Assert.Equal(new[] { "http://localhost/page.html", "" }, new[] { Shown(frame, "url"), Shown(frame, "css") });
            overlay.BrowserHtmlDisplay("<b>shown</b>");
            Assert.Equal("<b>shown</b>", Shown(Process(overlay), "html"));
            overlay.BrowserClose();
            // After BrowserClose the processed frame carries no strings at all.
            Process(overlay).MFAllGet(out MF_FRAME_INFO closed);
            Assert.Equal(0, closed.nStrCount);

            ((IMProps)overlay).PropsSet("transparent", "true");
            ((IMProps)overlay).PropsGet("transparent", out string transparent);
            Assert.Equal("true", transparent);
            ClosesAndThenRefusesFrames((IMFObject)overlay);
        }

        [Fact]
        public void ShaderHandsOnItsProps()
        {
            MFShader shader = new MFShader();
            var props = (IMProps)shader;
            props.PropsSet("shader", "invert.hlsl");
            props.PropsSet("strength", "0.5");
            var callback = new Callback();
            ((IMFObject)shader).MFCallbackSet(callback, 3);
            IMFFrame frame = Process(shader);
            Assert.Equal(new[] { "invert.hlsl", "0.5" }, new[] { Shown(frame, "shader"), Shown(frame, "strength") });
            Assert.Equal(new long[] { 3 }, callback.Frames);
            ClosesAndThenRefusesFrames((IMFObject)shader);
        }
    }
}
