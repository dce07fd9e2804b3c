// Stand-in for the type-library interop assembly Interop.XtremeSuiteControls (the WebBrowser ActiveX
// control): declarations only, with just the members that the wrapper and its event sink use.
namespace XtremeSuiteControls
{
    /// <summary>
    /// Unlike the imported interface, this one has no ComImport, Guid or DispId attributes, so a
    /// live browser control cannot be reached through it.
    /// </summary>
    public interface _DWebBrowser
    {
        short BorderStyle { get; set; }
        short Appearance { get; set; }
        bool WebBrowserContextMenu { get; set; }
        WebBrowserScrollBar ScrollBarStyle { get; set; }
        bool ScriptErrorsSuppressed { get; set; }
        bool Offline { get; set; }
        bool Silent { get; set; }
        string InnerHTML { get; set; }
        bool StaticText { get; set; }
        uint BackColor { get; set; }
        uint ForeColor { get; set; }
        stdole.StdFont Font { get; set; }
        bool RegisterAsDropTarget { get; set; }
        string LocationURL { get; }
        string LocationName { get; }
        object Document { get; }
        object Application { get; }
        bool Busy { get; }
        int ReadyState { get; }
        void Navigate(string uRL, object flags, object targetFrameName, object postData, object headers);
        void ExecWB(int cmdID, int cmdExecOpt, object pvaIn, object pvaOut);
        void GoBack();
        void GoForward();
        void GoHome();
        void GoSearch();
        void Refresh2(object level);
        void Stop();
        void Refresh();
        void SetObjectForScripting(object external);
        void AboutBox();
    }

    /// <summary>
    /// Its event methods also lack DispId attributes, which the imported source interface uses to
    /// route each browser event to its method.
    /// </summary>
    public interface _DWebBrowserEvents
    {
        void DownloadComplete();
        void DocumentComplete(object pDisp, ref object uRL);
        void NavigateComplete2(object pDisp, ref object uRL);
        void BeforeNavigate2(object pDisp, ref object uRL, ref object flags, ref object targetFrameName, ref object postData, ref object headers, ref bool cancel);
        void StatusTextChange(string text);
        void ProgressChange(int progress, int progressMax);
        void TitleChange(string title);
        void DownloadBegin();
        void CommandStateChange(int command, bool enable);
        void PropertyChange(string property);
        void NewWindow2(ref object ppDisp, ref bool cancel);
        void OnQuit();
        void NavigateError(object pDisp, ref object uRL, ref object targetFrameName, ref object statusCode, ref bool cancel);
        void WindowSetResizable(bool resizable);
        void WindowSetLeft(int left);
        void WindowSetTop(int top);
        void WindowSetWidth(int width);
        void WindowSetHeight(int height);
        void WindowClosing(bool isChildWindow, ref bool cancel);
        void SetSecureLockIcon(int secureLockIcon);
    }
}
