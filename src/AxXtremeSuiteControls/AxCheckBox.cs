/*
 * Wraps a COM check box control in a Windows Forms AxHost and republishes its notifications as
 * .NET events. AxHost drives the lifecycle through the overrides here. AttachInterfaces casts the
 * created instance to _DCheckBox and stores it in ocx. CreateSink then hands that instance and a
 * new AxCheckBoxEventMulticaster to a ConnectionPointCookie so that _DCheckBoxEvents calls are
 * received, and DetachSink disconnects the cookie. Notifications become events through the
 * internal RaiseOn methods, which invoke the delegates that the public add and remove accessors
 * keep in the per-event handler fields.
 */
namespace AxXtremeSuiteControls
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using XtremeSuiteControls;

    /// <summary>
    /// Carries the same class identifier that the constructor passes to AxHost, which creates the
    /// COM instance from it.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{a680e76a-ee69-4a89-ab15-c945465740df}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class AxCheckBox : System.Windows.Forms.AxHost
    {

        /// <summary>
        /// Typed view of the hosted instance, set by AttachInterfaces. It stays null until that
        /// cast succeeds, and both AboutBox and CreateSink depend on it.
        /// </summary>
        private XtremeSuiteControls._DCheckBox ocx;

        /// <summary>
        /// Sink object registered with the control's connection point in CreateSink. It is
        /// constructed with a reference to this host.
        /// </summary>
        private AxCheckBoxEventMulticaster eventMulticaster;

        /// <summary>
        /// Handle for the connection made in CreateSink. DetachSink calls Disconnect on it to stop
        /// notifications. It stays null if CreateSink never got as far as assigning it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Invocation list behind ClickEvent, null when nobody is subscribed. This field and the
        /// eight below are changed only by their event's add and remove accessors and read by the
        /// matching RaiseOn method.
        /// </summary>
        private System.EventHandler clickHandler;

        private _DCheckBoxEvents_MouseDownEventHandler mouseDownHandler;

        private _DCheckBoxEvents_MouseMoveEventHandler mouseMoveHandler;

        private _DCheckBoxEvents_MouseUpEventHandler mouseUpHandler;

        private _DCheckBoxEvents_KeyDownEventHandler keyDownHandler;

        private _DCheckBoxEvents_KeyPressEventHandler keyPressHandler;

        private _DCheckBoxEvents_KeyUpEventHandler keyUpHandler;

        private _DCheckBoxEvents_OLEDragOverEventHandler oleDragOverHandler;

        private _DCheckBoxEvents_OLEDragDropEventHandler oleDragDropHandler;

        /// <summary>
        /// Passes the class identifier to AxHost and registers AboutBox as the about-box delegate,
        /// so AxHost's about-box request reaches the control's own AboutBox.
        /// </summary>
        public AxCheckBox() :
                base("a680e76a-ee69-4a89-ab15-c945465740df")
        {
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// The Event suffix keeps this event and the mouse and key events below apart from
        /// Control's inherited Click, MouseDown, MouseMove, MouseUp, KeyDown, KeyPress and KeyUp.
        /// The OLE drag events have no such clash.
        /// </summary>
        public event System.EventHandler ClickEvent
        {
            // Lock-free add: combine the handler into a snapshot of clickHandler and publish the
            // result only if the field still holds that snapshot. CompareExchange returns the
            // value it found, so a mismatch means another thread changed the list, and the loop
            // retries on the newer value. For example, threads adding A and B both read null. B's
            // exchange stores B, then A's exchange finds B instead of null, fails, and retries
            // with Combine(B, A), so neither handler is lost.
            add
            {
                System.EventHandler current = clickHandler;
                System.EventHandler original;
                do
                {
                    original = current;
                    // Combine with a null value returns the original list, so adding null leaves
                    // the field as it was and exits on the first pass.
                    System.EventHandler updated = ((System.EventHandler) (System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref clickHandler, updated, original);
                } while ((current != original));
            }
            // Mirror of add using Delegate.Remove, which drops the last occurrence of value.
            // Removing a handler that is not subscribed returns the list unchanged, and removing
            // the only handler leaves the field null.
            remove
            {
                System.EventHandler current = clickHandler;
                System.EventHandler original;
                do
                {
                    original = current;
                    System.EventHandler updated = ((System.EventHandler) (System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref clickHandler, updated, original);
                } while ((current != original));
            }
        }

        /// <summary>
        /// Same compare-and-swap add and remove as ClickEvent, over mouseDownHandler. Handlers
        /// receive a _DCheckBoxEvents_MouseDownEvent.
        /// </summary>
        public event _DCheckBoxEvents_MouseDownEventHandler MouseDownEvent
        {
            add
            {
                _DCheckBoxEvents_MouseDownEventHandler current = mouseDownHandler;
                _DCheckBoxEvents_MouseDownEventHandler original;
                do
                {
                    original = current;
                    _DCheckBoxEvents_MouseDownEventHandler updated = ((_DCheckBoxEvents_MouseDownEventHandler) (System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref mouseDownHandler, updated, original);
                } while ((current != original));
            }
            remove
            {
                _DCheckBoxEvents_MouseDownEventHandler current = mouseDownHandler;
                _DCheckBoxEvents_MouseDownEventHandler original;
                do
                {
                    original = current;
                    _DCheckBoxEvents_MouseDownEventHandler updated = ((_DCheckBoxEvents_MouseDownEventHandler) (System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref mouseDownHandler, updated, original);
                } while ((current != original));
            }
        }

        /// <summary>
        /// Same scheme over mouseMoveHandler.
        /// </summary>
        public event _DCheckBoxEvents_MouseMoveEventHandler MouseMoveEvent
        {
            add
            {
                _DCheckBoxEvents_MouseMoveEventHandler current = mouseMoveHandler;
                _DCheckBoxEvents_MouseMoveEventHandler original;
                do
                {
                    original = current;
                    _DCheckBoxEvents_MouseMoveEventHandler updated = ((_DCheckBoxEvents_MouseMoveEventHandler) (System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref mouseMoveHandler, updated, original);
                } while ((current != original));
            }
            remove
            {
                _DCheckBoxEvents_MouseMoveEventHandler current = mouseMoveHandler;
                _DCheckBoxEvents_MouseMoveEventHandler original;
                do
                {
                    original = current;
                    _DCheckBoxEvents_MouseMoveEventHandler updated = ((_DCheckBoxEvents_MouseMoveEventHandler) (System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref mouseMoveHandler, updated, original);
                } while ((current != original));
            }
        }

        /// <summary>
        /// Same scheme over mouseUpHandler.
        /// </summary>
        public event _DCheckBoxEvents_MouseUpEventHandler MouseUpEvent
        {
            add
            {
                _DCheckBoxEvents_MouseUpEventHandler current = mouseUpHandler;
                _DCheckBoxEvents_MouseUpEventHandler original;
                do
                {
                    original = current;
                    _DCheckBoxEvents_MouseUpEventHandler updated = ((_DCheckBoxEvents_MouseUpEventHandler) (System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref mouseUpHandler, updated, original);
                } while ((current != original));
            }
            remove
            {
                _DCheckBoxEvents_MouseUpEventHandler current = mouseUpHandler;
                _DCheckBoxEvents_MouseUpEventHandler original;
                do
                {
                    original = current;
                    _DCheckBoxEvents_MouseUpEventHandler updated = ((_DCheckBoxEvents_MouseUpEventHandler) (System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref mouseUpHandler, updated, original);
                } while ((current != original));
            }
        }

        /// <summary>
        /// Same scheme over keyDownHandler. Handlers receive a _DCheckBoxEvents_KeyDownEvent whose
        /// keyCode and shift are public, writable fields.
        /// </summary>
        public event _DCheckBoxEvents_KeyDownEventHandler KeyDownEvent
        {
            add
            {
                _DCheckBoxEvents_KeyDownEventHandler current = keyDownHandler;
                _DCheckBoxEvents_KeyDownEventHandler original;
                do
                {
                    original = current;
                    _DCheckBoxEvents_KeyDownEventHandler updated = ((_DCheckBoxEvents_KeyDownEventHandler) (System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref keyDownHandler, updated, original);
                } while ((current != original));
            }
            remove
            {
                _DCheckBoxEvents_KeyDownEventHandler current = keyDownHandler;
                _DCheckBoxEvents_KeyDownEventHandler original;
                do
                {
                    original = current;
                    _DCheckBoxEvents_KeyDownEventHandler updated = ((_DCheckBoxEvents_KeyDownEventHandler) (System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref keyDownHandler, updated, original);
                } while ((current != original));
            }
        }

        /// <summary>
        /// Same scheme over keyPressHandler, carrying a single keyAscii field.
        /// </summary>
        public event _DCheckBoxEvents_KeyPressEventHandler KeyPressEvent
        {
            add
            {
                _DCheckBoxEvents_KeyPressEventHandler current = keyPressHandler;
                _DCheckBoxEvents_KeyPressEventHandler original;
                do
                {
                    original = current;
                    _DCheckBoxEvents_KeyPressEventHandler updated = ((_DCheckBoxEvents_KeyPressEventHandler) (System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref keyPressHandler, updated, original);
                } while ((current != original));
            }
            remove
            {
                _DCheckBoxEvents_KeyPressEventHandler current = keyPressHandler;
                _DCheckBoxEvents_KeyPressEventHandler original;
                do
                {
                    original = current;
                    _DCheckBoxEvents_KeyPressEventHandler updated = ((_DCheckBoxEvents_KeyPressEventHandler) (System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref keyPressHandler, updated, original);
                } while ((current != original));
            }
        }

        /// <summary>
        /// Same scheme over keyUpHandler.
        /// </summary>
        public event _DCheckBoxEvents_KeyUpEventHandler KeyUpEvent
        {
            add
            {
                _DCheckBoxEvents_KeyUpEventHandler current = keyUpHandler;
                _DCheckBoxEvents_KeyUpEventHandler original;
                do
                {
                    original = current;
                    _DCheckBoxEvents_KeyUpEventHandler updated = ((_DCheckBoxEvents_KeyUpEventHandler) (System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref keyUpHandler, updated, original);
                } while ((current != original));
            }
            remove
            {
                _DCheckBoxEvents_KeyUpEventHandler current = keyUpHandler;
                _DCheckBoxEvents_KeyUpEventHandler original;
                do
                {
                    original = current;
                    _DCheckBoxEvents_KeyUpEventHandler updated = ((_DCheckBoxEvents_KeyUpEventHandler) (System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref keyUpHandler, updated, original);
                } while ((current != original));
            }
        }

        /// <summary>
        /// Same scheme over oleDragOverHandler. The name has no suffix because Control defines
        /// DragOver, not OLEDragOver.
        /// </summary>
        public event _DCheckBoxEvents_OLEDragOverEventHandler OLEDragOver
        {
            add
            {
                _DCheckBoxEvents_OLEDragOverEventHandler current = oleDragOverHandler;
                _DCheckBoxEvents_OLEDragOverEventHandler original;
                do
                {
                    original = current;
                    _DCheckBoxEvents_OLEDragOverEventHandler updated = ((_DCheckBoxEvents_OLEDragOverEventHandler) (System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref oleDragOverHandler, updated, original);
                } while ((current != original));
            }
            remove
            {
                _DCheckBoxEvents_OLEDragOverEventHandler current = oleDragOverHandler;
                _DCheckBoxEvents_OLEDragOverEventHandler original;
                do
                {
                    original = current;
                    _DCheckBoxEvents_OLEDragOverEventHandler updated = ((_DCheckBoxEvents_OLEDragOverEventHandler) (System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref oleDragOverHandler, updated, original);
                } while ((current != original));
            }
        }

        /// <summary>
        /// Same scheme over oleDragDropHandler.
        /// </summary>
        public event _DCheckBoxEvents_OLEDragDropEventHandler OLEDragDrop
        {
            add
            {
                _DCheckBoxEvents_OLEDragDropEventHandler current = oleDragDropHandler;
                _DCheckBoxEvents_OLEDragDropEventHandler original;
                do
                {
                    original = current;
                    _DCheckBoxEvents_OLEDragDropEventHandler updated = ((_DCheckBoxEvents_OLEDragDropEventHandler) (System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref oleDragDropHandler, updated, original);
                } while ((current != original));
            }
            remove
            {
                _DCheckBoxEvents_OLEDragDropEventHandler current = oleDragDropHandler;
                _DCheckBoxEvents_OLEDragDropEventHandler original;
                do
                {
                    original = current;
                    _DCheckBoxEvents_OLEDragDropEventHandler updated = ((_DCheckBoxEvents_OLEDragDropEventHandler) (System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref oleDragDropHandler, updated, original);
                } while ((current != original));
            }
        }

        /// <summary>
        /// Throws InvalidActiveXStateException while ocx is null, which is the case before
        /// AttachInterfaces has run or after its cast failed. Otherwise it forwards to the
        /// control's own AboutBox.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        /// <summary>
        /// Registers eventMulticaster as the _DCheckBoxEvents sink on ocx through a connection
        /// point cookie, so it needs ocx from AttachInterfaces first. Any exception is discarded,
        /// so a failed connection leaves the .NET events without a source instead of stopping the
        /// host.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxCheckBoxEventMulticaster(this);
                cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeSuiteControls._DCheckBoxEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Disconnects the connection made in CreateSink. If no cookie was ever created, the call
        /// throws and the exception is discarded, so detaching never raises an error to the caller.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Casts AxHost's GetOcx result to _DCheckBox. If the instance lacks that interface the
        /// cast throws and the exception is discarded, leaving ocx null, so AboutBox throws and
        /// CreateSink cannot connect.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                ocx = ((XtremeSuiteControls._DCheckBox)(GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Invokes every ClickEvent subscriber in order with the given sender and arguments. With
        /// no subscribers the field is null and nothing is called. The method is internal, so only
        /// code in this assembly can raise the event.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
            if ((clickHandler != null))
            {
                clickHandler(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for mouse-down. One argument object passes through all subscribers in turn,
        /// so a later handler sees any field an earlier one changed.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DCheckBoxEvents_MouseDownEvent e)
        {
            if ((mouseDownHandler != null))
            {
                mouseDownHandler(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for mouse-move.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, _DCheckBoxEvents_MouseMoveEvent e)
        {
            if ((mouseMoveHandler != null))
            {
                mouseMoveHandler(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for mouse-up.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, _DCheckBoxEvents_MouseUpEvent e)
        {
            if ((mouseUpHandler != null))
            {
                mouseUpHandler(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for key-down. After the call, the caller can read back any keyCode a
        /// handler wrote into e.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, _DCheckBoxEvents_KeyDownEvent e)
        {
            if ((keyDownHandler != null))
            {
                keyDownHandler(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for key-press, with keyAscii shared across handlers in the same way.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, _DCheckBoxEvents_KeyPressEvent e)
        {
            if ((keyPressHandler != null))
            {
                keyPressHandler(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for key-up.
        /// </summary>
        internal void RaiseOnKeyUpEvent(object sender, _DCheckBoxEvents_KeyUpEvent e)
        {
            if ((keyUpHandler != null))
            {
                keyUpHandler(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for OLE drag-over.
        /// </summary>
        internal void RaiseOnOLEDragOver(object sender, _DCheckBoxEvents_OLEDragOverEvent e)
        {
            if ((oleDragOverHandler != null))
            {
                oleDragOverHandler(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for OLE drag-drop.
        /// </summary>
        internal void RaiseOnOLEDragDrop(object sender, _DCheckBoxEvents_OLEDragDropEvent e)
        {
            if ((oleDragDropHandler != null))
            {
                oleDragDropHandler(sender, e);
            }
        }

    }
}
