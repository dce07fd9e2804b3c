/*
 * Forwards radio button COM events to the RaiseOn methods of the AxRadioButton that owns this
 * sink, always with that control as sender. Click and DblClick raise a new empty EventArgs. Mouse
 * events pass their values one way only. The key and drag events copy keyCode, keyAscii or effect
 * back through their ref parameters after the handlers run.
 */
namespace AxXtremeSuiteControls
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// No class interface is generated, so COM calls reach this object only through the radio
    /// button event interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxRadioButtonEventMulticaster : XtremeSuiteControls._DRadioButtonEvents
    {
        /// <summary>
        /// Set once; the sink never replaces it, so all events go to the same control.
        /// </summary>
        private AxRadioButton parent;

        public AxRadioButtonEventMulticaster(AxRadioButton parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Goes to RaiseOnClickEvent, whose name avoids the Click event inherited from Control.
        /// </summary>
        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnClickEvent(this.parent, e);
        }

        public virtual void DblClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDblClick(this.parent, e);
        }

        /// <summary>
        /// Mouse values are copied into the args and never read back.
        /// </summary>
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DRadioButtonEvents_MouseDownEvent e = new _DRadioButtonEvents_MouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnMouseDownEvent(this.parent, e);
        }

        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DRadioButtonEvents_MouseMoveEvent e = new _DRadioButtonEvents_MouseMoveEvent(button, shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(this.parent, e);
        }

        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DRadioButtonEvents_MouseUpEvent e = new _DRadioButtonEvents_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(this.parent, e);
        }

        /// <summary>
        /// Returns a handler's keyCode to the control; shift is discarded.
        /// </summary>
        public virtual void KeyDown(ref short keyCode, short shift)
        {
            _DRadioButtonEvents_KeyDownEvent e = new _DRadioButtonEvents_KeyDownEvent(keyCode, shift);
            this.parent.RaiseOnKeyDownEvent(this.parent, e);
            keyCode = e.keyCode;
        }

        /// <summary>
        /// A handler that sets e.keyAscii changes the character passed back.
        /// </summary>
        public virtual void KeyPress(ref short keyAscii)
        {
            _DRadioButtonEvents_KeyPressEvent e = new _DRadioButtonEvents_KeyPressEvent(keyAscii);
            this.parent.RaiseOnKeyPressEvent(this.parent, e);
            keyAscii = e.keyAscii;
        }

        public virtual void KeyUp(ref short keyCode, short shift)
        {
            _DRadioButtonEvents_KeyUpEvent e = new _DRadioButtonEvents_KeyUpEvent(keyCode, shift);
            this.parent.RaiseOnKeyUpEvent(this.parent, e);
            keyCode = e.keyCode;
        }

        /// <summary>
        /// Only effect is returned; the rest of the drag state is input only.
        /// </summary>
        public virtual void OLEDragOver(XtremeSuiteControls.DataObject data, ref int effect, short button, short shift, int x, int y, short state)
        {
            _DRadioButtonEvents_OLEDragOverEvent e = new _DRadioButtonEvents_OLEDragOverEvent(data, effect, button, shift, x, y, state);
            this.parent.RaiseOnOLEDragOver(this.parent, e);
            effect = e.effect;
        }

        public virtual void OLEDragDrop(XtremeSuiteControls.DataObject data, ref int effect, short button, short shift, int x, int y)
        {
            _DRadioButtonEvents_OLEDragDropEvent e = new _DRadioButtonEvents_OLEDragDropEvent(data, effect, button, shift, x, y);
            this.parent.RaiseOnOLEDragDrop(this.parent, e);
            effect = e.effect;
        }
    }
}
