/*
 * Receives the web browser ActiveX control's COM events through AxWebBrowserEventMulticaster,
 * which implements the _DWebBrowserEvents interface, and forwards each one to the owning
 * AxWebBrowser. Each sink method packs its parameters into a matching argument class, or into a
 * plain EventArgs when there are none, and calls the parent's RaiseOn method with the parent as
 * sender. For parameters passed by ref, the method then copies the argument object's fields back
 * into them; this is how a handler's edits, such as setting cancel, reach the control. The
 * delegates at the end give each argument class its handler type.
 */
namespace AxXtremeSuiteControls{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated for COM, so COM callers reach
    /// this object only through the interfaces it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxWebBrowserEventMulticaster : XtremeSuiteControls._DWebBrowserEvents {
        /// <summary>
        /// Set once by the constructor and dereferenced by every sink method, so it must not be
        /// null when the control starts firing events.
        /// </summary>
        private AxWebBrowser parent;
        public AxWebBrowserEventMulticaster(AxWebBrowser parent) {
            this.parent = parent;
        }

        public virtual void DownloadComplete() {
            // There are no parameters to pass, so a fresh EventArgs is created for each call;
            // DownloadBegin and OnQuit do the same.
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDownloadComplete(this.parent, e);
        }

        /// <summary>
        /// uRL is read back after raising, so a handler that replaces e.uRL changes the ref
        /// argument the control sees. pDisp is passed by value, and any change to it is dropped.
        /// </summary>
        public virtual void DocumentComplete(object pDisp, ref object uRL) {
            _DWebBrowserEvents_DocumentCompleteEvent e = new _DWebBrowserEvents_DocumentCompleteEvent(pDisp, uRL);
            this.parent.RaiseOnDocumentComplete(this.parent, e);
            // Runs after RaiseOnDocumentComplete returns, so it picks up whatever value is left in
            // e.uRL, even if that value is unchanged.
            uRL = e.uRL;
        }

        /// <summary>
        /// Works like DocumentComplete: uRL goes out in the argument object and is read back after
        /// raising, while pDisp is not.
        /// </summary>
        public virtual void NavigateComplete2(object pDisp, ref object uRL) {
            _DWebBrowserEvents_NavigateComplete2Event e = new _DWebBrowserEvents_NavigateComplete2Event(pDisp, uRL);
            this.parent.RaiseOnNavigateComplete2(this.parent, e);
            uRL = e.uRL;
        }

        /// <summary>
        /// Copies every ref parameter back once RaiseOnBeforeNavigate2 returns. For example, if
        /// cancel is passed in as false and a handler sets e.cancel = true, the cancel = e.cancel
        /// line writes true into the caller's ref variable. pDisp, the one by-value parameter, is
        /// not read back.
        /// </summary>
        public virtual void BeforeNavigate2(object pDisp, ref object uRL, ref object flags, ref object targetFrameName, ref object postData, ref object headers, ref bool cancel) {
            _DWebBrowserEvents_BeforeNavigate2Event e = new _DWebBrowserEvents_BeforeNavigate2Event(pDisp, uRL, flags, targetFrameName, postData, headers, cancel);
            this.parent.RaiseOnBeforeNavigate2(this.parent, e);
            uRL = e.uRL;
            flags = e.flags;
            targetFrameName = e.targetFrameName;
            postData = e.postData;
            headers = e.headers;
            cancel = e.cancel;
        }

        /// <summary>
        /// Takes by-value parameters only, so nothing is copied back, and edits a handler makes to
        /// the argument object do not reach the control. ProgressChange, TitleChange,
        /// CommandStateChange and PropertyChange behave the same way.
        /// </summary>
        public virtual void StatusTextChange(string text) {
            _DWebBrowserEvents_StatusTextChangeEvent e = new _DWebBrowserEvents_StatusTextChangeEvent(text);
            this.parent.RaiseOnStatusTextChange(this.parent, e);
        }

        public virtual void ProgressChange(int progress, int progressMax) {
            _DWebBrowserEvents_ProgressChangeEvent e = new _DWebBrowserEvents_ProgressChangeEvent(progress, progressMax);
            this.parent.RaiseOnProgressChange(this.parent, e);
        }

        public virtual void TitleChange(string title) {
            _DWebBrowserEvents_TitleChangeEvent e = new _DWebBrowserEvents_TitleChangeEvent(title);
            this.parent.RaiseOnTitleChange(this.parent, e);
        }

        public virtual void DownloadBegin() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDownloadBegin(this.parent, e);
        }

        /// <summary>
        /// command and enable come straight from the control, and the integer command is stored
        /// without interpretation.
        /// </summary>
        public virtual void CommandStateChange(int command, bool enable) {
            _DWebBrowserEvents_CommandStateChangeEvent e = new _DWebBrowserEvents_CommandStateChangeEvent(command, enable);
            this.parent.RaiseOnCommandStateChange(this.parent, e);
        }

        public virtual void PropertyChange(string property) {
            _DWebBrowserEvents_PropertyChangeEvent e = new _DWebBrowserEvents_PropertyChangeEvent(property);
            this.parent.RaiseOnPropertyChange(this.parent, e);
        }

        /// <summary>
        /// Both parameters are ref, so a handler can hand back a different object in e.ppDisp and
        /// can set e.cancel; both are written back after raising.
        /// </summary>
        public virtual void NewWindow2(ref object ppDisp, ref bool cancel) {
            _DWebBrowserEvents_NewWindow2Event e = new _DWebBrowserEvents_NewWindow2Event(ppDisp, cancel);
            this.parent.RaiseOnNewWindow2(this.parent, e);
            ppDisp = e.ppDisp;
            cancel = e.cancel;
        }

        public virtual void OnQuit() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnQuit(this.parent, e);
        }

        /// <summary>
        /// Every parameter except pDisp is written back, including statusCode, so a handler can
        /// change what the control receives for each of them.
        /// </summary>
        public virtual void NavigateError(object pDisp, ref object uRL, ref object targetFrameName, ref object statusCode, ref bool cancel) {
            _DWebBrowserEvents_NavigateErrorEvent e = new _DWebBrowserEvents_NavigateErrorEvent(pDisp, uRL, targetFrameName, statusCode, cancel);
            this.parent.RaiseOnNavigateError(this.parent, e);
            uRL = e.uRL;
            targetFrameName = e.targetFrameName;
            statusCode = e.statusCode;
            cancel = e.cancel;
        }

        /// <summary>
        /// Each WindowSet method wraps its single value the same way. None of these values is read
        /// back, so handlers can only observe the requested size, position or resizability.
        /// </summary>
        public virtual void WindowSetResizable(bool resizable) {
            _DWebBrowserEvents_WindowSetResizableEvent e = new _DWebBrowserEvents_WindowSetResizableEvent(resizable);
            this.parent.RaiseOnWindowSetResizable(this.parent, e);
        }

        public virtual void WindowSetLeft(int left) {
            _DWebBrowserEvents_WindowSetLeftEvent e = new _DWebBrowserEvents_WindowSetLeftEvent(left);
            this.parent.RaiseOnWindowSetLeft(this.parent, e);
        }

        public virtual void WindowSetTop(int top) {
            _DWebBrowserEvents_WindowSetTopEvent e = new _DWebBrowserEvents_WindowSetTopEvent(top);
            this.parent.RaiseOnWindowSetTop(this.parent, e);
        }

        public virtual void WindowSetWidth(int width) {
            _DWebBrowserEvents_WindowSetWidthEvent e = new _DWebBrowserEvents_WindowSetWidthEvent(width);
            this.parent.RaiseOnWindowSetWidth(this.parent, e);
        }

        public virtual void WindowSetHeight(int height) {
            _DWebBrowserEvents_WindowSetHeightEvent e = new _DWebBrowserEvents_WindowSetHeightEvent(height);
            this.parent.RaiseOnWindowSetHeight(this.parent, e);
        }

        /// <summary>
        /// isChildWindow is passed by value and only informs the handler; cancel is the one value
        /// written back.
        /// </summary>
        public virtual void WindowClosing(bool isChildWindow, ref bool cancel) {
            _DWebBrowserEvents_WindowClosingEvent e = new _DWebBrowserEvents_WindowClosingEvent(isChildWindow, cancel);
            this.parent.RaiseOnWindowClosing(this.parent, e);
            cancel = e.cancel;
        }

        /// <summary>
        /// secureLockIcon is passed on as a plain int, with no mapping to named values.
        /// </summary>
        public virtual void SetSecureLockIcon(int secureLockIcon) {
            _DWebBrowserEvents_SetSecureLockIconEvent e = new _DWebBrowserEvents_SetSecureLockIconEvent(secureLockIcon);
            this.parent.RaiseOnSetSecureLockIcon(this.parent, e);
        }
    }

    /// <summary>
    /// Each argument class constructor stores its parameters unchanged in public writable fields.
    /// The sink methods above read back only the fields that match their ref parameters; the other
    /// fields are there for handlers to read.
    /// </summary>
    public class _DWebBrowserEvents_DocumentCompleteEvent {
        public object pDisp;
        public object uRL;

        public _DWebBrowserEvents_DocumentCompleteEvent(object pDisp, object uRL) {
            this.pDisp = pDisp;
            this.uRL = uRL;
        }
    }

    public class _DWebBrowserEvents_NavigateComplete2Event {
        public object pDisp;
        public object uRL;

        public _DWebBrowserEvents_NavigateComplete2Event(object pDisp, object uRL) {
            this.pDisp = pDisp;
            this.uRL = uRL;
        }
    }

    public class _DWebBrowserEvents_BeforeNavigate2Event {
        public object pDisp;
        public object uRL;
        public object flags;
        public object targetFrameName;
        public object postData;
        public object headers;
        /// <summary>
        /// Set from the incoming cancel value; the sink writes whatever this field holds after
        /// raising back into its ref parameter.
        /// </summary>
        public bool cancel;

        public _DWebBrowserEvents_BeforeNavigate2Event(object pDisp, object uRL, object flags, object targetFrameName, object postData, object headers, bool cancel) {
            this.pDisp = pDisp;
            this.uRL = uRL;
            this.flags = flags;
            this.targetFrameName = targetFrameName;
            this.postData = postData;
            this.headers = headers;
            this.cancel = cancel;
        }
    }

    public class _DWebBrowserEvents_StatusTextChangeEvent {
        public string text;

        public _DWebBrowserEvents_StatusTextChangeEvent(string text) {
            this.text = text;
        }
    }

    /// <summary>
    /// Both values are stored as the control sends them, with no range check of one against the
    /// other.
    /// </summary>
    public class _DWebBrowserEvents_ProgressChangeEvent {
        public int progress;
        public int progressMax;

        public _DWebBrowserEvents_ProgressChangeEvent(int progress, int progressMax) {
            this.progress = progress;
            this.progressMax = progressMax;
        }
    }

    public class _DWebBrowserEvents_TitleChangeEvent {
        public string title;

        public _DWebBrowserEvents_TitleChangeEvent(string title) {
            this.title = title;
        }
    }

    public class _DWebBrowserEvents_CommandStateChangeEvent {
        public int command;
        public bool enable;

        public _DWebBrowserEvents_CommandStateChangeEvent(int command, bool enable) {
            this.command = command;
            this.enable = enable;
        }
    }

    public class _DWebBrowserEvents_PropertyChangeEvent {
        public string property;

        public _DWebBrowserEvents_PropertyChangeEvent(string property) {
            this.property = property;
        }
    }

    /// <summary>
    /// ppDisp holds the object passed in by ref, and whatever a handler leaves here is returned to
    /// the control by NewWindow2.
    /// </summary>
    public class _DWebBrowserEvents_NewWindow2Event {
        public object ppDisp;
        public bool cancel;

        public _DWebBrowserEvents_NewWindow2Event(object ppDisp, bool cancel) {
            this.ppDisp = ppDisp;
            this.cancel = cancel;
        }
    }

    public class _DWebBrowserEvents_NavigateErrorEvent {
        public object pDisp;
        public object uRL;
        public object targetFrameName;
        /// <summary>
        /// statusCode is an object, stored as passed, with no conversion to a number.
        /// </summary>
        public object statusCode;
        public bool cancel;

        public _DWebBrowserEvents_NavigateErrorEvent(object pDisp, object uRL, object targetFrameName, object statusCode, bool cancel) {
            this.pDisp = pDisp;
            this.uRL = uRL;
            this.targetFrameName = targetFrameName;
            this.statusCode = statusCode;
            this.cancel = cancel;
        }
    }

    public class _DWebBrowserEvents_WindowSetResizableEvent {
        public bool resizable;

        public _DWebBrowserEvents_WindowSetResizableEvent(bool resizable) {
            this.resizable = resizable;
        }
    }

    public class _DWebBrowserEvents_WindowSetLeftEvent {
        public int left;

        public _DWebBrowserEvents_WindowSetLeftEvent(int left) {
            this.left = left;
        }
    }

    public class _DWebBrowserEvents_WindowSetTopEvent {
        public int top;

        public _DWebBrowserEvents_WindowSetTopEvent(int top) {
            this.top = top;
        }
    }

    public class _DWebBrowserEvents_WindowSetWidthEvent {
        public int width;

        public _DWebBrowserEvents_WindowSetWidthEvent(int width) {
            this.width = width;
        }
    }

    public class _DWebBrowserEvents_WindowSetHeightEvent {
        public int height;

        public _DWebBrowserEvents_WindowSetHeightEvent(int height) {
            this.height = height;
        }
    }

    /// <summary>
    /// cancel is the only field read back by WindowClosing; changing isChildWindow has no effect
    /// outside the handlers.
    /// </summary>
    public class _DWebBrowserEvents_WindowClosingEvent {
        public bool isChildWindow;
        public bool cancel;

        public _DWebBrowserEvents_WindowClosingEvent(bool isChildWindow, bool cancel) {
            this.isChildWindow = isChildWindow;
            this.cancel = cancel;
        }
    }

    public class _DWebBrowserEvents_SetSecureLockIconEvent {
        public int secureLockIcon;

        public _DWebBrowserEvents_SetSecureLockIconEvent(int secureLockIcon) {
            this.secureLockIcon = secureLockIcon;
        }
    }

    /// <summary>
    /// Handler types for the argument classes above, each taking the sender and the matching
    /// argument object. The three events with no data use EventArgs and have no delegate of their
    /// own in this file.
    /// </summary>
    public delegate void _DWebBrowserEvents_DocumentCompleteEventHandler(object sender, _DWebBrowserEvents_DocumentCompleteEvent e);
    public delegate void _DWebBrowserEvents_NavigateComplete2EventHandler(object sender, _DWebBrowserEvents_NavigateComplete2Event e);
    public delegate void _DWebBrowserEvents_BeforeNavigate2EventHandler(object sender, _DWebBrowserEvents_BeforeNavigate2Event e);
    public delegate void _DWebBrowserEvents_StatusTextChangeEventHandler(object sender, _DWebBrowserEvents_StatusTextChangeEvent e);
    public delegate void _DWebBrowserEvents_ProgressChangeEventHandler(object sender, _DWebBrowserEvents_ProgressChangeEvent e);
    public delegate void _DWebBrowserEvents_TitleChangeEventHandler(object sender, _DWebBrowserEvents_TitleChangeEvent e);
    public delegate void _DWebBrowserEvents_CommandStateChangeEventHandler(object sender, _DWebBrowserEvents_CommandStateChangeEvent e);
    public delegate void _DWebBrowserEvents_PropertyChangeEventHandler(object sender, _DWebBrowserEvents_PropertyChangeEvent e);
    public delegate void _DWebBrowserEvents_NewWindow2EventHandler(object sender, _DWebBrowserEvents_NewWindow2Event e);
    public delegate void _DWebBrowserEvents_NavigateErrorEventHandler(object sender, _DWebBrowserEvents_NavigateErrorEvent e);
    public delegate void _DWebBrowserEvents_WindowSetResizableEventHandler(object sender, _DWebBrowserEvents_WindowSetResizableEvent e);
    public delegate void _DWebBrowserEvents_WindowSetLeftEventHandler(object sender, _DWebBrowserEvents_WindowSetLeftEvent e);
    public delegate void _DWebBrowserEvents_WindowSetTopEventHandler(object sender, _DWebBrowserEvents_WindowSetTopEvent e);
    public delegate void _DWebBrowserEvents_WindowSetWidthEventHandler(object sender, _DWebBrowserEvents_WindowSetWidthEvent e);
    public delegate void _DWebBrowserEvents_WindowSetHeightEventHandler(object sender, _DWebBrowserEvents_WindowSetHeightEvent e);
    public delegate void _DWebBrowserEvents_WindowClosingEventHandler(object sender, _DWebBrowserEvents_WindowClosingEvent e);
    public delegate void _DWebBrowserEvents_SetSecureLockIconEventHandler(object sender, _DWebBrowserEvents_SetSecureLockIconEvent e);
}
