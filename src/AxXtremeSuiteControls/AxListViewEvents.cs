/*
 * Defines, for each list view event that carries arguments, a handler delegate and an args class
 * whose public fields follow the COM parameters in order. The constructors only copy values and
 * check nothing. The fields are public and writable because the list view sink reads some of them
 * back after the handlers run and passes them to the control. Changes to the other fields stay
 * inside the handlers. DblClick uses a plain EventArgs, so it has no type here.
 */
namespace AxXtremeSuiteControls
{
    /// <summary>
    /// Every delegate in this file takes the sender and one args object; the list view sink passes
    /// the AxListView as sender.
    /// </summary>
    public delegate void _DListViewEvents_KeyDownEventHandler(object sender, _DListViewEvents_KeyDownEvent e);
    /// <summary>
    /// keyCode is copied back to the control after handlers run; shift is not.
    /// </summary>
    public class _DListViewEvents_KeyDownEvent
    {
        public short keyCode;
        public short shift;
        public _DListViewEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    public delegate void _DListViewEvents_KeyPressEventHandler(object sender, _DListViewEvents_KeyPressEvent e);
    /// <summary>
    /// keyAscii is the only field and is returned to the control, so setting it changes the
    /// character the control receives.
    /// </summary>
    public class _DListViewEvents_KeyPressEvent
    {
        public short keyAscii;
        public _DListViewEvents_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }
    public delegate void _DListViewEvents_KeyUpEventHandler(object sender, _DListViewEvents_KeyUpEvent e);
    public class _DListViewEvents_KeyUpEvent
    {
        public short keyCode;
        public short shift;
        public _DListViewEvents_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    public delegate void _DListViewEvents_MouseMoveEventHandler(object sender, _DListViewEvents_MouseMoveEvent e);
    /// <summary>
    /// All four fields are input only; the sink copies none of them back, and the same holds for
    /// the MouseDown and MouseUp types below.
    /// </summary>
    public class _DListViewEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DListViewEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    public delegate void _DListViewEvents_MouseDownEventHandler(object sender, _DListViewEvents_MouseDownEvent e);
    public class _DListViewEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DListViewEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    public delegate void _DListViewEvents_MouseUpEventHandler(object sender, _DListViewEvents_MouseUpEvent e);
    public class _DListViewEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DListViewEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    public delegate void _DListViewEvents_BeforeLabelEditEventHandler(object sender, _DListViewEvents_BeforeLabelEditEvent e);
    /// <summary>
    /// cancel starts as the value the control passed in and is returned as a short.
    /// </summary>
    public class _DListViewEvents_BeforeLabelEditEvent
    {
        public short cancel;
        public _DListViewEvents_BeforeLabelEditEvent(short cancel)
        {
            this.cancel = cancel;
        }
    }
    public delegate void _DListViewEvents_AfterLabelEditEventHandler(object sender, _DListViewEvents_AfterLabelEditEvent e);
    /// <summary>
    /// Both fields are returned, so newString is how a handler replaces the label text.
    /// </summary>
    public class _DListViewEvents_AfterLabelEditEvent
    {
        public short cancel;
        public string newString;
        public _DListViewEvents_AfterLabelEditEvent(short cancel, string newString)
        {
            this.cancel = cancel;
            this.newString = newString;
        }
    }
    public delegate void _DListViewEvents_ColumnClickEventHandler(object sender, _DListViewEvents_ColumnClickEvent e);
    /// <summary>
    /// Holds the column header object the control passed; assigning another one here has no effect
    /// on the control.
    /// </summary>
    public class _DListViewEvents_ColumnClickEvent
    {
        public XtremeSuiteControls.ListViewColumnHeader columnHeader;
        public _DListViewEvents_ColumnClickEvent(XtremeSuiteControls.ListViewColumnHeader columnHeader)
        {
            this.columnHeader = columnHeader;
        }
    }
    public delegate void _DListViewEvents_ItemCheckEventHandler(object sender, _DListViewEvents_ItemCheckEvent e);
    /// <summary>
    /// Holds the item passed for the check event; the field is not read back.
    /// </summary>
    public class _DListViewEvents_ItemCheckEvent
    {
        public XtremeSuiteControls.ListViewItem item;
        public _DListViewEvents_ItemCheckEvent(XtremeSuiteControls.ListViewItem item)
        {
            this.item = item;
        }
    }
    public delegate void _DListViewEvents_ItemClickEventHandler(object sender, _DListViewEvents_ItemClickEvent e);
    public class _DListViewEvents_ItemClickEvent
    {
        public XtremeSuiteControls.ListViewItem item;
        public _DListViewEvents_ItemClickEvent(XtremeSuiteControls.ListViewItem item)
        {
            this.item = item;
        }
    }
    public delegate void _DListViewEvents_OLEDragOverEventHandler(object sender, _DListViewEvents_OLEDragOverEvent e);
    /// <summary>
    /// Of the seven fields, only effect goes back to the control.
    /// </summary>
    public class _DListViewEvents_OLEDragOverEvent
    {
        public XtremeSuiteControls.DataObject data;
        public int effect;
        public short button;
        public short shift;
        public int x;
        public int y;
        public short state;
        public _DListViewEvents_OLEDragOverEvent(XtremeSuiteControls.DataObject data, int effect, short button, short shift, int x, int y, short state)
        {
            this.data = data;
            this.effect = effect;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
            this.state = state;
        }
    }
    public delegate void _DListViewEvents_OLEDragDropEventHandler(object sender, _DListViewEvents_OLEDragDropEvent e);
    /// <summary>
    /// Like the drag-over type but without state; again only effect is returned.
    /// </summary>
    public class _DListViewEvents_OLEDragDropEvent
    {
        public XtremeSuiteControls.DataObject data;
        public int effect;
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DListViewEvents_OLEDragDropEvent(XtremeSuiteControls.DataObject data, int effect, short button, short shift, int x, int y)
        {
            this.data = data;
            this.effect = effect;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    public delegate void _DListViewEvents_OLEStartDragEventHandler(object sender, _DListViewEvents_OLEStartDragEvent e);
    /// <summary>
    /// Both fields return, including the data reference itself.
    /// </summary>
    public class _DListViewEvents_OLEStartDragEvent
    {
        public XtremeSuiteControls.DataObject data;
        public int allowedEffects;
        public _DListViewEvents_OLEStartDragEvent(XtremeSuiteControls.DataObject data, int allowedEffects)
        {
            this.data = data;
            this.allowedEffects = allowedEffects;
        }
    }
    public delegate void _DListViewEvents_OLECompleteDragEventHandler(object sender, _DListViewEvents_OLECompleteDragEvent e);
    public class _DListViewEvents_OLECompleteDragEvent
    {
        public int effect;
        public _DListViewEvents_OLECompleteDragEvent(int effect)
        {
            this.effect = effect;
        }
    }
    public delegate void _DListViewEvents_OLEGiveFeedbackEventHandler(object sender, _DListViewEvents_OLEGiveFeedbackEvent e);
    /// <summary>
    /// effect and defaultCursors are both returned.
    /// </summary>
    public class _DListViewEvents_OLEGiveFeedbackEvent
    {
        public int effect;
        public bool defaultCursors;
        public _DListViewEvents_OLEGiveFeedbackEvent(int effect, bool defaultCursors)
        {
            this.effect = effect;
            this.defaultCursors = defaultCursors;
        }
    }
    public delegate void _DListViewEvents_OLESetDataEventHandler(object sender, _DListViewEvents_OLESetDataEvent e);
    /// <summary>
    /// dataFormat is returned; data is input only.
    /// </summary>
    public class _DListViewEvents_OLESetDataEvent
    {
        public XtremeSuiteControls.DataObject data;
        public short dataFormat;
        public _DListViewEvents_OLESetDataEvent(XtremeSuiteControls.DataObject data, short dataFormat)
        {
            this.data = data;
            this.dataFormat = dataFormat;
        }
    }
}
