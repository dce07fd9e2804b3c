/*
 * Implements the group box's COM event interface as the sink that AxGroupBox.CreateSink registers
 * through a connection point. Each callback wraps its parameters in the matching
 * _DGroupBoxEvents_* argument object and calls the owning AxGroupBox's internal Raise method,
 * passing the wrapper as the sender. Handlers run before the callback returns, so for the key
 * callbacks the possibly changed keyCode or keyAscii is copied back into the ref parameter. Unlike
 * the check box sink, it has no Click or drag-and-drop callbacks.
 */
namespace AxXtremeSuiteControls
{
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using XtremeSuiteControls;

    /// <summary>
    /// With no generated class interface, COM sees only _DGroupBoxEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxGroupBoxEventMulticaster : XtremeSuiteControls._DGroupBoxEvents
    {

        private AxGroupBox parent;

        public AxGroupBoxEventMulticaster(AxGroupBox parent)
        {
            this.parent = parent;
        }

        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DGroupBoxEvents_MouseDownEvent e = new _DGroupBoxEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }

        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DGroupBoxEvents_MouseMoveEvent e = new _DGroupBoxEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }

        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DGroupBoxEvents_MouseUpEvent e = new _DGroupBoxEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }

        public virtual void KeyDown(ref short keyCode, short shift)
        {
            _DGroupBoxEvents_KeyDownEvent e = new _DGroupBoxEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
            // For example, a handler that sets e.keyCode to 0 makes keyCode 0 when the callback
            // returns.
            keyCode = e.keyCode;
        }

        public virtual void KeyPress(ref short keyAscii)
        {
            _DGroupBoxEvents_KeyPressEvent e = new _DGroupBoxEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
            keyAscii = e.keyAscii;
        }

        public virtual void KeyUp(ref short keyCode, short shift)
        {
            _DGroupBoxEvents_KeyUpEvent e = new _DGroupBoxEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
            keyCode = e.keyCode;
        }

    }
}
