/*
 * Hosts the task dialog ActiveX control inside Windows Forms, created through AxHost from the
 * class id given to the base constructor, and re-exposes the control's COM events as .NET events.
 * AttachInterfaces stores the control's interface in ocx. CreateSink then uses that ocx to connect
 * a new AxTaskDialogEventMulticaster to the control's event connection point, and DetachSink
 * disconnects it again. The internal RaiseOn methods forward to whatever handlers are subscribed.
 */
namespace AxXtremeSuiteControls
{
    [System.Windows.Forms.AxHost.ClsidAttribute("{cd869caa-c90a-4fa2-b64d-5623f100337a}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class AxTaskDialog : System.Windows.Forms.AxHost
    {
        
        private XtremeSuiteControls._DTaskDialog ocx;
        
        private AxTaskDialogEventMulticaster eventMulticaster;
        
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        public event _DTaskDialogEvents_ButtonClickedEventHandler ButtonClicked;
        
        public event _DTaskDialogEvents_HyperlinkClickedEventHandler HyperlinkClicked;
        
        public event _DTaskDialogEvents_RadioButtonClickedEventHandler RadioButtonClicked;
        
        public event _DTaskDialogEvents_VerificationClickedEventHandler VerificationClicked;
        
        public event _DTaskDialogEvents_ExpandButtonClickedEventHandler ExpandButtonClicked;
        
        public event _DTaskDialogEvents_TimerEventHandler Timer;
        
        public event System.EventHandler Constructed;
        
        public event System.EventHandler InputBoxChanged;
        
        public AxTaskDialog() : 
                base("cd869caa-c90a-4fa2-b64d-5623f100337a")
        {
            // Registers AboutBox with AxHost so the host's about-box request is routed to the
            // control's own about box.
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }
        
        public virtual void AboutBox()
        {
            // ocx stays null until AttachInterfaces has succeeded, so calling this earlier throws
            // InvalidActiveXStateException rather than a null reference error.
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }
        
        protected override void CreateSink()
        {
            // Needs ocx to be set already. If the cookie cannot be created, the empty catch
            // swallows the failure and the control's events are left unconnected to this wrapper.
            try
            {
                eventMulticaster = new AxTaskDialogEventMulticaster(this);
                cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeSuiteControls._DTaskDialogEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        protected override void DetachSink()
        {
            // If CreateSink failed, cookie is still null; the exception from this call is caught
            // like any other, so detaching does not throw.
            try
            {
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
                // A failed cast leaves ocx as it was, which is null on a first attach, and that
                // later makes AboutBox throw.
                ocx = ((XtremeSuiteControls._DTaskDialog)(GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Each RaiseOn method passes sender and arguments through unchanged and does nothing when
        /// no handler is subscribed. Because they are internal, they can be called only from this
        /// assembly.
        /// </summary>
        internal void RaiseOnButtonClicked(object sender, _DTaskDialogEvents_ButtonClickedEvent e)
        {
            if ((ButtonClicked != null))
            {
                ButtonClicked(sender, e);
            }
        }
        
        internal void RaiseOnHyperlinkClicked(object sender, _DTaskDialogEvents_HyperlinkClickedEvent e)
        {
            if ((HyperlinkClicked != null))
            {
                HyperlinkClicked(sender, e);
            }
        }
        
        internal void RaiseOnRadioButtonClicked(object sender, _DTaskDialogEvents_RadioButtonClickedEvent e)
        {
            if ((RadioButtonClicked != null))
            {
                RadioButtonClicked(sender, e);
            }
        }
        
        internal void RaiseOnVerificationClicked(object sender, _DTaskDialogEvents_VerificationClickedEvent e)
        {
            if ((VerificationClicked != null))
            {
                VerificationClicked(sender, e);
            }
        }
        
        internal void RaiseOnExpandButtonClicked(object sender, _DTaskDialogEvents_ExpandButtonClickedEvent e)
        {
            if ((ExpandButtonClicked != null))
            {
                ExpandButtonClicked(sender, e);
            }
        }
        
        internal void RaiseOnTimer(object sender, _DTaskDialogEvents_TimerEvent e)
        {
            if ((Timer != null))
            {
                Timer(sender, e);
            }
        }
        
        /// <summary>
        /// Constructed and InputBoxChanged carry plain EventArgs, so their handlers receive no
        /// event data.
        /// </summary>
        internal void RaiseOnConstructed(object sender, System.EventArgs e)
        {
            if ((Constructed != null))
            {
                Constructed(sender, e);
            }
        }
        
        internal void RaiseOnInputBoxChanged(object sender, System.EventArgs e)
        {
            if ((InputBoxChanged != null))
            {
                InputBoxChanged(sender, e);
            }
        }
    }
}
