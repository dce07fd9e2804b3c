/*
 * Hosts an ActiveX tray-icon control in Windows Forms through AxHost, so .NET code can set its
 * text and icon, call its balloon-tip, tray and about-box methods, and receive its events. AxHost
 * calls AttachInterfaces to load the control's typed interface into the ocx field, then CreateSink
 * to connect an event multicaster through a connection point; DetachSink later disconnects it with
 * the saved cookie. The multicaster turns each COM event callback into a call on one of the
 * wrapper's internal Raise methods, which fires the matching .NET event with the wrapper as
 * sender. Mouse events carry button, shift and coordinates in small argument classes.
 */
namespace AxXtremeSuiteControls{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using stdole;
    
    [DefaultEvent("BalloonTipShown"), DesignTimeVisible(true), AxHost.ClsidAttribute("{9adfdded-b1d4-4639-a5ec-2dce5321c2bd}")]
    public class AxTrayIcon : AxHost {
        /// <summary>
        /// Typed interface to the live control, null until AttachInterfaces succeeds; while it is
        /// null, members that need the control either throw InvalidActiveXStateException or fall
        /// back to the base value.
        /// </summary>
        private XtremeSuiteControls._DTrayIcon ocx;

        private AxTrayIconEventMulticaster eventMulticaster;

        /// <summary>
        /// Set by CreateSink and used only by DetachSink; it stays null if creating the sink
        /// failed, and DetachSink's catch then absorbs the exception.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;


        public AxTrayIcon() : 
                base("9adfdded-b1d4-4639-a5ec-2dce5321c2bd") {
            // Registers AboutBox as the handler for AxHost's about-box request, so that request
            // reaches the control's own AboutBox.
            this.SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
        }

        [Browsable(true), DispId(-517), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text {
            get {
                // Reads from the control only when it exists and its properties are valid;
                // otherwise returns the text held by the base Control.
                if ((this.ocx != null) 
                            && this.PropsValid()) {
                    return this.ocx.Text;
                }
                return base.Text;
            }
            set {
                // Stores the value in the base first so it is kept while no control is attached,
                // then forwards it to the control if one is present.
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
                // Converts the control's COM picture into a System.Drawing.Image; the setter does
                // the reverse.
                return AxHost.GetPictureFromIPicture(ocx.Icon);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Icon", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The IPicture built from the Image is cast to StdPicture because the control's
                // property has that type.
                this.ocx.Icon = ((StdPicture)(AxHost.GetIPictureFromPicture(value)));
            }
        }

        public event System.EventHandler BalloonTipShown;

        public event System.EventHandler BalloonTipClosed;

        public event System.EventHandler BalloonTipClicked;

        public event System.EventHandler DblClick;

        /// <summary>
        /// ClickEvent, MouseUpEvent and MouseDownEvent are fired from the control's Click, MouseUp
        /// and MouseDown callbacks.
        /// </summary>
        public event System.EventHandler ClickEvent;

        public event _DTrayIconEvents_MouseUpEventHandler MouseUpEvent;

        public event _DTrayIconEvents_MouseDownEventHandler MouseDownEvent;

        /// <summary>
        /// Passes all four arguments to the control unchanged, and throws if no control is
        /// attached.
        /// </summary>
        public virtual void ShowBalloonTip(int timeout, string tipTitle, string tipText, int tipIcon) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowBalloonTip", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowBalloonTip(timeout, tipTitle, tipText, tipIcon);
        }

        /// <summary>
        /// The window handle is passed as an int, the type the control's method takes.
        /// </summary>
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

        /// <summary>
        /// Any failure here is swallowed, leaving the .NET events silent and the cookie possibly
        /// null.
        /// </summary>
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

        /// <summary>
        /// If the cast or GetOcx fails, ocx stays null and the property and method wrappers throw
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((XtremeSuiteControls._DTrayIcon)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }

        /// <summary>
        /// Each Raise method invokes its event only when at least one handler is subscribed,
        /// passing on the sender and arguments from the multicaster unchanged.
        /// </summary>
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

    /// <summary>
    /// With ClassInterfaceType.None, COM sees this sink only through the _DTrayIconEvents interface
    /// it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxTrayIconEventMulticaster : XtremeSuiteControls._DTrayIconEvents {
        private AxTrayIcon parent;
        public AxTrayIconEventMulticaster(AxTrayIcon parent) {
            this.parent = parent;
        }

        public virtual void BalloonTipShown() {
            // A new empty EventArgs is made for each callback, and the sender is the wrapper, not
            // the multicaster.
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

        /// <summary>
        /// The COM Click callback raises ClickEvent on the wrapper.
        /// </summary>
        public virtual void Click() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnClickEvent(this.parent, e);
        }

        public virtual void MouseUp(short button, short shift, int x, int y) {
            // Copies the four COM arguments into the argument object with no conversion, so button
            // and shift remain the control's raw short values.
            _DTrayIconEvents_MouseUpEvent e = new _DTrayIconEvents_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(this.parent, e);
        }

        public virtual void MouseDown(short button, short shift, int x, int y) {
            _DTrayIconEvents_MouseDownEvent e = new _DTrayIconEvents_MouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnMouseDownEvent(this.parent, e);
        }
    }

    /// <summary>
    /// Holds the mouse-up arguments in public fields; a handler may change them, but nothing is
    /// passed back to the control.
    /// </summary>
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

    /// <summary>
    /// Handler signatures for the mouse events, taking the sender and the argument object built by
    /// the multicaster.
    /// </summary>
    public delegate void _DTrayIconEvents_MouseDownEventHandler(object sender, _DTrayIconEvents_MouseDownEvent e);
    public delegate void _DTrayIconEvents_MouseUpEventHandler(object sender, _DTrayIconEvents_MouseUpEvent e);
}
