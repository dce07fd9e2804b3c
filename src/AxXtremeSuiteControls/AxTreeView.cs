/*
 * Wraps a COM tree view control inside a Windows Forms AxHost so that it can sit on a form and be
 * used like an ordinary .NET control. AxHost creates the COM object from the class id given to the
 * constructor. AttachInterfaces then stores its dispatch interface in ocx. CreateSink connects a
 * sink object to the control's event interface, and DetachSink breaks that link when the control
 * is torn down. Every property and method forwards to ocx. The RaiseOn methods turn incoming COM
 * events into the public .NET events declared near the end of the class.
 */
namespace AxXtremeSuiteControls
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Represents the TreeView ActiveX control.
    /// </summary>
    [ClsidAttribute("{e6e857e1-01c9-4cb8-91b8-aab74317e98e}")]
    [DesignTimeVisible(true)]
    [DefaultEvent("BeforeLabelEdit")]
    public class AxTreeView : AxHost
    {
        /// <summary>
        /// Typed dispatch interface of the live COM object, set only in AttachInterfaces. Until
        /// then it stays null, and every guarded member below throws InvalidActiveXStateException
        /// instead of calling through it. If the cast in AttachInterfaces fails, it also stays
        /// null.
        /// </summary>
        private XtremeSuiteControls._DTreeView ocx;

        /// <summary>
        /// Sink object that CreateSink builds with a reference to this control. It is registered
        /// with the COM event connection point, so it receives the control's outgoing calls. It is
        /// kept in a field so it lives as long as the connection does.
        /// </summary>
        private AxTreeViewEventMulticaster eventMulticaster;

        /// <summary>
        /// Handle to the event connection made in CreateSink. DetachSink calls Disconnect on it, so
        /// it must outlive the sink registration.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// AxTreeView constructor.
        /// </summary>
        public AxTreeView()
            : base("e6e857e1-01c9-4cb8-91b8-aab74317e98e")
        {
            // Registers AboutBox with AxHost, which exposes an About command for the control at
            // design time. AboutBox itself throws when the COM object is not yet attached.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// The dispatch id names the COM member this property maps to. Hidden keeps the forms
        /// designer from writing the value into generated code; AxHost persists ActiveX state
        /// through the control's own saved state instead. The body is the pattern used by most
        /// members here: fail fast when the COM object is absent, otherwise pass the call straight
        /// through.
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PathSeparator
        {
            get
            {
                // ocx is null before the control is created or after a failed attach. Reading
                // through it would give a NullReferenceException, so the check turns that into the
                // AxHost-specific exception.
                if (ocx == null)
                {
                    // The exception records the member name and whether a get, a set or a method
                    // call failed. This pair tells the caller exactly which access happened too
                    // early.
                    throw new AxHost.InvalidActiveXStateException("PathSeparator", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PathSeparator;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PathSeparator", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PathSeparator = value;
            }
        }

        /// <summary>
        /// Plain pass-through to the COM property of the same name. It has no local copy, so the
        /// value exists only while the COM object does.
        /// </summary>
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool HideSelection
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HideSelection", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.HideSelection;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HideSelection", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.HideSelection = value;
            }
        }

        /// <summary>
        /// Same guarded pass-through. Get and set both need a live object, and nothing is cached
        /// for use at design time.
        /// </summary>
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual bool FullRowSelect
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FullRowSelect", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FullRowSelect;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FullRowSelect", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FullRowSelect = value;
            }
        }

        /// <summary>
        /// Stock property: -514 is the standard OLE dispatch id for Enabled. Unlike the guarded
        /// properties, Enabled overrides the Control member and keeps a base value as well, so it
        /// never throws when ocx is missing.
        /// </summary>
        [DispId(-514)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Enabled
        {
            get
            {
                // PropsValid is the AxHost check that the COM object is far enough along for its
                // properties to be read. When either condition fails, the getter answers from the
                // Control base instead of throwing. This lets the designer and early layout code
                // read Enabled safely.
                if (ocx != null && this.PropsValid())
                {
                    return ocx.Enabled;
                }
                else
                {
                    return base.Enabled;
                }
            }
            set
            {
                // The base value is written first, and it is written even when no COM object
                // exists yet. The value set before creation is therefore what the getter returns
                // until the COM object takes over.
                base.Enabled = value;
                if (ocx != null)
                {
                    // Only pushed to the COM side once ocx is attached. A value set earlier lives
                    // only in the base control.
                    ocx.Enabled = value;
                }
            }
        }

        /// <summary>
        /// -515 is the standard OLE dispatch id for the window handle. The alias exposes it as a
        /// 32-bit int, and it is hidden from the property grid and the designer.
        /// </summary>
        [DispId(-515)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.Int32")]
        [Browsable(false)]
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
        /// -512 is the standard OLE dispatch id for Font. Like Enabled, this overrides the Control
        /// member and falls back to base state, so it stays usable before the COM object is ready.
        /// </summary>
        [DispId(-512)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.StdFont")]
        public override Font Font
        {
            get
            {
                // The COM side stores an OLE font object. GetFontFromIFont builds a
                // System.Drawing.Font from it on each read, so repeated reads may return different
                // Font instances.
                if (ocx != null && this.PropsValid())
                    return AxHost.GetFontFromIFont(ocx.Font);
                else
                    return base.Font;
            }
            set
            {
                // Keeps the base copy current first, so the getter's fallback path returns the
                // font last assigned even before creation.
                base.Font = value;
                // The Font is converted into an OLE font object and cast to the StdFont type that
                // the COM property requires.
                if (ocx != null)
                    ocx.Font = (stdole.StdFont)AxHost.GetIFontFromFont(value);
            }
        }

        /// <summary>
        /// Guarded pass-through for a bool property with dispatch id 4.
        /// </summary>
        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual bool Checkboxes
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Checkboxes", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Checkboxes;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Checkboxes", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Checkboxes = value;
            }
        }

        /// <summary>
        /// Guarded pass-through. The COM object decides what SingleSel means; this wrapper neither
        /// checks nor changes the value.
        /// </summary>
        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool SingleSel
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SingleSel", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SingleSel;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SingleSel", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SingleSel = value;
            }
        }

        /// <summary>
        /// Named Scroll to match the COM member. It is a bool property, and it has no link to any
        /// scrolling event.
        /// </summary>
        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual bool Scroll
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Scroll", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Scroll;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Scroll", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Scroll = value;
            }
        }

        /// <summary>
        /// Guarded pass-through. Reads and writes go to the COM object each time, so the value
        /// cannot be set up before the control exists.
        /// </summary>
        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool HotTracking
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HotTracking", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.HotTracking;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HotTracking", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.HotTracking = value;
            }
        }

        /// <summary>
        /// Guarded pass-through with dispatch id 8.
        /// </summary>
        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowPlusMinus
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowPlusMinus", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ShowPlusMinus;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowPlusMinus", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ShowPlusMinus = value;
            }
        }

        /// <summary>
        /// The type is an enum from the COM type library, not a Windows Forms type. Callers pass
        /// its members directly, with no conversion in between.
        /// </summary>
        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.TreeViewLinesStyle ShowLines
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowLines", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ShowLines;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowLines", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ShowLines = value;
            }
        }

        /// <summary>
        /// Also typed by a COM library enum. The value is forwarded unchanged, so any range
        /// checking happens on the COM side.
        /// </summary>
        [DispId(10)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual XtremeSuiteControls.TreeViewLabelEdit LabelEdit
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LabelEdit", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LabelEdit;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LabelEdit", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LabelEdit = value;
            }
        }

        /// <summary>
        /// Guarded pass-through for a bool with dispatch id 11.
        /// </summary>
        [DispId(11)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// Exposed under a prefixed name that still maps to the COM member RightToLeft. The
        /// inherited Control.RightToLeft is typed by the RightToLeft enum, so a bool property of
        /// that name here would clash with it.
        /// </summary>
        [DispId(12)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlRightToLeft
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlRightToLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The getter and setter reach the COM property by its own name, even though the
                // .NET name differs.
                return ocx.RightToLeft;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlRightToLeft", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.RightToLeft = value;
            }
        }

        /// <summary>
        /// Guarded pass-through with dispatch id 13.
        /// </summary>
        [DispId(13)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual bool RightToLeftReading
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RightToLeftReading", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.RightToLeftReading;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RightToLeftReading", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.RightToLeftReading = value;
            }
        }

        /// <summary>
        /// Dispatch ids need not follow declaration order; 14 and 15 are declared further down. COM
        /// binds by id, so reordering members in this file changes nothing at run time.
        /// </summary>
        [DispId(16)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        /// <summary>
        /// Returns the COM node object itself, and setting it hands a node object back to the COM
        /// side. It is hidden from the property grid because it is a live object reference.
        /// </summary>
        [DispId(17)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual XtremeSuiteControls.TreeViewNode SelectedItem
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

        /// <summary>
        /// Single int property. SetIconSize below takes separate cx and cy arguments and forwards
        /// them as given.
        /// </summary>
        [DispId(14)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual int IconSize
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IconSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.IconSize;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IconSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.IconSize = value;
            }
        }

        /// <summary>
        /// Gets or sets the COM image collection object. It is hidden from the property grid and
        /// from designer code because it is a live object reference.
        /// </summary>
        [DispId(18)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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

        /// <summary>
        /// Guarded int pass-through. No range is enforced here.
        /// </summary>
        [DispId(15)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Indentation
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Indentation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Indentation;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Indentation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Indentation = value;
            }
        }

        /// <summary>
        /// -501 is the standard OLE dispatch id for BackColor. It follows the Enabled pattern: it
        /// falls back to base state when ocx is absent or PropsValid is false.
        /// </summary>
        [DispId(-501)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [ComAliasName("System.UInt32")]
        public override Color BackColor
        {
            get
            {
                if (ocx != null && this.PropsValid())
                {
                    // The COM value is an OLE color, a uint with red in the low byte. For example,
                    // 0x000000FF converts to pure red.
                    return AxHost.GetColorFromOleColor(ocx.BackColor);
                }
                else
                {
                    return base.BackColor;
                }
            }
            set
            {
                // Stores the Color on the base control first. This value is what the fallback
                // branch of the getter returns.
                base.BackColor = value;
                if (ocx != null)
                {
                    // Converts to an OLE color before passing it on. For example, pure red (255,
                    // 0, 0) becomes 0x000000FF. The alpha channel has no place in that format.
                    ocx.BackColor = AxHost.GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// -513 is the standard OLE dispatch id for ForeColor. It works exactly like BackColor,
        /// with a base fallback and OLE color conversion in both directions.
        /// </summary>
        [DispId(-513)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [ComAliasName("System.UInt32")]
        public override Color ForeColor
        {
            get
            {
                if (ocx != null && this.PropsValid())
                {
                    // Same conversion as BackColor, so a stored 0x0000FF00 reads back as pure
                    // green.
                    return AxHost.GetColorFromOleColor(ocx.ForeColor);
                }
                else
                {
                    return base.ForeColor;
                }
            }
            set
            {
                base.ForeColor = value;
                if (ocx != null)
                {
                    ocx.ForeColor = AxHost.GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// Guarded pass-through with dispatch id 40.
        /// </summary>
        [DispId(40)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual bool ShowBorder
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowBorder", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ShowBorder;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowBorder", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ShowBorder = value;
            }
        }

        /// <summary>
        /// Another live node reference, so it is hidden from the property grid. Both get and set
        /// require the COM object.
        /// </summary>
        [DispId(41)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual XtremeSuiteControls.TreeViewNode DropHighlight
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DropHighlight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DropHighlight;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DropHighlight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DropHighlight = value;
            }
        }

        /// <summary>
        /// Typed by a COM enum and forwarded unchanged.
        /// </summary>
        [DispId(42)]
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
        /// This drag-mode counterpart of OLEDropMode uses dispatch id 53, well apart from 42. The
        /// ids come from the COM type library, not from this file.
        /// </summary>
        [DispId(53)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.OLEDragConstants OLEDragMode
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OLEDragMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.OLEDragMode;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OLEDragMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OLEDragMode = value;
            }
        }

        /// <summary>
        /// Guarded bool pass-through. Any resorting this triggers happens inside the COM object.
        /// </summary>
        [DispId(43)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public virtual bool Sorted
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Sorted", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Sorted;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Sorted", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Sorted = value;
            }
        }

        /// <summary>
        /// Guarded bool pass-through with dispatch id 24.
        /// </summary>
        [DispId(24)]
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

        /// <summary>
        /// Unlike BackColor, this has no base fallback. It throws whenever ocx is null, even at
        /// design time, and it converts through OLE color in both directions.
        /// </summary>
        [DispId(25)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        [ComAliasName("System.UInt32")]
        public virtual Color SelectionBackColor
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SelectionBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Same conversion as BackColor. For example, an OLE value of 0x00FF0000 reads back
                // as pure blue.
                return AxHost.GetColorFromOleColor(ocx.SelectionBackColor);
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SelectionBackColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SelectionBackColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Mirrors SelectionBackColor: it always needs the COM object and converts colors the same
        /// way.
        /// </summary>
        [DispId(26)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        [ComAliasName("System.UInt32")]
        public virtual Color SelectionForeColor
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SelectionForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(ocx.SelectionForeColor);
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SelectionForeColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SelectionForeColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// A string forwarded as given. No null or empty check is made before handing it to COM.
        /// </summary>
        [DispId(70)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        /// <summary>
        /// Guarded bool pass-through with dispatch id 110.
        /// </summary>
        [DispId(110)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool UpdateBackColorOnAppearanceChange
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UpdateBackColorOnAppearanceChange", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.UpdateBackColorOnAppearanceChange;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UpdateBackColorOnAppearanceChange", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.UpdateBackColorOnAppearanceChange = value;
            }
        }

        /// <summary>
        /// Companion to the property above, for the fore color, with dispatch id 111.
        /// </summary>
        [DispId(111)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool UpdateForeColorOnAppearanceChange
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UpdateForeColorOnAppearanceChange", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.UpdateForeColorOnAppearanceChange;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UpdateForeColorOnAppearanceChange", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.UpdateForeColorOnAppearanceChange = value;
            }
        }

        /// <summary>
        /// Get-only. It returns the COM node collection through which nodes are added and removed.
        /// Because it has no setter, it cannot be replaced, only worked on.
        /// </summary>
        [DispId(19)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual XtremeSuiteControls.TreeViewNodes Nodes
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Nodes", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Nodes;
            }
        }

        /// <summary>
        /// Get-only access to a COM object with dispatch id 71. It is hidden from both the designer
        /// and the property grid.
        /// </summary>
        [DispId(71)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// Get-only, like ToolTipContext. It returns a COM object reference and needs the control
        /// to be attached.
        /// </summary>
        [DispId(75)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
        /// Public .NET events, one for each COM event that this wrapper raises. They fire only when
        /// the matching internal RaiseOn method below is called.
        /// </summary>
        public event AxXtremeSuiteControls._DTreeViewEvents_BeforeLabelEditEventHandler BeforeLabelEdit;

        public event AxXtremeSuiteControls._DTreeViewEvents_AfterLabelEditEventHandler AfterLabelEdit;

        public event System.EventHandler CancelLabelEdit;

        public event AxXtremeSuiteControls._DTreeViewEvents_NodeCheckEventHandler NodeCheck;

        /// <summary>
        /// The Event suffix keeps these names apart from the inherited Control events MouseDown,
        /// MouseMove, MouseUp, KeyDown, KeyPress and KeyUp, which use different delegate types.
        /// </summary>
        public event AxXtremeSuiteControls._DTreeViewEvents_MouseDownEventHandler MouseDownEvent;

        public event AxXtremeSuiteControls._DTreeViewEvents_MouseMoveEventHandler MouseMoveEvent;

        public event AxXtremeSuiteControls._DTreeViewEvents_MouseUpEventHandler MouseUpEvent;

        public event AxXtremeSuiteControls._DTreeViewEvents_KeyDownEventHandler KeyDownEvent;

        public event AxXtremeSuiteControls._DTreeViewEvents_KeyPressEventHandler KeyPressEvent;

        public event AxXtremeSuiteControls._DTreeViewEvents_KeyUpEventHandler KeyUpEvent;

        /// <summary>
        /// Uses a plain EventHandler because this COM event passes no arguments.
        /// </summary>
        public event System.EventHandler DblClick;

        public event AxXtremeSuiteControls._DTreeViewEvents_ExpandEventHandler Expand;

        public event AxXtremeSuiteControls._DTreeViewEvents_CollapseEventHandler Collapse;

        public event AxXtremeSuiteControls._DTreeViewEvents_NodeClickEventHandler NodeClick;

        public event AxXtremeSuiteControls._DTreeViewEvents_ExpandingEventHandler Expanding;

        public event AxXtremeSuiteControls._DTreeViewEvents_OLEDragOverEventHandler OLEDragOver;

        public event AxXtremeSuiteControls._DTreeViewEvents_OLEDragDropEventHandler OLEDragDrop;

        public event AxXtremeSuiteControls._DTreeViewEvents_OLEStartDragEventHandler OLEStartDrag;

        public event AxXtremeSuiteControls._DTreeViewEvents_OLECompleteDragEventHandler OLECompleteDrag;

        public event AxXtremeSuiteControls._DTreeViewEvents_OLEGiveFeedbackEventHandler OLEGiveFeedback;

        public event AxXtremeSuiteControls._DTreeViewEvents_OLESetDataEventHandler OLESetData;

        /// <summary>
        /// Provides access to the StartLabelEdit method on the OCX.
        /// </summary>
        public virtual void StartLabelEdit()
        {
            // Method calls use the MethodInvoke kind in the exception, so a failure can be told
            // apart from a property access.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StartLabelEdit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.StartLabelEdit();
        }

        /// <summary>
        /// Provides access to the GetVisibleCount method on the OCX.
        /// </summary>
        public virtual int GetVisibleCount()
        {
            // Returns the COM result unchanged.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetVisibleCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetVisibleCount();
        }

        /// <summary>
        /// Provides access to the HitTest method on the OCX.
        /// </summary>
        public virtual XtremeSuiteControls.TreeViewNode HitTest(float x, float y)
        {
            // Passes the two float coordinates straight through and returns whatever node object
            // COM reports, with no conversion on either side.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("HitTest", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.HitTest(x, y);
        }

        /// <summary>
        /// Provides access to the OLEDrag method on the OCX.
        /// </summary>
        public virtual void OLEDrag()
        {
            // Forwards to COM with no arguments. The drag events declared above can then fire
            // through their RaiseOn methods.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OLEDrag", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OLEDrag();
        }

        /// <summary>
        /// Provides access to the SetIconSize method on the OCX.
        /// </summary>
        public virtual void SetIconSize(int cx, int cy)
        {
            // Forwards both sizes unchanged. Nothing here ties them to the IconSize property.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetIconSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetIconSize(cx, cy);
        }

        /// <summary>
        /// Provides access to the AboutBox method on the OCX.
        /// </summary>
        public virtual void AboutBox()
        {
            // Also reached through the delegate registered in the constructor. Invoking it before
            // creation throws the same state exception.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        /// <summary>
        /// Provides access to the EnableExplorerStyle method on the OCX.
        /// </summary>
        public virtual void EnableExplorerStyle(bool enable, bool autoHideExpandButtons)
        {
            // Both flags go straight to COM in the order given.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EnableExplorerStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.EnableExplorerStyle(enable, autoHideExpandButtons);
        }

        /// <summary>
        /// Called when the attached ActiveX control is loaded.
        /// </summary>
        protected override void CreateSink()
        {
            // Builds the sink with this control and registers it on the COM connection point for
            // the _DTreeViewEvents interface. The connection uses ocx, so AttachInterfaces must
            // already have stored the interface. Any exception is discarded, and the control then
            // simply raises no events.
            try
            {
                eventMulticaster = new AxTreeViewEventMulticaster(this);
                // Creating the cookie is what subscribes the sink. From here on, COM events reach
                // eventMulticaster until Disconnect is called.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeSuiteControls._DTreeViewEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Called when the attached ActiveX control is unloaded.
        /// </summary>
        protected override void DetachSink()
        {
            // Ends the event subscription made in CreateSink. Any exception from Disconnect,
            // including when cookie was never set, is swallowed, so teardown continues.
            try
            {
                cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Called when it is time to attach to the interfaces on the underlying ActiveX control.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // AxHost calls this once the COM object exists. It casts the raw object to the typed
            // interface that every member here uses.
            try
            {
                // If the object does not support the interface, the exception is swallowed and ocx
                // stays null. Guarded members then throw, and the stock properties fall back to
                // base values.
                ocx = (XtremeSuiteControls._DTreeView)GetOcx();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Internal so that other types in this assembly can raise the event. Nothing in this class
        /// calls it. The sender and arguments are passed through unchanged.
        /// </summary>
        internal void RaiseOnBeforeLabelEdit(object sender, _DTreeViewEvents_BeforeLabelEditEvent e)
        {
            // Checking for null first skips the call when no handler is attached, because invoking
            // a null delegate would throw.
            if (BeforeLabelEdit != null)
            {
                BeforeLabelEdit(sender, e);
            }
        }

        internal void RaiseOnAfterLabelEdit(object sender, _DTreeViewEvents_AfterLabelEditEvent e)
        {
            if (AfterLabelEdit != null)
            {
                AfterLabelEdit(sender, e);
            }
        }

        /// <summary>
        /// This COM event carries no data, so plain EventArgs are forwarded.
        /// </summary>
        internal void RaiseOnCancelLabelEdit(object sender, System.EventArgs e)
        {
            if (CancelLabelEdit != null)
            {
                CancelLabelEdit(sender, e);
            }
        }

        /// <summary>
        /// Passes the caller's argument object on unchanged, so handlers get the same instance.
        /// </summary>
        internal void RaiseOnNodeCheck(object sender, _DTreeViewEvents_NodeCheckEvent e)
        {
            if (NodeCheck != null)
            {
                NodeCheck(sender, e);
            }
        }

        /// <summary>
        /// Raises MouseDownEvent, not the inherited MouseDown event, so handlers on
        /// Control.MouseDown do not run.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DTreeViewEvents_MouseDownEvent e)
        {
            if (MouseDownEvent != null)
            {
                MouseDownEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises MouseMoveEvent, which is separate from Control.MouseMove.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, _DTreeViewEvents_MouseMoveEvent e)
        {
            if (MouseMoveEvent != null)
            {
                MouseMoveEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises MouseUpEvent, which is separate from Control.MouseUp.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, _DTreeViewEvents_MouseUpEvent e)
        {
            if (MouseUpEvent != null)
            {
                MouseUpEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises KeyDownEvent, which is separate from Control.KeyDown.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, _DTreeViewEvents_KeyDownEvent e)
        {
            if (KeyDownEvent != null)
            {
                KeyDownEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises KeyPressEvent, which is separate from Control.KeyPress.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, _DTreeViewEvents_KeyPressEvent e)
        {
            if (KeyPressEvent != null)
            {
                KeyPressEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises KeyUpEvent, which is separate from Control.KeyUp.
        /// </summary>
        internal void RaiseOnKeyUpEvent(object sender, _DTreeViewEvents_KeyUpEvent e)
        {
            if (KeyUpEvent != null)
            {
                KeyUpEvent(sender, e);
            }
        }

        /// <summary>
        /// Argument-free COM event raised with the EventArgs the caller supplies.
        /// </summary>
        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
            if (DblClick != null)
            {
                DblClick(sender, e);
            }
        }

        /// <summary>
        /// Raises Expand with the COM event's argument object.
        /// </summary>
        internal void RaiseOnExpand(object sender, _DTreeViewEvents_ExpandEvent e)
        {
            if (Expand != null)
            {
                Expand(sender, e);
            }
        }

        /// <summary>
        /// Raises Collapse with the caller's argument object.
        /// </summary>
        internal void RaiseOnCollapse(object sender, _DTreeViewEvents_CollapseEvent e)
        {
            if (Collapse != null)
            {
                Collapse(sender, e);
            }
        }

        /// <summary>
        /// Raises NodeClick and does nothing when no handler is attached.
        /// </summary>
        internal void RaiseOnNodeClick(object sender, _DTreeViewEvents_NodeClickEvent e)
        {
            if (NodeClick != null)
            {
                NodeClick(sender, e);
            }
        }

        /// <summary>
        /// Raises Expanding, a separate event from Expand, each with its own argument type and
        /// handler list.
        /// </summary>
        internal void RaiseOnExpanding(object sender, _DTreeViewEvents_ExpandingEvent e)
        {
            if (Expanding != null)
            {
                Expanding(sender, e);
            }
        }

        /// <summary>
        /// The OLE drag-and-drop events that follow all use the same null-checked forwarding.
        /// </summary>
        internal void RaiseOnOLEDragOver(object sender, _DTreeViewEvents_OLEDragOverEvent e)
        {
            if (OLEDragOver != null)
            {
                OLEDragOver(sender, e);
            }
        }

        /// <summary>
        /// Forwards a drop event to OLEDragDrop handlers.
        /// </summary>
        internal void RaiseOnOLEDragDrop(object sender, _DTreeViewEvents_OLEDragDropEvent e)
        {
            if (OLEDragDrop != null)
            {
                OLEDragDrop(sender, e);
            }
        }

        /// <summary>
        /// Forwards the start of a drag to OLEStartDrag handlers.
        /// </summary>
        internal void RaiseOnOLEStartDrag(object sender, _DTreeViewEvents_OLEStartDragEvent e)
        {
            if (OLEStartDrag != null)
            {
                OLEStartDrag(sender, e);
            }
        }

        /// <summary>
        /// Forwards the end of a drag to OLECompleteDrag handlers.
        /// </summary>
        internal void RaiseOnOLECompleteDrag(object sender, _DTreeViewEvents_OLECompleteDragEvent e)
        {
            if (OLECompleteDrag != null)
            {
                OLECompleteDrag(sender, e);
            }
        }

        /// <summary>
        /// Forwards feedback requests during a drag to OLEGiveFeedback handlers.
        /// </summary>
        internal void RaiseOnOLEGiveFeedback(object sender, _DTreeViewEvents_OLEGiveFeedbackEvent e)
        {
            if (OLEGiveFeedback != null)
            {
                OLEGiveFeedback(sender, e);
            }
        }

        /// <summary>
        /// Last of the raisers. It forwards data requests during a drag to OLESetData handlers.
        /// </summary>
        internal void RaiseOnOLESetData(object sender, _DTreeViewEvents_OLESetDataEvent e)
        {
            if (OLESetData != null)
            {
                OLESetData(sender, e);
            }
        }
    }
}
