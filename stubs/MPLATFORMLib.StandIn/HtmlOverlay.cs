// Stands in for the MPLATFORMLib engine's HTML overlay (MFOverlayHTMLClass), which can't run here:
// no browser renders; it keeps what the page would show (its HTML or URL, CSS, scripts run, the last
// command and input event) and hands it on as strings of each frame it processes.
namespace MPLATFORMLib.StandIn
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class HtmlOverlay : Processor, IMFBrowser, IMEventsEvent_Event
    {
        NamedValues page = new NamedValues();

        internal override NamedValues Shown => page;

        public void BrowserPageLoad(string _bsFilenameOrUrl)
        {
            page = new NamedValues();
            if (File.Exists(_bsFilenameOrUrl))
                page.Set("html", File.ReadAllText(_bsFilenameOrUrl));
            else
                page.Set("url", _bsFilenameOrUrl);
        }

        public void BrowserHtmlDisplay(string _bsHTMLAsString)
        {
            page = new NamedValues();
            page.Set("html", _bsHTMLAsString);
        }

        public void BrowserCSSSet(string _bsCSSAsString) => page.Set("css", _bsCSSAsString);

        public void BrowserJavascriptExecute(string _bsJScriptAsString)
        {
            string run = page.Get("javascript");
            page.Set("javascript", run == "" ? _bsJScriptAsString : run + "\n" + _bsJScriptAsString);
        }

        public void BrowserClose() => page = new NamedValues();

        public void BrowserCommand(eMFBrowserCommand _eCommand, string _bsParams) => page.Set("command", (_eCommand + " " + _bsParams).TrimEnd());

        public void BrowserMouseClick(ref MF_MOUSE_EVENT _pMouseProps, eMFMouseButtons _eMouseButtons, int _bMouseUp, int _nClickCount) =>
            Input($"click {_eMouseButtons} {(_bMouseUp != 0 ? "up" : "down")} x{_nClickCount} at {_pMouseProps.dblPosX},{_pMouseProps.dblPosY}");

        public void BrowserMouseMove(ref MF_MOUSE_EVENT _pMouseProps, int _bMouseLeave) =>
            Input($"{(_bMouseLeave != 0 ? "leave" : "move")} at {_pMouseProps.dblPosX},{_pMouseProps.dblPosY}");

        public void BrowserMouseWheel(ref MF_MOUSE_EVENT _pMouseProps, int _nDeltaX, int _nDeltaY) =>
            Input($"wheel {_nDeltaX},{_nDeltaY} at {_pMouseProps.dblPosX},{_pMouseProps.dblPosY}");

        public void BrowserKeyEvent(ref MF_KEY_EVENT _pKeyEvent) =>
            Input($"key {_pKeyEvent.eType} {_pKeyEvent.windows_key_code} '{(char)_pKeyEvent.character}'");

        void Input(FormattableString text) => page.Set("event", FormattableString.Invariant(text));
    }
}
