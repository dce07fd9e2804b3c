/*
 * Holds the argument objects for the month-calendar events and the COM sink that builds them.
 * AxMonthCalendarEventMulticaster implements the control's event interface. Each COM callback
 * packs its parameters into one of these classes, or an empty EventArgs, and calls the matching
 * RaiseOn method on the AxMonthCalendar it was built with, passing that wrapper as sender. Only
 * SelChange sends anything back: its cancel flag is copied out of the event object after the
 * handlers return.
 */
namespace AxXtremeSuiteControls
{
    /// <summary>
    /// Fields are public and mutable, but the multicaster reads back only cancel, so changing
    /// startDate or endDate in a handler has no effect on the control.
    /// </summary>
    public class _DMonthCalendarEvents_SelChangeEvent
    {
        
        public System.DateTime startDate;
        
        public System.DateTime endDate;
        
        public bool cancel;
        
        public _DMonthCalendarEvents_SelChangeEvent(System.DateTime startDate, System.DateTime endDate, bool cancel)
        {
            this.startDate = startDate;
            this.endDate = endDate;
            this.cancel = cancel;
        }
    }
    
    /// <summary>
    /// Holds the date the control reported; it is not read back after the handlers run.
    /// </summary>
    public class _DMonthCalendarEvents_DateClickEvent
    {
        
        public System.DateTime dateClicked;
        
        public _DMonthCalendarEvents_DateClickEvent(System.DateTime dateClicked)
        {
            this.dateClicked = dateClicked;
        }
    }
    
    /// <summary>
    /// button and shift are the control's raw short codes, and x and y its coordinates, passed on
    /// without conversion. The move and up classes below have the same layout.
    /// </summary>
    public class _DMonthCalendarEvents_MouseDownEvent
    {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public _DMonthCalendarEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class _DMonthCalendarEvents_MouseMoveEvent
    {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public _DMonthCalendarEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class _DMonthCalendarEvents_MouseUpEvent
    {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public _DMonthCalendarEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so the object is seen
    /// only through _DMonthCalendarEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxMonthCalendarEventMulticaster : XtremeSuiteControls._DMonthCalendarEvents
    {
        
        /// <summary>
        /// The wrapper whose events are fired, set once in the constructor and also used as the
        /// sender of every event.
        /// </summary>
        private AxMonthCalendar parent;
        
        public AxMonthCalendarEventMulticaster(AxMonthCalendar parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// For example, cancel arrives as false, a handler sets e.cancel to true, and the ref
        /// parameter returns true to the control. With no handler attached, the original value goes
        /// back unchanged.
        /// </summary>
        public virtual void SelChange(System.DateTime startDate, System.DateTime endDate, ref bool cancel)
        {
            _DMonthCalendarEvents_SelChangeEvent e = new _DMonthCalendarEvents_SelChangeEvent(startDate, endDate, cancel);
            this.parent.RaiseOnSelChange(this.parent, e);
            cancel = e.cancel;
        }
        
        public virtual void DateClick(System.DateTime dateClicked)
        {
            _DMonthCalendarEvents_DateClickEvent e = new _DMonthCalendarEvents_DateClickEvent(dateClicked);
            this.parent.RaiseOnDateClick(this.parent, e);
        }
        
        /// <summary>
        /// The COM event has no arguments, so a new empty EventArgs is sent.
        /// </summary>
        public virtual void DblClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDblClick(this.parent, e);
        }
        
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DMonthCalendarEvents_MouseDownEvent e = new _DMonthCalendarEvents_MouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnMouseDownEvent(this.parent, e);
        }
        
        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DMonthCalendarEvents_MouseMoveEvent e = new _DMonthCalendarEvents_MouseMoveEvent(button, shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(this.parent, e);
        }
        
        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DMonthCalendarEvents_MouseUpEvent e = new _DMonthCalendarEvents_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(this.parent, e);
        }
        
        /// <summary>
        /// Relayed to ClickEvent, not Control.Click, through RaiseOnClickEvent.
        /// </summary>
        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnClickEvent(this.parent, e);
        }
    }
}
