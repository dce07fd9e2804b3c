/*
 * Defines the delegate types and argument classes for the list box's .NET events, one pair per
 * _DListBoxEvents callback. Each argument class is a plain holder whose constructor copies its
 * parameters into same-named public fields without validation. The fields are writable because
 * AxListBoxEventMulticaster reads some of them back after raising an event. keyCode, keyAscii,
 * effect, allowedEffects, the start-drag data, defaultCursors and dataFormat return to the
 * control, and the rest are input only.
 */
namespace AxXtremeSuiteControls
{
    public delegate void _DListBoxEvents_MouseDownEventHandler(object sender, _DListBoxEvents_MouseDownEvent e);

    /// <summary>
    /// Mouse arguments copied from the COM call. None of these fields is read back, so editing them
    /// affects only later handlers of the same event.
    /// </summary>
    public class _DListBoxEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DListBoxEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void _DListBoxEvents_MouseMoveEventHandler(object sender, _DListBoxEvents_MouseMoveEvent e);

    /// <summary>
    /// Same layout as the mouse-down arguments, and likewise input only.
    /// </summary>
    public class _DListBoxEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DListBoxEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void _DListBoxEvents_MouseUpEventHandler(object sender, _DListBoxEvents_MouseUpEvent e);

    public class _DListBoxEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DListBoxEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void _DListBoxEvents_KeyDownEventHandler(object sender, _DListBoxEvents_KeyDownEvent e);

    /// <summary>
    /// keyCode is copied back to the control after the handlers run; shift is not.
    /// </summary>
    public class _DListBoxEvents_KeyDownEvent
    {
        public short keyCode;
        public short shift;

        public _DListBoxEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public delegate void _DListBoxEvents_KeyPressEventHandler(object sender, _DListBoxEvents_KeyPressEvent e);

    /// <summary>
    /// keyAscii is copied back after the handlers run and becomes the final value of the control's
    /// KeyPress ref parameter.
    /// </summary>
    public class _DListBoxEvents_KeyPressEvent
    {
        public short keyAscii;

        public _DListBoxEvents_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    public delegate void _DListBoxEvents_KeyUpEventHandler(object sender, _DListBoxEvents_KeyUpEvent e);

    /// <summary>
    /// As with key-down, only keyCode returns to the control.
    /// </summary>
    public class _DListBoxEvents_KeyUpEvent
    {
        public short keyCode;
        public short shift;

        public _DListBoxEvents_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public delegate void _DListBoxEvents_ItemCheckEventHandler(object sender, _DListBoxEvents_ItemCheckEvent e);

    /// <summary>
    /// Value of the ItemCheck callback's item parameter; it is not read back.
    /// </summary>
    public class _DListBoxEvents_ItemCheckEvent
    {
        public int item;

        public _DListBoxEvents_ItemCheckEvent(int item)
        {
            this.item = item;
        }
    }

    public delegate void _DListBoxEvents_OLEDragOverEventHandler(object sender, _DListBoxEvents_OLEDragOverEvent e);

    /// <summary>
    /// Only effect is copied back. data, button, shift, x, y and state are input only.
    /// </summary>
    public class _DListBoxEvents_OLEDragOverEvent
    {
        public XtremeSuiteControls.DataObject data;
        public int effect;
        public short button;
        public short shift;
        public int x;
        public int y;
        public short state;

        public _DListBoxEvents_OLEDragOverEvent(XtremeSuiteControls.DataObject data, int effect, short button, short shift, int x, int y, short state)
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

    public delegate void _DListBoxEvents_OLEDragDropEventHandler(object sender, _DListBoxEvents_OLEDragDropEvent e);

    /// <summary>
    /// Only effect is copied back to the control.
    /// </summary>
    public class _DListBoxEvents_OLEDragDropEvent
    {
        public XtremeSuiteControls.DataObject data;
        public int effect;
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DListBoxEvents_OLEDragDropEvent(XtremeSuiteControls.DataObject data, int effect, short button, short shift, int x, int y)
        {
            this.data = data;
            this.effect = effect;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void _DListBoxEvents_OLEStartDragEventHandler(object sender, _DListBoxEvents_OLEStartDragEvent e);

    /// <summary>
    /// Both fields are copied back, so a handler may replace data or change allowedEffects.
    /// </summary>
    public class _DListBoxEvents_OLEStartDragEvent
    {
        public XtremeSuiteControls.DataObject data;
        public int allowedEffects;

        public _DListBoxEvents_OLEStartDragEvent(XtremeSuiteControls.DataObject data, int allowedEffects)
        {
            this.data = data;
            this.allowedEffects = allowedEffects;
        }
    }

    public delegate void _DListBoxEvents_OLECompleteDragEventHandler(object sender, _DListBoxEvents_OLECompleteDragEvent e);

    /// <summary>
    /// effect is copied back to the control.
    /// </summary>
    public class _DListBoxEvents_OLECompleteDragEvent
    {
        public int effect;

        public _DListBoxEvents_OLECompleteDragEvent(int effect)
        {
            this.effect = effect;
        }
    }

    public delegate void _DListBoxEvents_OLEGiveFeedbackEventHandler(object sender, _DListBoxEvents_OLEGiveFeedbackEvent e);

    /// <summary>
    /// Both effect and defaultCursors are copied back.
    /// </summary>
    public class _DListBoxEvents_OLEGiveFeedbackEvent
    {
        public int effect;
        public bool defaultCursors;

        public _DListBoxEvents_OLEGiveFeedbackEvent(int effect, bool defaultCursors)
        {
            this.effect = effect;
            this.defaultCursors = defaultCursors;
        }
    }

    public delegate void _DListBoxEvents_OLESetDataEventHandler(object sender, _DListBoxEvents_OLESetDataEvent e);

    /// <summary>
    /// Only dataFormat is copied back, so replacing data has no effect on the control.
    /// </summary>
    public class _DListBoxEvents_OLESetDataEvent
    {
        public XtremeSuiteControls.DataObject data;
        public short dataFormat;

        public _DListBoxEvents_OLESetDataEvent(XtremeSuiteControls.DataObject data, short dataFormat)
        {
            this.data = data;
            this.dataFormat = dataFormat;
        }
    }
}
