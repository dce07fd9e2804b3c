/*
 * Hosts the group box ActiveX control in Windows Forms by deriving from AxHost. When AxHost
 * creates the control, AttachInterfaces caches its dispatch interface in ocx, CreateSink connects
 * an AxGroupBoxEventMulticaster to the control's event connection point, and DetachSink later
 * disconnects it. Properties forward to ocx. The ones AxHost already defines fall back to the base
 * value while ocx is missing or props are invalid, and the rest throw
 * InvalidActiveXStateException. COM events reach the multicaster, which calls the internal Raise
 * methods, and these invoke handler fields that the public events update with lock-free
 * compare-and-swap loops.
 */
namespace AxXtremeSuiteControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using XtremeSuiteControls;

    /// <summary>
    /// This CLSID matches the string passed to the base constructor; both identify the COM class
    /// that AxHost instantiates, and DesignTimeVisible lets the designer show it in the toolbox.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{3de227e1-3e7f-47eb-8e89-117c31f444d0}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class AxGroupBox : System.Windows.Forms.AxHost
    {

        /// <summary>
        /// Typed reference to the hosted control, assigned only in AttachInterfaces. It stays null
        /// until then, or for good if the cast there throws, and in that state the members that
        /// have no base fallback throw.
        /// </summary>
        private XtremeSuiteControls._DGroupBox ocx;

        /// <summary>
        /// Held in a field so that the sink registered with the connection point stays referenced
        /// by this wrapper for as long as the connection exists.
        /// </summary>
        private AxGroupBoxEventMulticaster eventMulticaster;

        /// <summary>
        /// Connection handle created in CreateSink and used by DetachSink to unadvise; it remains
        /// null if CreateSink failed.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Each handler field below backs one public event. Null means no subscribers, and the
        /// matching Raise method reads the same field.
        /// </summary>
        private _DGroupBoxEvents_MouseDownEventHandler mouseDownHandler;

        private _DGroupBoxEvents_MouseMoveEventHandler mouseMoveHandler;

        private _DGroupBoxEvents_MouseUpEventHandler mouseUpHandler;

        private _DGroupBoxEvents_KeyDownEventHandler keyDownHandler;

        private _DGroupBoxEvents_KeyPressEventHandler keyPressHandler;

        private _DGroupBoxEvents_KeyUpEventHandler keyUpHandler;

        public AxGroupBox() :
                base("3de227e1-3e7f-47eb-8e89-117c31f444d0")
        {
            // Registers AboutBox with AxHost, so an about-box request made through the host calls
            // into the control via this method.
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// This is a pure pass-through with no local copy: while ocx is null both accessors throw,
        /// so the caption cannot be set before the control is attached. Hidden keeps the designer
        /// from writing it into generated code.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(-518)]
        public virtual string Caption
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Caption", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Caption;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Caption", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Caption = value;
            }
        }

        /// <summary>
        /// Overrides the AxHost property. DispId binds it to the control's dispatch member, and
        /// Browsable(true) keeps it in the property grid even though it is not serialized.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.StdFont")]
        [System.ComponentModel.Browsable(true)]
        public override System.Drawing.Font Font
        {
            get
            {
                // AxHost's PropsValid reports whether the control's properties may be read right
                // now; when it is false, or ocx is null, the base value is returned.
                if (((ocx != null) && PropsValid()))
                {
                    // The control holds an OLE IFont, which AxHost converts to a
                    // System.Drawing.Font.
                    return System.Windows.Forms.AxHost.GetFontFromIFont(ocx.Font);
                }
                return base.Font;
            }
            set
            {
                // Setting the base first keeps the value even while ocx is null, and the getter
                // falls back to that base value in the same state.
                base.Font = value;
                if ((ocx != null))
                {
                    // The font is converted to IFont and cast to the interop StdFont type that the
                    // control's property expects.
                    ocx.Font = ((stdole.StdFont)(System.Windows.Forms.AxHost.GetIFontFromFont(value)));
                }
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(-501)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(true)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        public override System.Drawing.Color BackColor
        {
            get
            {
                if (((ocx != null) && PropsValid()))
                {
                    // The control stores colors as OLE color values. AxHost maps them to Color
                    // here, and GetOleColorFromColor maps them back in the setter.
                    return System.Windows.Forms.AxHost.GetColorFromOleColor(ocx.BackColor);
                }
                return base.BackColor;
            }
            set
            {
                // Same order as for Font: the base value first, then the control if it is
                // attached.
                base.BackColor = value;
                if ((ocx != null))
                {
                    ocx.BackColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
                }
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(-513)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public override System.Drawing.Color ForeColor
        {
            get
            {
                if (((ocx != null) && PropsValid()))
                {
                    return System.Windows.Forms.AxHost.GetColorFromOleColor(ocx.ForeColor);
                }
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
                if ((ocx != null))
                {
                    ocx.ForeColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// Reads and writes the control's hWnd property as a 32-bit int, with no base fallback.
        /// Browsable(false) hides it from the property grid.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-515)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.Int32")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual int hWnd
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("hWnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.hWnd;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("hWnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.hWnd = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(-514)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(true)]
        public override bool Enabled
        {
            get
            {
                if (((ocx != null) && PropsValid()))
                {
                    // While attached and valid, the control's own flag wins over the value stored
                    // in the base.
                    return ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                // Always stored in the base as well, so Windows Forms' own enabled state follows
                // the setting even before ocx exists.
                base.Enabled = value;
                if ((ocx != null))
                {
                    ocx.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Transparent, UseVisualStyle, Appearance and BorderStyle follow the Caption pattern: they
        /// forward to ocx only and throw while it is null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool Transparent
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Transparent", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Transparent;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Transparent", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Transparent = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual bool UseVisualStyle
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseVisualStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.UseVisualStyle;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseVisualStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.UseVisualStyle = value;
            }
        }

        /// <summary>
        /// The value is the interop assembly's enum and is passed through without conversion.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual XtremeSuiteControls.AppearanceStyle Appearance
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Appearance", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Appearance;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Appearance", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Appearance = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.GroupBoxBorderStyle BorderStyle
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BorderStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BorderStyle;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BorderStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BorderStyle = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(-611)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(true)]
        public override bool RightToLeft
        {
            // RightToLeft follows the Enabled pattern: it reads from the control when it is
            // attached and valid, and otherwise reads the base value.
            get
            {
                if (((ocx != null) && PropsValid()))
                {
                    return ocx.RightToLeft;
                }
                return base.RightToLeft;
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
        /// Custom accessors are used instead of field-like events; they update mouseDownHandler
        /// without a lock, and RaiseOnMouseDownEvent reads that same field.
        /// </summary>
        public event _DGroupBoxEvents_MouseDownEventHandler MouseDownEvent
        {
            add
            {
                // Takes a snapshot of the current chain; the loop below starts from it.
                _DGroupBoxEvents_MouseDownEventHandler current = mouseDownHandler;
                _DGroupBoxEvents_MouseDownEventHandler original;
                do
                {
                    original = current;
                    // Builds the new chain from the snapshot without touching the field.
                    _DGroupBoxEvents_MouseDownEventHandler updated = ((_DGroupBoxEvents_MouseDownEventHandler) (System.Delegate.Combine(original, value)));
                    // CompareExchange stores updated only if the field still holds original, and
                    // it returns whatever value it found there.
                    current = System.Threading.Interlocked.CompareExchange(ref mouseDownHandler, updated, original);
                } while ((current != original));
            }
            remove
            {
                _DGroupBoxEvents_MouseDownEventHandler current = mouseDownHandler;
                _DGroupBoxEvents_MouseDownEventHandler original;
                do
                {
                    original = current;
                    // Remove drops the last occurrence of value. If value is not subscribed the
                    // chain is returned unchanged, and removing the only handler yields null.
                    _DGroupBoxEvents_MouseDownEventHandler updated = ((_DGroupBoxEvents_MouseDownEventHandler) (System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref mouseDownHandler, updated, original);
                } while ((current != original));
            }
        }

        /// <summary>
        /// MouseMove, MouseUp, KeyDown, KeyPress and KeyUp use the same compare-and-swap add and
        /// remove, each on its own field.
        /// </summary>
        public event _DGroupBoxEvents_MouseMoveEventHandler MouseMoveEvent
        {
            add
            {
                _DGroupBoxEvents_MouseMoveEventHandler current = mouseMoveHandler;
                _DGroupBoxEvents_MouseMoveEventHandler original;
                do
                {
                    original = current;
                    _DGroupBoxEvents_MouseMoveEventHandler updated = ((_DGroupBoxEvents_MouseMoveEventHandler) (System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref mouseMoveHandler, updated, original);
                } while ((current != original));
            }
            remove
            {
                _DGroupBoxEvents_MouseMoveEventHandler current = mouseMoveHandler;
                _DGroupBoxEvents_MouseMoveEventHandler original;
                do
                {
                    original = current;
                    _DGroupBoxEvents_MouseMoveEventHandler updated = ((_DGroupBoxEvents_MouseMoveEventHandler) (System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref mouseMoveHandler, updated, original);
                } while ((current != original));
            }
        }

        public event _DGroupBoxEvents_MouseUpEventHandler MouseUpEvent
        {
            add
            {
                _DGroupBoxEvents_MouseUpEventHandler current = mouseUpHandler;
                _DGroupBoxEvents_MouseUpEventHandler original;
                do
                {
                    original = current;
                    _DGroupBoxEvents_MouseUpEventHandler updated = ((_DGroupBoxEvents_MouseUpEventHandler) (System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref mouseUpHandler, updated, original);
                } while ((current != original));
            }
            remove
            {
                _DGroupBoxEvents_MouseUpEventHandler current = mouseUpHandler;
                _DGroupBoxEvents_MouseUpEventHandler original;
                do
                {
                    original = current;
                    _DGroupBoxEvents_MouseUpEventHandler updated = ((_DGroupBoxEvents_MouseUpEventHandler) (System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref mouseUpHandler, updated, original);
                } while ((current != original));
            }
        }

        public event _DGroupBoxEvents_KeyDownEventHandler KeyDownEvent
        {
            add
            {
                _DGroupBoxEvents_KeyDownEventHandler current = keyDownHandler;
                _DGroupBoxEvents_KeyDownEventHandler original;
                do
                {
                    original = current;
                    _DGroupBoxEvents_KeyDownEventHandler updated = ((_DGroupBoxEvents_KeyDownEventHandler) (System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref keyDownHandler, updated, original);
                } while ((current != original));
            }
            remove
            {
                _DGroupBoxEvents_KeyDownEventHandler current = keyDownHandler;
                _DGroupBoxEvents_KeyDownEventHandler original;
                do
                {
                    original = current;
                    _DGroupBoxEvents_KeyDownEventHandler updated = ((_DGroupBoxEvents_KeyDownEventHandler) (System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref keyDownHandler, updated, original);
                } while ((current != original));
            }
        }

        public event _DGroupBoxEvents_KeyPressEventHandler KeyPressEvent
        {
            add
            {
                _DGroupBoxEvents_KeyPressEventHandler current = keyPressHandler;
                _DGroupBoxEvents_KeyPressEventHandler original;
                do
                {
                    original = current;
                    _DGroupBoxEvents_KeyPressEventHandler updated = ((_DGroupBoxEvents_KeyPressEventHandler) (System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref keyPressHandler, updated, original);
                } while ((current != original));
            }
            remove
            {
                _DGroupBoxEvents_KeyPressEventHandler current = keyPressHandler;
                _DGroupBoxEvents_KeyPressEventHandler original;
                do
                {
                    original = current;
                    _DGroupBoxEvents_KeyPressEventHandler updated = ((_DGroupBoxEvents_KeyPressEventHandler) (System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref keyPressHandler, updated, original);
                } while ((current != original));
            }
        }

        public event _DGroupBoxEvents_KeyUpEventHandler KeyUpEvent
        {
            add
            {
                _DGroupBoxEvents_KeyUpEventHandler current = keyUpHandler;
                _DGroupBoxEvents_KeyUpEventHandler original;
                do
                {
                    original = current;
                    _DGroupBoxEvents_KeyUpEventHandler updated = ((_DGroupBoxEvents_KeyUpEventHandler) (System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref keyUpHandler, updated, original);
                } while ((current != original));
            }
            remove
            {
                _DGroupBoxEvents_KeyUpEventHandler current = keyUpHandler;
                _DGroupBoxEvents_KeyUpEventHandler original;
                do
                {
                    original = current;
                    _DGroupBoxEvents_KeyUpEventHandler updated = ((_DGroupBoxEvents_KeyUpEventHandler) (System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref keyUpHandler, updated, original);
                } while ((current != original));
            }
        }

        /// <summary>
        /// This is the method registered through SetAboutBoxDelegate; it throws while ocx is null,
        /// so the about box can be shown only once the control is attached.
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
        /// AxHost calls this to hook up events once the control exists. ConnectionPointCookie finds
        /// the _DGroupBoxEvents connection point on ocx and advises the multicaster on it.
        /// </summary>
        protected override void CreateSink()
        {
            // Any exception is swallowed. The control still runs, but no events reach the public
            // handlers, and cookie stays null if the connection was not made.
            try
            {
                eventMulticaster = new AxGroupBoxEventMulticaster(this);
                cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeSuiteControls._DGroupBoxEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this when the control is torn down. If cookie was never set, the resulting
        /// exception is caught here as well.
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
        /// AxHost calls this after creating the ActiveX object. GetOcx returns that object, and the
        /// cast gives the typed interface the properties use.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // If GetOcx or the cast throws, the exception is discarded and ocx stays null, which
            // turns every ocx-only member into an InvalidActiveXStateException.
            try
            {
                ocx = ((XtremeSuiteControls._DGroupBox)(GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Called by the multicaster on the thread that delivers the COM callback. Handlers run
        /// synchronously, so any change they make to e is visible when this returns.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DGroupBoxEvents_MouseDownEvent e)
        {
            if ((mouseDownHandler != null))
            {
                mouseDownHandler(sender, e);
            }
        }

        internal void RaiseOnMouseMoveEvent(object sender, _DGroupBoxEvents_MouseMoveEvent e)
        {
            if ((mouseMoveHandler != null))
            {
                mouseMoveHandler(sender, e);
            }
        }

        internal void RaiseOnMouseUpEvent(object sender, _DGroupBoxEvents_MouseUpEvent e)
        {
            if ((mouseUpHandler != null))
            {
                mouseUpHandler(sender, e);
            }
        }

        /// <summary>
        /// The multicaster reads e.keyCode after this returns, so a KeyDown handler can replace the
        /// key code passed back to the control.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, _DGroupBoxEvents_KeyDownEvent e)
        {
            if ((keyDownHandler != null))
            {
                keyDownHandler(sender, e);
            }
        }

        /// <summary>
        /// The multicaster also copies e.keyAscii back into the callback's ref parameter once this
        /// returns.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, _DGroupBoxEvents_KeyPressEvent e)
        {
            if ((keyPressHandler != null))
            {
                keyPressHandler(sender, e);
            }
        }

        internal void RaiseOnKeyUpEvent(object sender, _DGroupBoxEvents_KeyUpEvent e)
        {
            if ((keyUpHandler != null))
            {
                keyUpHandler(sender, e);
            }
        }

    }
}
