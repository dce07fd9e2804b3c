/*
 * Defines the handler delegates and args classes for the push button events that carry arguments:
 * three mouse, three key and two drag events. Each class stores the COM parameters in public
 * fields, in the same order as its constructor. The push button sink reads back keyCode, keyAscii
 * and effect after handlers run, so a handler changes the control only through those fields.
 */
namespace AxXtremeSuiteControls
{
    /// <summary>
    /// The sink passes the AxPushButton as sender to every delegate here.
    /// </summary>
    public delegate void _DPushButtonEvents_MouseDownEventHandler(object sender, _DPushButtonEvents_MouseDownEvent e);

    /// <summary>
    /// button, shift, x and y are copied in and never read back.
    /// </summary>
    public class _DPushButtonEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DPushButtonEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void _DPushButtonEvents_MouseMoveEventHandler(object sender, _DPushButtonEvents_MouseMoveEvent e);

    /// <summary>
    /// Same fields as the mouse-down type; none are returned.
    /// </summary>
    public class _DPushButtonEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DPushButtonEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void _DPushButtonEvents_MouseUpEventHandler(object sender, _DPushButtonEvents_MouseUpEvent e);

    public class _DPushButtonEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DPushButtonEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void _DPushButtonEvents_KeyDownEventHandler(object sender, _DPushButtonEvents_KeyDownEvent e);

    /// <summary>
    /// keyCode is returned to the control; shift is input only.
    /// </summary>
    public class _DPushButtonEvents_KeyDownEvent
    {
        public short keyCode;
        public short shift;

        public _DPushButtonEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public delegate void _DPushButtonEvents_KeyPressEventHandler(object sender, _DPushButtonEvents_KeyPressEvent e);

    /// <summary>
    /// keyAscii is returned, so changing it alters the character the control gets.
    /// </summary>
    public class _DPushButtonEvents_KeyPressEvent
    {
        public short keyAscii;

        public _DPushButtonEvents_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    public delegate void _DPushButtonEvents_KeyUpEventHandler(object sender, _DPushButtonEvents_KeyUpEvent e);

    /// <summary>
    /// Only keyCode is read back after the handlers run.
    /// </summary>
    public class _DPushButtonEvents_KeyUpEvent
    {
        public short keyCode;
        public short shift;

        public _DPushButtonEvents_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public delegate void _DPushButtonEvents_OLEDragOverEventHandler(object sender, _DPushButtonEvents_OLEDragOverEvent e);

    /// <summary>
    /// effect is the only field the sink reads back; the data object, buttons, position and state
    /// are input only.
    /// </summary>
    public class _DPushButtonEvents_OLEDragOverEvent
    {
        public XtremeSuiteControls.DataObject data;
        public int effect;
        public short button;
        public short shift;
        public int x;
        public int y;
        public short state;

        public _DPushButtonEvents_OLEDragOverEvent(XtremeSuiteControls.DataObject data, int effect, short button, short shift, int x, int y, short state)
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

    public delegate void _DPushButtonEvents_OLEDragDropEventHandler(object sender, _DPushButtonEvents_OLEDragDropEvent e);

    /// <summary>
    /// Same as drag-over without state; effect alone is returned.
    /// </summary>
    public class _DPushButtonEvents_OLEDragDropEvent
    {
        public XtremeSuiteControls.DataObject data;
        public int effect;
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DPushButtonEvents_OLEDragDropEvent(XtremeSuiteControls.DataObject data, int effect, short button, short shift, int x, int y)
        {
            this.data = data;
            this.effect = effect;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
