/*
 * Wraps an ActiveX radio button in a Windows Forms control by deriving from AxHost, which creates
 * the COM object for the class id passed to the base constructor. AxHost calls AttachInterfaces to
 * cast that object to _DRadioButton and store it in ocx. It calls CreateSink to connect an
 * AxRadioButtonEventMulticaster to the object's _DRadioButtonEvents connection point, and
 * DetachSink to disconnect it. CreateSink reads ocx, so it depends on AttachInterfaces having run
 * first. Events live in delegate fields that are updated lock-free and fired through the internal
 * Raise methods. Most properties forward to ocx and throw while it is null, while the overridden
 * ambient ones fall back to the AxHost base values.
 */
namespace AxXtremeSuiteControls
{
    using stdole;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;
    using XtremeSuiteControls;

    /// <summary>
    /// ClsidAttribute carries the same class id string that the constructor passes to AxHost.
    /// DefaultProperty makes Value the property the designer selects first.
    /// </summary>
    [DefaultProperty("Value"), DesignTimeVisible(true), AxHost.ClsidAttribute("{938018e1-a6e8-4379-a446-f8590e49990f}")]
    public class AxRadioButton : AxHost
    {
        /// <summary>
        /// Backing delegate for ClickEvent. It is null until the first handler is added and null
        /// again after the last one is removed. The event accessors replace it atomically, and
        /// RaiseOnClickEvent invokes it. The other handler fields below follow the same rule for
        /// their own events.
        /// </summary>
        private EventHandler clickEventHandler;
        /// <summary>
        /// Sink object created in CreateSink with a reference to this control. It is held in this
        /// field so it stays reachable for as long as the control is.
        /// </summary>
        private AxRadioButtonEventMulticaster eventMulticaster;
        private _DRadioButtonEvents_KeyDownEventHandler keyDownEventHandler;
        private _DRadioButtonEvents_KeyPressEventHandler keyPressEventHandler;
        private _DRadioButtonEvents_KeyUpEventHandler keyUpEventHandler;
        private _DRadioButtonEvents_MouseDownEventHandler mouseDownEventHandler;
        private _DRadioButtonEvents_MouseMoveEventHandler mouseMoveEventHandler;
        private _DRadioButtonEvents_MouseUpEventHandler mouseUpEventHandler;
        private EventHandler dblClickHandler;
        private _DRadioButtonEvents_OLEDragOverEventHandler oleDragOverHandler;
        private _DRadioButtonEvents_OLEDragDropEventHandler oleDragDropHandler;
        /// <summary>
        /// Connection between the sink and the COM object's _DRadioButtonEvents connection point,
        /// made in CreateSink and closed in DetachSink. It stays null if CreateSink threw before
        /// assigning it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Typed interface to the hosted COM object, set by AttachInterfaces. It is null before
        /// that call or when the cast failed, and every property and AboutBox below checks it
        /// before use.
        /// </summary>
        private _DRadioButton ocx;

        /// <summary>
        /// Lock-free event accessors: each add or remove builds a new invocation list from a
        /// snapshot. It publishes the new list only if no other thread changed the field in the
        /// meantime, so no lock is taken and no concurrent subscription is lost. Every event in
        /// this class uses the same loop.
        /// </summary>
        public event EventHandler ClickEvent
        {
            
            add
            {
                // Snapshot of the current list. On a retry the variable holds the value
                // CompareExchange returned, instead of rereading the field.
                EventHandler clickEvent = this.clickEventHandler;
                while (true)
                {
                    EventHandler comparand = clickEvent;
                    // Delegate.Combine returns a new list and never changes comparand. Combining
                    // with a null comparand yields value itself, and a null value leaves comparand
                    // as it is.
                    EventHandler newHandler = (EventHandler) Delegate.Combine(comparand, value);
                    // Writes newHandler only if the field still equals comparand. In both cases it
                    // returns the value the field held before the call.
                    clickEvent = Interlocked.CompareExchange<EventHandler>(ref this.clickEventHandler, newHandler, comparand);
                    // Equal means the swap happened. Otherwise another thread changed the field in
                    // between. For example, both threads read list A and thread 2 stores A+h2
                    // first. Thread 1's CompareExchange then returns A+h2 and fails, and its next
                    // pass combines h1 onto A+h2 instead of dropping h2.
                    if (ReferenceEquals(clickEvent, comparand))
                    {
                        break;
                    }
                }
            }
            
            remove
            {
                // Same snapshot-and-retry loop as add, but the new list is built with
                // Delegate.Remove.
                EventHandler clickEvent = this.clickEventHandler;
                while (true)
                {
                    EventHandler comparand = clickEvent;
                    // Delegate.Remove drops the last occurrence of value from the list. If value
                    // is not subscribed, the list comes back unchanged. Removing the only handler
                    // returns null, which the Raise method treats as no subscribers.
                    EventHandler newHandler = (EventHandler) Delegate.Remove(comparand, value);
                    clickEvent = Interlocked.CompareExchange<EventHandler>(ref this.clickEventHandler, newHandler, comparand);
                    if (ReferenceEquals(clickEvent, comparand))
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Double-click notifications, stored in dblClickHandler with the same compare-and-swap
        /// accessors as ClickEvent.
        /// </summary>
        public event EventHandler DblClick
        {
            
            add
            {
                EventHandler dblClick = this.dblClickHandler;
                while (true)
                {
                    EventHandler comparand = dblClick;
                    EventHandler newHandler = (EventHandler) Delegate.Combine(comparand, value);
                    dblClick = Interlocked.CompareExchange<EventHandler>(ref this.dblClickHandler, newHandler, comparand);
                    if (ReferenceEquals(dblClick, comparand))
                    {
                        break;
                    }
                }
            }
            
            remove
            {
                EventHandler dblClick = this.dblClickHandler;
                while (true)
                {
                    EventHandler comparand = dblClick;
                    EventHandler newHandler = (EventHandler) Delegate.Remove(comparand, value);
                    dblClick = Interlocked.CompareExchange<EventHandler>(ref this.dblClickHandler, newHandler, comparand);
                    if (ReferenceEquals(dblClick, comparand))
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Mouse-button press notifications. The argument object carries public button, shift, x
        /// and y fields.
        /// </summary>
        public event _DRadioButtonEvents_MouseDownEventHandler MouseDownEvent
        {
            
            add
            {
                _DRadioButtonEvents_MouseDownEventHandler mouseDownEvent = this.mouseDownEventHandler;
                while (true)
                {
                    _DRadioButtonEvents_MouseDownEventHandler comparand = mouseDownEvent;
                    _DRadioButtonEvents_MouseDownEventHandler newHandler = (_DRadioButtonEvents_MouseDownEventHandler) Delegate.Combine(comparand, value);
                    mouseDownEvent = Interlocked.CompareExchange<_DRadioButtonEvents_MouseDownEventHandler>(ref this.mouseDownEventHandler, newHandler, comparand);
                    if (ReferenceEquals(mouseDownEvent, comparand))
                    {
                        break;
                    }
                }
            }
            
            remove
            {
                _DRadioButtonEvents_MouseDownEventHandler mouseDownEvent = this.mouseDownEventHandler;
                while (true)
                {
                    _DRadioButtonEvents_MouseDownEventHandler comparand = mouseDownEvent;
                    _DRadioButtonEvents_MouseDownEventHandler newHandler = (_DRadioButtonEvents_MouseDownEventHandler) Delegate.Remove(comparand, value);
                    mouseDownEvent = Interlocked.CompareExchange<_DRadioButtonEvents_MouseDownEventHandler>(ref this.mouseDownEventHandler, newHandler, comparand);
                    if (ReferenceEquals(mouseDownEvent, comparand))
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Mouse movement notifications with the same button, shift, x and y argument fields as
        /// MouseDownEvent, backed by mouseMoveEventHandler.
        /// </summary>
        public event _DRadioButtonEvents_MouseMoveEventHandler MouseMoveEvent
        {
            
            add
            {
                _DRadioButtonEvents_MouseMoveEventHandler mouseMoveEvent = this.mouseMoveEventHandler;
                while (true)
                {
                    _DRadioButtonEvents_MouseMoveEventHandler comparand = mouseMoveEvent;
                    _DRadioButtonEvents_MouseMoveEventHandler newHandler = (_DRadioButtonEvents_MouseMoveEventHandler) Delegate.Combine(comparand, value);
                    mouseMoveEvent = Interlocked.CompareExchange<_DRadioButtonEvents_MouseMoveEventHandler>(ref this.mouseMoveEventHandler, newHandler, comparand);
                    if (ReferenceEquals(mouseMoveEvent, comparand))
                    {
                        break;
                    }
                }
            }
            
            remove
            {
                _DRadioButtonEvents_MouseMoveEventHandler mouseMoveEvent = this.mouseMoveEventHandler;
                while (true)
                {
                    _DRadioButtonEvents_MouseMoveEventHandler comparand = mouseMoveEvent;
                    _DRadioButtonEvents_MouseMoveEventHandler newHandler = (_DRadioButtonEvents_MouseMoveEventHandler) Delegate.Remove(comparand, value);
                    mouseMoveEvent = Interlocked.CompareExchange<_DRadioButtonEvents_MouseMoveEventHandler>(ref this.mouseMoveEventHandler, newHandler, comparand);
                    if (ReferenceEquals(mouseMoveEvent, comparand))
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Mouse-button release notifications, backed by mouseUpEventHandler and raised through
        /// RaiseOnMouseUpEvent.
        /// </summary>
        public event _DRadioButtonEvents_MouseUpEventHandler MouseUpEvent
        {
            
            add
            {
                _DRadioButtonEvents_MouseUpEventHandler mouseUpEvent = this.mouseUpEventHandler;
                while (true)
                {
                    _DRadioButtonEvents_MouseUpEventHandler comparand = mouseUpEvent;
                    _DRadioButtonEvents_MouseUpEventHandler newHandler = (_DRadioButtonEvents_MouseUpEventHandler) Delegate.Combine(comparand, value);
                    mouseUpEvent = Interlocked.CompareExchange<_DRadioButtonEvents_MouseUpEventHandler>(ref this.mouseUpEventHandler, newHandler, comparand);
                    if (ReferenceEquals(mouseUpEvent, comparand))
                    {
                        break;
                    }
                }
            }
            
            remove
            {
                _DRadioButtonEvents_MouseUpEventHandler mouseUpEvent = this.mouseUpEventHandler;
                while (true)
                {
                    _DRadioButtonEvents_MouseUpEventHandler comparand = mouseUpEvent;
                    _DRadioButtonEvents_MouseUpEventHandler newHandler = (_DRadioButtonEvents_MouseUpEventHandler) Delegate.Remove(comparand, value);
                    mouseUpEvent = Interlocked.CompareExchange<_DRadioButtonEvents_MouseUpEventHandler>(ref this.mouseUpEventHandler, newHandler, comparand);
                    if (ReferenceEquals(mouseUpEvent, comparand))
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Key press-down notifications whose argument holds keyCode and shift as shorts.
        /// </summary>
        public event _DRadioButtonEvents_KeyDownEventHandler KeyDownEvent
        {
            
            add
            {
                _DRadioButtonEvents_KeyDownEventHandler keyDownEvent = this.keyDownEventHandler;
                while (true)
                {
                    _DRadioButtonEvents_KeyDownEventHandler comparand = keyDownEvent;
                    _DRadioButtonEvents_KeyDownEventHandler newHandler = (_DRadioButtonEvents_KeyDownEventHandler) Delegate.Combine(comparand, value);
                    keyDownEvent = Interlocked.CompareExchange<_DRadioButtonEvents_KeyDownEventHandler>(ref this.keyDownEventHandler, newHandler, comparand);
                    if (ReferenceEquals(keyDownEvent, comparand))
                    {
                        break;
                    }
                }
            }
            
            remove
            {
                _DRadioButtonEvents_KeyDownEventHandler keyDownEvent = this.keyDownEventHandler;
                while (true)
                {
                    _DRadioButtonEvents_KeyDownEventHandler comparand = keyDownEvent;
                    _DRadioButtonEvents_KeyDownEventHandler newHandler = (_DRadioButtonEvents_KeyDownEventHandler) Delegate.Remove(comparand, value);
                    keyDownEvent = Interlocked.CompareExchange<_DRadioButtonEvents_KeyDownEventHandler>(ref this.keyDownEventHandler, newHandler, comparand);
                    if (ReferenceEquals(keyDownEvent, comparand))
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Character notifications whose argument holds a single keyAscii value.
        /// </summary>
        public event _DRadioButtonEvents_KeyPressEventHandler KeyPressEvent
        {
            
            add
            {
                _DRadioButtonEvents_KeyPressEventHandler keyPressEvent = this.keyPressEventHandler;
                while (true)
                {
                    _DRadioButtonEvents_KeyPressEventHandler comparand = keyPressEvent;
                    _DRadioButtonEvents_KeyPressEventHandler newHandler = (_DRadioButtonEvents_KeyPressEventHandler) Delegate.Combine(comparand, value);
                    keyPressEvent = Interlocked.CompareExchange<_DRadioButtonEvents_KeyPressEventHandler>(ref this.keyPressEventHandler, newHandler, comparand);
                    if (ReferenceEquals(keyPressEvent, comparand))
                    {
                        break;
                    }
                }
            }
            
            remove
            {
                _DRadioButtonEvents_KeyPressEventHandler keyPressEvent = this.keyPressEventHandler;
                while (true)
                {
                    _DRadioButtonEvents_KeyPressEventHandler comparand = keyPressEvent;
                    _DRadioButtonEvents_KeyPressEventHandler newHandler = (_DRadioButtonEvents_KeyPressEventHandler) Delegate.Remove(comparand, value);
                    keyPressEvent = Interlocked.CompareExchange<_DRadioButtonEvents_KeyPressEventHandler>(ref this.keyPressEventHandler, newHandler, comparand);
                    if (ReferenceEquals(keyPressEvent, comparand))
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Key release notifications, with the same keyCode and shift arguments as KeyDownEvent.
        /// </summary>
        public event _DRadioButtonEvents_KeyUpEventHandler KeyUpEvent
        {
            
            add
            {
                _DRadioButtonEvents_KeyUpEventHandler keyUpEvent = this.keyUpEventHandler;
                while (true)
                {
                    _DRadioButtonEvents_KeyUpEventHandler comparand = keyUpEvent;
                    _DRadioButtonEvents_KeyUpEventHandler newHandler = (_DRadioButtonEvents_KeyUpEventHandler) Delegate.Combine(comparand, value);
                    keyUpEvent = Interlocked.CompareExchange<_DRadioButtonEvents_KeyUpEventHandler>(ref this.keyUpEventHandler, newHandler, comparand);
                    if (ReferenceEquals(keyUpEvent, comparand))
                    {
                        break;
                    }
                }
            }
            
            remove
            {
                _DRadioButtonEvents_KeyUpEventHandler keyUpEvent = this.keyUpEventHandler;
                while (true)
                {
                    _DRadioButtonEvents_KeyUpEventHandler comparand = keyUpEvent;
                    _DRadioButtonEvents_KeyUpEventHandler newHandler = (_DRadioButtonEvents_KeyUpEventHandler) Delegate.Remove(comparand, value);
                    keyUpEvent = Interlocked.CompareExchange<_DRadioButtonEvents_KeyUpEventHandler>(ref this.keyUpEventHandler, newHandler, comparand);
                    if (ReferenceEquals(keyUpEvent, comparand))
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// OLE drag-over notifications, backed by oleDragOverHandler and raised through
        /// RaiseOnOLEDragOver.
        /// </summary>
        public event _DRadioButtonEvents_OLEDragOverEventHandler OLEDragOver
        {
            
            add
            {
                _DRadioButtonEvents_OLEDragOverEventHandler oleDragOver = this.oleDragOverHandler;
                while (true)
                {
                    _DRadioButtonEvents_OLEDragOverEventHandler comparand = oleDragOver;
                    _DRadioButtonEvents_OLEDragOverEventHandler newHandler = (_DRadioButtonEvents_OLEDragOverEventHandler) Delegate.Combine(comparand, value);
                    oleDragOver = Interlocked.CompareExchange<_DRadioButtonEvents_OLEDragOverEventHandler>(ref this.oleDragOverHandler, newHandler, comparand);
                    if (ReferenceEquals(oleDragOver, comparand))
                    {
                        break;
                    }
                }
            }
            
            remove
            {
                _DRadioButtonEvents_OLEDragOverEventHandler oleDragOver = this.oleDragOverHandler;
                while (true)
                {
                    _DRadioButtonEvents_OLEDragOverEventHandler comparand = oleDragOver;
                    _DRadioButtonEvents_OLEDragOverEventHandler newHandler = (_DRadioButtonEvents_OLEDragOverEventHandler) Delegate.Remove(comparand, value);
                    oleDragOver = Interlocked.CompareExchange<_DRadioButtonEvents_OLEDragOverEventHandler>(ref this.oleDragOverHandler, newHandler, comparand);
                    if (ReferenceEquals(oleDragOver, comparand))
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// OLE drop notifications, backed by oleDragDropHandler and raised through
        /// RaiseOnOLEDragDrop.
        /// </summary>
        public event _DRadioButtonEvents_OLEDragDropEventHandler OLEDragDrop
        {
            
            add
            {
                _DRadioButtonEvents_OLEDragDropEventHandler oleDragDrop = this.oleDragDropHandler;
                while (true)
                {
                    _DRadioButtonEvents_OLEDragDropEventHandler comparand = oleDragDrop;
                    _DRadioButtonEvents_OLEDragDropEventHandler newHandler = (_DRadioButtonEvents_OLEDragDropEventHandler) Delegate.Combine(comparand, value);
                    oleDragDrop = Interlocked.CompareExchange<_DRadioButtonEvents_OLEDragDropEventHandler>(ref this.oleDragDropHandler, newHandler, comparand);
                    if (ReferenceEquals(oleDragDrop, comparand))
                    {
                        break;
                    }
                }
            }
            
            remove
            {
                _DRadioButtonEvents_OLEDragDropEventHandler oleDragDrop = this.oleDragDropHandler;
                while (true)
                {
                    _DRadioButtonEvents_OLEDragDropEventHandler comparand = oleDragDrop;
                    _DRadioButtonEvents_OLEDragDropEventHandler newHandler = (_DRadioButtonEvents_OLEDragDropEventHandler) Delegate.Remove(comparand, value);
                    oleDragDrop = Interlocked.CompareExchange<_DRadioButtonEvents_OLEDragDropEventHandler>(ref this.oleDragDropHandler, newHandler, comparand);
                    if (ReferenceEquals(oleDragDrop, comparand))
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Passes the class id string to AxHost, which uses it to create the COM object of that
        /// class.
        /// </summary>
        public AxRadioButton() : base("938018e1-a6e8-4379-a446-f8590e49990f")
        {
            // Registers AboutBox with AxHost so the designer's about-box command calls the wrapper
            // method, which checks ocx before forwarding.
            base.SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// Shows the COM control's own about box. It throws InvalidActiveXStateException, tagged as
        /// a method invoke, when called before the COM object is attached.
        /// </summary>
        public virtual void AboutBox()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// Called by AxHost to tear down event delivery; disconnecting the cookie stops the COM
        /// object from calling the sink. Any exception is swallowed so teardown continues,
        /// including the one from a null cookie when CreateSink never succeeded.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // Throws NullReferenceException when cookie is null, which the empty catch
                // absorbs.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Called by AxHost once the COM object exists. GetOcx returns that object, and the cast
        /// queries it for the _DRadioButton interface.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If GetOcx or the cast throws, the exception is swallowed and ocx stays null.
                // Later property access then raises InvalidActiveXStateException rather than
                // failing here.
                this.ocx = (_DRadioButton) this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Called by AxHost to hook up events, and relies on ocx already being set by
        /// AttachInterfaces. If ocx is null or the object has no _DRadioButtonEvents connection
        /// point, the exception is swallowed. The cookie then stays null and the COM object's
        /// notifications are not delivered.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster is built before the cookie because the cookie constructor
                // registers it as the sink.
                this.eventMulticaster = new AxRadioButtonEventMulticaster(this);
                // ConnectionPointCookie advises the sink on the connection point for the
                // _DRadioButtonEvents interface. The stored cookie is what DetachSink later uses
                // to disconnect.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_DRadioButtonEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Internal entry point for delivering a click. It invokes every ClickEvent subscriber in
        /// subscription order with the given sender and arguments, and does nothing when none are
        /// subscribed. The remaining Raise methods do the same for their own events.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, EventArgs e)
        {
            // The field is null when there are no subscribers, and invoking a null delegate would
            // throw NullReferenceException.
            if (this.clickEventHandler != null)
            {
                this.clickEventHandler(sender, e);
            }
        }

        internal void RaiseOnDblClick(object sender, EventArgs e)
        {
            if (this.dblClickHandler != null)
            {
                this.dblClickHandler(sender, e);
            }
        }

        /// <summary>
        /// Every mouse-down subscriber receives the same argument object. A change one handler
        /// makes to its public fields is therefore seen by the handlers after it.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DRadioButtonEvents_MouseDownEvent e)
        {
            if (this.mouseDownEventHandler != null)
            {
                this.mouseDownEventHandler(sender, e);
            }
        }

        internal void RaiseOnMouseMoveEvent(object sender, _DRadioButtonEvents_MouseMoveEvent e)
        {
            if (this.mouseMoveEventHandler != null)
            {
                this.mouseMoveEventHandler(sender, e);
            }
        }

        internal void RaiseOnMouseUpEvent(object sender, _DRadioButtonEvents_MouseUpEvent e)
        {
            if (this.mouseUpEventHandler != null)
            {
                this.mouseUpEventHandler(sender, e);
            }
        }

        internal void RaiseOnKeyDownEvent(object sender, _DRadioButtonEvents_KeyDownEvent e)
        {
            if (this.keyDownEventHandler != null)
            {
                this.keyDownEventHandler(sender, e);
            }
        }

        internal void RaiseOnKeyPressEvent(object sender, _DRadioButtonEvents_KeyPressEvent e)
        {
            if (this.keyPressEventHandler != null)
            {
                this.keyPressEventHandler(sender, e);
            }
        }

        internal void RaiseOnKeyUpEvent(object sender, _DRadioButtonEvents_KeyUpEvent e)
        {
            if (this.keyUpEventHandler != null)
            {
                this.keyUpEventHandler(sender, e);
            }
        }

        internal void RaiseOnOLEDragOver(object sender, _DRadioButtonEvents_OLEDragOverEvent e)
        {
            if (this.oleDragOverHandler != null)
            {
                this.oleDragOverHandler(sender, e);
            }
        }

        internal void RaiseOnOLEDragDrop(object sender, _DRadioButtonEvents_OLEDragDropEvent e)
        {
            if (this.oleDragDropHandler != null)
            {
                this.oleDragDropHandler(sender, e);
            }
        }

        /// <summary>
        /// Pattern for properties without a base-class counterpart. When ocx is null, both
        /// accessors throw InvalidActiveXStateException naming the property and whether it was a
        /// get or a set. Otherwise the value goes straight to or from the COM object with no
        /// caching, so nothing set before the object exists is kept. Negative DispIds lie in the
        /// range OLE reserves for standard properties.
        /// </summary>
        [DispId(-518), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Caption
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Caption;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Caption = value;
            }
        }

        /// <summary>
        /// Pattern for overridden ambient properties: the getter reads the COM object only when ocx
        /// is set and PropsValid reports the property state usable. Otherwise it returns the AxHost
        /// value, so reading before creation does not throw.
        /// </summary>
        [ComAliasName("stdole.StdFont"), DispId(-512), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override System.Drawing.Font Font
        {
            get
            {
                if ((this.ocx != null) && base.PropsValid())
                {
                    // GetFontFromIFont converts the COM font object into a System.Drawing.Font.
                    return AxHost.GetFontFromIFont(this.ocx.Font);
                }
                return base.Font;
            }
            set
            {
                // The base value is stored first, so the fallback getter still has it when ocx is
                // null. The COM object receives the value only when it exists.
                base.Font = value;
                if (this.ocx != null)
                {
                    // GetIFontFromFont produces an OLE font object, which is cast to the StdFont
                    // type the interface property expects.
                    this.ocx.Font = (StdFont) AxHost.GetIFontFromFont(value);
                }
            }
        }

        /// <summary>
        /// ComAliasName marks the COM type as an unsigned 32-bit OLE color. GetOleColorFromColor
        /// and GetColorFromOleColor convert between that value and Color.
        /// </summary>
        [DispId(-501), Browsable(true), ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Color BackColor
        {
            get
            {
                if ((this.ocx != null) && base.PropsValid())
                {
                    return AxHost.GetColorFromOleColor(this.ocx.BackColor);
                }
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
                if (this.ocx != null)
                {
                    // Converted to an OLE color only after base.BackColor has stored the Color
                    // value.
                    this.ocx.BackColor = AxHost.GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// Same fallback and conversion as BackColor, applied to ForeColor.
        /// </summary>
        [DispId(-513), Browsable(true), ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Color ForeColor
        {
            get
            {
                if ((this.ocx != null) && base.PropsValid())
                {
                    return AxHost.GetColorFromOleColor(this.ocx.ForeColor);
                }
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
                if (this.ocx != null)
                {
                    this.ocx.ForeColor = AxHost.GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// Window handle of the COM control as a 32-bit int. It is hidden from the property browser
        /// and, like the other strict properties, throws when ocx is null.
        /// </summary>
        [DispId(-515), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.Int32")]
        public virtual int hWnd
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.hWnd;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.hWnd = value;
            }
        }

        /// <summary>
        /// Follows the Font fallback pattern with no conversion: the bool passes through unchanged
        /// in both directions.
        /// </summary>
        [Browsable(true), DispId(-514), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Enabled
        {
            get
            {
                if ((this.ocx != null) && base.PropsValid())
                {
                    return this.ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
                if (this.ocx != null)
                {
                    this.ocx.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Transparent, UseVisualStyle, Appearance, TextAlignment and the other properties with
        /// positive DispIds follow the Caption pattern. They forward enum and bool values to the
        /// COM object unchanged.
        /// </summary>
        [DispId(3), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Transparent
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Transparent;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Transparent = value;
            }
        }

        [DispId(5), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool UseVisualStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("UseVisualStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UseVisualStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("UseVisualStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UseVisualStyle = value;
            }
        }

        /// <summary>
        /// AppearanceStyle is an interop enum, so its value is handed to the COM object with no
        /// translation.
        /// </summary>
        [DispId(6), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual AppearanceStyle Appearance
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Appearance;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Appearance = value;
            }
        }

        [DispId(7), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual AlignmentStyle TextAlignment
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("TextAlignment", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextAlignment;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("TextAlignment", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextAlignment = value;
            }
        }

        [DispId(8), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MultiLine
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("MultiLine", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MultiLine;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("MultiLine", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MultiLine = value;
            }
        }

        /// <summary>
        /// DispId 0 is the OLE default-member id, and DefaultProperty on the class also points
        /// here. The value is read from and written to the COM object on every access.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0)]
        public virtual bool Value
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Value;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Value = value;
            }
        }

        /// <summary>
        /// Uses the Font fallback pattern: before creation it reports and stores only the AxHost
        /// value.
        /// </summary>
        [DispId(-611), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(true)]
        public override bool RightToLeft
        {
            get
            {
                if ((this.ocx != null) && base.PropsValid())
                {
                    return this.ocx.RightToLeft;
                }
                return base.RightToLeft;
            }
            set
            {
                base.RightToLeft = value;
                if (this.ocx != null)
                {
                    this.ocx.RightToLeft = value;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(30)]
        public virtual bool EnableMarkup
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("EnableMarkup", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnableMarkup;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("EnableMarkup", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnableMarkup = value;
            }
        }

        [DispId(0x20), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DrawFocusRect
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("DrawFocusRect", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DrawFocusRect;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("DrawFocusRect", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DrawFocusRect = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x25)]
        public virtual CheckAlignment Alignment
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Alignment", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Alignment;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Alignment", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Alignment = value;
            }
        }

        /// <summary>
        /// OLEDropConstants comes from the interop library, and its value is forwarded unchanged.
        /// </summary>
        [DispId(0x34), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual OLEDropConstants OLEDropMode
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OLEDropMode;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OLEDropMode = value;
            }
        }

        /// <summary>
        /// Tooltip text, passed to and from the COM object as a string with no checks of its own.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(70)]
        public virtual string ControlToolTip
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ControlToolTip", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ControlToolTip;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ControlToolTip", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ControlToolTip = value;
            }
        }

        /// <summary>
        /// Read-only: only a getter exists, and Browsable(false) keeps the property out of the
        /// property browser. The object is fetched from the COM control on each read.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(40)]
        public virtual MarkupContext MarkupContext
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("MarkupContext", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MarkupContext;
            }
        }

        /// <summary>
        /// Read-only like MarkupContext, and likewise fetched from the COM object on every read.
        /// </summary>
        [DispId(0x47), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual ToolTipContext ToolTipContext
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ToolTipContext", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ToolTipContext;
            }
        }
    }
}
