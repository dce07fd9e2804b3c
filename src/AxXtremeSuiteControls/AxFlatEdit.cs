#pragma warning disable 1591

namespace AxXtremeSuiteControls
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using XtremeSuiteControls;

    /// <summary>
    /// The CLSID here is the same one passed to the base constructor, which creates the COM object
    /// from it.
    /// </summary>
    [DesignTimeVisible(true)]
    [ClsidAttribute("{f5de7dde-25a1-4dba-a1a3-0db0ccb5ee06}")]
    public class AxFlatEdit : System.Windows.Forms.AxHost
    {

        /// <summary>
        /// Stays null until AttachInterfaces casts the hosted object successfully; AboutBox checks
        /// it before every use.
        /// </summary>
        private XtremeSuiteControls._DFlatEdit ocx;

        /// <summary>
        /// Kept in a field so the sink object lives as long as the connection that points at it.
        /// </summary>
        private AxFlatEditEventMulticaster eventMulticaster;

        /// <summary>
        /// Holds the connection made in CreateSink; it is null if that step threw, and DetachSink's
        /// catch then absorbs the failed Disconnect.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        public event System.EventHandler Change;

        /// <summary>
        /// The Event suffix keeps this from clashing with the Click event that AxHost inherits from
        /// Control; MouseDownEvent and the key events below follow the same rule.
        /// </summary>
        public event System.EventHandler ClickEvent;

        public event System.EventHandler DblClick;

        public event _DFlatEditEvents_MouseDownEventHandler MouseDownEvent;

        public event _DFlatEditEvents_MouseMoveEventHandler MouseMoveEvent;

        public event _DFlatEditEvents_MouseUpEventHandler MouseUpEvent;

        public event _DFlatEditEvents_KeyDownEventHandler KeyDownEvent;

        public event _DFlatEditEvents_KeyPressEventHandler KeyPressEvent;

        public event _DFlatEditEvents_KeyUpEventHandler KeyUpEvent;

        public event _DFlatEditEvents_OLEDragOverEventHandler OLEDragOver;

        public event _DFlatEditEvents_OLEDragDropEventHandler OLEDragDrop;

        public event _DFlatEditEvents_OLEStartDragEventHandler OLEStartDrag;

        public event _DFlatEditEvents_OLECompleteDragEventHandler OLECompleteDrag;

        public event _DFlatEditEvents_OLEGiveFeedbackEventHandler OLEGiveFeedback;

        public event _DFlatEditEvents_OLESetDataEventHandler OLESetData;

        public AxFlatEdit() : 
                base("f5de7dde-25a1-4dba-a1a3-0db0ccb5ee06")
        {
            // Registers AboutBox with AxHost so the host's about-box command reaches the control.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        public virtual void AboutBox()
        {
            if ((ocx == null))
            {
                // This is reached before the interface is attached, for example on a control that
                // was never sited on a created form; Program.cs shows the same exception when
                // Value is read in that state.
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        protected override void CreateSink()
        {
            try
            {
                // The sink is created with this host, so events reach this instance's RaiseOn
                // methods.
                eventMulticaster = new AxFlatEditEventMulticaster(this);
                // Needs ocx to be set already; the interface type selects which connection point
                // the sink is advised on, so the sink must implement it.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeSuiteControls._DFlatEditEvents));
            }
            catch (System.Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed, cookie is null and the exception from this call is caught
                // below.
                cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                // The cast throws if the hosted object lacks this interface; ocx then stays null.
                ocx = (XtremeSuiteControls._DFlatEdit)GetOcx();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// With no subscriber the event is dropped silently; sender is whatever the sink passes,
        /// which in the sinks shown here is the host control.
        /// </summary>
        internal void RaiseOnChange(object sender, System.EventArgs e)
        {
            if ((Change != null))
            {
                Change(sender, e);
            }
        }

        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
            if ((ClickEvent != null))
            {
                ClickEvent(sender, e);
            }
        }

        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
            if ((DblClick != null))
            {
                DblClick(sender, e);
            }
        }

        /// <summary>
        /// Handlers receive the args object itself, so any field they change is still there when
        /// this returns and the sink reads it afterwards.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DFlatEditEvents_MouseDownEvent e)
        {
            if ((MouseDownEvent != null))
            {
                MouseDownEvent(sender, e);
            }
        }

        internal void RaiseOnMouseMoveEvent(object sender, _DFlatEditEvents_MouseMoveEvent e)
        {
            if ((MouseMoveEvent != null))
            {
                MouseMoveEvent(sender, e);
            }
        }

        internal void RaiseOnMouseUpEvent(object sender, _DFlatEditEvents_MouseUpEvent e)
        {
            if ((MouseUpEvent != null))
            {
                MouseUpEvent(sender, e);
            }
        }

        internal void RaiseOnKeyDownEvent(object sender, _DFlatEditEvents_KeyDownEvent e)
        {
            if ((KeyDownEvent != null))
            {
                KeyDownEvent(sender, e);
            }
        }

        internal void RaiseOnKeyPressEvent(object sender, _DFlatEditEvents_KeyPressEvent e)
        {
            if ((KeyPressEvent != null))
            {
                KeyPressEvent(sender, e);
            }
        }

        internal void RaiseOnKeyUpEvent(object sender, _DFlatEditEvents_KeyUpEvent e)
        {
            if ((KeyUpEvent != null))
            {
                KeyUpEvent(sender, e);
            }
        }

        internal void RaiseOnOLEDragOver(object sender, _DFlatEditEvents_OLEDragOverEvent e)
        {
            if ((OLEDragOver != null))
            {
                OLEDragOver(sender, e);
            }
        }

        internal void RaiseOnOLEDragDrop(object sender, _DFlatEditEvents_OLEDragDropEvent e)
        {
            if ((OLEDragDrop != null))
            {
                OLEDragDrop(sender, e);
            }
        }

        internal void RaiseOnOLEStartDrag(object sender, _DFlatEditEvents_OLEStartDragEvent e)
        {
            if ((OLEStartDrag != null))
            {
                OLEStartDrag(sender, e);
            }
        }

        internal void RaiseOnOLECompleteDrag(object sender, _DFlatEditEvents_OLECompleteDragEvent e)
        {
            if ((OLECompleteDrag != null))
            {
                OLECompleteDrag(sender, e);
            }
        }

        internal void RaiseOnOLEGiveFeedback(object sender, _DFlatEditEvents_OLEGiveFeedbackEvent e)
        {
            if ((OLEGiveFeedback != null))
            {
                OLEGiveFeedback(sender, e);
            }
        }

        internal void RaiseOnOLESetData(object sender, _DFlatEditEvents_OLESetDataEvent e)
        {
            if ((OLESetData != null))
            {
                OLESetData(sender, e);
            }
        }
    }
}

#pragma warning restore 1591
