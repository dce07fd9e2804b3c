/*
 * Receives the check box ActiveX control's COM event callbacks and hands each one to the owning
 * AxCheckBox, which raises the matching .NET event. Each callback wraps its parameters in an
 * argument object and passes the wrapper itself as the sender. Handlers run before the callback
 * returns. For callbacks with ref parameters, the field is copied from the argument object back
 * into the parameter, so a handler's change to the key or drop effect goes back to the caller.
 */
namespace AxXtremeSuiteControls
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using XtremeSuiteControls;

    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so this object is
    /// exposed only through the event interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxCheckBoxEventMulticaster : XtremeSuiteControls._DCheckBoxEvents
    {

        /// <summary>
        /// The owning wrapper; every callback forwards to it, and it is set only in the
        /// constructor.
        /// </summary>
        private AxCheckBox parent;

        public AxCheckBoxEventMulticaster(AxCheckBox parent)
        {
            this.parent = parent;
        }

        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }

        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DCheckBoxEvents_MouseDownEvent e = new _DCheckBoxEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }

        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DCheckBoxEvents_MouseMoveEvent e = new _DCheckBoxEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }

        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DCheckBoxEvents_MouseUpEvent e = new _DCheckBoxEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }

        public virtual void KeyDown(ref short keyCode, short shift)
        {
            _DCheckBoxEvents_KeyDownEvent e = new _DCheckBoxEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
            // Copying keyCode back after the handlers run returns a handler's edit to the caller;
            // for example, a handler that sets e.keyCode to 0 leaves the ref parameter at 0.
            keyCode = e.keyCode;
        }

        public virtual void KeyPress(ref short keyAscii)
        {
            _DCheckBoxEvents_KeyPressEvent e = new _DCheckBoxEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
            keyAscii = e.keyAscii;
        }

        public virtual void KeyUp(ref short keyCode, short shift)
        {
            _DCheckBoxEvents_KeyUpEvent e = new _DCheckBoxEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
            keyCode = e.keyCode;
        }

        public virtual void OLEDragOver(XtremeSuiteControls.DataObject data, ref int effect, short button, short shift, int x, int y, short state)
        {
            _DCheckBoxEvents_OLEDragOverEvent e = new _DCheckBoxEvents_OLEDragOverEvent(data, effect, button, shift, x, y, state);
            parent.RaiseOnOLEDragOver(parent, e);
            // The drop effect chosen by the handlers is written back through the ref parameter,
            // just as keyCode and keyAscii are.
            effect = e.effect;
        }

        public virtual void OLEDragDrop(XtremeSuiteControls.DataObject data, ref int effect, short button, short shift, int x, int y)
        {
            _DCheckBoxEvents_OLEDragDropEvent e = new _DCheckBoxEvents_OLEDragDropEvent(data, effect, button, shift, x, y);
            parent.RaiseOnOLEDragDrop(parent, e);
            effect = e.effect;
        }

    }
}
