/*
 * Receives the Resizer control's COM event calls and relays each one to the AxResizer that created
 * it. Mouse and wheel arguments are packed into the event classes, and EventArgs is sent for
 * events that have no arguments. Every parameter is passed by value and nothing is read back after
 * the raise, so handlers cannot change what the control sees.
 */
namespace AxXtremeSuiteControls
{
    using System;
    using System.ComponentModel.Design;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using XtremeSuiteControls;
    
    /// <summary>
    /// ClassInterfaceType.None exposes only _DResizerEvents to COM, which is the interface
    /// AxResizer's connection point cookie binds to.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxResizerEventMulticaster : XtremeSuiteControls._DResizerEvents
    {
        
        private AxResizer parent;
        
        /// <summary>
        /// Keeps the wrapper it reports to. AxResizer's CreateSink passes itself in here.
        /// </summary>
        public AxResizerEventMulticaster(AxResizer parent)
        {
            this.parent = parent;
        }
        
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DResizerEvents_MouseDownEvent e = new _DResizerEvents_MouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnMouseDownEvent(parent, e);
        }
        
        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DResizerEvents_MouseMoveEvent e = new _DResizerEvents_MouseMoveEvent(button, shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(parent, e);
        }
        
        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DResizerEvents_MouseUpEvent e = new _DResizerEvents_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(parent, e);
        }
        
        public virtual void DblClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDblClick(parent, e);
        }
        
        public virtual void VScroll()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnVScroll(parent, e);
        }
        
        public virtual void HScroll()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnHScroll(parent, e);
        }
        
        /// <summary>
        /// zDelta is passed through as a short with the sign the control gave it.
        /// </summary>
        public virtual void MouseWheel(short zDelta)
        {
            _DResizerEvents_MouseWheelEvent e = new _DResizerEvents_MouseWheelEvent(zDelta);
            this.parent.RaiseOnMouseWheelEvent(parent, e);
        }
    }
}
