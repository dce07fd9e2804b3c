/*
 * Turns callbacks from the TaskDialog ActiveX control into .NET events on the AxTaskDialog
 * wrapper. AxTaskDialogEventMulticaster implements the control's event interface. Each callback
 * packs its arguments into one of the small argument classes, or into a plain EventArgs when there
 * are none, and passes it to the parent's matching RaiseOn method. For the two ref arguments, a
 * handler's change to the argument object is copied back so the control sees it.
 */
namespace AxXtremeSuiteControls
{
    /// <summary>
    /// Arguments are public fields rather than properties, so handlers read and write them
    /// directly.
    /// </summary>
    public class _DTaskDialogEvents_ButtonClickedEvent
    {
        public int id;
        /// <summary>
        /// Handlers may replace this value; ButtonClicked copies it back into the control's ref
        /// parameter after they have run.
        /// </summary>
        public object closeDialog;
        public _DTaskDialogEvents_ButtonClickedEvent(int id, object closeDialog)
        {
            this.id = id;
            this.closeDialog = closeDialog;
        }
    }
    public class _DTaskDialogEvents_HyperlinkClickedEvent
    {
        public string uRL;
        public _DTaskDialogEvents_HyperlinkClickedEvent(string uRL)
        {
            this.uRL = uRL;
        }
    }
    public class _DTaskDialogEvents_RadioButtonClickedEvent
    {
        public int id;
        public _DTaskDialogEvents_RadioButtonClickedEvent(int id)
        {
            this.id = id;
        }
    }
    public class _DTaskDialogEvents_VerificationClickedEvent
    {
        /// <summary>
        /// The @ prefix lets the C# keyword checked serve as the field name.
        /// </summary>
        public bool @checked;
        public _DTaskDialogEvents_VerificationClickedEvent(bool @checked)
        {
            this.@checked = @checked;
        }
    }
    public class _DTaskDialogEvents_ExpandButtonClickedEvent
    {
        public bool expanded;
        public _DTaskDialogEvents_ExpandButtonClickedEvent(bool expanded)
        {
            this.expanded = expanded;
        }
    }
    public class _DTaskDialogEvents_TimerEvent
    {
        public int milliSeconds;
        /// <summary>
        /// As with closeDialog, Timer writes a handler's replacement value back to the control's
        /// ref parameter.
        /// </summary>
        public object reset;
        public _DTaskDialogEvents_TimerEvent(int milliSeconds, object reset)
        {
            this.milliSeconds = milliSeconds;
            this.reset = reset;
        }
    }
    
    
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxTaskDialogEventMulticaster : XtremeSuiteControls._DTaskDialogEvents
    {
        
        /// <summary>
        /// The wrapper whose RaiseOn methods receive every event; it is also passed on as the
        /// sender.
        /// </summary>
        private AxTaskDialog parent;
        
        public AxTaskDialogEventMulticaster(AxTaskDialog parent)
        {
            this.parent = parent;
        }
        
        public virtual void ButtonClicked(int id, ref object closeDialog)
        {
            // Order matters here: e is built from the incoming value, handlers run inside
            // RaiseOnButtonClicked, and only then is e.closeDialog written back. Without that last
            // step a handler's answer would never reach the control.
            _DTaskDialogEvents_ButtonClickedEvent e = new _DTaskDialogEvents_ButtonClickedEvent(id, closeDialog);
            parent.RaiseOnButtonClicked(parent, e);
            closeDialog = e.closeDialog;
        }
        
        public virtual void HyperlinkClicked(string uRL)
        {
            _DTaskDialogEvents_HyperlinkClickedEvent e = new _DTaskDialogEvents_HyperlinkClickedEvent(uRL);
            parent.RaiseOnHyperlinkClicked(parent, e);
        }
        
        public virtual void RadioButtonClicked(int id)
        {
            _DTaskDialogEvents_RadioButtonClickedEvent e = new _DTaskDialogEvents_RadioButtonClickedEvent(id);
            parent.RaiseOnRadioButtonClicked(parent, e);
        }
        
        public virtual void VerificationClicked(bool @checked)
        {
            _DTaskDialogEvents_VerificationClickedEvent e = new _DTaskDialogEvents_VerificationClickedEvent(@checked);
            parent.RaiseOnVerificationClicked(parent, e);
        }
        
        public virtual void ExpandButtonClicked(bool expanded)
        {
            _DTaskDialogEvents_ExpandButtonClickedEvent e = new _DTaskDialogEvents_ExpandButtonClickedEvent(expanded);
            parent.RaiseOnExpandButtonClicked(parent, e);
        }
        
        public virtual void Timer(int milliSeconds, ref object reset)
        {
            _DTaskDialogEvents_TimerEvent e = new _DTaskDialogEvents_TimerEvent(milliSeconds, reset);
            parent.RaiseOnTimer(parent, e);
            // Same copy-back as in ButtonClicked; it must come after RaiseOnTimer so that a
            // handler's change is seen by the control.
            reset = e.reset;
        }
        
        public virtual void Constructed()
        {
            // Constructed and InputBoxChanged carry no arguments, so they send a fresh empty
            // EventArgs.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnConstructed(parent, e);
        }
        
        public virtual void InputBoxChanged()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnInputBoxChanged(parent, e);
        }
    }
    /// <summary>
    /// Handler signatures for the argument classes above. Constructed and InputBoxChanged use plain
    /// EventArgs, so they have no delegate here.
    /// </summary>
    public delegate void _DTaskDialogEvents_ButtonClickedEventHandler(object sender, _DTaskDialogEvents_ButtonClickedEvent e);
    public delegate void _DTaskDialogEvents_HyperlinkClickedEventHandler(object sender, _DTaskDialogEvents_HyperlinkClickedEvent e);
    public delegate void _DTaskDialogEvents_RadioButtonClickedEventHandler(object sender, _DTaskDialogEvents_RadioButtonClickedEvent e);
    public delegate void _DTaskDialogEvents_VerificationClickedEventHandler(object sender, _DTaskDialogEvents_VerificationClickedEvent e);
    public delegate void _DTaskDialogEvents_ExpandButtonClickedEventHandler(object sender, _DTaskDialogEvents_ExpandButtonClickedEvent e);
    public delegate void _DTaskDialogEvents_TimerEventHandler(object sender, _DTaskDialogEvents_TimerEvent e);
}
