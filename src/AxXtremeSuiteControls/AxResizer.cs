/*
 * Hosts the Resizer ActiveX control in Windows Forms and exposes its scroll, client-size, border
 * and cursor settings as .NET properties. AttachInterfaces fills ocx with the control's dispatch
 * interface. CreateSink then connects an AxResizerEventMulticaster, so COM events reach the
 * RaiseOn methods, which invoke the delegates the public events hold. Each property other than
 * BackColor, along with AddControl and AboutBox, throws InvalidActiveXStateException while ocx is
 * null. Event subscription uses compare-and-swap loops instead of locks, so handlers can be added
 * or removed from any thread.
 */
namespace AxXtremeSuiteControls
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using XtremeSuiteControls;
    
    
    /// <summary>
    /// The CLSID here matches the string passed to the base constructor, which AxHost uses to
    /// create the control. DefaultEvent makes VScroll the event a designer wires up when the
    /// control is double-clicked.
    /// </summary>
    [AxHost.ClsidAttribute("{12CF7BD7-12B1-4FB2-9864-96DF631794AE}")]
    [DefaultEvent("VScroll")]
    [DesignTimeVisible(true)]
    public class AxResizer : AxHost
    {
        
        /// <summary>
        /// The control's dispatch interface. It is null until AttachInterfaces succeeds, and every
        /// guard below checks it before calling into the control.
        /// </summary>
        private XtremeSuiteControls._DResizer ocx;
        
        /// <summary>
        /// Receives COM event calls and forwards them to this wrapper's RaiseOn methods. It is
        /// created in CreateSink.
        /// </summary>
        private AxResizerEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Links the control's event source to the multicaster. DetachSink disconnects it, and it
        /// stays null if CreateSink failed before the connection was made.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        public AxResizer() : 
                base("{12CF7BD7-12B1-4FB2-9864-96DF631794AE}")
        {
            // Registers AboutBox with AxHost so the control's about box can be shown. If that
            // happens before ocx is attached, AboutBox throws.
            this.SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }
        
        [DispId(-501)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public override System.Drawing.Color BackColor
        {
            get
            {
                // Falls back to the base color both before ocx is attached and while PropsValid
                // reports false, so a read during creation never reaches the control.
                if ((this.ocx != null))
                {
                    if (this.PropsValid())
                    {
                        // The control holds an OLE color, a UInt32 per the ComAliasName attribute.
                        // GetColorFromOleColor turns it into a System.Drawing.Color.
                        return GetColorFromOleColor(this.ocx.BackColor);
                    }
                }
                return base.BackColor;
            }
            set
            {
                // The base value is always set first, so the color is kept even when ocx is null
                // and the control cannot take it yet.
                base.BackColor = value;
                if ((this.ocx != null))
                {
                    this.ocx.BackColor = AxHost.GetOleColorFromColor(value);
                }
            }
        }
        
        [Browsable(false)]
        [DispId(-515)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.Int32")]
        public virtual int hWnd
        {
            get
            {
                if ((this.ocx == null))
                {
                    // The exception names the property and says whether a get or a set was
                    // attempted. Every guarded member reports in this way.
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
        
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VScrollLargeChange
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VScrollLargeChange", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VScrollLargeChange;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VScrollLargeChange", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.VScrollLargeChange = value;
            }
        }
        
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VScrollSmallChange
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VScrollSmallChange", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VScrollSmallChange;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VScrollSmallChange", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.VScrollSmallChange = value;
            }
        }
        
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VScrollPosition
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VScrollPosition", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VScrollPosition;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VScrollPosition", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.VScrollPosition = value;
            }
        }
        
        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VScrollMaximum
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VScrollMaximum", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VScrollMaximum;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VScrollMaximum", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.VScrollMaximum = value;
            }
        }
        
        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int HScrollLargeChange
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HScrollLargeChange", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HScrollLargeChange;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HScrollLargeChange", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HScrollLargeChange = value;
            }
        }
        
        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int HScrollSmallChange
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HScrollSmallChange", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HScrollSmallChange;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HScrollSmallChange", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HScrollSmallChange = value;
            }
        }
        
        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int HScrollPosition
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HScrollPosition", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HScrollPosition;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HScrollPosition", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HScrollPosition = value;
            }
        }
        
        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int HScrollMaximum
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HScrollMaximum", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HScrollMaximum;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HScrollMaximum", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HScrollMaximum = value;
            }
        }
        
        [DispId(-522)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.StdPicture")]
        public virtual System.Drawing.Image MouseIcon
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetPictureFromIPicture(this.ocx.MouseIcon);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MouseIcon = ((stdole.StdPicture)(GetIPictureFromPicture(value)));
            }
        }
        
        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.ResizerBorderStyle BorderStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderStyle = value;
            }
        }
        
        [DispId(10)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlAutoSize
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoSize;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoSize = value;
            }
        }
        
        [DispId(11)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowSizeIcon
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowSizeIcon", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowSizeIcon;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowSizeIcon", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowSizeIcon = value;
            }
        }
        
        [DispId(12)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ClientMinWidth
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ClientMinWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ClientMinWidth;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ClientMinWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ClientMinWidth = value;
            }
        }
        
        [DispId(13)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ClientMinHeight
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ClientMinHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ClientMinHeight;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ClientMinHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ClientMinHeight = value;
            }
        }
        
        [DispId(14)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ClientMaxWidth
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ClientMaxWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ClientMaxWidth;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ClientMaxWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ClientMaxWidth = value;
            }
        }
        
        [DispId(15)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ClientMaxHeight
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ClientMaxHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ClientMaxHeight;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ClientMaxHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ClientMaxHeight = value;
            }
        }
        
        /// <summary>
        /// Backing delegates for the seven events below. Null means no subscriber, and each RaiseOn
        /// method tests for that before invoking.
        /// </summary>
        private _DResizerEvents_MouseDownEventHandler mouseDownHandler;
        private _DResizerEvents_MouseMoveEventHandler mouseMoveHandler;
        private _DResizerEvents_MouseUpEventHandler mouseUpHandler;
        private EventHandler dblClickHandler;
        private EventHandler vScrollHandler;
        private EventHandler hScrollHandler;
        private _DResizerEvents_MouseWheelEventHandler mouseWheelHandler;
        
        public event _DResizerEvents_MouseDownEventHandler MouseDownEvent
        {
            // Lock-free add. Take a snapshot, build a combined delegate from it, and store it only
            // if the field still holds the snapshot. If another thread changed the field in
            // between, CompareExchange returns the newer value, which no longer equals previous,
            // so the loop retries from it and neither handler is lost.
            add
            {
                _DResizerEvents_MouseDownEventHandler previous;
                _DResizerEvents_MouseDownEventHandler current = this.mouseDownHandler;
                do
                {
                    previous = current;
                    _DResizerEvents_MouseDownEventHandler combined = ((_DResizerEvents_MouseDownEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.mouseDownHandler, combined, previous);
                }
                while ((current != previous));
            }
            // Delegate.Remove drops the last occurrence of value. If value was never added, the
            // result equals the snapshot and the exchange stores the same delegate back. Removing
            // the only handler leaves the field null.
            remove
            {
                _DResizerEvents_MouseDownEventHandler previous;
                _DResizerEvents_MouseDownEventHandler current = this.mouseDownHandler;
                do
                {
                    previous = current;
                    _DResizerEvents_MouseDownEventHandler combined = ((_DResizerEvents_MouseDownEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.mouseDownHandler, combined, previous);
                }
                while ((current != previous));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap pattern as MouseDownEvent, applied to mouseMoveHandler. Each event
        /// changes only its own field, so handlers never cross between events.
        /// </summary>
        public event _DResizerEvents_MouseMoveEventHandler MouseMoveEvent
        {
            add
            {
                _DResizerEvents_MouseMoveEventHandler previous;
                _DResizerEvents_MouseMoveEventHandler current = this.mouseMoveHandler;
                do
                {
                    previous = current;
                    _DResizerEvents_MouseMoveEventHandler combined = ((_DResizerEvents_MouseMoveEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.mouseMoveHandler, combined, previous);
                }
                while ((current != previous));
            }
            remove
            {
                _DResizerEvents_MouseMoveEventHandler previous;
                _DResizerEvents_MouseMoveEventHandler current = this.mouseMoveHandler;
                do
                {
                    previous = current;
                    _DResizerEvents_MouseMoveEventHandler combined = ((_DResizerEvents_MouseMoveEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.mouseMoveHandler, combined, previous);
                }
                while ((current != previous));
            }
        }
        
        /// <summary>
        /// Subscribing the same handler twice makes it run twice per MouseUp, and each remove takes
        /// away one of those copies.
        /// </summary>
        public event _DResizerEvents_MouseUpEventHandler MouseUpEvent
        {
            add
            {
                _DResizerEvents_MouseUpEventHandler previous;
                _DResizerEvents_MouseUpEventHandler current = this.mouseUpHandler;
                do
                {
                    previous = current;
                    _DResizerEvents_MouseUpEventHandler combined = ((_DResizerEvents_MouseUpEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.mouseUpHandler, combined, previous);
                }
                while ((current != previous));
            }
            remove
            {
                _DResizerEvents_MouseUpEventHandler previous;
                _DResizerEvents_MouseUpEventHandler current = this.mouseUpHandler;
                do
                {
                    previous = current;
                    _DResizerEvents_MouseUpEventHandler combined = ((_DResizerEvents_MouseUpEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.mouseUpHandler, combined, previous);
                }
                while ((current != previous));
            }
        }
        
        /// <summary>
        /// A plain EventHandler is used because the COM DblClick event has no arguments. The
        /// multicaster supplies a new, empty EventArgs each time.
        /// </summary>
        public event EventHandler DblClick
        {
            add
            {
                EventHandler previous;
                EventHandler current = this.dblClickHandler;
                do
                {
                    previous = current;
                    EventHandler combined = ((EventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dblClickHandler, combined, previous);
                }
                while ((current != previous));
            }
            remove
            {
                EventHandler previous;
                EventHandler current = this.dblClickHandler;
                do
                {
                    previous = current;
                    EventHandler combined = ((EventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.dblClickHandler, combined, previous);
                }
                while ((current != previous));
            }
        }
        
        /// <summary>
        /// The default event named by the class attribute. Its EventArgs carry no data, so a
        /// handler needs the wrapper's properties, such as VScrollPosition, to see the control's
        /// state.
        /// </summary>
        public event EventHandler VScroll
        {
            add
            {
                EventHandler previous;
                EventHandler current = this.vScrollHandler;
                do
                {
                    previous = current;
                    EventHandler combined = ((EventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.vScrollHandler, combined, previous);
                }
                while ((current != previous));
            }
            remove
            {
                EventHandler previous;
                EventHandler current = this.vScrollHandler;
                do
                {
                    previous = current;
                    EventHandler combined = ((EventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.vScrollHandler, combined, previous);
                }
                while ((current != previous));
            }
        }
        
        /// <summary>
        /// Paired with HScrollPosition in the same way that VScroll is paired with VScrollPosition,
        /// and raised with empty EventArgs as well.
        /// </summary>
        public event EventHandler HScroll
        {
            add
            {
                EventHandler previous;
                EventHandler current = this.hScrollHandler;
                do
                {
                    previous = current;
                    EventHandler combined = ((EventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.hScrollHandler, combined, previous);
                }
                while ((current != previous));
            }
            remove
            {
                EventHandler previous;
                EventHandler current = this.hScrollHandler;
                do
                {
                    previous = current;
                    EventHandler combined = ((EventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.hScrollHandler, combined, previous);
                }
                while ((current != previous));
            }
        }
        
        public event _DResizerEvents_MouseWheelEventHandler MouseWheelEvent
        {
            // Carries the wheel delta in a _DResizerEvents_MouseWheelEvent and uses the same
            // retrying add and remove as the other events.
            add
            {
                _DResizerEvents_MouseWheelEventHandler previous;
                _DResizerEvents_MouseWheelEventHandler current = this.mouseWheelHandler;
                do
                {
                    previous = current;
                    _DResizerEvents_MouseWheelEventHandler combined = ((_DResizerEvents_MouseWheelEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.mouseWheelHandler, combined, previous);
                }
                while ((current != previous));
            }
            remove
            {
                _DResizerEvents_MouseWheelEventHandler previous;
                _DResizerEvents_MouseWheelEventHandler current = this.mouseWheelHandler;
                do
                {
                    previous = current;
                    _DResizerEvents_MouseWheelEventHandler combined = ((_DResizerEvents_MouseWheelEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.mouseWheelHandler, combined, previous);
                }
                while ((current != previous));
            }
        }
        
        /// <summary>
        /// Passes the name and bounds to the control unchanged. Nothing here checks for a null name
        /// or for negative sizes.
        /// </summary>
        public virtual void AddControl(string name, int x, int y, int width, int height)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddControl", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddControl(name, x, y, width, height);
        }
        
        /// <summary>
        /// This is also the delegate registered in the constructor, so it follows the same null-ocx
        /// rule when AxHost calls it.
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
        /// The multicaster must exist before the cookie, because the cookie connects it as the sink
        /// for _DResizerEvents. Any failure is swallowed, so the control still works but raises no
        /// .NET events.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxResizerEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(XtremeSuiteControls._DResizerEvents));
            }
            catch (System.Exception )
            {
            }
        }
        
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed, cookie can be null and the exception from this call is
                // swallowed like any other, so detaching never throws.
                this.cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }
        
        protected override void AttachInterfaces()
        {
            try
            {
                // If GetOcx's object does not implement _DResizer, the cast throws and is
                // swallowed. ocx then stays null, and later property access throws
                // InvalidActiveXStateException.
                this.ocx = ((XtremeSuiteControls._DResizer)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Called by AxResizerEventMulticaster when the control fires MouseDown. With no
        /// subscribers, it does nothing.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DResizerEvents_MouseDownEvent e)
        {
            if ((this.mouseDownHandler != null))
            {
                this.mouseDownHandler(sender, e);
            }
        }
        
        internal void RaiseOnMouseMoveEvent(object sender, _DResizerEvents_MouseMoveEvent e)
        {
            if ((this.mouseMoveHandler != null))
            {
                this.mouseMoveHandler(sender, e);
            }
        }
        
        internal void RaiseOnMouseUpEvent(object sender, _DResizerEvents_MouseUpEvent e)
        {
            if ((this.mouseUpHandler != null))
            {
                this.mouseUpHandler(sender, e);
            }
        }
        
        /// <summary>
        /// sender is the AxResizer wrapper passed in by the multicaster, not the underlying COM
        /// object.
        /// </summary>
        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
            if ((this.dblClickHandler != null))
            {
                this.dblClickHandler(sender, e);
            }
        }
        
        internal void RaiseOnVScroll(object sender, System.EventArgs e)
        {
            if ((this.vScrollHandler != null))
            {
                this.vScrollHandler(sender, e);
            }
        }
        
        internal void RaiseOnHScroll(object sender, System.EventArgs e)
        {
            if ((this.hScrollHandler != null))
            {
                this.hScrollHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Nothing reads e back after the handlers run, so changing zDelta has no effect on the
        /// control.
        /// </summary>
        internal void RaiseOnMouseWheelEvent(object sender, _DResizerEvents_MouseWheelEvent e)
        {
            if ((this.mouseWheelHandler != null))
            {
                this.mouseWheelHandler(sender, e);
            }
        }
    }
}
