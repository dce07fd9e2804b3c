/*
 * Receives the list box control's _DListBoxEvents callbacks and turns each one into a call on the
 * owning AxListBox's RaiseOn method. Every callback copies its COM arguments into a new argument
 * object and raises the event with the AxListBox as sender. For parameters passed by ref, it then
 * copies the matching fields back, so values set by handlers return to the control. The class
 * holds no state beyond its parent reference.
 */
namespace AxXtremeSuiteControls
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None exposes no generated class interface to COM, so COM callers see only
    /// the implemented _DListBoxEvents interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxListBoxEventMulticaster : XtremeSuiteControls._DListBoxEvents
    {
        /// <summary>
        /// The host whose events are raised. It is also passed as sender, so subscribers see the
        /// host control rather than this sink.
        /// </summary>
        private AxListBox parent;

        public AxListBoxEventMulticaster(AxListBox parent)
        {
            this.parent = parent;
        }

        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DListBoxEvents_MouseDownEvent e = new _DListBoxEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }

        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DListBoxEvents_MouseMoveEvent e = new _DListBoxEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }

        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DListBoxEvents_MouseUpEvent e = new _DListBoxEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }

        /// <summary>
        /// keyCode is read back after all handlers have run. If a handler changes e.keyCode from 65
        /// to 0, the control's ref parameter ends as 0. shift is passed by value and is not
        /// returned.
        /// </summary>
        public virtual void KeyDown(ref short keyCode, short shift)
        {
            _DListBoxEvents_KeyDownEvent e = new _DListBoxEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
            keyCode = e.keyCode;
        }

        /// <summary>
        /// Same write-back for keyAscii.
        /// </summary>
        public virtual void KeyPress(ref short keyAscii)
        {
            _DListBoxEvents_KeyPressEvent e = new _DListBoxEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
            keyAscii = e.keyAscii;
        }

        public virtual void KeyUp(ref short keyCode, short shift)
        {
            _DListBoxEvents_KeyUpEvent e = new _DListBoxEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
            keyCode = e.keyCode;
        }

        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }

        public virtual void DblClick()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }

        /// <summary>
        /// item is passed by value, so changes to e.item do not reach the control.
        /// </summary>
        public virtual void ItemCheck(int item)
        {
            _DListBoxEvents_ItemCheckEvent e = new _DListBoxEvents_ItemCheckEvent(item);
            parent.RaiseOnItemCheck(parent, e);
        }

        /// <summary>
        /// Only effect is written back. data, button, shift, the coordinates and state reach
        /// handlers as input only.
        /// </summary>
        public virtual void OLEDragOver(XtremeSuiteControls.DataObject data, ref int effect, short button, short shift, int x, int y, short state)
        {
            _DListBoxEvents_OLEDragOverEvent e = new _DListBoxEvents_OLEDragOverEvent(data, effect, button, shift, x, y, state);
            parent.RaiseOnOLEDragOver(parent, e);
            effect = e.effect;
        }

        public virtual void OLEDragDrop(XtremeSuiteControls.DataObject data, ref int effect, short button, short shift, int x, int y)
        {
            _DListBoxEvents_OLEDragDropEvent e = new _DListBoxEvents_OLEDragDropEvent(data, effect, button, shift, x, y);
            parent.RaiseOnOLEDragDrop(parent, e);
            effect = e.effect;
        }

        /// <summary>
        /// Both ref parameters return. A handler may swap e.data for another DataObject or change
        /// e.allowedEffects, and the control receives those values.
        /// </summary>
        public virtual void OLEStartDrag(ref XtremeSuiteControls.DataObject data, ref int allowedEffects)
        {
            _DListBoxEvents_OLEStartDragEvent e = new _DListBoxEvents_OLEStartDragEvent(data, allowedEffects);
            parent.RaiseOnOLEStartDrag(parent, e);
            data = e.data;
            allowedEffects = e.allowedEffects;
        }

        public virtual void OLECompleteDrag(ref int effect)
        {
            _DListBoxEvents_OLECompleteDragEvent e = new _DListBoxEvents_OLECompleteDragEvent(effect);
            parent.RaiseOnOLECompleteDrag(parent, e);
            effect = e.effect;
        }

        /// <summary>
        /// effect and defaultCursors both return to the control.
        /// </summary>
        public virtual void OLEGiveFeedback(ref int effect, ref bool defaultCursors)
        {
            _DListBoxEvents_OLEGiveFeedbackEvent e = new _DListBoxEvents_OLEGiveFeedbackEvent(effect, defaultCursors);
            parent.RaiseOnOLEGiveFeedback(parent, e);
            effect = e.effect;
            defaultCursors = e.defaultCursors;
        }

        /// <summary>
        /// data arrives by value, so only dataFormat is written back.
        /// </summary>
        public virtual void OLESetData(XtremeSuiteControls.DataObject data, ref short dataFormat)
        {
            _DListBoxEvents_OLESetDataEvent e = new _DListBoxEvents_OLESetDataEvent(data, dataFormat);
            parent.RaiseOnOLESetData(parent, e);
            dataFormat = e.dataFormat;
        }
    }
}
