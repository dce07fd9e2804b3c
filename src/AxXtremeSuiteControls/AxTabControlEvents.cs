/*
 * Declares, for each tab control event, a handler delegate taking object sender and a matching
 * argument class. Every argument class is a plain holder of public fields that its constructor
 * fills one-to-one from its parameters, with no checks, so a null item or data object passes
 * through unchanged. The classes are reference types with writable fields, so a handler sees
 * changes made by handlers before it, and the code that built the object can read those changes
 * back after raising.
 */
namespace AxXtremeSuiteControls
{
    public delegate void _DTabControlEvents_SelectedChangedEventHandler(object sender, _DTabControlEvents_SelectedChangedEvent e);

    public class _DTabControlEvents_SelectedChangedEvent
    {
        public XtremeSuiteControls.TabControlItem item;

        public _DTabControlEvents_SelectedChangedEvent(XtremeSuiteControls.TabControlItem item)
        {
            this.item = item;
        }
    }

    public delegate void _DTabControlEvents_MouseUpEventHandler(object sender, _DTabControlEvents_MouseUpEvent e);

    /// <summary>
    /// Holds the same four fields as the mouse-move arguments below, but is a separate type, so a
    /// handler for one of these events cannot be attached to the other.
    /// </summary>
    public class _DTabControlEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DTabControlEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void _DTabControlEvents_NavigateButtonClickEventHandler(object sender, _DTabControlEvents_NavigateButtonClickEvent e);

    /// <summary>
    /// button is an int here, unlike the short button fields of the mouse argument classes, so
    /// passing it where a short is expected needs an explicit cast.
    /// </summary>
    public class _DTabControlEvents_NavigateButtonClickEvent
    {
        public int button;

        public _DTabControlEvents_NavigateButtonClickEvent(int button)
        {
            this.button = button;
        }
    }

    public delegate void _DTabControlEvents_MouseMoveEventHandler(object sender, _DTabControlEvents_MouseMoveEvent e);

    public class _DTabControlEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DTabControlEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void _DTabControlEvents_BeforeItemClickEventHandler(object sender, _DTabControlEvents_BeforeItemClickEvent e);

    /// <summary>
    /// The only argument class in this file with a cancel flag. It starts as whatever value the
    /// constructor is given, and because it is a writable field, a handler can change it for the
    /// caller to read afterward.
    /// </summary>
    public class _DTabControlEvents_BeforeItemClickEvent
    {
        public XtremeSuiteControls.TabControlItem item;
        public bool cancel;

        public _DTabControlEvents_BeforeItemClickEvent(XtremeSuiteControls.TabControlItem item, bool cancel)
        {
            this.item = item;
            this.cancel = cancel;
        }
    }

    public delegate void _DTabControlEvents_OLEDragOverEventHandler(object sender, _DTabControlEvents_OLEDragOverEvent e);

    /// <summary>
    /// Differs from the drop arguments below only by the extra state field; effect, like every
    /// field here, can be overwritten by a handler.
    /// </summary>
    public class _DTabControlEvents_OLEDragOverEvent
    {
        public XtremeSuiteControls.DataObject data;
        public int effect;
        public short button;
        public short shift;
        public int x;
        public int y;
        public short state;

        public _DTabControlEvents_OLEDragOverEvent(XtremeSuiteControls.DataObject data, int effect, short button, short shift, int x, int y, short state)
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

    public delegate void _DTabControlEvents_OLEDragDropEventHandler(object sender, _DTabControlEvents_OLEDragDropEvent e);

    public class _DTabControlEvents_OLEDragDropEvent
    {
        public XtremeSuiteControls.DataObject data;
        public int effect;
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DTabControlEvents_OLEDragDropEvent(XtremeSuiteControls.DataObject data, int effect, short button, short shift, int x, int y)
        {
            this.data = data;
            this.effect = effect;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void _DTabControlEvents_ItemOrderChangedEventHandler(object sender, _DTabControlEvents_ItemOrderChangedEvent e);

    /// <summary>
    /// Same shape as the selection-change arguments: one item reference stored as given, with
    /// nothing else about the change.
    /// </summary>
    public class _DTabControlEvents_ItemOrderChangedEvent
    {
        public XtremeSuiteControls.TabControlItem item;

        public _DTabControlEvents_ItemOrderChangedEvent(XtremeSuiteControls.TabControlItem item)
        {
            this.item = item;
        }
    }

    public delegate void _DTabControlEvents_ItemDblClickEventHandler(object sender, _DTabControlEvents_ItemDblClickEvent e);

    public class _DTabControlEvents_ItemDblClickEvent
    {
        public XtremeSuiteControls.TabControlItem item;

        public _DTabControlEvents_ItemDblClickEvent(XtremeSuiteControls.TabControlItem item)
        {
            this.item = item;
        }
    }
}
