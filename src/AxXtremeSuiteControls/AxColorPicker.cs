/*
 * Wraps an ActiveX color picker control as a Windows Forms control, so forms can host it and use
 * its properties and events through ordinary .NET members. AxHost creates the control from the
 * class id, then calls AttachInterfaces to store its dispatch interface in ocx and CreateSink to
 * connect AxColorPickerEventMulticaster to the control's event interface. Property accessors
 * forward to ocx and convert fonts and colors between the .NET and OLE forms on the way. Events
 * flow back the other way: the control calls the multicaster, which packs the arguments into the
 * small event classes and calls the matching RaiseOn method on AxColorPicker, which invokes the
 * subscribed delegates.
 */
namespace AxXtremeSuiteControls
{

    using System;
    using System.Runtime.InteropServices;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;


    /// <summary>
    /// AxHost reads the class id from ClsidAttribute, and the constructor passes the same id as a
    /// string to the base class. The two must stay identical, or the designer and the runtime could
    /// refer to different controls.
    /// </summary>
    [DesignTimeVisibleAttribute(true), AxHost.ClsidAttribute("{6081df01-559b-40d0-878f-e600f6b92565}")]
    public class AxColorPicker : AxHost
    {
        /// <summary>
        /// Stays null until AttachInterfaces succeeds. Each wrapper member tests it first: most
        /// throw InvalidActiveXStateException when it is null, while Font, BackColor and Enabled
        /// fall back to the values held by the base Control.
        /// </summary>
        private XtremeSuiteControls._DColorPicker ocx;

        /// <summary>
        /// The COM event sink built in CreateSink. It must stay referenced for as long as the
        /// connection is live, because the control calls into it for every event.
        /// </summary>
        private AxColorPickerEventMulticaster eventMulticaster;

        /// <summary>
        /// Connection returned when the sink is advised to the control's connection point.
        /// DetachSink disconnects through it, so it is the only handle for stopping event delivery.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Backing delegate chains for the public events, one field per event. A field is null
        /// while its event has no subscribers. The event accessors replace the chain atomically,
        /// and the RaiseOn methods read it to invoke the handlers.
        /// </summary>
        private EventHandler clickEvent;

        private _DColorPickerEvents_MouseDownEventHandler mouseDownEvent;

        private _DColorPickerEvents_MouseMoveEventHandler mouseMoveEvent;

        private _DColorPickerEvents_MouseUpEventHandler mouseUpEvent;

        private _DColorPickerEvents_KeyDownEventHandler keyDownEvent;

        private _DColorPickerEvents_KeyPressEventHandler keyPressEvent;

        private _DColorPickerEvents_KeyUpEventHandler keyUpEvent;

        /// <summary>
        /// The base constructor receives the class id that the control is created from. Registering
        /// AboutBox lets AxHost's designer support show the control's about box; that call throws
        /// if the control is not yet attached.
        /// </summary>
        public AxColorPicker() :
                base("6081df01-559b-40d0-878f-e600f6b92565")
        {
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// The negative DispIds on this and the next few properties are the standard ids that OLE
        /// Automation reserves for stock properties. Caption has no base value to fall back on, so
        /// both accessors throw when ocx is null.
        /// </summary>
        [DispId(-518)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Caption
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Caption;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                   }
                this.ocx.Caption = value;
            }
        }

        /// <summary>
        /// Converts between System.Drawing.Font and the control's OLE font. The getter trusts the
        /// control only when it is attached and PropsValid reports its properties as usable;
        /// otherwise it returns the font kept by the base class.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-512)]
        [ComAliasName("stdole.StdFont")]
        public override System.Drawing.Font Font
        {
            get
            {
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    return AxHost.GetFontFromIFont(this.ocx.Font);
                }
                return base.Font;
            }
            set
            {
                // The base is written first, so the value is kept even while ocx is null and can
                // be reported by the getter's fallback path.
                base.Font = value;
                if ((this.ocx != null))
                {
                    // GetIFontFromFont yields an OLE font object, and the cast to stdole.StdFont
                    // matches the type the control's Font property expects.
                    this.ocx.Font = ((stdole.StdFont)(AxHost.GetIFontFromFont(value)));
                }
            }
        }

        /// <summary>
        /// The control stores colors as OLE color values, as the UInt32 alias marks.
        /// GetColorFromOleColor and GetOleColorFromColor convert in each direction, so a Color set
        /// here comes back as an equivalent Color rather than the raw number.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-501)]
        [ComAliasName("System.UInt32")]
        public override System.Drawing.Color BackColor
        {
            get
            {
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    return AxHost.GetColorFromOleColor(this.ocx.BackColor);
                }
                return base.BackColor;
            }
            set
            {
                // As with Font, the base copy is written first, so setting BackColor before the
                // control is attached is not lost.
                base.BackColor = value;
                if ((this.ocx != null))
                {
                    this.ocx.BackColor = AxHost.GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// Hidden from the property grid because the value is the control's own window handle,
        /// reported by the control itself. Both accessors require an attached control.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-515)]
        [ComAliasName("System.Int32")]
        public virtual int hWnd
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.hWnd;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.hWnd = value;
            }
        }

        /// <summary>
        /// Follows the same fallback pattern as Font and BackColor: the getter falls back to
        /// base.Enabled, and the setter updates the base state before forwarding to the control.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-514)]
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
                base.Enabled = value;
                if ((this.ocx != null))
                {
                    this.ocx.Enabled = value;
                }
            }
        }

        /// <summary>
        /// This property and the ones below simply forward to the control and throw
        /// InvalidActiveXStateException if it is not attached. Reading them during early
        /// construction, before AttachInterfaces has run, therefore fails instead of returning a
        /// default.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(3)]
        public virtual bool Transparent
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Transparent;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Transparent = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(4)]
        public virtual bool FlatStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FlatStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FlatStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FlatStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FlatStyle = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(5)]
        public virtual bool UseVisualStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UseVisualStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UseVisualStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UseVisualStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UseVisualStyle = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(6)]
        public virtual XtremeSuiteControls.AppearanceStyle Appearance
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Appearance;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Appearance = value;
            }
        }

        /// <summary>
        /// Converts through the OLE color form like BackColor, but it has no base fallback, so
        /// reading or writing it before attachment throws.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(26)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color SelectedColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SelectedColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.SelectedColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SelectedColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelectedColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Uses the same two-way OLE color conversion as SelectedColor and the same requirement
        /// that the control be attached.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(27)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color DefaultColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DefaultColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.DefaultColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DefaultColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DefaultColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// A plain forwarding flag with no conversion; the value is stored and interpreted by the
        /// control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(30)]
        public virtual bool ShowAutomaticColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowAutomaticColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowAutomaticColor;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowAutomaticColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowAutomaticColor = value;
            }
        }

        /// <summary>
        /// A plain forwarding flag, like ShowAutomaticColor.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(31)]
        public virtual bool ShowMoreColors
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowMoreColors", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowMoreColors;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowMoreColors", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowMoreColors = value;
            }
        }

        /// <summary>
        /// The string is passed through unchanged in both directions.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(70)]
        public virtual string ControlToolTip
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ControlToolTip", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ControlToolTip;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ControlToolTip", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ControlToolTip = value;
            }
        }

        /// <summary>
        /// Read-only and hidden from the property grid. It returns the object the control exposes,
        /// and settings are changed through that object rather than through this property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(71)]
        public virtual XtremeSuiteControls.ToolTipContext ToolTipContext
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ToolTipContext", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ToolTipContext;
            }
        }

        /// <summary>
        /// Each accessor uses a lock-free loop. It reads the current chain, builds a new immutable
        /// chain with Delegate.Combine, and stores it only if the field still holds the chain it
        /// read; otherwise it retries. Example: two threads add A and B at once and both read null.
        /// The first CompareExchange stores A. The second finds A instead of null, loops, reads A,
        /// and stores A+B, so neither handler is lost.
        /// </summary>
        public event System.EventHandler ClickEvent
        {
            add
            {
                EventHandler prevHandler;
                EventHandler newHandler;
               do
                {
                    prevHandler = this.clickEvent;
                    newHandler = ((EventHandler)(System.Delegate.Combine(prevHandler, value)));
                } while ((prevHandler            != System.Threading.Interlocked.CompareExchange(ref this.clickEvent, newHandler, prevHandler)));
            }
            // Delegate.Remove takes out the last occurrence of the handler. Removing the only
            // handler leaves null, and removing a handler that is not in the chain leaves the
            // chain unchanged, so the loop still completes.
            remove
            {
                EventHandler prevHandler;
                EventHandler newHandler;
               do
                {
                    prevHandler = this.clickEvent;
                    newHandler = ((EventHandler)(System.Delegate.Remove(prevHandler, value)));
                } while ((prevHandler            != System.Threading.Interlocked.CompareExchange(ref this.clickEvent, newHandler, prevHandler)));
            }
        }

        /// <summary>
        /// Uses the same compare-and-swap add and remove scheme as ClickEvent, applied to the typed
        /// mouse-down delegate field.
        /// </summary>
        public event _DColorPickerEvents_MouseDownEventHandler MouseDownEvent
        {
            add
            {
                _DColorPickerEvents_MouseDownEventHandler prevHandler;
                _DColorPickerEvents_MouseDownEventHandler newHandler;
               do
                {
                    prevHandler = this.mouseDownEvent;
                    newHandler = ((_DColorPickerEvents_MouseDownEventHandler)(System.Delegate.Combine(prevHandler, value)));
                } while ((prevHandler            != System.Threading.Interlocked.CompareExchange(ref this.mouseDownEvent, newHandler, prevHandler)));
            }
            remove
            {
                _DColorPickerEvents_MouseDownEventHandler prevHandler;
                _DColorPickerEvents_MouseDownEventHandler newHandler;
               do
                {
                    prevHandler = this.mouseDownEvent;
                    newHandler = ((_DColorPickerEvents_MouseDownEventHandler)(System.Delegate.Remove(prevHandler, value)));
                } while ((prevHandler            != System.Threading.Interlocked.CompareExchange(ref this.mouseDownEvent, newHandler, prevHandler)));
            }
        }

        /// <summary>
        /// Uses the same compare-and-swap accessors, applied to mouseMoveEvent.
        /// </summary>
        public event _DColorPickerEvents_MouseMoveEventHandler MouseMoveEvent
        {
            add
            {
                _DColorPickerEvents_MouseMoveEventHandler prevHandler;
                _DColorPickerEvents_MouseMoveEventHandler newHandler;
               do
                {
                    prevHandler = this.mouseMoveEvent;
                    newHandler = ((_DColorPickerEvents_MouseMoveEventHandler)(System.Delegate.Combine(prevHandler, value)));
                } while ((prevHandler            != System.Threading.Interlocked.CompareExchange(ref this.mouseMoveEvent, newHandler, prevHandler)));
            }
            remove
            {
                _DColorPickerEvents_MouseMoveEventHandler prevHandler;
                _DColorPickerEvents_MouseMoveEventHandler newHandler;
               do
                {
                    prevHandler = this.mouseMoveEvent;
                    newHandler = ((_DColorPickerEvents_MouseMoveEventHandler)(System.Delegate.Remove(prevHandler, value)));
                } while ((prevHandler            != System.Threading.Interlocked.CompareExchange(ref this.mouseMoveEvent, newHandler, prevHandler)));
            }
        }

        /// <summary>
        /// Uses the same compare-and-swap accessors, applied to mouseUpEvent.
        /// </summary>
        public event _DColorPickerEvents_MouseUpEventHandler MouseUpEvent
        {
            add
            {
                _DColorPickerEvents_MouseUpEventHandler prevHandler;
                _DColorPickerEvents_MouseUpEventHandler newHandler;
               do
                {
                    prevHandler = this.mouseUpEvent;
                    newHandler = ((_DColorPickerEvents_MouseUpEventHandler)(System.Delegate.Combine(prevHandler, value)));
                } while ((prevHandler            != System.Threading.Interlocked.CompareExchange(ref this.mouseUpEvent, newHandler, prevHandler)));
            }
            remove
            {
                _DColorPickerEvents_MouseUpEventHandler prevHandler;
                _DColorPickerEvents_MouseUpEventHandler newHandler;
               do
                {
                    prevHandler = this.mouseUpEvent;
                    newHandler = ((_DColorPickerEvents_MouseUpEventHandler)(System.Delegate.Remove(prevHandler, value)));
                } while ((prevHandler            != System.Threading.Interlocked.CompareExchange(ref this.mouseUpEvent, newHandler, prevHandler)));
            }
        }

        /// <summary>
        /// Uses the same compare-and-swap accessors, applied to keyDownEvent. Handlers may change
        /// the key code they receive, as described at KeyDown in the multicaster.
        /// </summary>
        public event _DColorPickerEvents_KeyDownEventHandler KeyDownEvent
        {
            add
            {
                _DColorPickerEvents_KeyDownEventHandler prevHandler;
                _DColorPickerEvents_KeyDownEventHandler newHandler;
               do
                {
                    prevHandler = this.keyDownEvent;
                    newHandler = ((_DColorPickerEvents_KeyDownEventHandler)(System.Delegate.Combine(prevHandler, value)));
                } while ((prevHandler            != System.Threading.Interlocked.CompareExchange(ref this.keyDownEvent, newHandler, prevHandler)));
            }
            remove
            {
                _DColorPickerEvents_KeyDownEventHandler prevHandler;
                _DColorPickerEvents_KeyDownEventHandler newHandler;
               do
                {
                    prevHandler = this.keyDownEvent;
                    newHandler = ((_DColorPickerEvents_KeyDownEventHandler)(System.Delegate.Remove(prevHandler, value)));
                } while ((prevHandler            != System.Threading.Interlocked.CompareExchange(ref this.keyDownEvent, newHandler, prevHandler)));
            }
        }

        /// <summary>
        /// Uses the same compare-and-swap accessors, applied to keyPressEvent. A handler's change
        /// to keyAscii is passed back to the control.
        /// </summary>
        public event _DColorPickerEvents_KeyPressEventHandler KeyPressEvent
        {
            add
            {
                _DColorPickerEvents_KeyPressEventHandler prevHandler;
                _DColorPickerEvents_KeyPressEventHandler newHandler;
               do
                {
                    prevHandler = this.keyPressEvent;
                    newHandler = ((_DColorPickerEvents_KeyPressEventHandler)(System.Delegate.Combine(prevHandler, value)));
                } while ((prevHandler            != System.Threading.Interlocked.CompareExchange(ref this.keyPressEvent, newHandler, prevHandler)));
            }
            remove
            {
                _DColorPickerEvents_KeyPressEventHandler prevHandler;
                _DColorPickerEvents_KeyPressEventHandler newHandler;
               do
                {
                    prevHandler = this.keyPressEvent;
                    newHandler = ((_DColorPickerEvents_KeyPressEventHandler)(System.Delegate.Remove(prevHandler, value)));
                } while ((prevHandler            != System.Threading.Interlocked.CompareExchange(ref this.keyPressEvent, newHandler, prevHandler)));
            }
        }

        /// <summary>
        /// Uses the same compare-and-swap accessors, applied to keyUpEvent.
        /// </summary>
        public event _DColorPickerEvents_KeyUpEventHandler KeyUpEvent
        {
            add
            {
                _DColorPickerEvents_KeyUpEventHandler prevHandler;
                _DColorPickerEvents_KeyUpEventHandler newHandler;
               do
                {
                    prevHandler = this.keyUpEvent;
                    newHandler = ((_DColorPickerEvents_KeyUpEventHandler)(System.Delegate.Combine(prevHandler, value)));
                } while ((prevHandler            != System.Threading.Interlocked.CompareExchange(ref this.keyUpEvent, newHandler, prevHandler)));
            }
            remove
            {
                _DColorPickerEvents_KeyUpEventHandler prevHandler;
                _DColorPickerEvents_KeyUpEventHandler newHandler;
               do
                {
                    prevHandler = this.keyUpEvent;
                    newHandler = ((_DColorPickerEvents_KeyUpEventHandler)(System.Delegate.Remove(prevHandler, value)));
                } while ((prevHandler            != System.Threading.Interlocked.CompareExchange(ref this.keyUpEvent, newHandler, prevHandler)));
            }
        }

        /// <summary>
        /// Asks the control to show its own about box. The constructor registers this method with
        /// AxHost, so the designer reaches it through that delegate as well.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// AxHost calls this once the control exists. It builds the sink and advises it on the
        /// control's _DColorPickerEvents connection point. Any exception is caught and discarded,
        /// so if the connection fails the control still works but none of the events below are ever
        /// raised.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxColorPickerEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(XtremeSuiteControls._DColorPickerEvents));
            }
            catch (System.Exception) {
            }
        }

        /// <summary>
        /// Stops event delivery by disconnecting the cookie. Exceptions are discarded, including
        /// the case where CreateSink never set the cookie.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }

        /// <summary>
        /// Casts the object returned by GetOcx to the color picker's dispatch interface. If the
        /// cast throws, the exception is discarded and ocx keeps its previous value, which is null
        /// on first attachment. Members then behave as for an unattached control.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((XtremeSuiteControls._DColorPicker)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }

        /// <summary>
        /// Called only by the multicaster, with this control as the sender. The null test covers
        /// the case where nothing is subscribed, since the field is null then.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
            if ((this.clickEvent != null))
            {
                this.clickEvent(sender, e);
            }
        }

        /// <summary>
        /// Passes the sink's argument object to every mouse-down handler in chain order, skipping
        /// the call when there are no subscribers.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DColorPickerEvents_MouseDownEvent e)
        {
            if ((this.mouseDownEvent != null))
            {
                this.mouseDownEvent(sender, e);
            }
        }

        /// <summary>
        /// Same pattern as RaiseOnMouseDownEvent, for mouse moves.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, _DColorPickerEvents_MouseMoveEvent e)
        {
            if ((this.mouseMoveEvent != null))
            {
                this.mouseMoveEvent(sender, e);
            }
        }

        /// <summary>
        /// Same pattern, for mouse releases.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, _DColorPickerEvents_MouseUpEvent e)
        {
            if ((this.mouseUpEvent != null))
            {
                this.mouseUpEvent(sender, e);
            }
        }

        /// <summary>
        /// The handlers share the same argument object, so a key code changed by one handler is
        /// seen by the later handlers and then copied back to the control by the multicaster.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, _DColorPickerEvents_KeyDownEvent e)
        {
            if ((this.keyDownEvent != null))
            {
                this.keyDownEvent(sender, e);
            }
        }

        /// <summary>
        /// Shares one argument object across handlers like RaiseOnKeyDownEvent, so the final
        /// keyAscii is what the multicaster returns to the control.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, _DColorPickerEvents_KeyPressEvent e)
        {
            if ((this.keyPressEvent != null))
            {
                this.keyPressEvent(sender, e);
            }
        }

        /// <summary>
        /// Same shared-argument pattern, for key releases.
        /// </summary>
        internal void RaiseOnKeyUpEvent(object sender, _DColorPickerEvents_KeyUpEvent e)
        {
            if ((this.keyUpEvent != null))
            {
                this.keyUpEvent(sender, e);
            }
        }
    }

    /// <summary>
    /// Carries the mouse arguments exactly as the control passes them, with button and shift as
    /// short values and the position as int. The fields are public and mutable, but the mouse sinks
    /// do not read them back, so changes have no effect on the control.
    /// </summary>
    public class _DColorPickerEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DColorPickerEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Same layout as the mouse-down arguments, filled from MouseMove callbacks.
    /// </summary>
    public class _DColorPickerEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DColorPickerEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Same layout as the mouse-down arguments, filled from MouseUp callbacks.
    /// </summary>
    public class _DColorPickerEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DColorPickerEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// keyCode is read back after the handlers run, so assigning it inside a handler changes the
    /// value the control receives. shift is not read back.
    /// </summary>
    public class _DColorPickerEvents_KeyDownEvent
    {
        public short keyCode;
        public short shift;

        public _DColorPickerEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// The only field, keyAscii, is copied back to the control after the handlers run.
    /// </summary>
    public class _DColorPickerEvents_KeyPressEvent
    {
        public short keyAscii;

        public _DColorPickerEvents_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    /// <summary>
    /// Like the key-down arguments, only keyCode is returned to the control after the handlers run.
    /// </summary>
    public class _DColorPickerEvents_KeyUpEvent
    {
        public short keyCode;
        public short shift;

        public _DColorPickerEvents_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// ClassInterfaceType.None keeps COM from generating a class interface, so the control sees
    /// this object only through the event interface it implements. Each callback wraps its
    /// arguments, forwards them to the parent's RaiseOn method with the parent as sender, and for
    /// the ref parameters copies any change back.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxColorPickerEventMulticaster : XtremeSuiteControls._DColorPickerEvents
    {

        /// <summary>
        /// The wrapper whose delegate fields receive the events; it is fixed when CreateSink builds
        /// the sink.
        /// </summary>
        private AxColorPicker parent;

        public AxColorPickerEventMulticaster(AxColorPicker parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// A fresh EventArgs is made for each click, and the parent, not the sink, is passed as the
        /// sender.
        /// </summary>
        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnClickEvent(this.parent, e);
        }

        /// <summary>
        /// Packs the four arguments into a new object for each callback, so handlers never share
        /// state between events.
        /// </summary>
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DColorPickerEvents_MouseDownEvent e = new _DColorPickerEvents_MouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnMouseDownEvent(this.parent, e);
        }

        /// <summary>
        /// Follows the same packing as MouseDown for every move reported by the control.
        /// </summary>
        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DColorPickerEvents_MouseMoveEvent e = new _DColorPickerEvents_MouseMoveEvent(button, shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(this.parent, e);
        }

        /// <summary>
        /// Follows the same packing as MouseDown for the button release.
        /// </summary>
        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DColorPickerEvents_MouseUpEvent e = new _DColorPickerEvents_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(this.parent, e);
        }

        /// <summary>
        /// keyCode comes in by reference. After all handlers run, e.keyCode is written back, so the
        /// control reads the final value. Example: the control passes 65, a handler sets e.keyCode
        /// to 0, and the control receives 0.
        /// </summary>
        public virtual void KeyDown(ref short keyCode, short shift)
        {
            _DColorPickerEvents_KeyDownEvent e = new _DColorPickerEvents_KeyDownEvent(keyCode, shift);
            this.parent.RaiseOnKeyDownEvent(this.parent, e);
            keyCode = e.keyCode;
        }

        /// <summary>
        /// Uses the same write-back as KeyDown: whatever keyAscii the last handler leaves is
        /// returned to the control through the ref parameter.
        /// </summary>
        public virtual void KeyPress(ref short keyAscii)
        {
            _DColorPickerEvents_KeyPressEvent e = new _DColorPickerEvents_KeyPressEvent(keyAscii);
            this.parent.RaiseOnKeyPressEvent(this.parent, e);
            keyAscii = e.keyAscii;
        }

        /// <summary>
        /// Uses the same write-back as KeyDown. shift is passed by value, so only keyCode can be
        /// changed.
        /// </summary>
        public virtual void KeyUp(ref short keyCode, short shift)
        {
            _DColorPickerEvents_KeyUpEvent e = new _DColorPickerEvents_KeyUpEvent(keyCode, shift);
            this.parent.RaiseOnKeyUpEvent(this.parent, e);
            keyCode = e.keyCode;
        }
    }

    /// <summary>
    /// Each handler receives the AxColorPicker as sender and a mutable argument object; for the key
    /// events, changes to that object flow back to the control.
    /// </summary>
    public delegate void _DColorPickerEvents_MouseDownEventHandler(object sender, _DColorPickerEvents_MouseDownEvent e);
    public delegate void _DColorPickerEvents_MouseMoveEventHandler(object sender, _DColorPickerEvents_MouseMoveEvent e);
    public delegate void _DColorPickerEvents_MouseUpEventHandler(object sender, _DColorPickerEvents_MouseUpEvent e);
    public delegate void _DColorPickerEvents_KeyDownEventHandler(object sender, _DColorPickerEvents_KeyDownEvent e);
    public delegate void _DColorPickerEvents_KeyPressEventHandler(object sender, _DColorPickerEvents_KeyPressEvent e);
    public delegate void _DColorPickerEvents_KeyUpEventHandler(object sender, _DColorPickerEvents_KeyUpEvent e);
}
