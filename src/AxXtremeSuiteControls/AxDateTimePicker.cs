/*
 * Hosts an ActiveX date-and-time picker as a Windows Forms control by deriving from AxHost. AxHost
 * creates the ActiveX object from the class id given to the base constructor. It then calls
 * AttachInterfaces, which stores the typed interface in ocx, and CreateSink, which connects an
 * AxDateTimePickerEventMulticaster to the control's event interface. Every property except Enabled
 * and Font forwards straight to ocx and throws InvalidActiveXStateException while ocx is null;
 * those two fall back to the base Control values instead. Events raised by the ActiveX control
 * reach the multicaster, which calls the internal Raise methods on its parent, and those invoke
 * the handlers attached to the four .NET events.
 */
namespace AxXtremeSuiteControls {

    /// <summary>
    /// Marks Change and Value as the designer's default event and default property; ClsidAttribute
    /// repeats the same class id that the constructor passes to AxHost.
    /// </summary>
    [System.ComponentModel.DefaultEvent("Change")]
    [System.ComponentModel.DefaultProperty("Value")]
    [System.Windows.Forms.AxHost.ClsidAttribute("{fb055d19-27fa-40f6-b998-36bc20d0c226}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class AxDateTimePicker : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Typed interface to the hosted control. It is null until AttachInterfaces succeeds and
        /// stays null if the cast there fails, which is why every forwarding member tests it first.
        /// </summary>
        private XtremeSuiteControls._DDateTimePicker ocx;
        
        /// <summary>
        /// Sink object handed to the connection point, kept in a field so it stays referenced for
        /// as long as the connection is live.
        /// </summary>
        private AxDateTimePickerEventMulticaster eventMulticaster;

        /// <summary>
        /// Connection to the control's event interface, set by CreateSink and ended by DetachSink;
        /// it stays null if CreateSink fails.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Backing delegate list for Change. It is changed only by the compare-and-swap loops in
        /// the event accessors and is read by RaiseOnChange; a null value means no subscribers.
        /// </summary>
        private System.EventHandler onChangeEvent;
        
        /// <summary>
        /// Backing delegate list for DropDown, kept in the same way as onChangeEvent and read by
        /// RaiseOnDropDown.
        /// </summary>
        private System.EventHandler onDropDownEvent;
        
        /// <summary>
        /// Backing delegate list for CloseUp, read by RaiseOnCloseUp.
        /// </summary>
        private System.EventHandler onCloseUpEvent;
        
        /// <summary>
        /// Backing delegate list for DblClick, read by RaiseOnDblClick.
        /// </summary>
        private System.EventHandler onDblClickEvent;
        
        /// <summary>
        /// AxHost uses the class id string to create the ActiveX object. Registering AboutBox as
        /// the about-box delegate lets AxHost's own about-box command reach the control through
        /// this wrapper.
        /// </summary>
        public AxDateTimePicker() : 
                base("fb055d19-27fa-40f6-b998-36bc20d0c226") {
            this.SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(this.AboutBox));
        }
        
        /// <summary>
        /// Dispatch id 0 is the standard id for a COM default member. The property is typed object
        /// because the COM property is a variant, and it is hidden from designer serialization, so
        /// it is never written into generated form code and must be set at run time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual object Value {
            get {
                // Each forwarding accessor uses this guard. Before the control exists, or after
                // AttachInterfaces has failed, access throws InvalidActiveXStateException naming
                // the member and whether it was a get, a set or a method call, rather than failing
                // with a NullReferenceException.
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Value", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Value;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Value", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Value = value;
            }
        }
        
        /// <summary>
        /// -514 is the standard dispatch id for the enabled state. Enabled overrides the Control
        /// property so that the host window and the ActiveX control are kept in step.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-514)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public override bool Enabled {
            get {
                // Reads from the ActiveX control only when it exists and PropsValid reports that
                // its properties can be used; otherwise it returns the value cached in the base
                // Control, so reading Enabled never throws.
                if ((this.ocx != null) 
                            && this.PropsValid()) {
                    return this.ocx.Enabled;
                }
                return base.Enabled;
            }
            set {
                // The base value is stored first, so it is kept even when no control exists yet,
                // and it is what the getter returns until the control is usable.
                base.Enabled = value;
                // Unlike the other setters, a missing control is not an error here; the value
                // simply waits in the base Control.
                if ((this.ocx != null)) {
                    this.ocx.Enabled = value;
                }
            }
        }
        
        /// <summary>
        /// -515 is the standard dispatch id for a window handle. The COM type is aliased to a
        /// 32-bit integer, so the handle is exposed as int, and the property is hidden from the
        /// property grid.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(-515)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.Int32")]
        public virtual int hWnd {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("hWnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.hWnd;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("hWnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.hWnd = value;
            }
        }
        
        /// <summary>
        /// -512 is the standard dispatch id for a font. The COM side uses an OLE font object, so
        /// the value is converted to or from System.Drawing.Font on every access.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(true)]
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.StdFont")]
        public override System.Drawing.Font Font {
            // Follows the same rule as Enabled: use the control's value when it is present and
            // PropsValid is true, otherwise use the base value.
            get {
                if ((this.ocx != null) 
                            && this.PropsValid()) {
                    // GetFontFromIFont converts the control's OLE font into a System.Drawing.Font.
                    return System.Windows.Forms.AxHost.GetFontFromIFont(this.ocx.Font);
                }
                return base.Font;
            }
            set {
                // As with Enabled, the base font is set first so the getter still has a value
                // before the control exists.
                base.Font = value;
                if ((this.ocx != null)) {
                    // GetIFontFromFont yields an OLE font interface, which is cast to
                    // stdole.StdFont because that is the type the _DDateTimePicker Font property
                    // takes.
                    this.ocx.Font = ((stdole.StdFont)(System.Windows.Forms.AxHost.GetIFontFromFont(value)));
                }
            }
        }
        
        /// <summary>
        /// From here on, each property works the same way: a get or a set on the wrapper is exactly
        /// one call on ocx, and the value is passed through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool CheckBox {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CheckBox;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CheckBox = value;
            }
        }
        
        /// <summary>
        /// The format string is handed to the control as is; this wrapper does no parsing or
        /// checking of it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string CustomFormat {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CustomFormat", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CustomFormat;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CustomFormat", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CustomFormat = value;
            }
        }
        
        /// <summary>
        /// The enum type comes from the interop assembly and is passed through without conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.DateTimeFormat Format {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Format", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Format;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Format", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Format = value;
            }
        }
        
        /// <summary>
        /// The wrapper does not check that MinDate is not later than MaxDate, or that Value lies
        /// between them. Any such rule is left to the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.DateTime MaxDate {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MaxDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MaxDate;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MaxDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Each set is a separate COM call, so moving to a range that does not overlap the
                // old one lets the control see a step in between. For example, raising MinDate
                // before MaxDate briefly gives a minimum later than the old maximum.
                this.ocx.MaxDate = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.DateTime MinDate {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MinDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MinDate;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MinDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MinDate = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool UpDown {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpDown", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UpDown;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpDown", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UpDown = value;
            }
        }
        
        /// <summary>
        /// Year, Month, Day, Hour, Minute and Second each read or write one part of the control's
        /// value as an int. There is no range check in this wrapper, so Month = 13 reaches the
        /// control unchanged, and what happens next depends on the control alone.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int Year {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Year", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Year;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Year", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Year = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int Month {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Month", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Month;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Month", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Month = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int Day {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Day", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Day;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Day", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Day = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int Hour {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Hour", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Hour;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Hour", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Hour = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int Minute {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Minute", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Minute;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Minute", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Minute = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int Second {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Second", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Second;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Second", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Second = value;
            }
        }
        
        /// <summary>
        /// A plain string pass-through for the control's tooltip text.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string ControlToolTip {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ControlToolTip", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ControlToolTip;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ControlToolTip", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ControlToolTip = value;
            }
        }
        
        /// <summary>
        /// Read-only here: only a getter is forwarded. It returns the control's ToolTipContext
        /// object and is hidden from the property grid.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public virtual XtremeSuiteControls.ToolTipContext ToolTipContext {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ToolTipContext", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ToolTipContext;
            }
        }
        
        /// <summary>
        /// Add and remove are lock-free. Each reads the current list, builds a new one, and uses
        /// Interlocked.CompareExchange to store it only if the field still holds the list that was
        /// read. If another thread changed the field in between, CompareExchange returns the newer
        /// list and the loop retries from it, so no concurrent subscription is lost.
        /// </summary>
        public event System.EventHandler Change {
            add {
                System.EventHandler handler = this.onChangeEvent;
                System.EventHandler prevHandler;
                do {
                    prevHandler = handler;
                    // Delegate.Combine with a null current list yields just value, so the first
                    // subscriber needs no special case. Adding the same handler twice puts it in
                    // the list twice, and it then runs twice per event.
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onChangeEvent, newHandler, prevHandler);
                }
                    while (((object)handler != (object)prevHandler));
            }
            remove {
                System.EventHandler handler = this.onChangeEvent;
                System.EventHandler prevHandler;
                do {
                    prevHandler = handler;
                    // Delegate.Remove takes out the last occurrence of value and returns the list
                    // unchanged when value is absent. Removing the only handler yields null, which
                    // RaiseOnChange treats as having no subscribers.
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onChangeEvent, newHandler, prevHandler);
                }
                    while (((object)handler != (object)prevHandler));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove pattern as Change, applied to onDropDownEvent.
        /// </summary>
        public event System.EventHandler DropDown {
            add {
                System.EventHandler handler = this.onDropDownEvent;
                System.EventHandler prevHandler;
                do {
                    prevHandler = handler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onDropDownEvent, newHandler, prevHandler);
                }
                    while (((object)handler != (object)prevHandler));
            }
            remove {
                System.EventHandler handler = this.onDropDownEvent;
                System.EventHandler prevHandler;
                do {
                    prevHandler = handler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onDropDownEvent, newHandler, prevHandler);
                }
                    while (((object)handler != (object)prevHandler));
            }
        }
        
        /// <summary>
        /// Same pattern again, applied to onCloseUpEvent.
        /// </summary>
        public event System.EventHandler CloseUp {
            add {
                System.EventHandler handler = this.onCloseUpEvent;
                System.EventHandler prevHandler;
                do {
                    prevHandler = handler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onCloseUpEvent, newHandler, prevHandler);
                }
                    while (((object)handler != (object)prevHandler));
            }
            remove {
                System.EventHandler handler = this.onCloseUpEvent;
                System.EventHandler prevHandler;
                do {
                    prevHandler = handler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onCloseUpEvent, newHandler, prevHandler);
                }
                    while (((object)handler != (object)prevHandler));
            }
        }
        
        /// <summary>
        /// Same pattern again, applied to onDblClickEvent.
        /// </summary>
        public event System.EventHandler DblClick {
            add {
                System.EventHandler handler = this.onDblClickEvent;
                System.EventHandler prevHandler;
                do {
                    prevHandler = handler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onDblClickEvent, newHandler, prevHandler);
                }
                    while (((object)handler != (object)prevHandler));
            }
            remove {
                System.EventHandler handler = this.onDblClickEvent;
                System.EventHandler prevHandler;
                do {
                    prevHandler = handler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.onDblClickEvent, newHandler, prevHandler);
                }
                    while (((object)handler != (object)prevHandler));
            }
        }
        
        /// <summary>
        /// Shows the control's about box. This is also the target of the delegate registered in the
        /// constructor.
        /// </summary>
        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// AxHost calls this after the control has been created. It passes ocx to the connection
        /// point, so AttachInterfaces must already have set it. Any failure is swallowed, which
        /// leaves the wrapper working for properties but means none of its four events is ever
        /// raised.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxDateTimePickerEventMulticaster(this);
                // Subscribes the multicaster to the control's _DDateTimePickerEvents connection
                // point. The cookie is kept so that DetachSink can end the subscription.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(XtremeSuiteControls._DDateTimePickerEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// AxHost calls this when the control is torn down. If CreateSink failed and cookie is
        /// null, the call throws and is caught here, so teardown still continues.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the ActiveX object exists. The cast succeeds only if the object
        /// GetOcx returns implements _DDateTimePicker; a failure is swallowed and leaves ocx null,
        /// so later property access throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((XtremeSuiteControls._DDateTimePicker)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Called by the multicaster when the control fires Change, with the wrapper as sender. It
        /// does nothing when no handler is attached.
        /// </summary>
        internal void RaiseOnChange(object sender, System.EventArgs e) {
            if ((this.onChangeEvent != null)) {
                this.onChangeEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Called by the multicaster for DropDown; it does nothing when no handler is attached.
        /// </summary>
        internal void RaiseOnDropDown(object sender, System.EventArgs e) {
            if ((this.onDropDownEvent != null)) {
                this.onDropDownEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Called by the multicaster for CloseUp; it does nothing when no handler is attached.
        /// </summary>
        internal void RaiseOnCloseUp(object sender, System.EventArgs e) {
            if ((this.onCloseUpEvent != null)) {
                this.onCloseUpEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Called by the multicaster for DblClick; it does nothing when no handler is attached.
        /// </summary>
        internal void RaiseOnDblClick(object sender, System.EventArgs e) {
            if ((this.onDblClickEvent != null)) {
                this.onDblClickEvent(sender, e);
            }
        }
    }

    /// <summary>
    ///     Wrapper class that allows us to listen to events from the 
    ///     control's event interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxDateTimePickerEventMulticaster : XtremeSuiteControls._DDateTimePickerEvents {
        
        /// <summary>
        /// The class is marked ClassInterfaceType.None, so COM sees it only through
        /// _DDateTimePickerEvents, whose methods the connection point calls. This field is its only
        /// state: the wrapper whose Raise methods every callback forwards to.
        /// </summary>
        private AxDateTimePicker parent;
        
        /// <summary>
        /// CreateSink passes the owning wrapper here, which ties each sink to exactly one control.
        /// </summary>
        public AxDateTimePickerEventMulticaster(AxDateTimePicker parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// Called through COM when the control raises Change. A fresh EventArgs is built and the
        /// parent is passed as sender, so handlers see the AxDateTimePicker as the source rather
        /// than this sink.
        /// </summary>
        public virtual void Change() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnChange(this.parent, e);
        }
        
        /// <summary>
        /// Forwards DropDown in the same way, with the parent as sender.
        /// </summary>
        public virtual void DropDown() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDropDown(this.parent, e);
        }
        
        /// <summary>
        /// Forwards CloseUp in the same way, with the parent as sender.
        /// </summary>
        public virtual void CloseUp() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnCloseUp(this.parent, e);
        }
        
        /// <summary>
        /// Forwards DblClick in the same way, with the parent as sender.
        /// </summary>
        public virtual void DblClick() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDblClick(this.parent, e);
        }
    }
}
