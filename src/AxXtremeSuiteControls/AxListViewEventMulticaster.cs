/*
 * Receives a list view control's COM events and turns each into a call on the matching RaiseOn
 * method of the AxListView that owns it, with that control as sender. Each method packs its
 * arguments into a new args object and raises it. After the handlers return, it copies fields back
 * into every ref parameter. In this way handlers can change key codes, cancel flags, label text,
 * drop effects and drag data that go back to the control.
 */
using System.Runtime.InteropServices;

namespace AxXtremeSuiteControls
{
    /// <summary>
    /// With no class interface, COM reaches this object only through the event interface it
    /// implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxListViewEventMulticaster : XtremeSuiteControls._DListViewEvents
    {
        /// <summary>
        /// Set once by the constructor; every event is raised with this control as sender, not with
        /// the sink.
        /// </summary>
        private AxListView parent;
        public AxListViewEventMulticaster(AxListView parent)
        {
            this.parent = parent;
        }
        /// <summary>
        /// Only keyCode goes back to the control: if a handler sets e.keyCode to 0, the control
        /// gets 0, while a change to e.shift is lost.
        /// </summary>
        public virtual void KeyDown(ref short keyCode, short shift)
        {
            _DListViewEvents_KeyDownEvent e = new _DListViewEvents_KeyDownEvent(keyCode, shift);
            this.parent.RaiseOnKeyDownEvent(this.parent, e);
            keyCode = e.keyCode;
        }
        public virtual void KeyPress(ref short keyAscii)
        {
            _DListViewEvents_KeyPressEvent e = new _DListViewEvents_KeyPressEvent(keyAscii);
            this.parent.RaiseOnKeyPressEvent(this.parent, e);
            keyAscii = e.keyAscii;
        }
        public virtual void KeyUp(ref short keyCode, short shift)
        {
            _DListViewEvents_KeyUpEvent e = new _DListViewEvents_KeyUpEvent(keyCode, shift);
            this.parent.RaiseOnKeyUpEvent(this.parent, e);
            keyCode = e.keyCode;
        }
        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DListViewEvents_MouseMoveEvent e = new _DListViewEvents_MouseMoveEvent(button, shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(this.parent, e);
        }
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DListViewEvents_MouseDownEvent e = new _DListViewEvents_MouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnMouseDownEvent(this.parent, e);
        }
        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DListViewEvents_MouseUpEvent e = new _DListViewEvents_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(this.parent, e);
        }
        public virtual void DblClick()
        {
            // DblClick carries no data, so a fresh empty EventArgs is used and nothing is
            // returned.
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDblClick(this.parent, e);
        }
        /// <summary>
        /// The flag is a short here, not a bool, and whatever value a handler leaves in e.cancel is
        /// written back unchanged.
        /// </summary>
        public virtual void BeforeLabelEdit(ref short cancel)
        {
            _DListViewEvents_BeforeLabelEditEvent e = new _DListViewEvents_BeforeLabelEditEvent(cancel);
            this.parent.RaiseOnBeforeLabelEdit(this.parent, e);
            cancel = e.cancel;
        }
        /// <summary>
        /// Both values return, so a handler can rewrite the edited text as well as set the cancel
        /// flag.
        /// </summary>
        public virtual void AfterLabelEdit(ref short cancel, ref string newString)
        {
            _DListViewEvents_AfterLabelEditEvent e = new _DListViewEvents_AfterLabelEditEvent(cancel, newString);
            this.parent.RaiseOnAfterLabelEdit(this.parent, e);
            cancel = e.cancel;
            newString = e.newString;
        }
        /// <summary>
        /// No ref parameters: a handler may read the column header but cannot hand a different one
        /// back.
        /// </summary>
        public virtual void ColumnClick(XtremeSuiteControls.ListViewColumnHeader columnHeader)
        {
            _DListViewEvents_ColumnClickEvent e = new _DListViewEvents_ColumnClickEvent(columnHeader);
            this.parent.RaiseOnColumnClick(this.parent, e);
        }
        public virtual void ItemCheck(XtremeSuiteControls.ListViewItem item)
        {
            _DListViewEvents_ItemCheckEvent e = new _DListViewEvents_ItemCheckEvent(item);
            this.parent.RaiseOnItemCheck(this.parent, e);
        }
        public virtual void ItemClick(XtremeSuiteControls.ListViewItem item)
        {
            _DListViewEvents_ItemClickEvent e = new _DListViewEvents_ItemClickEvent(item);
            this.parent.RaiseOnItemClick(this.parent, e);
        }
        /// <summary>
        /// Only effect is returned; data, buttons, position and state are input only.
        /// </summary>
        public virtual void OLEDragOver(XtremeSuiteControls.DataObject data, ref int effect, short button, short shift, int x, int y, short state)
        {
            _DListViewEvents_OLEDragOverEvent e = new _DListViewEvents_OLEDragOverEvent(data, effect, button, shift, x, y, state);
            this.parent.RaiseOnOLEDragOver(this.parent, e);
            effect = e.effect;
        }
        public virtual void OLEDragDrop(XtremeSuiteControls.DataObject data, ref int effect, short button, short shift, int x, int y)
        {
            _DListViewEvents_OLEDragDropEvent e = new _DListViewEvents_OLEDragDropEvent(data, effect, button, shift, x, y);
            this.parent.RaiseOnOLEDragDrop(this.parent, e);
            effect = e.effect;
        }
        /// <summary>
        /// Data is passed by reference as well, so a handler that replaces e.data gives the control
        /// a different data object.
        /// </summary>
        public virtual void OLEStartDrag(ref XtremeSuiteControls.DataObject data, ref int allowedEffects)
        {
            _DListViewEvents_OLEStartDragEvent e = new _DListViewEvents_OLEStartDragEvent(data, allowedEffects);
            this.parent.RaiseOnOLEStartDrag(this.parent, e);
            data = e.data;
            allowedEffects = e.allowedEffects;
        }
        public virtual void OLECompleteDrag(ref int effect)
        {
            _DListViewEvents_OLECompleteDragEvent e = new _DListViewEvents_OLECompleteDragEvent(effect);
            this.parent.RaiseOnOLECompleteDrag(this.parent, e);
            effect = e.effect;
        }
        /// <summary>
        /// Both the effect and the default-cursor flag return to the control.
        /// </summary>
        public virtual void OLEGiveFeedback(ref int effect, ref bool defaultCursors)
        {
            _DListViewEvents_OLEGiveFeedbackEvent e = new _DListViewEvents_OLEGiveFeedbackEvent(effect, defaultCursors);
            this.parent.RaiseOnOLEGiveFeedback(this.parent, e);
            effect = e.effect;
            defaultCursors = e.defaultCursors;
        }
        /// <summary>
        /// Only the format returns; the data object itself is not reassigned.
        /// </summary>
        public virtual void OLESetData(XtremeSuiteControls.DataObject data, ref short dataFormat)
        {
            _DListViewEvents_OLESetDataEvent e = new _DListViewEvents_OLESetDataEvent(data, dataFormat);
            this.parent.RaiseOnOLESetData(this.parent, e);
            dataFormat = e.dataFormat;
        }
    }
}
