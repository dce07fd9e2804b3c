/*
 * Wraps a COM month-calendar control in a Windows Forms AxHost so it can sit on a form like any
 * other Control. AttachInterfaces stores the live COM interface in ocx. Nearly every property, and
 * AboutBox, forwards to ocx and throws InvalidActiveXStateException while it is null; Font and
 * Enabled instead fall back to the base Control values. CreateSink connects an
 * AxMonthCalendarEventMulticaster to the control's event interface. That object calls the internal
 * RaiseOn methods, which fire the public .NET events with this wrapper as sender, and DetachSink
 * later disconnects the connection.
 */
namespace AxXtremeSuiteControls
{


    /// <summary>
    /// The Clsid attribute holds the same CLSID, in braces, that the constructor passes to AxHost,
    /// so the two must match. DefaultProperty and DefaultEvent name Value and SelChange for the
    /// designer and must be kept in step if those members are renamed.
    /// </summary>
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.ComponentModel.DefaultPropertyAttribute("Value")]
    [System.ComponentModel.DefaultEventAttribute("SelChange")]
    [System.Windows.Forms.AxHost.ClsidAttribute("{b24cc6a3-abf5-410e-ade9-07b1d0f323ff}")]
    public class AxMonthCalendar : System.Windows.Forms.AxHost
    {
        
        /// <summary>
        /// Live COM interface of the hosted control. It is null until AttachInterfaces succeeds,
        /// and the property accessors and AboutBox test it before each use.
        /// </summary>
        private XtremeSuiteControls._DMonthCalendar ocx;
        
        /// <summary>
        /// Receives COM events and relays them to the RaiseOn methods. It is created in CreateSink,
        /// and this field holds a reference to it for as long as the wrapper lives.
        /// </summary>
        private AxMonthCalendarEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection handle returned when the multicaster is advised on the control's event
        /// interface; DetachSink uses it to disconnect. It stays null if CreateSink fails before
        /// assigning it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Passes the CLSID, without braces, to AxHost, which uses it to create the COM object
        /// later. The control is not created here, so ocx is still null after construction and the
        /// guarded properties throw until then.
        /// </summary>
        public AxMonthCalendar() : 
                base("b24cc6a3-abf5-410e-ade9-07b1d0f323ff")
        {
            // Lets AxHost show the control's about box by calling AboutBox, which throws if the
            // control does not exist yet.
            this.SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(this.AboutBox));
        }
        
        /// <summary>
        /// Hidden from designer serialization, so the date is never written into generated form
        /// code and exists only on the live control. Both the getter and the setter throw
        /// InvalidActiveXStateException until ocx is set. DispId 0 marks Value as the default
        /// member of the dispatch interface.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public virtual System.DateTime Value
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Value", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Value;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Value", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Value = value;
            }
        }
        
        /// <summary>
        /// Unlike most properties here, Font never throws: when ocx is null or PropsValid() returns
        /// false, the getter answers with the Control's own font.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(true)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.StdFont")]
        public override System.Drawing.Font Font
        {
            get
            {
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    // Converts the control's COM font into a System.Drawing.Font with AxHost's
                    // helper, so callers always get a managed font object.
                    return GetFontFromIFont(this.ocx.Font);
                }
                return base.Font;
            }
            set
            {
                // The base value is set first so the font is kept even before the control exists.
                // It is then also pushed to the control as a COM font whenever ocx is set.
                base.Font = value;
                if ((this.ocx != null))
                {
                    // The converted font is cast to the StdFont type that the control's Font
                    // property takes.
                    this.ocx.Font = ((stdole.StdFont)(GetIFontFromFont(value)));
                }
            }
        }
        
        /// <summary>
        /// Window handle as reported by the COM control, typed as int. Browsable false keeps it out
        /// of the property grid, and DispId -515 is the standard dispatch id for a window handle.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(-515)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.Int32")]
        public virtual int hWnd
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("hWnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.hWnd;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("hWnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.hWnd = value;
            }
        }
        
        /// <summary>
        /// Follows the same pattern as Font: the control's value is read only when ocx exists and
        /// PropsValid() is true; otherwise base.Enabled is returned.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(true)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(-514)]
        public override bool Enabled
        {
            get
            {
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    return this.ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                // Updating the base first keeps the Control state and the COM control in
                // agreement. When ocx is null, only the base value changes, with no exception.
                base.Enabled = value;
                if ((this.ocx != null))
                {
                    this.ocx.Enabled = value;
                }
            }
        }
        
        /// <summary>
        /// Named CtlAutoSize so it does not collide with Control.AutoSize. It reads and writes the
        /// COM control's own AutoSize, not the Windows Forms one, and throws while ocx is null.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual bool CtlAutoSize
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlAutoSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoSize;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlAutoSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoSize = value;
            }
        }
        
        /// <summary>
        /// Earliest selectable date, passed straight through. This wrapper makes no check against
        /// MaxDate or Value, so any range rule is enforced only by the control.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual System.DateTime MinDate
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MinDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MinDate;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MinDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MinDate = value;
            }
        }
        
        /// <summary>
        /// Latest selectable date, forwarded unchanged. Setting it below MinDate is not caught
        /// here.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual System.DateTime MaxDate
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MaxDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MaxDate;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MaxDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MaxDate = value;
            }
        }
        
        /// <summary>
        /// Forwarded as is with no range check, so a zero or negative count reaches the control
        /// unchanged.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual int MaxSelCount
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MaxSelCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MaxSelCount;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MaxSelCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MaxSelCount = value;
            }
        }
        
        /// <summary>
        /// Number of month grids across, passed straight to the control; together with MonthRows it
        /// is stored only on the live control because it is hidden from serialization.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual int MonthColumns
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MonthColumns", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MonthColumns;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MonthColumns", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MonthColumns = value;
            }
        }
        
        /// <summary>
        /// Number of month grids down, forwarded unchanged and not persisted in designer code.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual int MonthRows
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MonthRows", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MonthRows;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MonthRows", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MonthRows = value;
            }
        }
        
        /// <summary>
        /// Forwarded flag. SelStart, SelEnd and MaxSelCount are separate properties that this
        /// wrapper does not adjust when this value changes.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual bool MultiSelect
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MultiSelect", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MultiSelect;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MultiSelect", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MultiSelect = value;
            }
        }
        
        /// <summary>
        /// Plain pass-through flag for the control; it throws while ocx is null like the other
        /// guarded properties.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual bool ShowToday
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowToday", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowToday;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowToday", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowToday = value;
            }
        }
        
        /// <summary>
        /// Plain pass-through flag for the control, with the same null guard.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual bool ShowWeekNumbers
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowWeekNumbers", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowWeekNumbers;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowWeekNumbers", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowWeekNumbers = value;
            }
        }
        
        /// <summary>
        /// Plain int forwarded as is; which number stands for which weekday is defined by the
        /// control, not by this wrapper.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual int StartOfWeek
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartOfWeek", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.StartOfWeek;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartOfWeek", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.StartOfWeek = value;
            }
        }
        
        /// <summary>
        /// Start of the selected range; SelEnd holds its end. Selection changes are reported
        /// through the SelChange event, whose handlers can cancel them.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual System.DateTime SelStart
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelStart", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelStart;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelStart", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelStart = value;
            }
        }
        
        /// <summary>
        /// End of the selected range, forwarded unchanged. No ordering against SelStart is checked
        /// here.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual System.DateTime SelEnd
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelEnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelEnd;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelEnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelEnd = value;
            }
        }
        
        /// <summary>
        /// Day, Month and Year are separate pass-through properties. Setting all three makes three
        /// separate calls to the control, one after another.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual int Day
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Day", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Day;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Day", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Day = value;
            }
        }
        
        /// <summary>
        /// Month part, forwarded unchanged with no range check in this wrapper.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual int Month
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Month", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Month;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Month", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Month = value;
            }
        }
        
        /// <summary>
        /// Year part, forwarded unchanged with no range check in this wrapper.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual int Year
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Year", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Year;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Year", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Year = value;
            }
        }
        
        /// <summary>
        /// Raised through RaiseOnSelChange. If a handler sets e.cancel to true, that value is
        /// copied back to the control.
        /// </summary>
        public event _DMonthCalendarEvents_SelChangeEventHandler SelChange;
        
        /// <summary>
        /// Carries the clicked date from the control in e.dateClicked.
        /// </summary>
        public event _DMonthCalendarEvents_DateClickEventHandler DateClick;
        
        /// <summary>
        /// Fired with an empty EventArgs because the COM event has no arguments.
        /// </summary>
        public event System.EventHandler DblClick;
        
        /// <summary>
        /// The Event suffix keeps it from hiding Control.MouseDown. Its arguments are the control's
        /// raw button, shift and coordinate values, not MouseEventArgs.
        /// </summary>
        public event _DMonthCalendarEvents_MouseDownEventHandler MouseDownEvent;
        
        /// <summary>
        /// Suffixed for the same reason as MouseDownEvent, so Control.MouseMove stays separate.
        /// </summary>
        public event _DMonthCalendarEvents_MouseMoveEventHandler MouseMoveEvent;
        
        /// <summary>
        /// Suffixed so it does not hide Control.MouseUp, and it carries the same raw argument
        /// layout.
        /// </summary>
        public event _DMonthCalendarEvents_MouseUpEventHandler MouseUpEvent;
        
        /// <summary>
        /// Suffixed so it does not hide Control.Click; it is fired with an empty EventArgs.
        /// </summary>
        public event System.EventHandler ClickEvent;
        
        /// <summary>
        /// Also registered in the constructor as the about-box delegate. It throws
        /// InvalidActiveXStateException if called before the control exists.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// AxHost calls this to connect events, and it needs ocx to have been set by
        /// AttachInterfaces. Any exception while building the connection is caught; in that case no
        /// COM events reach the public events.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxMonthCalendarEventMulticaster(this);
                // Advises the multicaster on the control's _DMonthCalendarEvents connection point.
                // The cookie records that connection so it can be removed later.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(XtremeSuiteControls._DMonthCalendarEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Removes the event connection. If CreateSink never assigned cookie, the call throws and
        /// the exception is caught, so teardown carries on.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the COM object exists; GetOcx returns it, and the cast selects
        /// the _DMonthCalendar interface. If that throws, ocx stays null, and the guarded members
        /// throw InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((XtremeSuiteControls._DMonthCalendar)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Called by the multicaster. The handlers run synchronously in subscription order and
        /// share one e, so a later handler sees an earlier handler's cancel value and can overwrite
        /// it.
        /// </summary>
        internal void RaiseOnSelChange(object sender, _DMonthCalendarEvents_SelChangeEvent e)
        {
            if ((this.SelChange != null))
            {
                this.SelChange(sender, e);
            }
        }
        
        /// <summary>
        /// Called by the multicaster; it does nothing when no handler is attached.
        /// </summary>
        internal void RaiseOnDateClick(object sender, _DMonthCalendarEvents_DateClickEvent e)
        {
            if ((this.DateClick != null))
            {
                this.DateClick(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards the argument-less double-click from the multicaster; it does nothing when no
        /// handler is attached.
        /// </summary>
        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
            if ((this.DblClick != null))
            {
                this.DblClick(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards the raw mouse-down values to subscribers, with this wrapper as sender rather
        /// than the COM object.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DMonthCalendarEvents_MouseDownEvent e)
        {
            if ((this.MouseDownEvent != null))
            {
                this.MouseDownEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Runs on every move the control reports, so handlers attached here run at that same rate.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, _DMonthCalendarEvents_MouseMoveEvent e)
        {
            if ((this.MouseMoveEvent != null))
            {
                this.MouseMoveEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards the raw mouse-up values; it does nothing when no handler is attached.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, _DMonthCalendarEvents_MouseUpEvent e)
        {
            if ((this.MouseUpEvent != null))
            {
                this.MouseUpEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards the control's click to ClickEvent subscribers.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
            if ((this.ClickEvent != null))
            {
                this.ClickEvent(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Handler shapes for the COM events that carry data. DblClick and ClickEvent use the standard
    /// EventHandler instead.
    /// </summary>
    public delegate void _DMonthCalendarEvents_SelChangeEventHandler(object sender, _DMonthCalendarEvents_SelChangeEvent e);
    
    public delegate void _DMonthCalendarEvents_DateClickEventHandler(object sender, _DMonthCalendarEvents_DateClickEvent e);
    
    public delegate void _DMonthCalendarEvents_MouseDownEventHandler(object sender, _DMonthCalendarEvents_MouseDownEvent e);
    
    public delegate void _DMonthCalendarEvents_MouseMoveEventHandler(object sender, _DMonthCalendarEvents_MouseMoveEvent e);
    
    public delegate void _DMonthCalendarEvents_MouseUpEventHandler(object sender, _DMonthCalendarEvents_MouseUpEvent e);

}
