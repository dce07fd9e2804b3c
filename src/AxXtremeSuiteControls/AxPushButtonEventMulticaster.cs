/*
 * Forwards push button COM events to the RaiseOn methods of the AxPushButton that owns this sink,
 * with that button as sender. Click and DropDown carry no data and raise a new EventArgs. The key
 * and drag events copy the values that handlers may edit back through their ref parameters, in the
 * same way as the list view sink.
 */
using System.Runtime.InteropServices;

namespace AxXtremeSuiteControls
{
    /// <summary>
    /// COM sees this object only through the push button event interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxPushButtonEventMulticaster : XtremeSuiteControls._DPushButtonEvents
    {
        private AxPushButton parent;

        public AxPushButtonEventMulticaster(AxPushButton parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Routed to RaiseOnClickEvent rather than a Click method, matching the host's ClickEvent
        /// name.
        /// </summary>
        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }

        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DPushButtonEvents_MouseDownEvent e = new _DPushButtonEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }

        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DPushButtonEvents_MouseMoveEvent e = new _DPushButtonEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }

        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DPushButtonEvents_MouseUpEvent e = new _DPushButtonEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }

        /// <summary>
        /// A handler's change to keyCode goes back to the control; shift does not.
        /// </summary>
        public virtual void KeyDown(ref short keyCode, short shift)
        {
            _DPushButtonEvents_KeyDownEvent e = new _DPushButtonEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
            keyCode = e.keyCode;
        }

        public virtual void KeyPress(ref short keyAscii)
        {
            _DPushButtonEvents_KeyPressEvent e = new _DPushButtonEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
            keyAscii = e.keyAscii;
        }

        public virtual void KeyUp(ref short keyCode, short shift)
        {
            _DPushButtonEvents_KeyUpEvent e = new _DPushButtonEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
            keyCode = e.keyCode;
        }

        /// <summary>
        /// Has no arguments, so handlers learn only that the drop-down happened.
        /// </summary>
        public virtual void DropDown()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDropDown(parent, e);
        }

        /// <summary>
        /// Of the drag values, only effect is written back after the handlers run.
        /// </summary>
        public virtual void OLEDragOver(XtremeSuiteControls.DataObject data, ref int effect, short button, short shift, int x, int y, short state)
        {
            _DPushButtonEvents_OLEDragOverEvent e = new _DPushButtonEvents_OLEDragOverEvent(data, effect, button, shift, x, y, state);
            parent.RaiseOnOLEDragOver(parent, e);
            effect = e.effect;
        }

        /// <summary>
        /// As with drag-over, only effect is returned; the data and coordinates are input only.
        /// </summary>
        public virtual void OLEDragDrop(XtremeSuiteControls.DataObject data, ref int effect, short button, short shift, int x, int y)
        {
            _DPushButtonEvents_OLEDragDropEvent e = new _DPushButtonEvents_OLEDragDropEvent(data, effect, button, shift, x, y);
            parent.RaiseOnOLEDragDrop(parent, e);
            effect = e.effect;
        }
    }
}
