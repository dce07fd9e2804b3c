using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;

namespace AxXtremeSuiteControls
{
    /// <summary>
    /// Represents a Windows ActiveX control that allows the user to select a value within a specified range by sliding a bar control along the length of a track.
    /// </summary>
    [DefaultProperty("Value")]
    [DefaultEvent("Scroll")]
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{91e38fb0-d02c-4448-8175-21e7d4f545f1}")]
    public class AxSlider : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed view of the hosted control. It is null until AttachInterfaces succeeds, and stays
        /// null if that fails. While it is null, members below either throw
        /// InvalidActiveXStateException or fall back to the base Control value.
        /// </summary>
        private XtremeSuiteControls._DSlider ocx;

        /// <summary>
        /// The sink must stay referenced for as long as the connection is live, so it is kept in a
        /// field rather than a local.
        /// </summary>
        private AxSliderEventMulticaster eventMulticaster;

        /// <summary>
        /// DetachSink disconnects this. It is left unset if CreateSink failed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The string given to base must be the same CLSID as the ClsidAttribute on the class,
        /// because AxHost creates the control from it.
        /// </summary>
        public AxSlider()
            : base("91e38fb0-d02c-4448-8175-21e7d4f545f1")
        {
            // Registers AboutBox with AxHost. AboutBox itself throws while ocx is null.
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }



        /// <summary>
        /// Gets or sets the slider selection.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0)]
        public virtual int Value {
            get {
                // Before the control is attached, or if attaching failed, access throws instead of
                // returning a default. The same guard repeats in every member below.
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Value;
            }
            set {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Passed through unchanged. Any clamping to Min..Max or rejection of the value is
                // left to the control.
                ocx.Value = value;
            }
        }
        /// <summary>
        /// Gets or sets the lowest value of the slider's range.
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Min {
            get {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Min", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Min;
            }
            set {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Min", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The wrapper never compares Min with Max. Which set order works is whatever the
                // control enforces.
                ocx.Min = value;
            }
        }
        /// <summary>
        /// Gets or sets the highest value of the slider's range.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(2)]
        public virtual int Max {
            get {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Max", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Max;
            }
            set {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Max", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Max = value;
            }
        }
        /// <summary>
        /// Gets or sets the control's small change.
        /// </summary>
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SmallChange {
            get {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SmallChange", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SmallChange;
            }
            set {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SmallChange", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SmallChange = value;
            }
        }
        /// <summary>
        /// Gets or sets the control's large change.
        /// </summary>
        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int LargeChange {
            get {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LargeChange", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LargeChange;
            }
            set {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LargeChange", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LargeChange = value;
            }
        }
        /// <summary>
        /// Gets or sets whether the control is enabled.
        /// Use the Enabled property to turn a Slider control on or off during run-time.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [DispId(-514)]
        public override bool Enabled {
            get {
                // PropsValid is required as well as a non-null ocx. Until both hold, the base
                // Control value is reported instead of the control's.
                if (ocx != null && PropsValid()) {
                    return ocx.Enabled;
                }
                return base.Enabled;
            }
            set {
                // Base is updated first, so Control.Enabled keeps the value even while ocx is
                // null. The control itself is only updated once attached.
                base.Enabled = value;
                if (ocx != null) {
                    ocx.Enabled = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the window handle for the control.
        /// </summary>
        [Browsable(false)]
        [ComAliasName("System.Int32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-515)]
        public virtual int hWnd {
            // Exposed as int, as the ComAliasName records, and hidden from both the property grid
            // and designer code.
            get {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.hWnd;
            }
            set {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.hWnd = value;
            }
        }
        /// <summary>
        /// Gets or sets the orientation of the slider and its parts, either horizontal or vertical.
        /// </summary>
        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.SliderOrientation Orientation {
            get {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Orientation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Orientation;
            }
            set {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Orientation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Orientation = value;
            }
        }
        /// <summary>
        /// Gets or sets the position of tick marks.
        /// </summary>
        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.SliderTickStyle TickStyle {
            get {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TickStyle;
            }
            set {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TickStyle = value;
            }
        }
        /// <summary>
        /// Gets or sets a value representing how often tick-marks should be placed.
        /// </summary>
        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TickFrequency {
            get {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickFrequency", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TickFrequency;
            }
            set {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TickFrequency", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TickFrequency = value;
            }
        }
        /// <summary>
        /// Gets or sets a value indicating if the control allows selection of a range of values.
        /// Set SelectRange to True to allow selection of a range of values. Use the SelStart and SelLength properties to define the selection range.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(8)]
        public virtual bool SelectRange {
            get {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SelectRange", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SelectRange;
            }
            set {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SelectRange", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SelectRange = value;
            }
        }
        /// <summary>
        /// Gets or sets the starting point of the currently selected range of values. The SelStart property is measured, in logical positions, from the beginning of the control (the origin), which is positioned at the Min value.
        /// </summary>
        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SelStart {
            get {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SelStart", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SelStart;
            }
            set {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SelStart", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SelStart = value;
            }
        }
        /// <summary>
        /// Gets or sets the number of logical ticks included in the currently active range selection.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(10)]
        public virtual int SelLength {
            get {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SelLength", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SelLength;
            }
            set {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SelLength", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SelLength = value;
            }
        }
        /// <summary>
        /// Gets or sets a value indicating if tooltips of the control are shown or not.
        /// Set value to True to display tooltips over selected portion of a slider-control.
        /// </summary>
        [DispId(11)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowTooltips {
            get {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowTooltips", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ShowTooltips;
            }
            set {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowTooltips", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ShowTooltips = value;
            }
        }
        /// <summary>
        /// Gets or sets the tooltip displayed for the control.
        /// </summary>
        [DispId(70)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ControlToolTip {
            get {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ControlToolTip", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ControlToolTip;
            }
            set {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ControlToolTip", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ControlToolTip = value;
            }
        }
        /// <summary>
        /// Gets a value indicating the ToolTipContext of the control.
        /// </summary>
        [DispId(71)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual XtremeSuiteControls.ToolTipContext ToolTipContext {
            // Read-only. The object is fetched from the control on every read.
            get {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ToolTipContext", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ToolTipContext;
            }
        }
        /// <summary>
        /// These names end in Event because a plain MouseDown, MouseMove, MouseUp or Click would
        /// hide the inherited Control events of the same name.
        /// </summary>
        public event _DSliderEvents_MouseDownEventHandler MouseDownEvent;
        public event _DSliderEvents_MouseMoveEventHandler MouseMoveEvent;
        public event _DSliderEvents_MouseUpEventHandler MouseUpEvent;
        public event System.EventHandler ClickEvent;
        /// <summary>
        /// Scroll and Change carry only System.EventArgs, so handlers must read Value to learn the
        /// new position.
        /// </summary>
        public event System.EventHandler Scroll;
        public event System.EventHandler Change;
        /// <summary>
        /// Like the properties, this throws InvalidActiveXStateException while ocx is null.
        /// </summary>
        public virtual void AboutBox() {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        protected override void CreateSink() {
            // The multicaster must exist before the cookie, because the cookie constructor advises
            // it as the sink. Any exception is swallowed: cookie stays unset, the control's events
            // are not connected, and no error reaches AxHost.
            try
            {
                eventMulticaster = new AxSliderEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeSuiteControls._DSliderEvents));
            }
            catch (System.Exception ) {
            }
        }

        protected override void DetachSink() {
            // Every exception is swallowed here, including the NullReferenceException raised when
            // CreateSink never set cookie, so detaching never throws.
            try
            {
                cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }

        protected override void AttachInterfaces() {
            try
            {
                ocx = (XtremeSuiteControls._DSlider)GetOcx();
            }
            catch (System.Exception ) {
            }
        }

        /// <summary>
        /// Does nothing when no handler is subscribed. The sender and the argument object are
        /// passed on unchanged, and the same pattern repeats in the Raise methods below.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DSliderEvents_MouseDownEvent e) {
            if (MouseDownEvent != null)
                MouseDownEvent(sender, e);
        }
        internal void RaiseOnMouseMoveEvent(object sender, _DSliderEvents_MouseMoveEvent e) {
            if (MouseMoveEvent != null)
                MouseMoveEvent(sender, e);
        }
        internal void RaiseOnMouseUpEvent(object sender, _DSliderEvents_MouseUpEvent e) {
            if (MouseUpEvent != null)
                MouseUpEvent(sender, e);
        }
        internal void RaiseOnClickEvent(object sender, System.EventArgs e) {
            if (ClickEvent != null)
                ClickEvent(sender, e);
        }
        internal void RaiseOnScroll(object sender, System.EventArgs e) {
            if (Scroll != null)
                Scroll(sender, e);
        }
        internal void RaiseOnChange(object sender, System.EventArgs e) {
            if (Change != null)
                Change(sender, e);
        }
    }

    /// <summary>
    /// Provides data for the <see cref="AxSlider.MouseDownEvent"/> event.
    /// </summary>
    public  class _DSliderEvents_MouseDownEvent {
        public short button;

        public short shift;

        public int x;

        public int y;

        /// <summary>
        /// Stores the values exactly as received, with no validation or conversion. The same
        /// applies to the MouseMove and MouseUp classes below.
        /// </summary>
        public _DSliderEvents_MouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    /// <summary>
    /// Provides data for the <see cref="AxSlider.MouseMoveEvent"/> event.
    /// </summary>
    public  class _DSliderEvents_MouseMoveEvent {
        public short button;

        public short shift;

        public int x;

        public int y;

        public _DSliderEvents_MouseMoveEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    /// <summary>
    /// Provides data for the <see cref="AxSlider.MouseUpEvent"/> event.
    /// </summary>
    public  class _DSliderEvents_MouseUpEvent {
        public short button;

        public short shift;

        public int x;

        public int y;

        public _DSliderEvents_MouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// These delegates take the slider-specific argument classes, not EventArgs, so they are not
    /// interchangeable with System.EventHandler.
    /// </summary>
    public delegate void _DSliderEvents_MouseDownEventHandler(object sender, _DSliderEvents_MouseDownEvent e);
    public delegate void _DSliderEvents_MouseMoveEventHandler(object sender, _DSliderEvents_MouseMoveEvent e);
    public delegate void _DSliderEvents_MouseUpEventHandler(object sender, _DSliderEvents_MouseUpEvent e);
}
