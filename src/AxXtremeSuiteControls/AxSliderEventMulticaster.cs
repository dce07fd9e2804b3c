/*
 * Receives the slider's COM event callbacks and passes each one to the owning AxSlider.
 * AxSlider.CreateSink builds one instance around itself and registers it with the control through
 * a connection point for _DSliderEvents, so the control calls these methods directly. Each method
 * packs its arguments into an event object, or a new empty EventArgs, and calls the matching
 * internal Raise method, which fires the public event only if a handler is attached.
 */
using System;
using System.Runtime.InteropServices;

namespace AxXtremeSuiteControls
{
    /// <summary>
    /// AxSliderEventMulticaster
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxSliderEventMulticaster : XtremeSuiteControls._DSliderEvents
    {
        /// <summary>
        /// The AxSlider that created this sink; every callback reports it as the sender rather than
        /// this object.
        /// </summary>
        private AxSlider parent;

        public AxSliderEventMulticaster(AxSlider parent) {
            this.parent = parent;
        }

        /// <summary>
        /// MouseDown
        /// </summary>
        public virtual void MouseDown(short button, short shift, int x, int y) {
            // The button, shift and coordinate values are copied unchanged; nothing here
            // translates them.
            _DSliderEvents_MouseDownEvent e = new _DSliderEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }
        /// <summary>
        /// MouseMove
        /// </summary>
        public virtual void MouseMove(short button, short shift, int x, int y) {
            _DSliderEvents_MouseMoveEvent e = new _DSliderEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }
        /// <summary>
        /// MouseUp
        /// </summary>
        public virtual void MouseUp(short button, short shift, int x, int y) {
            _DSliderEvents_MouseUpEvent e = new _DSliderEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }
        /// <summary>
        /// Click
        /// </summary>
        public virtual void Click() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }
        /// <summary>
        /// Scroll
        /// </summary>
        public virtual void Scroll() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnScroll(parent, e);
        }
        /// <summary>
        /// Change
        /// </summary>
        public virtual void Change() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnChange(parent, e);
        }
    }
}
