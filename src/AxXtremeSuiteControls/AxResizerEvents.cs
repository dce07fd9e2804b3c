/*
 * Defines the argument objects and delegate types for the Resizer's mouse and wheel events.
 * AxResizerEventMulticaster fills in one object per COM call, and AxResizer's events hand it to
 * subscribers. The fields are public and writable, but the multicaster never reads them back, so
 * any edit stays within the handlers.
 */
namespace AxXtremeSuiteControls
{
    using System.ComponentModel.Design;
    using System.Windows.Forms;
    using XtremeSuiteControls;
    
    /// <summary>
    /// button and shift are stored exactly as the control reports them, as shorts, with no mapping
    /// to MouseButtons or Keys. x and y are kept in whatever units the control supplies.
    /// </summary>
    public class _DResizerEvents_MouseDownEvent
    {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public _DResizerEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class _DResizerEvents_MouseMoveEvent
    {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public _DResizerEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class _DResizerEvents_MouseUpEvent
    {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public _DResizerEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class _DResizerEvents_MouseWheelEvent
    {
        
        public short zDelta;
        
        public _DResizerEvents_MouseWheelEvent(short zDelta)
        {
            this.zDelta = zDelta;
        }
    }

    /// <summary>
    /// Each delegate receives the AxResizer wrapper as sender, which matches what the multicaster
    /// passes.
    /// </summary>
    public delegate void _DResizerEvents_MouseDownEventHandler(object sender, _DResizerEvents_MouseDownEvent e);
    public delegate void _DResizerEvents_MouseMoveEventHandler(object sender, _DResizerEvents_MouseMoveEvent e);
    public delegate void _DResizerEvents_MouseUpEventHandler(object sender, _DResizerEvents_MouseUpEvent e);
    public delegate void _DResizerEvents_MouseWheelEventHandler(object sender, _DResizerEvents_MouseWheelEvent e);
}
