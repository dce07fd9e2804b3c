/*
 * Wraps a COM tab control in a Windows Forms AxHost so it can be placed on a form and used through
 * typed .NET members. AttachInterfaces casts the hosted control to _DTabControl and stores it in
 * ocx. CreateSink then advises the control's _DTabControlEvents connection point with a new
 * multicaster, and DetachSink ends that connection. Most properties and methods forward straight
 * to ocx and throw InvalidActiveXStateException while it is null, so they work only once the
 * control is attached. Enabled, Font and RightToLeft instead fall back to the base Control values,
 * and the internal RaiseOn methods fire this class's .NET events.
 */
namespace AxXtremeSuiteControls
{
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Drawing;


    /// <summary>
    /// DefaultEvent makes SelectedChanged the event the designer wires up on a double-click. The
    /// ClsidAttribute carries the same class identifier that the constructor passes to AxHost.
    /// </summary>
    [DesignTimeVisible(true)]
    [DefaultEvent("SelectedChanged")]
    [AxHost.ClsidAttribute("{81864dc8-1c98-40b5-aa4f-ae1900bd47ea}")]
    public class AxTabControl : AxHost
    {
        /// <summary>
        /// Typed handle to the hosted control. It is null until AttachInterfaces succeeds, and
        /// every member that guards on it throws InvalidActiveXStateException while it stays null.
        /// </summary>
        private XtremeSuiteControls._DTabControl ocx = null;
        /// <summary>
        /// Created in CreateSink with a reference back to this wrapper, and given to the connection
        /// point as the event sink.
        /// </summary>
        private AxTabControlEventMulticaster eventMulticaster;
        /// <summary>
        /// Represents the advise connection made in CreateSink, and DetachSink calls Disconnect on
        /// it. It is null if CreateSink never ran or failed before assigning it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Hands the class identifier to AxHost, which creates the COM control from it. It is the
        /// same identifier as in the ClsidAttribute on the class.
        /// </summary>
        public AxTabControl() : base("81864dc8-1c98-40b5-aa4f-ae1900bd47ea")
        {
            // Registers AboutBox with AxHost so the host's About command reaches the control.
            // Because AboutBox throws while ocx is null, that command fails until the control is
            // attached.
            SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Negative DispIds are standard OLE stock-property identifiers, so the control and its
        /// container agree on what this property is. Hidden keeps the value out of
        /// designer-generated code, and Browsable(false) keeps it off the property grid.
        /// </summary>
        [DispId(-515)]
        [Browsable(false)]
        [ComAliasName("System.Int32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int hWnd
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.hWnd;
            }

            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.hWnd = value;
            }
        }

        /// <summary>
        /// Unlike the other properties, Enabled, Font and RightToLeft override Control members and
        /// do not throw when ocx is null. Their setters keep the base Control value in step with
        /// the hosted control.
        /// </summary>
        [DispId(-514)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Enabled
        {
            // Reads from the COM control only when it exists and AxHost's PropsValid reports its
            // properties readable. Otherwise the base Control value is returned, for example
            // before the control is attached.
            get
            {
                if (ocx != null && PropsValid())
                {
                    return ocx.Enabled;
                }
                return base.Enabled;
            }

            // The base value is written first and unconditionally, so a value set before the
            // control is attached is still held by the base Control. The control itself is updated
            // only when ocx is present.
            set
            {
                base.Enabled = value;
                if (ocx != null)
                {
                    ocx.Enabled = value;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [DispId(-512)]
        [ComAliasName("stdole.StdFont")]
        public override System.Drawing.Font Font
        {
            get
            {
                if ((ocx != null) && this.PropsValid())
                {
                    // GetFontFromIFont converts the control's OLE font into a System.Drawing.Font,
                    // so the result is built from the control's current font rather than from
                    // base.Font.
                    return GetFontFromIFont(ocx.Font);
                }
                return base.Font;
            }

            set
            {
                // As with Enabled, the base font is set first, so the value is kept even when no
                // control is attached yet.
                base.Font = value;
                if (ocx != null)
                {
                    // GetIFontFromFont produces an OLE font from the managed one, and it is cast
                    // to stdole.StdFont because that is the type the control's Font property
                    // takes.
                    ocx.Font = (stdole.StdFont)GetIFontFromFont(value);
                }
            }
        }

        /// <summary>
        /// When the control is not attached, both accessors throw InvalidActiveXStateException
        /// naming the property and whether it was a get or a set, like most members here. Otherwise
        /// they pass the value straight through, with no checking or caching in this class.
        /// </summary>
        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AllowReorder
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AllowReorder", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AllowReorder;
            }

            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AllowReorder", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AllowReorder = value;
            }
        }

        /// <summary>
        /// The getter returns whatever ImageManagerIcons object the control gives back, and the
        /// setter replaces it on the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(11)]
        public virtual XtremeSuiteControls.ImageManagerIcons Icons
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Icons", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Icons;
            }

            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Icons", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Icons = value;
            }
        }

        [DispId(20)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DrawFocusRect
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DrawFocusRect", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DrawFocusRect;
            }

            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DrawFocusRect", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DrawFocusRect = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [DispId(-611)]
        public override bool RightToLeft
        {
            // Uses the same fallback as Enabled: it reads from the control only when the control
            // is attached and its properties are valid.
            get
            {
                if (ocx != null && PropsValid())
                {
                    return ocx.RightToLeft;
                }
                return base.RightToLeft;
            }

            set
            {
                base.RightToLeft = value;
                if (ocx != null)
                {
                    ocx.RightToLeft = value;
                }
            }
        }

        [DispId(38)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoResizeClient
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoResizeClient", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AutoResizeClient;
            }

            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoResizeClient", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AutoResizeClient = value;
            }
        }

        /// <summary>
        /// ItemCount can be written as well as read. The setter hands the new count straight to the
        /// control, and any adding or dropping of items happens there, not in this wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(7)]
        public virtual int ItemCount
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ItemCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ItemCount;
            }

            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ItemCount", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ItemCount = value;
            }
        }

        /// <summary>
        /// SelectedItem is an integer value, while the read-only Selected property below returns a
        /// TabControlItem object. Both come straight from the control.
        /// </summary>
        [DispId(40)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SelectedItem
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SelectedItem", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SelectedItem;
            }

            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SelectedItem", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SelectedItem = value;
            }
        }

        [DispId(41)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.XTPTabAppearanceStyle Appearance
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Appearance;
            }

            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Appearance = value;
            }
        }

        /// <summary>
        /// Color is an XTPTabColorStyle enumeration value, not a System.Drawing.Color.
        /// </summary>
        [DispId(42)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.XTPTabColorStyle Color
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Color;
            }

            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Color = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(45)]
        public virtual int HeaderScrollOffset
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HeaderScrollOffset", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.HeaderScrollOffset;
            }

            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HeaderScrollOffset", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.HeaderScrollOffset = value;
            }
        }

        [DispId(46)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableMarkup
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableMarkup", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EnableMarkup;
            }

            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableMarkup", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.EnableMarkup = value;
            }
        }

        [DispId(52)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.OLEDropConstants OLEDropMode
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.OLEDropMode;
            }

            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OLEDropMode = value;
            }
        }

        /// <summary>
        /// ShowCloseItemButton takes XTPTabItemButtonFlags rather than a bool, and the value goes
        /// to the control unchanged.
        /// </summary>
        [DispId(22)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.XTPTabItemButtonFlags ShowCloseItemButton
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowCloseItemButton", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ShowCloseItemButton;
            }

            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowCloseItemButton", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ShowCloseItemButton = value;
            }
        }

        /// <summary>
        /// PaintManager, Selected and ToolTipContext have only getters, so they cannot be replaced
        /// through this wrapper. Only the objects the control returns are exposed.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(2)]
        [Browsable(false)]
        public virtual XtremeSuiteControls.TabPaintManager PaintManager
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PaintManager", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PaintManager;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(10)]
        [Browsable(false)]
        public virtual XtremeSuiteControls.TabControlItem Selected
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Selected", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Selected;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(12)]
        [Browsable(false)]
        public virtual XtremeSuiteControls.ToolTipContext ToolTipContext
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ToolTipContext", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ToolTipContext;
            }
        }

        /// <summary>
        /// ClientLeft, ClientTop, ClientWidth and ClientHeight are read-only float values fetched
        /// from the control on each read. GetClientRect below returns integer edges through out
        /// parameters instead.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(16)]
        public virtual float ClientLeft
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ClientLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ClientLeft;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(17)]
        public virtual float ClientTop
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ClientTop", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ClientTop;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(18)]
        public virtual float ClientWidth
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ClientWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ClientWidth;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(19)]
        public virtual float ClientHeight
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ClientHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ClientHeight;
            }
        }

        /// <summary>
        /// Each event is fired only through its matching internal RaiseOn method below.
        /// </summary>
        public event AxXtremeSuiteControls._DTabControlEvents_SelectedChangedEventHandler SelectedChanged;
        /// <summary>
        /// The names MouseUpEvent and MouseMoveEvent are used because Control already declares
        /// MouseUp and MouseMove events, which same-named members here would hide.
        /// </summary>
        public event AxXtremeSuiteControls._DTabControlEvents_MouseUpEventHandler MouseUpEvent;
        public event AxXtremeSuiteControls._DTabControlEvents_NavigateButtonClickEventHandler NavigateButtonClick;
        public event AxXtremeSuiteControls._DTabControlEvents_MouseMoveEventHandler MouseMoveEvent;
        public event AxXtremeSuiteControls._DTabControlEvents_BeforeItemClickEventHandler BeforeItemClick;
        public event AxXtremeSuiteControls._DTabControlEvents_OLEDragOverEventHandler OLEDragOver;
        public event AxXtremeSuiteControls._DTabControlEvents_OLEDragDropEventHandler OLEDragDrop;
        public event AxXtremeSuiteControls._DTabControlEvents_ItemOrderChangedEventHandler ItemOrderChanged;
        public event AxXtremeSuiteControls._DTabControlEvents_ItemDblClickEventHandler ItemDblClick;

        /// <summary>
        /// After the null check, this forwards to the control like every method here. Index,
        /// caption, child and image reach the control unchanged, and the item the control returns
        /// is passed back as is.
        /// </summary>
        public virtual XtremeSuiteControls.TabControlItem InsertItem(int index, string caption, int child, int image)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InsertItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.InsertItem(index, caption, child, image);
        }
                    
        public virtual void SetImageList(object imageList)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetImageList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetImageList(imageList);
        }
                    
        public virtual void RemoveItem(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RemoveItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.RemoveItem(index);
        }
                    
        /// <summary>
        /// Returns the TabControlItem the control gives for this index. Any range checking is left
        /// to the control, because the wrapper adds none.
        /// </summary>
        public virtual XtremeSuiteControls.TabControlItem Item(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Item", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Item(index);
        }
                    
        public virtual void RemoveAll()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RemoveAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.RemoveAll();
        }
                    
        /// <summary>
        /// The x and y values are passed through unconverted, and the result is the control's own
        /// answer for that point.
        /// </summary>
        public virtual XtremeSuiteControls.TabControlItem HitTest(int x, int y)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("HitTest", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.HitTest(x, y);
        }
                    
        public virtual void ShowNavigateButton(XtremeSuiteControls.XTPTabNavigateButton button, XtremeSuiteControls.XTPTabNavigateButtonFlags flags)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowNavigateButton", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowNavigateButton(button, flags);
        }
                    
        /// <summary>
        /// All four out parameters are filled by the control's call. When ocx is null, the
        /// exception is thrown before any of them is assigned, so callers never receive partial
        /// values.
        /// </summary>
        public virtual void GetClientRect(out int left, out int top, out int right, out int bottom)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetClientRect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.GetClientRect(out left, out top, out right, out bottom);
        }
                    
        /// <summary>
        /// Also reached through the delegate registered in the constructor.
        /// </summary>
        public virtual void AboutBox()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }
                    
        /// <summary>
        /// Advises the control's _DTabControlEvents source with a new multicaster that holds this
        /// wrapper. Any exception is swallowed, so a failed connection leaves this wrapper's events
        /// silent instead of failing control setup.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxTabControlEventMulticaster(this);
                // The cookie connects the multicaster as the sink for the _DTabControlEvents
                // interface on ocx, so ocx must already have been set by AttachInterfaces.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeSuiteControls._DTabControlEvents));
            }
            catch (Exception)
            {
            }
        }
                    
        /// <summary>
        /// Ends the event connection made in CreateSink. If no cookie was created, the exception
        /// raised by Disconnect is caught here as well, so detaching never throws.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }
                    
        /// <summary>
        /// AxHost calls this to bind the typed interface. GetOcx returns the underlying COM object,
        /// and the cast yields the _DTabControl interface that all forwarding members use.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If GetOcx or the cast throws, the exception is dropped and ocx keeps its
                // previous value, which is null at first. Later member calls then throw
                // InvalidActiveXStateException instead of the failure surfacing here.
                ocx = (XtremeSuiteControls._DTabControl)this.GetOcx();
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// The RaiseOn methods are internal, so only code in this assembly can fire the public
        /// events. Each passes the sender and event arguments to handlers untouched.
        /// </summary>
        internal void RaiseOnSelectedChanged(object sender, _DTabControlEvents_SelectedChangedEvent e)
        {
            // An event with no subscribers is null, so the call is skipped and raising an
            // unhandled event does nothing.
            if (SelectedChanged != null)
            {
                SelectedChanged(sender, e);
            }
        }

        internal void RaiseOnMouseUpEvent(object sender, _DTabControlEvents_MouseUpEvent e)
        {
            if (MouseUpEvent != null)
            {
                MouseUpEvent(sender, e);
            }
        }

        internal void RaiseOnNavigateButtonClick(object sender, _DTabControlEvents_NavigateButtonClickEvent e)
        {
            if (NavigateButtonClick != null)
            {
                NavigateButtonClick(sender, e);
            }
        }

        internal void RaiseOnMouseMoveEvent(object sender, _DTabControlEvents_MouseMoveEvent e)
        {
            if (MouseMoveEvent != null)
            {
                MouseMoveEvent(sender, e);
            }
        }

        internal void RaiseOnBeforeItemClick(object sender, _DTabControlEvents_BeforeItemClickEvent e)
        {
            if (BeforeItemClick != null)
            {
                BeforeItemClick(sender, e);
            }
        }

        internal void RaiseOnOLEDragOver(object sender, _DTabControlEvents_OLEDragOverEvent e)
        {
            if (OLEDragOver != null)
            {
                OLEDragOver(sender, e);
            }
        }

        internal void RaiseOnOLEDragDrop(object sender, _DTabControlEvents_OLEDragDropEvent e)
        {
            if (OLEDragDrop != null)
            {
                OLEDragDrop(sender, e);
            }
        }

        internal void RaiseOnItemOrderChanged(object sender, _DTabControlEvents_ItemOrderChangedEvent e)
        {
            if (ItemOrderChanged != null)
            {
                ItemOrderChanged(sender, e);
            }
        }

        /// <summary>
        /// This is the last of the nine raise methods, and it uses the same null check and
        /// pass-through as the others.
        /// </summary>
        internal void RaiseOnItemDblClick(object sender, _DTabControlEvents_ItemDblClickEvent e)
        {
            if (ItemDblClick != null)
            {
                ItemDblClick(sender, e);
            }
        }
    }
}
