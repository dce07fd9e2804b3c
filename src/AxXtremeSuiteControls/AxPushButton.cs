/*
 * Wraps a COM push-button control so that a Windows Forms form can host it like an ordinary
 * control. The AxHost base creates the ActiveX object from the class identifier given to the
 * constructor. It then calls AttachInterfaces, which stores the typed interface in ocx, and
 * CreateSink, which connects the control's event interface to a multicaster built around this
 * wrapper. Most properties and AboutBox forward straight to ocx and throw
 * InvalidActiveXStateException while ocx is null. Font, BackColor, ForeColor, Enabled and
 * RightToLeft fall back to the base control's values instead. Each event keeps its handlers in a
 * private delegate field that is updated without locks, and the internal Raise methods call those
 * delegates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxXtremeSuiteControls
{
    /// <summary>
    /// DefaultProperty and DefaultEvent tell the Windows Forms designer which member to select or
    /// generate a handler for, here Value and DropDown. DesignTimeVisible lets the control appear
    /// on the design surface. The Clsid attribute carries the same identifier string that the
    /// constructor passes to AxHost.
    /// </summary>
    [DefaultProperty("Value"), DesignTimeVisible(true), AxHost.Clsid("{157ea082-d285-4951-b0f8-e3a844a2d1a0}"), DefaultEvent("DropDown")]
    public class AxPushButton : AxHost
    {
        /// <summary>
        /// Typed view of the hosted ActiveX object. It stays null until AttachInterfaces succeeds.
        /// Every forwarding member tests it first, either throwing or falling back to the base
        /// class while it is null.
        /// </summary>
        private XtremeSuiteControls._DPushButton ocx;
        /// <summary>
        /// Sink object given to the connection point in CreateSink. It is built with a reference to
        /// this wrapper, and this field keeps it reachable for as long as the wrapper lives.
        /// </summary>
        private AxPushButtonEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection returned when the sink is attached. DetachSink uses it to disconnect. It
        /// stays null if CreateSink failed before the cookie was created.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// One delegate field per event, from here through oleDragDropEvent. Null means the event
        /// has no subscribers. The add and remove accessors replace the field atomically, and the
        /// matching Raise method reads it to invoke the handlers.
        /// </summary>
        private EventHandler clickEvent;
        private _DPushButtonEvents_MouseDownEventHandler mouseDownEvent;
        private _DPushButtonEvents_MouseMoveEventHandler mouseMoveEvent;
        private _DPushButtonEvents_MouseUpEventHandler mouseUpEvent;
        private _DPushButtonEvents_KeyDownEventHandler keyDownEvent;
        private _DPushButtonEvents_KeyPressEventHandler keyPressEvent;
        private _DPushButtonEvents_KeyUpEventHandler keyUpEvent;
        private EventHandler dropDownEvent;
        private _DPushButtonEvents_OLEDragOverEventHandler oleDragOverEvent;
        private _DPushButtonEvents_OLEDragDropEventHandler oleDragDropEvent;
        /// <summary>
        /// Passes the class identifier to AxHost, which uses it to create the ActiveX object when
        /// the control's handle is created. Until then ocx is null, so most members cannot be used
        /// right after construction.
        /// </summary>
        public AxPushButton()
            : base("157ea082-d285-4951-b0f8-e3a844a2d1a0")
        {
            // Registers AboutBox with AxHost's about-box hook so the host can show the control's
            // own about dialog. If the hook runs before ocx is set, it throws like the other
            // forwarding members.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Pattern shared by most properties below: both accessors refuse to run without ocx, then
        /// read or write the COM property directly. Nothing is cached here, so each access is a COM
        /// call. Hidden serialization keeps the designer from writing the value into generated
        /// code.
        /// </summary>
        [DispId(0), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Value
        {
            get
            {
                if (ocx == null)
                {
                    // The exception records the member name and whether a get, a set or a method
                    // call failed. Callers see which access was attempted before the control
                    // existed.
                    throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Value;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Value = value;
            }
        }

        /// <summary>
        /// Text shown on the button, passed to and from the COM control as a plain string with no
        /// conversion or null handling in the wrapper.
        /// </summary>
        [DispId(-518), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Caption
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Caption;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Caption = value;
            }
        }

        /// <summary>
        /// Overrides the Control font so that layout code and the property grid both see the COM
        /// control's font once it exists. Before that, the base font is used rather than throwing.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("stdole.StdFont"), Browsable(true), DispId(-512)]
        public override Font Font
        {
            get
            {
                // PropsValid is AxHost's check that the control is in a state where its properties
                // can be read. Both conditions must hold before the COM font is used, otherwise
                // the base value is returned.
                if (ocx != null && PropsValid())
                {
                    // The COM side holds an OLE font object. GetFontFromIFont converts it into a
                    // System.Drawing.Font for managed callers.
                    return GetFontFromIFont(ocx.Font);
                }
                return base.Font;
            }
            set
            {
                // The base value is stored first, so a font set before the control exists is still
                // kept. Later reads fall back to it while ocx is null.
                base.Font = value;
                if (ocx != null)
                {
                    // GetIFontFromFont builds an OLE font from the managed one. The cast matches
                    // the StdFont type the COM property expects.
                    ocx.Font = (stdole.StdFont)GetIFontFromFont(value);
                }
            }
        }

        /// <summary>
        /// The COM color is an unsigned OLE color value, as the ComAliasName records. The accessors
        /// convert between it and System.Drawing.Color in both directions. Like Font, they fall
        /// back to the base control while the COM control is missing.
        /// </summary>
        [DispId(-501), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(true), ComAliasName("System.UInt32")]
        public override Color BackColor
        {
            get
            {
                if (ocx != null && PropsValid())
                {
                    // GetColorFromOleColor turns the OLE color value into a Color. The result
                    // comes from the COM control, not from the base field, once properties are
                    // valid.
                    return GetColorFromOleColor(ocx.BackColor);
                }
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
                if (ocx != null)
                {
                    // GetOleColorFromColor converts back to the unsigned OLE form. The base color
                    // was already updated above, so both sides hold the same color.
                    ocx.BackColor = GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// Same fallback-and-convert scheme as BackColor, applied to the text color.
        /// </summary>
        [DispId(-513), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(true), ComAliasName("System.UInt32")]
        public override Color ForeColor
        {
            get
            {
                if (ocx != null && PropsValid())
                {
                    return GetColorFromOleColor(ocx.ForeColor);
                }
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
                if (ocx != null)
                {
                    ocx.ForeColor = GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// Exposes the COM control's window handle as a plain int and is hidden from the property
        /// grid. Unlike the Control handle, it throws while ocx is null instead of creating a
        /// window.
        /// </summary>
        [Browsable(false), DispId(-515), ComAliasName("System.Int32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// Enabled uses the fallback scheme. Before the COM control exists, reads return the base
        /// Control state, and writes update the base so the state survives until ocx appears.
        /// </summary>
        [Browsable(true), DispId(-514), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Enabled
        {
            get
            {
                if (ocx != null && PropsValid())
                {
                    return ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                // Setting the base first also applies the usual Windows Forms enabled-change
                // behavior to the host window before the COM control is told.
                base.Enabled = value;
                if (ocx != null)
                {
                    ocx.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Passes the control's Default flag through unchanged. It throws until ocx exists.
        /// </summary>
        [DispId(1745027088), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Default
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Default", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Default;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Default", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Default = value;
            }
        }

        [DispId(3), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Transparent
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Transparent;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Transparent = value;
            }
        }

        [DispId(4), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool FlatStyle
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FlatStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FlatStyle;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FlatStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FlatStyle = value;
            }
        }

        [DispId(5), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool UseVisualStyle
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UseVisualStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.UseVisualStyle;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UseVisualStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.UseVisualStyle = value;
            }
        }

        /// <summary>
        /// The appearance and alignment properties use enum types from the COM type library. Values
        /// pass through as they are, with no range check in the wrapper.
        /// </summary>
        [DispId(6), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.AppearanceStyle Appearance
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

        [DispId(7), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.AlignmentStyle TextAlignment
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextAlignment", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TextAlignment;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextAlignment", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TextAlignment = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(8)]
        public virtual bool MultiLine
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MultiLine", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MultiLine;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MultiLine", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MultiLine = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(10)]
        public virtual bool Checked
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Checked", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Checked;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Checked", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Checked = value;
            }
        }

        /// <summary>
        /// The COM control stores an OLE picture. Reads convert it to a System.Drawing.Image and
        /// writes convert the other way. There is no base-class fallback, so both accessors throw
        /// while ocx is null.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("stdole.StdPicture"), DispId(11)]
        public virtual Image Picture
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Picture", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetPictureFromIPicture builds a managed image from the OLE picture the control
                // returns.
                return GetPictureFromIPicture(ocx.Picture);
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Picture", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetIPictureFromPicture wraps the managed image as an OLE picture. The cast
                // matches the StdPicture type the COM property declares.
                ocx.Picture = (stdole.StdPicture)GetIPictureFromPicture(value);
            }
        }

        /// <summary>
        /// Hidden from the property grid. The icon object comes from the COM library and is
        /// returned and assigned as is.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(13), Browsable(false)]
        public virtual XtremeSuiteControls.ImageManagerIcon Icon
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Icon", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Icon;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Icon", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Icon = value;
            }
        }

        /// <summary>
        /// A bool here, not the Windows Forms RightToLeft enum. It follows the same fallback rules
        /// as Enabled: the base value is used until the COM control exists and properties are
        /// valid.
        /// </summary>
        [DispId(-611), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(true)]
        public override bool RightToLeft
        {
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
                // Updating the base first keeps a value set before creation, so reads made before
                // ocx exists still see it.
                base.RightToLeft = value;
                if (ocx != null)
                {
                    ocx.RightToLeft = value;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(20)]
        public virtual XtremeSuiteControls.AlignmentStyle ImageAlignment
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageAlignment", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageAlignment;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageAlignment", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageAlignment = value;
            }
        }

        [DispId(21), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.TextImageRelationStyle TextImageRelation
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextImageRelation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TextImageRelation;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextImageRelation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TextImageRelation = value;
            }
        }

        /// <summary>
        /// Integer spacing values passed straight to the COM control. The wrapper does no
        /// validation, so any range limit is the COM control's own.
        /// </summary>
        [DispId(22), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ImageGap
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageGap", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageGap;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageGap", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageGap = value;
            }
        }

        [DispId(23), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int BorderGap
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderGap", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BorderGap;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderGap", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BorderGap = value;
            }
        }

        [DispId(24), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.PushButtonStyle Style
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Style", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Style;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Style", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Style = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(30)]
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(52)]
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

        [DispId(32), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        /// <summary>
        /// Identifies a related control by a string that the COM control interprets. The wrapper
        /// forwards it unchanged.
        /// </summary>
        [DispId(33), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string BuddyControl
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BuddyControl", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BuddyControl;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BuddyControl", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BuddyControl = value;
            }
        }

        /// <summary>
        /// Tooltip text is forwarded as a string. The richer tooltip settings are reached through
        /// the read-only ToolTipContext further down.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(70)]
        public virtual string ControlToolTip
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ControlToolTip", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ControlToolTip;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ControlToolTip", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ControlToolTip = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(34)]
        public virtual bool GreyDisabledPicture
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GreyDisabledPicture", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.GreyDisabledPicture;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GreyDisabledPicture", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.GreyDisabledPicture = value;
            }
        }

        /// <summary>
        /// Cursor selection is a raw int forwarded unchanged, so any numeric code the COM control
        /// accepts can be set.
        /// </summary>
        [DispId(-521), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MousePointer
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MousePointer;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MousePointer = value;
            }
        }

        /// <summary>
        /// Read-only accessor that returns the COM markup context object itself. Callers change
        /// that object directly rather than assigning a new one here.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(40)]
        public virtual XtremeSuiteControls.MarkupContext MarkupContext
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MarkupContext", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MarkupContext;
            }
        }

        /// <summary>
        /// Read-only like MarkupContext. It throws while ocx is null and otherwise hands back the
        /// COM tooltip context object.
        /// </summary>
        [DispId(71), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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
        /// Subscribing works without a lock. The accessor reads the current delegate, builds a
        /// combined copy and installs it only if the field still holds the value it read. For
        /// example, thread A reads null and builds A. Meanwhile thread B installs B. A's exchange
        /// then returns B, which differs from null, so A loops and installs B combined with A.
        /// </summary>
        public event EventHandler ClickEvent
        {
            add
            {
                EventHandler handler = clickEvent;
                EventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    EventHandler newHandler = (EventHandler)Delegate.Combine(prevHandler, value);
                    // CompareExchange writes newHandler only when the field still equals
                    // prevHandler. It always returns the field's value before the call, which
                    // tells the loop whether its write took effect.
                    handler = System.Threading.Interlocked.CompareExchange(ref clickEvent, newHandler, prevHandler);
                }
                while ((object)handler != prevHandler);
            }
            // Unsubscribing uses the same retry loop, so a removal cannot overwrite a concurrent
            // addition.
            remove
            {
                EventHandler handler = clickEvent;
                EventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    // If value is not in the list, Delegate.Remove returns the list unchanged.
                    // Removing the last handler returns null, which returns the event to the
                    // no-subscribers state that the Raise methods test for.
                    EventHandler newHandler = (EventHandler)Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref clickEvent, newHandler, prevHandler);
                }
                while ((object)handler != prevHandler);
            }
        }

        /// <summary>
        /// The mouse, key and drag events below repeat the same lock-free add and remove loops.
        /// Their only differences are the delegate type and the field they update.
        /// </summary>
        public event _DPushButtonEvents_MouseDownEventHandler MouseDownEvent
        {
            add
            {
                _DPushButtonEvents_MouseDownEventHandler handler = mouseDownEvent;
                _DPushButtonEvents_MouseDownEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DPushButtonEvents_MouseDownEventHandler newHandler = (_DPushButtonEvents_MouseDownEventHandler)Delegate.Combine(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref mouseDownEvent, newHandler, prevHandler);
                }
                while ((object)handler != prevHandler);
            }
            remove
            {
                _DPushButtonEvents_MouseDownEventHandler handler = mouseDownEvent;
                _DPushButtonEvents_MouseDownEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DPushButtonEvents_MouseDownEventHandler newHandler = (_DPushButtonEvents_MouseDownEventHandler)Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref mouseDownEvent, newHandler, prevHandler);
                }
                while ((object)handler != prevHandler);
            }
        }

        /// <summary>
        /// Move notifications can arrive often. Add and remove stay cheap because each loop
        /// normally runs once when there is no contention.
        /// </summary>
        public event _DPushButtonEvents_MouseMoveEventHandler MouseMoveEvent
        {
            add
            {
                _DPushButtonEvents_MouseMoveEventHandler handler = mouseMoveEvent;
                _DPushButtonEvents_MouseMoveEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DPushButtonEvents_MouseMoveEventHandler newHandler = (_DPushButtonEvents_MouseMoveEventHandler)Delegate.Combine(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref mouseMoveEvent, newHandler, prevHandler);
                }
                while ((object)handler != prevHandler);
            }
            remove
            {
                _DPushButtonEvents_MouseMoveEventHandler handler = mouseMoveEvent;
                _DPushButtonEvents_MouseMoveEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DPushButtonEvents_MouseMoveEventHandler newHandler = (_DPushButtonEvents_MouseMoveEventHandler)Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref mouseMoveEvent, newHandler, prevHandler);
                }
                while ((object)handler != prevHandler);
            }
        }

        public event _DPushButtonEvents_MouseUpEventHandler MouseUpEvent
        {
            add
            {
                _DPushButtonEvents_MouseUpEventHandler handler = mouseUpEvent;
                _DPushButtonEvents_MouseUpEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DPushButtonEvents_MouseUpEventHandler newHandler = (_DPushButtonEvents_MouseUpEventHandler)Delegate.Combine(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref mouseUpEvent, newHandler, prevHandler);
                }
                while ((object)handler != prevHandler);
            }
            remove
            {
                _DPushButtonEvents_MouseUpEventHandler handler = mouseUpEvent;
                _DPushButtonEvents_MouseUpEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DPushButtonEvents_MouseUpEventHandler newHandler = (_DPushButtonEvents_MouseUpEventHandler)Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref mouseUpEvent, newHandler, prevHandler);
                }
                while ((object)handler != prevHandler);
            }
        }

        /// <summary>
        /// The three key events keep separate fields, so a handler added to one is never called for
        /// the others.
        /// </summary>
        public event _DPushButtonEvents_KeyDownEventHandler KeyDownEvent
        {
            add
            {
                _DPushButtonEvents_KeyDownEventHandler handler = keyDownEvent;
                _DPushButtonEvents_KeyDownEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DPushButtonEvents_KeyDownEventHandler newHandler = (_DPushButtonEvents_KeyDownEventHandler)Delegate.Combine(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref keyDownEvent, newHandler, prevHandler);
                }
                while ((object)handler != prevHandler);
            }
            remove
            {
                _DPushButtonEvents_KeyDownEventHandler handler = keyDownEvent;
                _DPushButtonEvents_KeyDownEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DPushButtonEvents_KeyDownEventHandler newHandler = (_DPushButtonEvents_KeyDownEventHandler)Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref keyDownEvent, newHandler, prevHandler);
                }
                while ((object)handler != prevHandler);
            }
        }

        public event _DPushButtonEvents_KeyPressEventHandler KeyPressEvent
        {
            add
            {
                _DPushButtonEvents_KeyPressEventHandler handler = keyPressEvent;
                _DPushButtonEvents_KeyPressEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DPushButtonEvents_KeyPressEventHandler newHandler = (_DPushButtonEvents_KeyPressEventHandler)Delegate.Combine(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref keyPressEvent, newHandler, prevHandler);
                }
                while ((object)handler != prevHandler);
            }
            remove
            {
                _DPushButtonEvents_KeyPressEventHandler handler = keyPressEvent;
                _DPushButtonEvents_KeyPressEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DPushButtonEvents_KeyPressEventHandler newHandler = (_DPushButtonEvents_KeyPressEventHandler)Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref keyPressEvent, newHandler, prevHandler);
                }
                while ((object)handler != prevHandler);
            }
        }

        public event _DPushButtonEvents_KeyUpEventHandler KeyUpEvent
        {
            add
            {
                _DPushButtonEvents_KeyUpEventHandler handler = keyUpEvent;
                _DPushButtonEvents_KeyUpEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DPushButtonEvents_KeyUpEventHandler newHandler = (_DPushButtonEvents_KeyUpEventHandler)Delegate.Combine(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref keyUpEvent, newHandler, prevHandler);
                }
                while ((object)handler != prevHandler);
            }
            remove
            {
                _DPushButtonEvents_KeyUpEventHandler handler = keyUpEvent;
                _DPushButtonEvents_KeyUpEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DPushButtonEvents_KeyUpEventHandler newHandler = (_DPushButtonEvents_KeyUpEventHandler)Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref keyUpEvent, newHandler, prevHandler);
                }
                while ((object)handler != prevHandler);
            }
        }

        /// <summary>
        /// This is the class's default event. When the designer adds a handler for the button, it
        /// uses this one. Otherwise it follows the same pattern as ClickEvent.
        /// </summary>
        public event EventHandler DropDown
        {
            add
            {
                EventHandler handler = dropDownEvent;
                EventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    EventHandler newHandler = (EventHandler)Delegate.Combine(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref dropDownEvent, newHandler, prevHandler);
                }
                while ((object)handler != prevHandler);
            }
            remove
            {
                EventHandler handler = dropDownEvent;
                EventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    EventHandler newHandler = (EventHandler)Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref dropDownEvent, newHandler, prevHandler);
                }
                while ((object)handler != prevHandler);
            }
        }

        /// <summary>
        /// Drag-over and drag-drop handlers follow the same pattern. Whether these events arrive at
        /// all depends on the OLEDropMode value forwarded to the COM control.
        /// </summary>
        public event _DPushButtonEvents_OLEDragOverEventHandler OLEDragOver
        {
            add
            {
                _DPushButtonEvents_OLEDragOverEventHandler handler = oleDragOverEvent;
                _DPushButtonEvents_OLEDragOverEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DPushButtonEvents_OLEDragOverEventHandler newHandler = (_DPushButtonEvents_OLEDragOverEventHandler)Delegate.Combine(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref oleDragOverEvent, newHandler, prevHandler);
                }
                while ((object)handler != prevHandler);
            }
            remove
            {
                _DPushButtonEvents_OLEDragOverEventHandler handler = oleDragOverEvent;
                _DPushButtonEvents_OLEDragOverEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DPushButtonEvents_OLEDragOverEventHandler newHandler = (_DPushButtonEvents_OLEDragOverEventHandler)Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref oleDragOverEvent, newHandler, prevHandler);
                }
                while ((object)handler != prevHandler);
            }
        }

        public event _DPushButtonEvents_OLEDragDropEventHandler OLEDragDrop
        {
            add
            {
                _DPushButtonEvents_OLEDragDropEventHandler handler = oleDragDropEvent;
                _DPushButtonEvents_OLEDragDropEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DPushButtonEvents_OLEDragDropEventHandler newHandler = (_DPushButtonEvents_OLEDragDropEventHandler)Delegate.Combine(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref oleDragDropEvent, newHandler, prevHandler);
                }
                while ((object)handler != prevHandler);
            }
            remove
            {
                _DPushButtonEvents_OLEDragDropEventHandler handler = oleDragDropEvent;
                _DPushButtonEvents_OLEDragDropEventHandler prevHandler;
                do
                {
                    prevHandler = handler;
                    _DPushButtonEvents_OLEDragDropEventHandler newHandler = (_DPushButtonEvents_OLEDragDropEventHandler)Delegate.Remove(prevHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref oleDragDropEvent, newHandler, prevHandler);
                }
                while ((object)handler != prevHandler);
            }
        }

        /// <summary>
        /// Shows the COM control's own about dialog. It is the method registered with AxHost in the
        /// constructor and throws until ocx exists.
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
        /// AxHost calls this to start event delivery. The multicaster is built around this wrapper,
        /// then registered as a sink for the control's event interface through a connection point.
        /// Any exception is caught and dropped. In that case, no COM events reach the handler
        /// fields, and cookie may stay null.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxPushButtonEventMulticaster(this);
                // The connection point is found on ocx, so AttachInterfaces must already have set
                // it. If ocx is null, creating the cookie fails and the catch below absorbs the
                // error.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeSuiteControls._DPushButtonEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this to stop event delivery. Disconnecting through the cookie detaches the
        /// multicaster from the COM control.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If cookie was never created, this call throws, and the empty catch absorbs the
                // error so the teardown carries on.
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the ActiveX object exists, and it is the only place ocx is
        /// assigned. If the object does not support the expected interface, the exception is
        /// dropped and ocx stays null. Forwarding members then keep throwing or falling back to
        /// base values.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the underlying COM object. The cast selects the push-button
                // dispatch interface that all the forwarding members use.
                ocx = (XtremeSuiteControls._DPushButton)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Invokes every Click subscriber with the sender and arguments it receives. It is
        /// internal, so code in the same assembly such as the multicaster can call it. It does
        /// nothing when the field is null.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, EventArgs e)
        {
            // The field is null whenever no handler is attached or the last one has been removed.
            // The test skips the call in that case.
            if (clickEvent != null)
            {
                clickEvent(sender, e);
            }
        }

        /// <summary>
        /// The mouse and key Raise methods each pass their event-specific argument object through
        /// unchanged, with nothing copied or validated in the wrapper.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DPushButtonEvents_MouseDownEvent e)
        {
            if (mouseDownEvent != null)
            {
                mouseDownEvent(sender, e);
            }
        }

        internal void RaiseOnMouseMoveEvent(object sender, _DPushButtonEvents_MouseMoveEvent e)
        {
            if (mouseMoveEvent != null)
            {
                mouseMoveEvent(sender, e);
            }
        }

        internal void RaiseOnMouseUpEvent(object sender, _DPushButtonEvents_MouseUpEvent e)
        {
            if (mouseUpEvent != null)
            {
                mouseUpEvent(sender, e);
            }
        }

        internal void RaiseOnKeyDownEvent(object sender, _DPushButtonEvents_KeyDownEvent e)
        {
            if (keyDownEvent != null)
            {
                keyDownEvent(sender, e);
            }
        }

        internal void RaiseOnKeyPressEvent(object sender, _DPushButtonEvents_KeyPressEvent e)
        {
            if (keyPressEvent != null)
            {
                keyPressEvent(sender, e);
            }
        }

        internal void RaiseOnKeyUpEvent(object sender, _DPushButtonEvents_KeyUpEvent e)
        {
            if (keyUpEvent != null)
            {
                keyUpEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises the default DropDown event with plain EventArgs, the same way RaiseOnClickEvent
        /// does.
        /// </summary>
        internal void RaiseOnDropDown(object sender, EventArgs e)
        {
            if (dropDownEvent != null)
            {
                dropDownEvent(sender, e);
            }
        }

        /// <summary>
        /// Passes the drag-over argument object straight to subscribers, so any change a handler
        /// makes to it is made on that same object.
        /// </summary>
        internal void RaiseOnOLEDragOver(object sender, _DPushButtonEvents_OLEDragOverEvent e)
        {
            if (oleDragOverEvent != null)
            {
                oleDragOverEvent(sender, e);
            }
        }

        /// <summary>
        /// Last of the Raise methods. It calls the drag-drop handlers only when at least one is
        /// attached.
        /// </summary>
        internal void RaiseOnOLEDragDrop(object sender, _DPushButtonEvents_OLEDragDropEvent e)
        {
            if (oleDragDropEvent != null)
            {
                oleDragDropEvent(sender, e);
            }
        }
    }
}
