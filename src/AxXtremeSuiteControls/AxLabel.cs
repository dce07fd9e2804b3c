/*
 * Wraps the ActiveX label control with the given class id as a Windows Forms control, so .NET code
 * can set its properties and receive its events. AttachInterfaces casts the hosted object to
 * _DLabel and stores it in ocx, and every property and AboutBox call goes through that field.
 * Events go the other way: CreateSink connects an AxLabelEventMulticaster to the control's
 * _DLabelEvents connection point, each COM callback calls an internal Raise method on AxLabel, and
 * that method fires the public .NET event. CreateSink hands ocx to the connection point, so it
 * depends on AttachInterfaces having run first. Warning 1591, missing XML documentation on public
 * members, is turned off for the file and turned back on at its end.
 */
#pragma warning disable 1591

namespace AxXtremeSuiteControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using XtremeSuiteControls;


    /// <summary>
    ///This is a Windows form control that encapsulates the activex control.
    ///</summary>
    [DesignTimeVisible(true)]
    [ClsidAttribute("{fd4fd92a-717e-425b-8d30-a7c7350556b8}")]
    public class AxLabel : System.Windows.Forms.AxHost
    {

        /// <summary>
        /// The control's COM interface, and the target of every property forward. It is null until
        /// AttachInterfaces succeeds, and it stays null if the cast there fails, because that
        /// exception is swallowed.
        /// </summary>
        private XtremeSuiteControls._DLabel ocx;

        /// <summary>
        /// The sink object that receives COM events. It is kept in a field next to the cookie for
        /// the lifetime of the connection.
        /// </summary>
        private AxLabelEventMulticaster eventMulticaster;

        /// <summary>
        /// Handle for the connection point link made in CreateSink; DetachSink ends the link
        /// through it. It is still null if CreateSink failed before the cookie was assigned.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        // This class overrides the CreateSink() and the DetachSink() methods.
        // These two methods are provided by the AxHost class.
        // CreateSink() - This method is called after the ActiveX control has been created. 
        // The method establishes a connection between the connection point object in the 
        // ActiveX control and an event sink object, which will be listening for events.
        // DetachSink() called when the object is being disposed. It releases the connection to the connection point

        public event System.EventHandler ClickEvent;

        /// <summary>
        /// Control already defines Click, MouseDown, MouseMove and MouseUp events, which is why the
        /// forwarded ones use an Event suffix; DblClick does not clash with Control's DoubleClick
        /// name.
        /// </summary>
        public event System.EventHandler DblClick;

        /// <summary>
        /// The three mouse events pass their COM arguments through the small argument classes below
        /// rather than through MouseEventArgs.
        /// </summary>
        public event _DLabelEvents_MouseDownEventHandler MouseDownEvent;

        public event _DLabelEvents_MouseMoveEventHandler MouseMoveEvent;

        public event _DLabelEvents_MouseUpEventHandler MouseUpEvent;

        /// <summary>
        /// Constructor of the AxLabel class
        /// </summary>
        public AxLabel() : 
                base("fd4fd92a-717e-425b-8d30-a7c7350556b8")
        {
            // Registers AboutBox as the handler AxHost calls to show the control's about box.
            // AboutBox throws if ocx has not been attached yet.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Uses the pattern shared by the overridden ambient properties (BackColor, Enabled, Font,
        /// ForeColor, RightToLeft). The getter reads the live control only when ocx is set and
        /// PropsValid() is true, and otherwise returns the base Control value. The setter always
        /// stores into base first and forwards only when ocx exists, so a value set early is still
        /// returned by the base fallback.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-501)]
        [ComAliasName("System.UInt32")]
        public override System.Drawing.Color BackColor
        {
            get
            {
                if ((ocx != null && PropsValid()))
                {
                    // The control keeps colors as OLE color values, a ComAliasName of
                    // System.UInt32; AxHost converts them to System.Drawing.Color.
                    return AxHost.GetColorFromOleColor(ocx.BackColor);
                }
                else
                {
                    return base.BackColor;
                }
            }
            set
            {
                base.BackColor = value;
                if ((ocx != null))
                {
                    // Converts back to an OLE color value before assigning to the COM property.
                    ocx.BackColor = AxHost.GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// Uses the pattern shared by the control-specific properties: there is no base fallback.
        /// When ocx is null, both get and set throw AxHost.InvalidActiveXStateException, naming the
        /// property and whether it was read or written. Otherwise the value goes straight to or
        /// from the COM object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-518)]
        public virtual string Caption
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Caption;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Caption = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-514)]
        public override bool Enabled
        {
            get
            {
                if ((ocx != null && PropsValid()))
                {
                    return ocx.Enabled;
                }
                else
                {
                    return base.Enabled;
                }
            }
            set
            {
                // Base is updated before the control, so the base fallback in the getter stays
                // consistent if ocx is missing.
                base.Enabled = value;
                if ((ocx != null))
                {
                    ocx.Enabled = value;
                }
            }
        }

        /// <summary>
        /// The control exposes its font as stdole.StdFont. Reading converts from IFont to a
        /// System.Drawing.Font; writing converts the other way and casts to StdFont.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-512)]
        [ComAliasName("stdole.StdFont")]
        public override System.Drawing.Font Font
        {
            get
            {
                if ((ocx != null && PropsValid()))
                {
                    return AxHost.GetFontFromIFont(ocx.Font);
                }
                else
                {
                    return base.Font;
                }
            }
            set
            {
                base.Font = value;
                if ((ocx != null))
                {
                    // The IFont that GetIFontFromFont returns is cast to StdFont because that is
                    // the COM property's declared type. The cast throws if the object does not
                    // implement it.
                    ocx.Font = (stdole.StdFont)AxHost.GetIFontFromFont(value);
                }
            }
        }

        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-513)]
        [ComAliasName("System.UInt32")]
        public override System.Drawing.Color ForeColor
        {
            get
            {
                if ((ocx != null && PropsValid()))
                {
                    return AxHost.GetColorFromOleColor(ocx.ForeColor);
                }
                else
                {
                    return base.ForeColor;
                }
            }
            set
            {
                base.ForeColor = value;
                if ((ocx != null))
                {
                    ocx.ForeColor = AxHost.GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// Alignment uses the XtremeSuiteControls.AlignmentStyle enum directly, with no conversion.
        /// The setter throws when the control is absent instead of caching the value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(2)]
        public virtual XtremeSuiteControls.AlignmentStyle Alignment
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Alignment", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Alignment;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Alignment", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Alignment = value;
            }
        }

        /// <summary>
        /// Transparent, UseMnemonic and WordWrap below are plain bool pass-throughs to the control,
        /// each throwing InvalidActiveXStateException when ocx is null.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(3)]
        public virtual bool Transparent
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Transparent;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Transparent = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1)]
        public virtual bool UseMnemonic
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UseMnemonic", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.UseMnemonic;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UseMnemonic", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.UseMnemonic = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(4)]
        public virtual bool WordWrap
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("WordWrap", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.WordWrap;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("WordWrap", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.WordWrap = value;
            }
        }

        /// <summary>
        /// Same ambient pattern as BackColor, carried as a bool. The getter falls back to
        /// base.RightToLeft until the control is attached and PropsValid() holds.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-611)]
        public override bool RightToLeft
        {
            get
            {
                if ((ocx != null && PropsValid()))
                {
                    return ocx.RightToLeft;
                }
                else
                {
                    return base.RightToLeft;
                }
            }
            set
            {
                base.RightToLeft = value;
                if ((ocx != null))
                {
                    ocx.RightToLeft = value;
                }
            }
        }

        /// <summary>
        /// AutoEllipsis is forwarded unchanged. Like the other control-only properties, it has no
        /// stored value before the control exists.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(5)]
        public virtual bool AutoEllipsis
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoEllipsis", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AutoEllipsis;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoEllipsis", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AutoEllipsis = value;
            }
        }

        /// <summary>
        /// Maps to the COM property AutoSize under a different .NET name, which keeps it apart from
        /// Control.AutoSize. The exception message also uses the name CtlAutoSize.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(6)]
        public virtual bool CtlAutoSize
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AutoSize;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AutoSize = value;
            }
        }

        /// <summary>
        /// Hidden from the property grid. The getter returns the COM ImageManagerIcon object
        /// itself, and the setter assigns the given object to the control.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(13)]
        public virtual XtremeSuiteControls.ImageManagerIcon Icon
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Icon", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Icon;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Icon", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Icon = value;
            }
        }

        /// <summary>
        /// Hands the EnableMarkup flag straight to the control; the wrapper itself does nothing
        /// with markup.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(24)]
        public virtual bool EnableMarkup
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EnableMarkup", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EnableMarkup;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EnableMarkup", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.EnableMarkup = value;
            }
        }

        /// <summary>
        /// ControlToolTip is a string stored by the control. This wrapper does not go through the
        /// Windows Forms ToolTip component.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(70)]
        public virtual string ControlToolTip
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ControlToolTip", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ControlToolTip;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ControlToolTip", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ControlToolTip = value;
            }
        }

        /// <summary>
        /// Read-only and hidden from the property grid. It returns the control's MarkupContext
        /// object and throws if ocx is null.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(25)]
        public virtual XtremeSuiteControls.MarkupContext MarkupContext
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MarkupContext", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MarkupContext;
            }
        }

        /// <summary>
        /// Read-only like MarkupContext, exposing the control's ToolTipContext COM object.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(71)]
        public virtual XtremeSuiteControls.ToolTipContext ToolTipContext
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ToolTipContext", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ToolTipContext;
            }
        }

        /// <summary>
        /// Calls the control's own about box. This is the method registered through
        /// SetAboutBoxDelegate in the constructor.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        /// <summary>
        /// Connects the event sink. ConnectionPointCookie attaches eventMulticaster to ocx's
        /// _DLabelEvents connection point. Any exception is swallowed, so a failed connection
        /// leaves the control working with none of the .NET events raised. If the failure happens
        /// in the cookie constructor, eventMulticaster is set but cookie stays null.
        /// </summary>
        protected override void CreateSink()
        {
            // Create an instance of the event sink class, meaning the object that will listen to
            // events coming from the ActiveX control.
            //
            try
            {
                eventMulticaster = new AxLabelEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeSuiteControls._DLabelEvents));
            }
            catch (System.Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // If CreateSink never produced a cookie, this throws, and the catch below absorbs
                // it, so detaching never propagates an error.
                cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Attaches the underlying ocx to this wrapper object.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // GetOcx returns the hosted ActiveX object, and the cast requires it to implement
            // _DLabel. A failed cast is swallowed and ocx stays null. From then on, the ambient
            // properties return base values and the rest throw InvalidActiveXStateException.
            try
            {
                ocx = (XtremeSuiteControls._DLabel)GetOcx();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Called only by AxLabelEventMulticaster. It invokes ClickEvent if anyone is subscribed;
        /// with no subscribers the COM event is dropped. The other Raise methods below follow the
        /// same null-check-then-invoke pattern.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
            if ((ClickEvent != null))
            {
                ClickEvent(sender, e);
            }
        }

        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
            if ((DblClick != null))
            {
                DblClick(sender, e);
            }
        }

        /// <summary>
        /// Passes along the argument object the multicaster built from the raw COM parameters,
        /// without changing it.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DLabelEvents_MouseDownEvent e)
        {
            if ((MouseDownEvent != null))
            {
                MouseDownEvent(sender, e);
            }
        }

        internal void RaiseOnMouseMoveEvent(object sender, _DLabelEvents_MouseMoveEvent e)
        {
            if ((MouseMoveEvent != null))
            {
                MouseMoveEvent(sender, e);
            }
        }

        internal void RaiseOnMouseUpEvent(object sender, _DLabelEvents_MouseUpEvent e)
        {
            if ((MouseUpEvent != null))
            {
                MouseUpEvent(sender, e);
            }
        }
    }

    /// <summary>
    ///This class contains the ActiveX control's event implementation
    ///This class is used to subscribe to events generated by the ActiveX control
    ///and channel those events as .NET events.
    ///These events are .NET AxHost compliant events.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxLabelEventMulticaster : XtremeSuiteControls._DLabelEvents
    {

        /// <summary>
        /// The wrapper that receives raised events; it also serves as the sender each handler sees.
        /// </summary>
        AxLabel parent;

        /// <summary>
        /// The AxLabel passed here is the one whose Raise methods every callback calls.
        /// </summary>
        public AxLabelEventMulticaster(AxLabel parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Implements the COM Click callback. It builds a fresh EventArgs and reports the AxLabel
        /// wrapper as sender, not this sink object.
        /// </summary>
        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }

        /// <summary>
        /// Forwards DblClick the same way as Click, with an empty EventArgs and the wrapper as
        /// sender.
        /// </summary>
        public virtual void DblClick()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }

        /// <summary>
        /// Packs the four COM arguments into a _DLabelEvents_MouseDownEvent exactly as received; no
        /// conversion of coordinates or button codes is done here.
        /// </summary>
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DLabelEvents_MouseDownEvent e = new _DLabelEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }

        /// <summary>
        /// Same packing as MouseDown, routed to the MouseMoveEvent subscribers.
        /// </summary>
        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DLabelEvents_MouseMoveEvent e = new _DLabelEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }

        /// <summary>
        /// Same packing as MouseDown, routed to the MouseUpEvent subscribers.
        /// </summary>
        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DLabelEvents_MouseUpEvent e = new _DLabelEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }
    }

    /// <summary>
    /// _DLabelEvents_MouseDownEvent
    /// </summary>
    public class _DLabelEvents_MouseDownEvent
    {

        /// <summary>
        /// Public mutable fields hold the values copied from the COM MouseDown callback. A handler
        /// that changes them only changes this object, and later subscribers see the change.
        /// </summary>
        public short button;

        public short shift;

        public int x;

        public int y;

        /// <summary>
        /// Stores the four callback arguments unchanged.
        /// </summary>
        public _DLabelEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// _DLabelEvents_MouseMoveEvent
    /// </summary>
    public class _DLabelEvents_MouseMoveEvent
    {

        /// <summary>
        /// Holds the same four values as the MouseDown argument class, for MouseMove.
        /// </summary>
        public short button;

        public short shift;

        public int x;

        public int y;

        /// <summary>
        /// Copies the MouseMove callback arguments as given.
        /// </summary>
        public _DLabelEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// _DLabelEvents_MouseUpEvent
    /// </summary>
    public class _DLabelEvents_MouseUpEvent
    {

        /// <summary>
        /// Holds the same four values again, for MouseUp.
        /// </summary>
        public short button;

        public short shift;

        public int x;

        public int y;

        /// <summary>
        /// Copies the MouseUp callback arguments as given.
        /// </summary>
        public _DLabelEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// _DLabelEvents_MouseDownEventHandler
    /// </summary>
    public delegate void _DLabelEvents_MouseDownEventHandler(object sender, _DLabelEvents_MouseDownEvent e);

    /// <summary>
    /// _DLabelEvents_MouseMoveEventHandler
    /// </summary>
    public delegate void _DLabelEvents_MouseMoveEventHandler(object sender, _DLabelEvents_MouseMoveEvent e);

    /// <summary>
    /// _DLabelEvents_MouseUpEventHandler
    /// </summary>
    public delegate void _DLabelEvents_MouseUpEventHandler(object sender, _DLabelEvents_MouseUpEvent e);
}

#pragma warning restore 1591
