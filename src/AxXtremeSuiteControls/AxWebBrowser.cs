/*
 * Wraps a COM web-browser ActiveX control in a Windows Forms AxHost, so .NET code can set its
 * properties, call its navigation methods and subscribe to its events. AxHost calls
 * AttachInterfaces to fetch the live COM object into the ocx field. Every wrapper property and
 * method then forwards through that field, and each one throws InvalidActiveXStateException while
 * the field is still null. CreateSink builds an event sink that holds this control and connects it
 * to the COM connection point, and it stores the cookie that DetachSink later uses to disconnect.
 * The internal RaiseOn methods invoke the handler lists that the public event accessors keep up to
 * date with lock-free compare-exchange loops.
 */
namespace AxXtremeSuiteControls {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using XtremeSuiteControls;

    
    /// <summary>
    /// A New AxHost is defined so that events are bubbled up through the ActiveX controls.
    /// </summary>
    [DefaultEvent("DownloadComplete")]
    [AxHost.ClsidAttribute("{fb0df170-4c69-417a-b8d3-9b5a996c4b92}")]
    [DesignTimeVisible(true)]
    public class AxWebBrowser : AxHost {
        /// <summary>
        /// Typed COM interface of the hosted control. Only AttachInterfaces sets it, and it stays
        /// null before that or if the cast there fails. Every wrapper member checks for that null
        /// state first.
        /// </summary>
        private _DWebBrowser ocx;

        /// <summary>
        /// Sink object that receives COM events. CreateSink builds it with a reference to this
        /// control, and this field keeps a reference to it for as long as the connection exists.
        /// </summary>
        private AxWebBrowserEventMulticaster eventMulticaster;

        /// <summary>
        /// Connection cookie from advising the sink on the control's event interface. DetachSink
        /// uses it to undo that connection. It stays null if CreateSink failed before assigning it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The string passed to the base constructor is the class id AxHost uses to create the COM
        /// object. It is the same value as the ClsidAttribute on the class.
        /// </summary>
        public AxWebBrowser() : 
                base("fb0df170-4c69-417a-b8d3-9b5a996c4b92") {
            // Registers AboutBox as the delegate AxHost uses for its about-box action. That call
            // throws if the control has not been attached yet.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }
        
    /// <summary>
    /// Forwards the control's border style. Like each plain wrapper below, it checks ocx first and
    /// throws InvalidActiveXStateException naming the member and whether a get, set or call was
    /// attempted. Using the control before AxHost attaches it therefore gives a clear error instead
    /// of a NullReferenceException. Hidden serialization keeps the designer from writing this value
    /// into generated code.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(-504)]
    public virtual short BorderStyle {
        get {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
            }
         // The value is read from the COM object on every access and nothing is cached here, so a
         // read reflects changes the control made itself.
         return this.ocx.BorderStyle;
        }
        set {
            // This setter has no fallback. Unlike BackColor, assigning a value before attach
            // throws instead of being remembered.
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
            }
         // The value is passed to the control unchanged; any range check happens inside the COM
         // object, not in this wrapper.
         this.ocx.BorderStyle = value;
        }
    }
    
    /// <summary>
    /// Same forward-or-throw pattern as BorderStyle, with a short value passed through without
    /// conversion.
    /// </summary>
    [DispId(-520)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual short Appearance {
        get {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
            }
         // A direct COM property read, so any failure the control reports surfaces as the
         // exception the interop layer raises.
         return this.ocx.Appearance;
        }
        set {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
            }
         this.ocx.Appearance = value;
        }
    }
    
    /// <summary>
    /// Boolean switch forwarded to the control. The wrapper adds no logic beyond the null check, so
    /// the control alone defines its effect.
    /// </summary>
    [DispId(1)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool WebBrowserContextMenu {
        get {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("WebBrowserContextMenu", AxHost.ActiveXInvokeKind.PropertyGet);
            }
         return this.ocx.WebBrowserContextMenu;
        }
        set {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("WebBrowserContextMenu", AxHost.ActiveXInvokeKind.PropertySet);
            }
         this.ocx.WebBrowserContextMenu = value;
        }
    }
    
    /// <summary>
    /// Takes and returns the WebBrowserScrollBar enum from the interop assembly as is. No
    /// conversion happens, so any value the enum type can hold is passed to the control.
    /// </summary>
    [DispId(2)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual WebBrowserScrollBar ScrollBarStyle {
        get {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ScrollBarStyle", AxHost.ActiveXInvokeKind.PropertyGet);
            }
         return this.ocx.ScrollBarStyle;
        }
        set {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ScrollBarStyle", AxHost.ActiveXInvokeKind.PropertySet);
            }
         this.ocx.ScrollBarStyle = value;
        }
    }
    
    /// <summary>
    /// Boolean forwarded to the control with the same null check; reads and writes both go straight
    /// to COM.
    /// </summary>
    [DispId(3)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool ScriptErrorsSuppressed {
        get {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ScriptErrorsSuppressed", AxHost.ActiveXInvokeKind.PropertyGet);
            }
         return this.ocx.ScriptErrorsSuppressed;
        }
        set {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ScriptErrorsSuppressed", AxHost.ActiveXInvokeKind.PropertySet);
            }
         this.ocx.ScriptErrorsSuppressed = value;
        }
    }
    
    /// <summary>
    /// Boolean forwarded to the control. The wrapper keeps no copy, so the control's own value is
    /// the only state.
    /// </summary>
    [DispId(5)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool Offline {
        get {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Offline", AxHost.ActiveXInvokeKind.PropertyGet);
            }
         return this.ocx.Offline;
        }
        set {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Offline", AxHost.ActiveXInvokeKind.PropertySet);
            }
         this.ocx.Offline = value;
        }
    }
    
    /// <summary>
    /// Boolean forwarded to the control; the set throws before attach like the other plain
    /// wrappers.
    /// </summary>
    [DispId(6)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool Silent {
        get {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Silent", AxHost.ActiveXInvokeKind.PropertyGet);
            }
         return this.ocx.Silent;
        }
        set {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Silent", AxHost.ActiveXInvokeKind.PropertySet);
            }
         this.ocx.Silent = value;
        }
    }
    
    /// <summary>
    /// Gets or replaces the control's HTML content as a string. Each read and each write is a
    /// separate COM call.
    /// </summary>
    [DispId(7)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string InnerHTML {
        get {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InnerHTML", AxHost.ActiveXInvokeKind.PropertyGet);
            }
         return this.ocx.InnerHTML;
        }
        set {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InnerHTML", AxHost.ActiveXInvokeKind.PropertySet);
            }
         this.ocx.InnerHTML = value;
        }
    }
    
    /// <summary>
    /// Boolean forwarded to the control. The DispId attribute, not the member's position in the
    /// class, identifies it.
    /// </summary>
    [DispId(4)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool StaticText {
        get {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("StaticText", AxHost.ActiveXInvokeKind.PropertyGet);
            }
         return this.ocx.StaticText;
        }
        set {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("StaticText", AxHost.ActiveXInvokeKind.PropertySet);
            }
         this.ocx.StaticText = value;
        }
    }
    
    /// <summary>
    /// Unlike the plain wrappers, the colour properties never throw. Before attach, or while
    /// PropsValid reports false, the getter returns the value stored in the base class.
    /// </summary>
    [DispId(-501)]
    [ComAliasName("System.UInt32")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(true)]
    public override System.Drawing.Color BackColor {
        get {
            // Both conditions must hold before the COM colour is read: ocx must exist and
            // PropsValid must be true. Otherwise the base value is returned.
            if (((this.ocx != null) 
                        && this.PropsValid())) {
                // The control returns an OLE colour number, which GetColorFromOleColor turns into
                // a Color.
                return GetColorFromOleColor(this.ocx.BackColor);
            }
         return base.BackColor;
        }
        set {
            // The base value is set first, so a colour assigned before attach is still kept in the
            // base property even though ocx is null.
            base.BackColor = value;
            if ((this.ocx != null)) {
                // Once the control is attached, the same colour is converted to OLE form and
                // pushed to it, so the base copy and the control's copy agree after a set.
                this.ocx.BackColor = GetOleColorFromColor(value);
            }
        }
    }
    
    /// <summary>
    /// Mirrors BackColor for the text colour: the getter falls back to the base value, and the
    /// setter writes the base first and then the control if it is attached.
    /// </summary>
    [DispId(-513)]
    [ComAliasName("System.UInt32")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(true)]
    public override System.Drawing.Color ForeColor {
        get {
            if (((this.ocx != null) 
                        && this.PropsValid())) {
                // Converts the control's OLE colour number to a Color on each read.
                return GetColorFromOleColor(this.ocx.ForeColor);
            }
         return base.ForeColor;
        }
        set {
            // Keeping the base value first means a foreground colour set before attach is not lost
            // from the base property.
            base.ForeColor = value;
            if ((this.ocx != null)) {
                this.ocx.ForeColor = GetOleColorFromColor(value);
            }
        }
    }
    
    /// <summary>
    /// Follows the colour pattern, but converts between a .NET Font and the COM font interface in
    /// each direction.
    /// </summary>
    [DispId(-512)]
    [ComAliasName("stdole.StdFont")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(true)]
    public override System.Drawing.Font Font {
        get {
            if (((this.ocx != null) 
                        && this.PropsValid())) {
                // GetFontFromIFont builds a Font from the control's COM font on each read.
                return GetFontFromIFont(this.ocx.Font);
            }
         return base.Font;
        }
        set {
            // The base font is updated even when no control is attached, matching the colour
            // setters.
            base.Font = value;
            if ((this.ocx != null)) {
                // GetIFontFromFont produces a COM font object. It is cast to the StdFont type that
                // the control's property declares, and that cast throws InvalidCastException if
                // the object does not support that type.
                this.ocx.Font = ((stdole.StdFont)(GetIFontFromFont(value)));
            }
        }
    }
    
    /// <summary>
    /// Boolean forwarded to the control, with the same throw-before-attach rule as the other plain
    /// wrappers.
    /// </summary>
    [DispId(8)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool RegisterAsDropTarget {
        get {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RegisterAsDropTarget", AxHost.ActiveXInvokeKind.PropertyGet);
            }
         return this.ocx.RegisterAsDropTarget;
        }
        set {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RegisterAsDropTarget", AxHost.ActiveXInvokeKind.PropertySet);
            }
         this.ocx.RegisterAsDropTarget = value;
        }
    }
    
    /// <summary>
    /// Read-only: there is no setter, so changing the location goes through Navigate.
    /// </summary>
    [DispId(9)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string LocationURL {
        get {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LocationURL", AxHost.ActiveXInvokeKind.PropertyGet);
            }
         return this.ocx.LocationURL;
        }
    }
    
    /// <summary>
    /// Read-only string from the control, read fresh on every access.
    /// </summary>
    [DispId(10)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string LocationName {
        get {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LocationName", AxHost.ActiveXInvokeKind.PropertyGet);
            }
         return this.ocx.LocationName;
        }
    }
    
    /// <summary>
    /// Returned as a plain object with no cast, so its type is whatever the control hands back;
    /// callers cast it to the interface they need.
    /// </summary>
    [DispId(11)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual object Document {
        get {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Document", AxHost.ActiveXInvokeKind.PropertyGet);
            }
         return this.ocx.Document;
        }
    }
    
    /// <summary>
    /// Read-only object from the control, returned without conversion.
    /// </summary>
    [DispId(12)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual object Application {
        get {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Application", AxHost.ActiveXInvokeKind.PropertyGet);
            }
         return this.ocx.Application;
        }
    }
    
    /// <summary>
    /// Read-only flag from the control; polling it, or ReadyState, is the only way this wrapper
    /// reports whether loading is in progress without events.
    /// </summary>
    [DispId(13)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool Busy {
        get {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Busy", AxHost.ActiveXInvokeKind.PropertyGet);
            }
         return this.ocx.Busy;
        }
    }
    
    /// <summary>
    /// Returned as the raw int from the control; the wrapper does not map it to any enum.
    /// </summary>
    [DispId(14)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual int ReadyState {
        get {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ReadyState", AxHost.ActiveXInvokeKind.PropertyGet);
            }
         return this.ocx.ReadyState;
        }
    }
    
    /// <summary>
    /// Navigates with only a URL. It calls the interface method through reflection and fills the
    /// four optional arguments with Missing.Value, so they reach COM as omitted arguments rather
    /// than as null values.
    /// </summary>
    public virtual void Navigate(string uRL) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("Navigate", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        // The order must match the interface signature: URL, flags, target frame, post data,
        // headers. The array needs exactly five entries or Invoke throws
        // TargetParameterCountException.
        object[] paramsField = new object[] {
                uRL,
                System.Reflection.Missing.Value,
                System.Reflection.Missing.Value,
                System.Reflection.Missing.Value,
                System.Reflection.Missing.Value};
        // GetMethod looks the method up by name on the interface type, and this lookup is repeated
        // on every call.
        System.Reflection.MethodInfo targetMethod = typeof(_DWebBrowser).GetMethod("Navigate");
        // Errors from the control come back wrapped in TargetInvocationException, unlike the
        // five-argument overload, where the exception propagates directly.
        targetMethod.Invoke(this.ocx, paramsField);
    }
    
    /// <summary>
    /// Passes all five arguments straight to the interface. Callers can omit any of them by passing
    /// Missing.Value themselves, as the one-argument overload does.
    /// </summary>
    public virtual void Navigate(string uRL, object flags, object targetFrameName, object postData, object headers) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("Navigate", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        this.ocx.Navigate(uRL, flags, targetFrameName, postData, headers);
    }
    
    /// <summary>
    /// Runs a command on the control by id with an execution option. Input and output are left as
    /// Missing.Value, using the same reflection path as Navigate(string).
    /// </summary>
    public virtual void ExecWB(int cmdID, int cmdExecOpt) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("ExecWB", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        // Exactly four entries, matching the interface's ExecWB: command id, option, input and
        // output.
        object[] paramsField = new object[] {
                cmdID,
                cmdExecOpt,
                System.Reflection.Missing.Value,
                System.Reflection.Missing.Value};
        System.Reflection.MethodInfo targetMethod = typeof(_DWebBrowser).GetMethod("ExecWB");
        // As with Navigate(string), a failure inside the control arrives as
        // TargetInvocationException, with the original exception as its inner exception.
        targetMethod.Invoke(this.ocx, paramsField);
    }
    
    /// <summary>
    /// Forwards the command with caller-supplied input and output objects directly to the
    /// interface. No reflection is used, so exceptions are not wrapped.
    /// </summary>
    public virtual void ExecWB(int cmdID, int cmdExecOpt, object pvaIn, object pvaOut) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("ExecWB", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        this.ocx.ExecWB(cmdID, cmdExecOpt, pvaIn, pvaOut);
    }
    
    /// <summary>
    /// Direct forward to the control. Any failure the control reports propagates as thrown by the
    /// interop layer.
    /// </summary>
    public virtual void GoBack() {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("GoBack", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        this.ocx.GoBack();
    }
    
    /// <summary>
    /// Direct forward to the control with the same null check and no extra handling.
    /// </summary>
    public virtual void GoForward() {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("GoForward", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        this.ocx.GoForward();
    }
    
    /// <summary>
    /// Direct forward to the control; the wrapper passes no arguments and returns nothing.
    /// </summary>
    public virtual void GoHome() {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("GoHome", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        this.ocx.GoHome();
    }
    
    /// <summary>
    /// Direct forward to the control, guarded only by the null check.
    /// </summary>
    public virtual void GoSearch() {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("GoSearch", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        this.ocx.GoSearch();
    }
    
    /// <summary>
    /// Refreshes without a level argument by invoking Refresh2 through reflection with
    /// Missing.Value, so COM sees the argument as omitted.
    /// </summary>
    public virtual void Refresh2() {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("Refresh2", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        object[] paramsField = new object[] {
                System.Reflection.Missing.Value};
        System.Reflection.MethodInfo targetMethod = typeof(_DWebBrowser).GetMethod("Refresh2");
        // Exceptions here arrive wrapped in TargetInvocationException, as in the other
        // reflection-based overloads.
        targetMethod.Invoke(this.ocx, paramsField);
    }
    
    /// <summary>
    /// Passes the caller's level object to the control unchanged. Pass Missing.Value to get the
    /// same effect as the parameterless overload without reflection.
    /// </summary>
    public virtual void Refresh2(object level) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("Refresh2", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        this.ocx.Refresh2(level);
    }
    
    /// <summary>
    /// Direct forward to the control. It throws before attach like every other wrapper method.
    /// </summary>
    public virtual void Stop() {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("Stop", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        this.ocx.Stop();
    }
    
    /// <summary>
    /// Declared new, so it hides Control.Refresh. A call through a variable typed as Control or
    /// AxHost runs the base repaint instead; only calls through this type or a subclass reach the
    /// browser.
    /// </summary>
    public new virtual void Refresh() {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("Refresh", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        this.ocx.Refresh();
    }
    
    /// <summary>
    /// Hands the object to the control as is; the wrapper itself keeps no reference to it.
    /// </summary>
    public virtual void SetObjectForScripting(object external) {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("SetObjectForScripting", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        this.ocx.SetObjectForScripting(external);
    }
    
    /// <summary>
    /// Also used as the about-box delegate registered in the constructor, so that action throws
    /// when ocx is null.
    /// </summary>
    public virtual void AboutBox() {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        this.ocx.AboutBox();
    }

        /// <summary>
        /// Called by AxHost to connect events. The sink is created with this control so it can call
        /// back into it, and it is then advised on the control's _DWebBrowserEvents connection
        /// point.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxWebBrowserEventMulticaster(this);
                // Uses ocx, so AttachInterfaces must have run first. If building the cookie
                // throws, the catch leaves the control running without events and cookie stays
                // null.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_DWebBrowserEvents));
            }
            catch (Exception) {
            }
        }
        
        /// <summary>
        /// Disconnects the sink through the stored cookie. Any exception is caught and ignored,
        /// including the one a null cookie produces when CreateSink did not complete.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (Exception) {
            }
        }
        
        /// <summary>
        /// Fetches the underlying COM object from AxHost and casts it to the interface every
        /// wrapper member uses. If that fails, the exception is caught, ocx stays null, and each
        /// wrapper member then throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((_DWebBrowser)(this.GetOcx()));
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Backing delegate list for DownloadComplete. It is null while there are no subscribers
        /// and is only replaced whole by the accessors below.
        /// </summary>
        private EventHandler onDownloadCompleteEvent;

        /// <summary>
        /// Custom accessors replace the compiler's default ones, but give the same thread-safe add
        /// and remove through an explicit compare-exchange loop.
        /// </summary>
        public event EventHandler DownloadComplete {
            add {
                EventHandler handler = this.onDownloadCompleteEvent;
                EventHandler prevHandler;
                // Lock-free add: read the current list, build a combined list, and install it only
                // if the field still holds what was read. CompareExchange returns the value it
                // found, so a mismatch means another thread changed the list and the loop retries
                // from that newer value.
                do {
                    prevHandler = handler;
                    // Delegates are immutable, so Combine makes a new list and leaves the old one
                    // untouched even if it is being invoked elsewhere. Combining with a null value
                    // gives back the previous list unchanged.
                    EventHandler newHandler = ((EventHandler)(Delegate.Combine(prevHandler, value)));
                    // Example: the list holds A, and two threads add B and C. Both read A. The
                    // first swap installs A+B and returns A, so it stops. The second swap finds
                    // A+B instead of A, loops, and installs A+B+C.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onDownloadCompleteEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            // Same loop with Delegate.Remove, which drops the last occurrence of the given
            // handler. Removing a handler that was never added leaves the list as it was, and
            // removing the only one sets the field back to null.
            remove {
                EventHandler handler = this.onDownloadCompleteEvent;
                EventHandler prevHandler;
                do {
                    prevHandler = handler;
                    EventHandler newHandler = ((EventHandler)(Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onDownloadCompleteEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }

        /// <summary>
        /// Backing list for DocumentComplete; null until the first handler is added.
        /// </summary>
        private _DWebBrowserEvents_DocumentCompleteEventHandler onDocumentCompleteEvent;

        /// <summary>
        /// Same compare-exchange accessors as DownloadComplete, over a handler type that receives a
        /// _DWebBrowserEvents_DocumentCompleteEvent argument.
        /// </summary>
        public event _DWebBrowserEvents_DocumentCompleteEventHandler DocumentComplete {
            add {
                _DWebBrowserEvents_DocumentCompleteEventHandler handler = this.onDocumentCompleteEvent;
                _DWebBrowserEvents_DocumentCompleteEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_DocumentCompleteEventHandler newHandler = ((_DWebBrowserEvents_DocumentCompleteEventHandler)(Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onDocumentCompleteEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                _DWebBrowserEvents_DocumentCompleteEventHandler handler = this.onDocumentCompleteEvent;
                _DWebBrowserEvents_DocumentCompleteEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_DocumentCompleteEventHandler newHandler = ((_DWebBrowserEvents_DocumentCompleteEventHandler)(Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onDocumentCompleteEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }

        /// <summary>
        /// Backing list for NavigateComplete2; null means nothing is subscribed.
        /// </summary>
        private _DWebBrowserEvents_NavigateComplete2EventHandler onNavigateComplete2Event;

        /// <summary>
        /// Same lock-free add and remove as DownloadComplete, for handlers taking a
        /// _DWebBrowserEvents_NavigateComplete2Event.
        /// </summary>
        public event _DWebBrowserEvents_NavigateComplete2EventHandler NavigateComplete2 {
            add {
                _DWebBrowserEvents_NavigateComplete2EventHandler handler = this.onNavigateComplete2Event;
                _DWebBrowserEvents_NavigateComplete2EventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_NavigateComplete2EventHandler newHandler = ((_DWebBrowserEvents_NavigateComplete2EventHandler)(Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onNavigateComplete2Event, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                _DWebBrowserEvents_NavigateComplete2EventHandler handler = this.onNavigateComplete2Event;
                _DWebBrowserEvents_NavigateComplete2EventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_NavigateComplete2EventHandler newHandler = ((_DWebBrowserEvents_NavigateComplete2EventHandler)(Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onNavigateComplete2Event, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }

        /// <summary>
        /// Backing list for BeforeNavigate2, replaced whole on each add or remove.
        /// </summary>
        private _DWebBrowserEvents_BeforeNavigate2EventHandler onBeforeNavigate2Event;

        /// <summary>
        /// Same accessor loop. Its handlers receive a _DWebBrowserEvents_BeforeNavigate2Event
        /// object from the raise method.
        /// </summary>
        public event _DWebBrowserEvents_BeforeNavigate2EventHandler BeforeNavigate2 {
            add {
                _DWebBrowserEvents_BeforeNavigate2EventHandler handler = this.onBeforeNavigate2Event;
                _DWebBrowserEvents_BeforeNavigate2EventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_BeforeNavigate2EventHandler newHandler = ((_DWebBrowserEvents_BeforeNavigate2EventHandler)(Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onBeforeNavigate2Event, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                _DWebBrowserEvents_BeforeNavigate2EventHandler handler = this.onBeforeNavigate2Event;
                _DWebBrowserEvents_BeforeNavigate2EventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_BeforeNavigate2EventHandler newHandler = ((_DWebBrowserEvents_BeforeNavigate2EventHandler)(Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onBeforeNavigate2Event, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }

        /// <summary>
        /// Backing list for StatusTextChange.
        /// </summary>
        private _DWebBrowserEvents_StatusTextChangeEventHandler onStatusTextChangeEvent;

        /// <summary>
        /// Same compare-exchange accessors, for handlers taking a
        /// _DWebBrowserEvents_StatusTextChangeEvent.
        /// </summary>
        public event _DWebBrowserEvents_StatusTextChangeEventHandler StatusTextChange {
            add {
                _DWebBrowserEvents_StatusTextChangeEventHandler handler = this.onStatusTextChangeEvent;
                _DWebBrowserEvents_StatusTextChangeEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_StatusTextChangeEventHandler newHandler = ((_DWebBrowserEvents_StatusTextChangeEventHandler)(Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onStatusTextChangeEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                _DWebBrowserEvents_StatusTextChangeEventHandler handler = this.onStatusTextChangeEvent;
                _DWebBrowserEvents_StatusTextChangeEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_StatusTextChangeEventHandler newHandler = ((_DWebBrowserEvents_StatusTextChangeEventHandler)(Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onStatusTextChangeEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }

        /// <summary>
        /// Backing list for ProgressChange.
        /// </summary>
        private _DWebBrowserEvents_ProgressChangeEventHandler onProgressChangeEvent;

        /// <summary>
        /// Same accessor loop. Because it retries on contention, an add from another thread is
        /// never lost.
        /// </summary>
        public event _DWebBrowserEvents_ProgressChangeEventHandler ProgressChange {
            add {
                _DWebBrowserEvents_ProgressChangeEventHandler handler = this.onProgressChangeEvent;
                _DWebBrowserEvents_ProgressChangeEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_ProgressChangeEventHandler newHandler = ((_DWebBrowserEvents_ProgressChangeEventHandler)(Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onProgressChangeEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                _DWebBrowserEvents_ProgressChangeEventHandler handler = this.onProgressChangeEvent;
                _DWebBrowserEvents_ProgressChangeEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_ProgressChangeEventHandler newHandler = ((_DWebBrowserEvents_ProgressChangeEventHandler)(Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onProgressChangeEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }

        /// <summary>
        /// Backing list for TitleChange.
        /// </summary>
        private _DWebBrowserEvents_TitleChangeEventHandler onTitleChangeEvent;

        /// <summary>
        /// Same compare-exchange accessors, for handlers taking a
        /// _DWebBrowserEvents_TitleChangeEvent.
        /// </summary>
        public event _DWebBrowserEvents_TitleChangeEventHandler TitleChange {
            add {
                _DWebBrowserEvents_TitleChangeEventHandler handler = this.onTitleChangeEvent;
                _DWebBrowserEvents_TitleChangeEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_TitleChangeEventHandler newHandler = ((_DWebBrowserEvents_TitleChangeEventHandler)(Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onTitleChangeEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                _DWebBrowserEvents_TitleChangeEventHandler handler = this.onTitleChangeEvent;
                _DWebBrowserEvents_TitleChangeEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_TitleChangeEventHandler newHandler = ((_DWebBrowserEvents_TitleChangeEventHandler)(Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onTitleChangeEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }

        /// <summary>
        /// Backing list for DownloadBegin, a plain EventHandler like DownloadComplete.
        /// </summary>
        private EventHandler onDownloadBeginEvent;

        /// <summary>
        /// Same accessor loop over the standard EventHandler type, so handlers receive a
        /// System.EventArgs.
        /// </summary>
        public event EventHandler DownloadBegin {
            add {
                EventHandler handler = this.onDownloadBeginEvent;
                EventHandler prevHandler;
                do {
                    prevHandler = handler;
                    EventHandler newHandler = ((EventHandler)(Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onDownloadBeginEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                EventHandler handler = this.onDownloadBeginEvent;
                EventHandler prevHandler;
                do {
                    prevHandler = handler;
                    EventHandler newHandler = ((EventHandler)(Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onDownloadBeginEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }

        /// <summary>
        /// Backing list for CommandStateChange.
        /// </summary>
        private _DWebBrowserEvents_CommandStateChangeEventHandler onCommandStateChangeEvent;

        /// <summary>
        /// Same compare-exchange accessors, for handlers taking a
        /// _DWebBrowserEvents_CommandStateChangeEvent.
        /// </summary>
        public event _DWebBrowserEvents_CommandStateChangeEventHandler CommandStateChange {
            add {
                _DWebBrowserEvents_CommandStateChangeEventHandler handler = this.onCommandStateChangeEvent;
                _DWebBrowserEvents_CommandStateChangeEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_CommandStateChangeEventHandler newHandler = ((_DWebBrowserEvents_CommandStateChangeEventHandler)(Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onCommandStateChangeEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                _DWebBrowserEvents_CommandStateChangeEventHandler handler = this.onCommandStateChangeEvent;
                _DWebBrowserEvents_CommandStateChangeEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_CommandStateChangeEventHandler newHandler = ((_DWebBrowserEvents_CommandStateChangeEventHandler)(Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onCommandStateChangeEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }

        /// <summary>
        /// Backing list for PropertyChange.
        /// </summary>
        private _DWebBrowserEvents_PropertyChangeEventHandler onPropertyChangeEvent;

        /// <summary>
        /// Same accessor loop, for handlers taking a _DWebBrowserEvents_PropertyChangeEvent.
        /// </summary>
        public event _DWebBrowserEvents_PropertyChangeEventHandler PropertyChange {
            add {
                _DWebBrowserEvents_PropertyChangeEventHandler handler = this.onPropertyChangeEvent;
                _DWebBrowserEvents_PropertyChangeEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_PropertyChangeEventHandler newHandler = ((_DWebBrowserEvents_PropertyChangeEventHandler)(Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onPropertyChangeEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                _DWebBrowserEvents_PropertyChangeEventHandler handler = this.onPropertyChangeEvent;
                _DWebBrowserEvents_PropertyChangeEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_PropertyChangeEventHandler newHandler = ((_DWebBrowserEvents_PropertyChangeEventHandler)(Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onPropertyChangeEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }

        /// <summary>
        /// Backing list for NewWindow2.
        /// </summary>
        private _DWebBrowserEvents_NewWindow2EventHandler onNewWindow2Event;

        /// <summary>
        /// Same compare-exchange accessors, for handlers taking a
        /// _DWebBrowserEvents_NewWindow2Event.
        /// </summary>
        public event _DWebBrowserEvents_NewWindow2EventHandler NewWindow2 {
            add {
                _DWebBrowserEvents_NewWindow2EventHandler handler = this.onNewWindow2Event;
                _DWebBrowserEvents_NewWindow2EventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_NewWindow2EventHandler newHandler = ((_DWebBrowserEvents_NewWindow2EventHandler)(Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onNewWindow2Event, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                _DWebBrowserEvents_NewWindow2EventHandler handler = this.onNewWindow2Event;
                _DWebBrowserEvents_NewWindow2EventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_NewWindow2EventHandler newHandler = ((_DWebBrowserEvents_NewWindow2EventHandler)(Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onNewWindow2Event, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }

        /// <summary>
        /// Backing list for OnQuit, another plain EventHandler.
        /// </summary>
        private EventHandler onOnQuitEvent;

        /// <summary>
        /// Same accessor loop. The event name already starts with On, which is why its raise method
        /// is RaiseOnOnQuit.
        /// </summary>
        public event EventHandler OnQuit {
            add {
                EventHandler handler = this.onOnQuitEvent;
                EventHandler prevHandler;
                do {
                    prevHandler = handler;
                    EventHandler newHandler = ((EventHandler)(Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onOnQuitEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                EventHandler handler = this.onOnQuitEvent;
                EventHandler prevHandler;
                do {
                    prevHandler = handler;
                    EventHandler newHandler = ((EventHandler)(Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onOnQuitEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }

        /// <summary>
        /// Backing list for NavigateError.
        /// </summary>
        private _DWebBrowserEvents_NavigateErrorEventHandler onNavigateErrorEvent;

        /// <summary>
        /// Same compare-exchange accessors, for handlers taking a
        /// _DWebBrowserEvents_NavigateErrorEvent.
        /// </summary>
        public event _DWebBrowserEvents_NavigateErrorEventHandler NavigateError {
            add {
                _DWebBrowserEvents_NavigateErrorEventHandler handler = this.onNavigateErrorEvent;
                _DWebBrowserEvents_NavigateErrorEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_NavigateErrorEventHandler newHandler = ((_DWebBrowserEvents_NavigateErrorEventHandler)(Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onNavigateErrorEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                _DWebBrowserEvents_NavigateErrorEventHandler handler = this.onNavigateErrorEvent;
                _DWebBrowserEvents_NavigateErrorEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_NavigateErrorEventHandler newHandler = ((_DWebBrowserEvents_NavigateErrorEventHandler)(Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onNavigateErrorEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }

        /// <summary>
        /// Backing list for WindowSetResizable.
        /// </summary>
        private _DWebBrowserEvents_WindowSetResizableEventHandler onWindowSetResizableEvent;

        /// <summary>
        /// Same accessor loop, for handlers taking a _DWebBrowserEvents_WindowSetResizableEvent.
        /// </summary>
        public event _DWebBrowserEvents_WindowSetResizableEventHandler WindowSetResizable {
            add {
                _DWebBrowserEvents_WindowSetResizableEventHandler handler = this.onWindowSetResizableEvent;
                _DWebBrowserEvents_WindowSetResizableEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_WindowSetResizableEventHandler newHandler = ((_DWebBrowserEvents_WindowSetResizableEventHandler)(Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onWindowSetResizableEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                _DWebBrowserEvents_WindowSetResizableEventHandler handler = this.onWindowSetResizableEvent;
                _DWebBrowserEvents_WindowSetResizableEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_WindowSetResizableEventHandler newHandler = ((_DWebBrowserEvents_WindowSetResizableEventHandler)(Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onWindowSetResizableEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }

        /// <summary>
        /// Backing list for WindowSetLeft.
        /// </summary>
        private _DWebBrowserEvents_WindowSetLeftEventHandler onWindowSetLeftEvent;

        /// <summary>
        /// Same compare-exchange accessors, for handlers taking a
        /// _DWebBrowserEvents_WindowSetLeftEvent.
        /// </summary>
        public event _DWebBrowserEvents_WindowSetLeftEventHandler WindowSetLeft {
            add {
                _DWebBrowserEvents_WindowSetLeftEventHandler handler = this.onWindowSetLeftEvent;
                _DWebBrowserEvents_WindowSetLeftEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_WindowSetLeftEventHandler newHandler = ((_DWebBrowserEvents_WindowSetLeftEventHandler)(Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onWindowSetLeftEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                _DWebBrowserEvents_WindowSetLeftEventHandler handler = this.onWindowSetLeftEvent;
                _DWebBrowserEvents_WindowSetLeftEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_WindowSetLeftEventHandler newHandler = ((_DWebBrowserEvents_WindowSetLeftEventHandler)(Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onWindowSetLeftEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }

        /// <summary>
        /// Backing list for WindowSetTop.
        /// </summary>
        private _DWebBrowserEvents_WindowSetTopEventHandler onWindowSetTopEvent;

        /// <summary>
        /// Same accessor loop, for handlers taking a _DWebBrowserEvents_WindowSetTopEvent.
        /// </summary>
        public event _DWebBrowserEvents_WindowSetTopEventHandler WindowSetTop {
            add {
                _DWebBrowserEvents_WindowSetTopEventHandler handler = this.onWindowSetTopEvent;
                _DWebBrowserEvents_WindowSetTopEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_WindowSetTopEventHandler newHandler = ((_DWebBrowserEvents_WindowSetTopEventHandler)(Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onWindowSetTopEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                _DWebBrowserEvents_WindowSetTopEventHandler handler = this.onWindowSetTopEvent;
                _DWebBrowserEvents_WindowSetTopEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_WindowSetTopEventHandler newHandler = ((_DWebBrowserEvents_WindowSetTopEventHandler)(Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onWindowSetTopEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }

        /// <summary>
        /// Backing list for WindowSetWidth.
        /// </summary>
        private _DWebBrowserEvents_WindowSetWidthEventHandler onWindowSetWidthEvent;

        /// <summary>
        /// Same compare-exchange accessors, for handlers taking a
        /// _DWebBrowserEvents_WindowSetWidthEvent.
        /// </summary>
        public event _DWebBrowserEvents_WindowSetWidthEventHandler WindowSetWidth {
            add {
                _DWebBrowserEvents_WindowSetWidthEventHandler handler = this.onWindowSetWidthEvent;
                _DWebBrowserEvents_WindowSetWidthEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_WindowSetWidthEventHandler newHandler = ((_DWebBrowserEvents_WindowSetWidthEventHandler)(Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onWindowSetWidthEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                _DWebBrowserEvents_WindowSetWidthEventHandler handler = this.onWindowSetWidthEvent;
                _DWebBrowserEvents_WindowSetWidthEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_WindowSetWidthEventHandler newHandler = ((_DWebBrowserEvents_WindowSetWidthEventHandler)(Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onWindowSetWidthEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }

        /// <summary>
        /// Backing list for WindowSetHeight.
        /// </summary>
        private _DWebBrowserEvents_WindowSetHeightEventHandler onWindowSetHeightEvent;

        /// <summary>
        /// Same accessor loop, for handlers taking a _DWebBrowserEvents_WindowSetHeightEvent.
        /// </summary>
        public event _DWebBrowserEvents_WindowSetHeightEventHandler WindowSetHeight {
            add {
                _DWebBrowserEvents_WindowSetHeightEventHandler handler = this.onWindowSetHeightEvent;
                _DWebBrowserEvents_WindowSetHeightEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_WindowSetHeightEventHandler newHandler = ((_DWebBrowserEvents_WindowSetHeightEventHandler)(Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onWindowSetHeightEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                _DWebBrowserEvents_WindowSetHeightEventHandler handler = this.onWindowSetHeightEvent;
                _DWebBrowserEvents_WindowSetHeightEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_WindowSetHeightEventHandler newHandler = ((_DWebBrowserEvents_WindowSetHeightEventHandler)(Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onWindowSetHeightEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }

        /// <summary>
        /// Backing list for WindowClosing.
        /// </summary>
        private _DWebBrowserEvents_WindowClosingEventHandler onWindowClosingEvent;

        /// <summary>
        /// Same compare-exchange accessors, for handlers taking a
        /// _DWebBrowserEvents_WindowClosingEvent.
        /// </summary>
        public event _DWebBrowserEvents_WindowClosingEventHandler WindowClosing {
            add {
                _DWebBrowserEvents_WindowClosingEventHandler handler = this.onWindowClosingEvent;
                _DWebBrowserEvents_WindowClosingEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_WindowClosingEventHandler newHandler = ((_DWebBrowserEvents_WindowClosingEventHandler)(Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onWindowClosingEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                _DWebBrowserEvents_WindowClosingEventHandler handler = this.onWindowClosingEvent;
                _DWebBrowserEvents_WindowClosingEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_WindowClosingEventHandler newHandler = ((_DWebBrowserEvents_WindowClosingEventHandler)(Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onWindowClosingEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }

        /// <summary>
        /// Backing list for SetSecureLockIcon.
        /// </summary>
        private _DWebBrowserEvents_SetSecureLockIconEventHandler onSetSecureLockIconEvent;

        /// <summary>
        /// Same accessor loop, for handlers taking a _DWebBrowserEvents_SetSecureLockIconEvent.
        /// </summary>
        public event _DWebBrowserEvents_SetSecureLockIconEventHandler SetSecureLockIcon {
            add {
                _DWebBrowserEvents_SetSecureLockIconEventHandler handler = this.onSetSecureLockIconEvent;
                _DWebBrowserEvents_SetSecureLockIconEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_SetSecureLockIconEventHandler newHandler = ((_DWebBrowserEvents_SetSecureLockIconEventHandler)(Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onSetSecureLockIconEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                _DWebBrowserEvents_SetSecureLockIconEventHandler handler = this.onSetSecureLockIconEvent;
                _DWebBrowserEvents_SetSecureLockIconEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    _DWebBrowserEvents_SetSecureLockIconEventHandler newHandler = ((_DWebBrowserEvents_SetSecureLockIconEventHandler)(Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onSetSecureLockIconEvent, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }

        /// <summary>
        /// Invokes every DownloadComplete handler in the order they were added, on the calling
        /// thread, and does nothing when there are none. Being internal, it can only be called from
        /// this assembly, such as by the sink that CreateSink hands this control to.
        /// </summary>
        internal void RaiseOnDownloadComplete(object sender, System.EventArgs e) {
            // The null check is needed because the field is null before the first add and after
            // the last remove, and invoking a null delegate would throw.
            if ((this.onDownloadCompleteEvent != null)) {
                this.onDownloadCompleteEvent(sender, e);
            }
        }

        /// <summary>
        /// Passes the sender and the event object to every DocumentComplete handler; an exception
        /// from one handler stops the ones after it.
        /// </summary>
        internal void RaiseOnDocumentComplete(object sender, _DWebBrowserEvents_DocumentCompleteEvent e) {
            if ((this.onDocumentCompleteEvent != null)) {
                this.onDocumentCompleteEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises NavigateComplete2 with the given sender and argument object, unchanged.
        /// </summary>
        internal void RaiseOnNavigateComplete2(object sender, _DWebBrowserEvents_NavigateComplete2Event e) {
            if ((this.onNavigateComplete2Event != null)) {
                this.onNavigateComplete2Event(sender, e);
            }
        }

        /// <summary>
        /// Raises BeforeNavigate2. Handlers all receive the same argument object, so a change one
        /// handler makes to it is visible to the later ones.
        /// </summary>
        internal void RaiseOnBeforeNavigate2(object sender, _DWebBrowserEvents_BeforeNavigate2Event e) {
            if ((this.onBeforeNavigate2Event != null)) {
                this.onBeforeNavigate2Event(sender, e);
            }
        }

        /// <summary>
        /// Raises StatusTextChange when at least one handler is subscribed.
        /// </summary>
        internal void RaiseOnStatusTextChange(object sender, _DWebBrowserEvents_StatusTextChangeEvent e) {
            if ((this.onStatusTextChangeEvent != null)) {
                this.onStatusTextChangeEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises ProgressChange when at least one handler is subscribed, passing the argument
        /// object through.
        /// </summary>
        internal void RaiseOnProgressChange(object sender, _DWebBrowserEvents_ProgressChangeEvent e) {
            if ((this.onProgressChangeEvent != null)) {
                this.onProgressChangeEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises TitleChange with the sender and argument object given by the caller.
        /// </summary>
        internal void RaiseOnTitleChange(object sender, _DWebBrowserEvents_TitleChangeEvent e) {
            if ((this.onTitleChangeEvent != null)) {
                this.onTitleChangeEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises DownloadBegin with a plain EventArgs, mirroring RaiseOnDownloadComplete.
        /// </summary>
        internal void RaiseOnDownloadBegin(object sender, System.EventArgs e) {
            if ((this.onDownloadBeginEvent != null)) {
                this.onDownloadBeginEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises CommandStateChange when the handler list is not null.
        /// </summary>
        internal void RaiseOnCommandStateChange(object sender, _DWebBrowserEvents_CommandStateChangeEvent e) {
            if ((this.onCommandStateChangeEvent != null)) {
                this.onCommandStateChangeEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises PropertyChange with the caller's sender and argument object.
        /// </summary>
        internal void RaiseOnPropertyChange(object sender, _DWebBrowserEvents_PropertyChangeEvent e) {
            if ((this.onPropertyChangeEvent != null)) {
                this.onPropertyChangeEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises NewWindow2. Handlers share the single argument object, so changes one handler
        /// makes are seen by the later ones.
        /// </summary>
        internal void RaiseOnNewWindow2(object sender, _DWebBrowserEvents_NewWindow2Event e) {
            if ((this.onNewWindow2Event != null)) {
                this.onNewWindow2Event(sender, e);
            }
        }

        /// <summary>
        /// Raises OnQuit with a plain EventArgs.
        /// </summary>
        internal void RaiseOnOnQuit(object sender, System.EventArgs e) {
            if ((this.onOnQuitEvent != null)) {
                this.onOnQuitEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises NavigateError for every subscribed handler, in the order they were added.
        /// </summary>
        internal void RaiseOnNavigateError(object sender, _DWebBrowserEvents_NavigateErrorEvent e) {
            if ((this.onNavigateErrorEvent != null)) {
                this.onNavigateErrorEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises WindowSetResizable when the handler list is not null.
        /// </summary>
        internal void RaiseOnWindowSetResizable(object sender, _DWebBrowserEvents_WindowSetResizableEvent e) {
            if ((this.onWindowSetResizableEvent != null)) {
                this.onWindowSetResizableEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises WindowSetLeft with the caller's argument object.
        /// </summary>
        internal void RaiseOnWindowSetLeft(object sender, _DWebBrowserEvents_WindowSetLeftEvent e) {
            if ((this.onWindowSetLeftEvent != null)) {
                this.onWindowSetLeftEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises WindowSetTop with the caller's argument object.
        /// </summary>
        internal void RaiseOnWindowSetTop(object sender, _DWebBrowserEvents_WindowSetTopEvent e) {
            if ((this.onWindowSetTopEvent != null)) {
                this.onWindowSetTopEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises WindowSetWidth with the caller's argument object.
        /// </summary>
        internal void RaiseOnWindowSetWidth(object sender, _DWebBrowserEvents_WindowSetWidthEvent e) {
            if ((this.onWindowSetWidthEvent != null)) {
                this.onWindowSetWidthEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises WindowSetHeight with the caller's argument object.
        /// </summary>
        internal void RaiseOnWindowSetHeight(object sender, _DWebBrowserEvents_WindowSetHeightEvent e) {
            if ((this.onWindowSetHeightEvent != null)) {
                this.onWindowSetHeightEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises WindowClosing. All handlers share one argument object, so a value one handler
        /// sets on it is seen by the later ones.
        /// </summary>
        internal void RaiseOnWindowClosing(object sender, _DWebBrowserEvents_WindowClosingEvent e) {
            if ((this.onWindowClosingEvent != null)) {
                this.onWindowClosingEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises SetSecureLockIcon, the last of the raise methods, with the same null check and
        /// synchronous invocation as the others.
        /// </summary>
        internal void RaiseOnSetSecureLockIcon(object sender, _DWebBrowserEvents_SetSecureLockIconEvent e) {
            if ((this.onSetSecureLockIconEvent != null)) {
                this.onSetSecureLockIconEvent(sender, e);
            }
        }
    }
}
