namespace AxXtremeSuiteControls{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using stdole;
    
    [DefaultEvent("BalloonTipShown"), DesignTimeVisible(true), AxHost.ClsidAttribute("{9adfdded-b1d4-4639-a5ec-2dce5321c2bd}")]
    public class AxTrayIcon : AxHost {
        private XtremeSuiteControls._DTrayIcon ocx;

        private AxTrayIconEventMulticaster eventMulticaster;

        private AxHost.ConnectionPointCookie cookie;


        public AxTrayIcon() : 
                base("9adfdded-b1d4-4639-a5ec-2dce5321c2bd") {
            this.SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
        }

        [Browsable(true), DispId(-517), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text {
            get {
                if ((this.ocx != null) 
                            && this.PropsValid()) {
                    return this.ocx.Text;
                }
                return base.Text;
            }
            set {
                base.Text = value;
                if ((this.ocx != null)) {
                    this.ocx.Text = value;
                }
            }
        }

        [ComAliasName("stdole.StdPicture"), DispId(1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Image Icon {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Icon", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetPictureFromIPicture(ocx.Icon);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Icon", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Icon = ((StdPicture)(AxHost.GetIPictureFromPicture(value)));
            }
        }

        public event System.EventHandler BalloonTipShown;

        public event System.EventHandler BalloonTipClosed;

        public event System.EventHandler BalloonTipClicked;

        public event System.EventHandler DblClick;

        public event System.EventHandler ClickEvent;

        public event _DTrayIconEvents_MouseUpEventHandler MouseUpEvent;

        public event _DTrayIconEvents_MouseDownEventHandler MouseDownEvent;

        public virtual void ShowBalloonTip(int timeout, string tipTitle, string tipText, int tipIcon) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowBalloonTip", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowBalloonTip(timeout, tipTitle, tipText, tipIcon);
        }

        public virtual void MinimizeToTray(int hWnd) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MinimizeToTray", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MinimizeToTray(hWnd);
        }

        public virtual void MaximizeFromTray(int hWnd) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MaximizeFromTray", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MaximizeFromTray(hWnd);
        }

        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxTrayIconEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(XtremeSuiteControls._DTrayIconEvents));
            }
            catch (System.Exception ) {
            }
        }

        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }

        protected override void AttachInterfaces() {
            try {
                this.ocx = ((XtremeSuiteControls._DTrayIcon)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }

        internal void RaiseOnBalloonTipShown(object sender, System.EventArgs e) {
            if ((BalloonTipShown != null)) {
                BalloonTipShown(sender, e);
            }
        }

        internal void RaiseOnBalloonTipClosed(object sender, System.EventArgs e) {
            if ((BalloonTipClosed != null)) {
                BalloonTipClosed(sender, e);
            }
        }

        internal void RaiseOnBalloonTipClicked(object sender, System.EventArgs e) {
            if ((BalloonTipClicked != null)) {
                BalloonTipClicked(sender, e);
            }
        }

        internal void RaiseOnDblClick(object sender, System.EventArgs e) {
            if ((DblClick != null)) {
                DblClick(sender, e);
            }
        }

        internal void RaiseOnClickEvent(object sender, System.EventArgs e) {
            if ((ClickEvent != null)) {
                ClickEvent(sender, e);
            }
        }

        internal void RaiseOnMouseUpEvent(object sender, _DTrayIconEvents_MouseUpEvent e) {
            if ((MouseUpEvent != null)) {
                MouseUpEvent(sender, e);
            }
        }

        internal void RaiseOnMouseDownEvent(object sender, _DTrayIconEvents_MouseDownEvent e) {
            if ((MouseDownEvent != null)) {
                MouseDownEvent(sender, e);
            }
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    public class AxTrayIconEventMulticaster : XtremeSuiteControls._DTrayIconEvents {
        private AxTrayIcon parent;
        public AxTrayIconEventMulticaster(AxTrayIcon parent) {
            this.parent = parent;
        }

        public virtual void BalloonTipShown() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnBalloonTipShown(this.parent, e);
        }

        public virtual void BalloonTipClosed() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnBalloonTipClosed(this.parent, e);
        }

        public virtual void BalloonTipClicked() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnBalloonTipClicked(this.parent, e);
        }

        public virtual void DblClick() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDblClick(this.parent, e);
        }

        public virtual void Click() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnClickEvent(this.parent, e);
        }

        public virtual void MouseUp(short button, short shift, int x, int y) {
            _DTrayIconEvents_MouseUpEvent e = new _DTrayIconEvents_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(this.parent, e);
        }

        public virtual void MouseDown(short button, short shift, int x, int y) {
            _DTrayIconEvents_MouseDownEvent e = new _DTrayIconEvents_MouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnMouseDownEvent(this.parent, e);
        }
    }

    public class _DTrayIconEvents_MouseUpEvent {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DTrayIconEvents_MouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DTrayIconEvents_MouseDownEvent {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DTrayIconEvents_MouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    public class AxWebBrowserEventMulticaster : XtremeSuiteControls._DWebBrowserEvents {
        private AxWebBrowser parent;
        public AxWebBrowserEventMulticaster(AxWebBrowser parent) {
            this.parent = parent;
        }

        public virtual void DownloadComplete() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDownloadComplete(this.parent, e);
        }

        public virtual void DocumentComplete(object pDisp, ref object uRL) {
            _DWebBrowserEvents_DocumentCompleteEvent e = new _DWebBrowserEvents_DocumentCompleteEvent(pDisp, uRL);
            this.parent.RaiseOnDocumentComplete(this.parent, e);
            uRL = e.uRL;
        }

        public virtual void NavigateComplete2(object pDisp, ref object uRL) {
            _DWebBrowserEvents_NavigateComplete2Event e = new _DWebBrowserEvents_NavigateComplete2Event(pDisp, uRL);
            this.parent.RaiseOnNavigateComplete2(this.parent, e);
            uRL = e.uRL;
        }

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

        public virtual void CommandStateChange(int command, bool enable) {
            _DWebBrowserEvents_CommandStateChangeEvent e = new _DWebBrowserEvents_CommandStateChangeEvent(command, enable);
            this.parent.RaiseOnCommandStateChange(this.parent, e);
        }

        public virtual void PropertyChange(string property) {
            _DWebBrowserEvents_PropertyChangeEvent e = new _DWebBrowserEvents_PropertyChangeEvent(property);
            this.parent.RaiseOnPropertyChange(this.parent, e);
        }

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

        public virtual void NavigateError(object pDisp, ref object uRL, ref object targetFrameName, ref object statusCode, ref bool cancel) {
            _DWebBrowserEvents_NavigateErrorEvent e = new _DWebBrowserEvents_NavigateErrorEvent(pDisp, uRL, targetFrameName, statusCode, cancel);
            this.parent.RaiseOnNavigateError(this.parent, e);
            uRL = e.uRL;
            targetFrameName = e.targetFrameName;
            statusCode = e.statusCode;
            cancel = e.cancel;
        }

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

        public virtual void WindowClosing(bool isChildWindow, ref bool cancel) {
            _DWebBrowserEvents_WindowClosingEvent e = new _DWebBrowserEvents_WindowClosingEvent(isChildWindow, cancel);
            this.parent.RaiseOnWindowClosing(this.parent, e);
            cancel = e.cancel;
        }

        public virtual void SetSecureLockIcon(int secureLockIcon) {
            _DWebBrowserEvents_SetSecureLockIconEvent e = new _DWebBrowserEvents_SetSecureLockIconEvent(secureLockIcon);
            this.parent.RaiseOnSetSecureLockIcon(this.parent, e);
        }
    }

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

    public delegate void _DTrayIconEvents_MouseDownEventHandler(object sender, _DTrayIconEvents_MouseDownEvent e);
    public delegate void _DTrayIconEvents_MouseUpEventHandler(object sender, _DTrayIconEvents_MouseUpEvent e);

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
