/*
 * Hosts a COM list-view control inside Windows Forms by deriving from AxHost and forwarding each
 * property and method to the _DListView interface held in ocx. AxHost creates the ActiveX object
 * from the class id given to the constructor. AttachInterfaces then casts GetOcx() into ocx, and
 * CreateSink, which reads ocx, connects an AxListViewEventMulticaster to the object's
 * _DListViewEvents connection point and keeps the cookie so DetachSink can disconnect it. While
 * ocx is null most members throw InvalidActiveXStateException; the four inherited appearance
 * properties fall back to base Control values instead. Incoming events surface through internal
 * RaiseOn methods, each firing one public event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using XtremeSuiteControls;
using ListViewItem = XtremeSuiteControls.ListViewItem;

namespace AxXtremeSuiteControls
{
    /// <summary>
    /// This class id matches the string passed to the AxHost base constructor, and AxHost creates
    /// the COM object from that id, so the attribute and the constructor argument must be changed
    /// together.
    /// </summary>
    [ClsidAttribute("{43c4cebe-0e9a-4a6b-8ea8-665b9ac9f8cf}")]
    [DesignTimeVisible(true)]
    [DefaultEvent("BeforeLabelEdit")]
    public class AxListView : AxHost
    {
        /// <summary>
        /// Typed view of the live COM object, assigned only in AttachInterfaces. It is null before
        /// the control is created and after a failed cast, which is why every forwarding member
        /// below tests it before use.
        /// </summary>
        private _DListView ocx;
        /// <summary>
        /// Sink object registered with the COM connection point in CreateSink; it is constructed
        /// with a reference to this wrapper and kept in a field for as long as the connection
        /// lasts.
        /// </summary>
        private AxListViewEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle to the connection made in CreateSink, used by DetachSink to disconnect. It stays
        /// null if CreateSink failed before ConnectionPointCookie returned.
        /// </summary>
        private ConnectionPointCookie cookie;
        /// <summary>
        /// Browsable(true) shows this override in the property grid, while Hidden stops the
        /// designer from writing it into generated code; DispId binds it to the member with that id
        /// on the COM dispatch interface.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-514)]
        public override bool Enabled
        {
            get
            {
                // Both tests must pass before the COM value is read: ocx must exist and AxHost
                // must report the properties readable through PropsValid. Otherwise the value
                // stored on the base Control is returned, so reading Enabled gives a value instead
                // of an exception while the COM object is not usable.
                if (this.ocx != null && this.PropsValid())
                {
                    return this.ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                // The base value is set first and unconditionally, so it survives while ocx is
                // null and is what the getter falls back to. The setter tests only for null, not
                // PropsValid, so the value reaches the COM object as soon as it is attached.
                base.Enabled = value;
                if (this.ocx != null)
                {
                    this.ocx.Enabled = value;
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(-515)]
        [ComAliasName("System.Int32")]
        public virtual int hWnd
        {
            get
            {
                // Unlike the four appearance properties, hWnd has no base fallback: with no COM
                // object the access throws, naming the property and whether it was a get or a set.
                // ComAliasName marks the value as a plain 32-bit integer.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("hWnd", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.hWnd;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("hWnd", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.hWnd = value;
            }
        }
        [DispId(-512)]
        [ComAliasName("stdole.StdFont")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        public override Font Font
        {
            get
            {
                if (this.ocx != null && this.PropsValid())
                {
                    // The COM side holds an OLE font, so GetFontFromIFont converts it into a
                    // System.Drawing.Font on every read; no converted font is cached in the
                    // wrapper.
                    return AxHost.GetFontFromIFont(this.ocx.Font);
                }
                return base.Font;
            }
            set
            {
                // As with Enabled, the base Font is updated even when ocx is null, which keeps the
                // getter's fallback in step with the last value set.
                base.Font = value;
                if (this.ocx != null)
                {
                    // GetIFontFromFont builds an OLE font from the managed Font, and the cast to
                    // stdole.StdFont matches the type the COM property is declared with.
                    this.ocx.Font = (stdole.StdFont)AxHost.GetIFontFromFont(value);
                }
            }
        }
        [DispId(-501)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [ComAliasName("System.UInt32")]
        public override Color BackColor
        {
            get
            {
                if (this.ocx != null && this.PropsValid())
                {
                    // The COM property holds an OLE colour, declared through ComAliasName as an
                    // unsigned 32-bit integer, and GetColorFromOleColor turns it into a Color; the
                    // setter converts the other way with GetOleColorFromColor.
                    return AxHost.GetColorFromOleColor(this.ocx.BackColor);
                }
                return base.BackColor;
            }
            set
            {
                // Setting the base colour first means a colour assigned before the COM object
                // exists is still returned by the getter's fallback branch.
                base.BackColor = value;
                if (this.ocx != null)
                {
                    this.ocx.BackColor = AxHost.GetOleColorFromColor(value);
                }
            }
        }
        [ComAliasName("System.UInt32")]
        [DispId(-513)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Color ForeColor
        {
            get
            {
                if (this.ocx != null && this.PropsValid())
                {
                    // Same OLE colour conversion pair as BackColor, applied to the foreground
                    // colour, with the same base fallback when ocx is null or PropsValid is false.
                    return AxHost.GetColorFromOleColor(this.ocx.ForeColor);
                }
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
                if (this.ocx != null)
                {
                    this.ocx.ForeColor = AxHost.GetOleColorFromColor(value);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1)]
        public virtual bool Checkboxes
        {
            get
            {
                if (this.ocx == null)
                {
                    // The string in the exception is the wrapper's property name, so renaming the
                    // property means updating this string as well.
                    throw new AxHost.InvalidActiveXStateException("Checkboxes", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Checkboxes;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Checkboxes", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Checkboxes = value;
            }
        }
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MultiSelect
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MultiSelect", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MultiSelect;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MultiSelect", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MultiSelect = value;
            }
        }
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool HideSelection
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HideSelection", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HideSelection;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HideSelection", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HideSelection = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(4)]
        public virtual ListViewStyle View
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("View", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.View;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("View", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.View = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(5)]
        public virtual bool HideColumnHeaders
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HideColumnHeaders", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HideColumnHeaders;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HideColumnHeaders", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HideColumnHeaders = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(6)]
        public virtual bool GridLines
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GridLines", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.GridLines;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GridLines", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.GridLines = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(7)]
        public virtual bool LabelWrap
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LabelWrap", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LabelWrap;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LabelWrap", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LabelWrap = value;
            }
        }
        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool FullRowSelect
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FullRowSelect", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FullRowSelect;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FullRowSelect", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FullRowSelect = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(9)]
        public virtual bool HotTracking
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HotTracking", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HotTracking;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HotTracking", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HotTracking = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(10)]
        public virtual bool HoverSelection
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HoverSelection", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HoverSelection;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HoverSelection", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HoverSelection = value;
            }
        }
        [DispId(11)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool FlatScrollBar
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FlatScrollBar", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FlatScrollBar;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FlatScrollBar", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FlatScrollBar = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(12)]
        public virtual bool AllowColumnReorder
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AllowColumnReorder", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AllowColumnReorder;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AllowColumnReorder", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AllowColumnReorder = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(13)]
        public virtual bool UseVisualStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UseVisualStyle", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UseVisualStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UseVisualStyle", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UseVisualStyle = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(14)]
        public virtual ListViewLabelEdit LabelEdit
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LabelEdit", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LabelEdit;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LabelEdit", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LabelEdit = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(15)]
        public virtual int IconSize
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IconSize", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IconSize;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IconSize", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IconSize = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(16)]
        public virtual bool CtlRightToLeft
        {
            get
            {
                if (this.ocx == null)
                {
                    // The exception names CtlRightToLeft, the wrapper's name, not the COM
                    // member's.
                    throw new AxHost.InvalidActiveXStateException("CtlRightToLeft", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RightToLeft;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlRightToLeft", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RightToLeft = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(17)]
        public virtual bool Sorted
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Sorted", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Sorted;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Sorted", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Sorted = value;
            }
        }
        [DispId(18)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SortKey
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SortKey", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SortKey;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SortKey", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SortKey = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(19)]
        public virtual int SortOrder
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SortOrder", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SortOrder;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SortOrder", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SortOrder = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(20)]
        public virtual AppearanceStyle Appearance
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Appearance", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Appearance;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Appearance", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Appearance = value;
            }
        }
        [DispId(21)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual ImageManagerIcons ColumnHeaderIcons
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ColumnHeaderIcons", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ColumnHeaderIcons;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ColumnHeaderIcons", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ColumnHeaderIcons = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(22)]
        public virtual ImageManagerIcons Icons
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Icons", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Icons;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Icons", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Icons = value;
            }
        }
        /// <summary>
        /// ListViewItem here resolves to XtremeSuiteControls.ListViewItem through the using alias
        /// at the top, not the Windows Forms type of the same name; the same holds for
        /// DropHighlight, GetFirstVisible, HitTest and FindItem.
        /// </summary>
        [Browsable(false)]
        [DispId(23)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ListViewItem SelectedItem
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SelectedItem", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelectedItem;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SelectedItem", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelectedItem = value;
            }
        }
        [DispId(30)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool LockRedraw
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LockRedraw", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LockRedraw;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LockRedraw", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LockRedraw = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(40)]
        public virtual bool ShowBorder
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowBorder", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowBorder;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowBorder", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowBorder = value;
            }
        }
        [DispId(41)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ListViewArrange Arrange
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Arrange", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Arrange;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Arrange", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Arrange = value;
            }
        }
        [Browsable(false)]
        [DispId(45)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ListViewItem DropHighlight
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DropHighlight", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DropHighlight;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DropHighlight", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DropHighlight = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(52)]
        public virtual OLEDropConstants OLEDropMode
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OLEDropMode", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OLEDropMode;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OLEDropMode", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OLEDropMode = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(53)]
        public virtual OLEDragConstants OLEDragMode
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OLEDragMode", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OLEDragMode;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OLEDragMode", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OLEDragMode = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(70)]
        public virtual string ControlToolTip
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ControlToolTip", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ControlToolTip;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ControlToolTip", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ControlToolTip = value;
            }
        }
        /// <summary>
        /// DispIds are not in declaration order (110 and 111 here, then 46 and 47 below); each must
        /// match its member on the COM interface, not its position in this file.
        /// </summary>
        [DispId(110)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool UpdateBackColorOnAppearanceChange
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UpdateBackColorOnAppearanceChange", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UpdateBackColorOnAppearanceChange;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UpdateBackColorOnAppearanceChange", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UpdateBackColorOnAppearanceChange = value;
            }
        }
        [DispId(111)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool UpdateForeColorOnAppearanceChange
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UpdateForeColorOnAppearanceChange", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UpdateForeColorOnAppearanceChange;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UpdateForeColorOnAppearanceChange", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UpdateForeColorOnAppearanceChange = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(46)]
        public virtual bool ShowSortArrow
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowSortArrow", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowSortArrow;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowSortArrow", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowSortArrow = value;
            }
        }
        [DispId(47)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableMarqueeSelection
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableMarqueeSelection", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnableMarqueeSelection;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableMarqueeSelection", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnableMarqueeSelection = value;
            }
        }
        [DispId(24)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ListViewItems ListItems
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ListItems", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ListItems;
            }
        }
        [DispId(25)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual ListViewColumnHeaders ColumnHeaders
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ColumnHeaders", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ColumnHeaders;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(42)]
        public virtual int SelectedCount
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SelectedCount", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelectedCount;
            }
        }
        [DispId(71)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual ToolTipContext ToolTipContext
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ToolTipContext", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ToolTipContext;
            }
        }
        /// <summary>
        /// Each event is fired only by its matching internal RaiseOn method further down. Control
        /// already defines KeyDown, KeyPress, KeyUp, MouseMove, MouseDown and MouseUp, so the COM
        /// versions appear under names ending in Event.
        /// </summary>
        public event _DListViewEvents_KeyDownEventHandler KeyDownEvent;
        public event _DListViewEvents_KeyPressEventHandler KeyPressEvent;
        public event _DListViewEvents_KeyUpEventHandler KeyUpEvent;
        public event _DListViewEvents_MouseMoveEventHandler MouseMoveEvent;
        public event _DListViewEvents_MouseDownEventHandler MouseDownEvent;
        public event _DListViewEvents_MouseUpEventHandler MouseUpEvent;
        /// <summary>
        /// DblClick uses the standard EventHandler, so it carries plain EventArgs rather than a
        /// generated argument type.
        /// </summary>
        public event EventHandler DblClick;
        public event _DListViewEvents_BeforeLabelEditEventHandler BeforeLabelEdit;
        public event _DListViewEvents_AfterLabelEditEventHandler AfterLabelEdit;
        public event _DListViewEvents_ColumnClickEventHandler ColumnClick;
        public event _DListViewEvents_ItemCheckEventHandler ItemCheck;
        public event _DListViewEvents_ItemClickEventHandler ItemClick;
        public event _DListViewEvents_OLEDragOverEventHandler OLEDragOver;
        public event _DListViewEvents_OLEDragDropEventHandler OLEDragDrop;
        public event _DListViewEvents_OLEStartDragEventHandler OLEStartDrag;
        public event _DListViewEvents_OLECompleteDragEventHandler OLECompleteDrag;
        public event _DListViewEvents_OLEGiveFeedbackEventHandler OLEGiveFeedback;
        public event _DListViewEvents_OLESetDataEventHandler OLESetData;
        /// <summary>
        /// The string given to AxHost is the same class id as the attribute above.
        /// SetAboutBoxDelegate registers AboutBox, which forwards to ocx and so throws if invoked
        /// before the COM object is attached.
        /// </summary>
        public AxListView() : base("43c4cebe-0e9a-4a6b-8ea8-665b9ac9f8cf")
        {
            base.SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }
        /// <summary>
        /// Methods follow the property pattern but report ActiveXInvokeKind.MethodInvoke when ocx
        /// is null.
        /// </summary>
        public virtual void OLEDrag()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OLEDrag", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OLEDrag();
        }
        /// <summary>
        /// The int argument and the int result pass through unchanged; the wrapper attaches no
        /// meaning of its own to either value.
        /// </summary>
        public virtual int GetNextSelectedItem(int firstItem)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetNextSelectedItem", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNextSelectedItem(firstItem);
        }
        public virtual void AboutBox()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        /// <summary>
        /// The bool goes straight to the COM method; the wrapper records nothing about the style it
        /// sets.
        /// </summary>
        public virtual void EnableExplorerStyle(bool enable)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EnableExplorerStyle", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableExplorerStyle(enable);
        }
        /// <summary>
        /// Returns whatever item object the COM method gives back, typed as the aliased
        /// ListViewItem.
        /// </summary>
        public virtual ListViewItem GetFirstVisible()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetFirstVisible", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFirstVisible();
        }
        /// <summary>
        /// The float coordinates are handed straight to the COM method; no conversion between units
        /// happens in the wrapper.
        /// </summary>
        public virtual ListViewItem HitTest(float x, float y)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("HitTest", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HitTest(x, y);
        }
        public virtual void StartLabelEdit()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StartLabelEdit", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StartLabelEdit();
        }
        /// <summary>
        /// Convenience overload that supplies only the search text and leaves the three remaining
        /// parameters to the COM method's defaults.
        /// </summary>
        public virtual ListViewItem FindItem(string sz)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FindItem", ActiveXInvokeKind.MethodInvoke);
            }
            // Missing.Value fills the where, index and fPartial slots: passed through
            // MethodInfo.Invoke, it marks each of those arguments as omitted rather than sending
            // null or zero.
            object[] arguments = new object[]
            {
                sz,
                Missing.Value,
                Missing.Value,
                Missing.Value
            };
            // The method is looked up by name on the _DListView interface type and invoked against
            // the ocx instance. Unlike the four-argument overload, an error raised by the COM
            // method arrives wrapped in TargetInvocationException.
            MethodInfo findItemMethod = typeof(_DListView).GetMethod("FindItem");
            return (ListViewItem)findItemMethod.Invoke(this.ocx, arguments);
        }
        /// <summary>
        /// Callers supply where, index and fPartial as objects, and all four arguments are
        /// forwarded with a direct call, so COM errors surface without a reflection wrapper.
        /// </summary>
        public virtual ListViewItem FindItem(string sz, object where, object index, object fPartial)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FindItem", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FindItem(sz, where, index, fPartial);
        }
        /// <summary>
        /// Width and height travel as separate ints, unlike the single-int IconSize property;
        /// neither is checked here.
        /// </summary>
        public virtual void SetIconSize(int cx, int cy)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetIconSize", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetIconSize(cx, cy);
        }
        /// <summary>
        /// AxHost calls this to start event delivery. The multicaster is built first and then
        /// registered with the COM object's connection point for _DListViewEvents, and the returned
        /// cookie is kept for DetachSink. Because this reads ocx, it depends on AttachInterfaces
        /// having stored the interface first.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxListViewEventMulticaster(this);
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_DListViewEvents));
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// AxHost calls this to stop event delivery; Disconnect releases the connection made in
        /// CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// AxHost calls this once the COM object exists. GetOcx returns it, and the cast to
        /// _DListView gives the typed interface every member uses. If the cast throws, the
        /// exception is caught and ocx stays null, so members keep throwing
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (_DListView)base.GetOcx();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Internal, so only code in this assembly can fire the event. The sender and arguments are
        /// passed on unchanged, and with no subscribers the call does nothing.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, _DListViewEvents_KeyDownEvent e)
        {
            if (this.KeyDownEvent != null)
            {
                // Subscribers run in the order they were added, and an exception from one stops
                // the ones after it and propagates to whoever called this method.
                this.KeyDownEvent(sender, e);
            }
        }
        /// <summary>
        /// Same forwarding as RaiseOnKeyDownEvent, for the KeyPressEvent subscribers.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, _DListViewEvents_KeyPressEvent e)
        {
            if (this.KeyPressEvent != null)
            {
                this.KeyPressEvent(sender, e);
            }
        }
        internal void RaiseOnKeyUpEvent(object sender, _DListViewEvents_KeyUpEvent e)
        {
            if (this.KeyUpEvent != null)
            {
                this.KeyUpEvent(sender, e);
            }
        }
        /// <summary>
        /// Mouse move notifications go only to MouseMoveEvent; the inherited Control MouseMove
        /// event is not raised from here.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, _DListViewEvents_MouseMoveEvent e)
        {
            if (this.MouseMoveEvent != null)
            {
                this.MouseMoveEvent(sender, e);
            }
        }
        internal void RaiseOnMouseDownEvent(object sender, _DListViewEvents_MouseDownEvent e)
        {
            if (this.MouseDownEvent != null)
            {
                this.MouseDownEvent(sender, e);
            }
        }
        internal void RaiseOnMouseUpEvent(object sender, _DListViewEvents_MouseUpEvent e)
        {
            if (this.MouseUpEvent != null)
            {
                this.MouseUpEvent(sender, e);
            }
        }
        /// <summary>
        /// Raises DblClick with whatever EventArgs the caller passes; nothing is substituted when e
        /// is null.
        /// </summary>
        internal void RaiseOnDblClick(object sender, EventArgs e)
        {
            if (this.DblClick != null)
            {
                this.DblClick(sender, e);
            }
        }
        /// <summary>
        /// The argument object is passed to each subscriber as received; the wrapper neither reads
        /// nor changes it before or after the handlers run.
        /// </summary>
        internal void RaiseOnBeforeLabelEdit(object sender, _DListViewEvents_BeforeLabelEditEvent e)
        {
            if (this.BeforeLabelEdit != null)
            {
                this.BeforeLabelEdit(sender, e);
            }
        }
        /// <summary>
        /// Mirrors RaiseOnBeforeLabelEdit for the end of a label edit, with the same pass-through
        /// of sender and arguments.
        /// </summary>
        internal void RaiseOnAfterLabelEdit(object sender, _DListViewEvents_AfterLabelEditEvent e)
        {
            if (this.AfterLabelEdit != null)
            {
                this.AfterLabelEdit(sender, e);
            }
        }
        /// <summary>
        /// Forwards column header clicks; the wrapper does not change SortKey or SortOrder in
        /// response, so any sorting is left to the handlers.
        /// </summary>
        internal void RaiseOnColumnClick(object sender, _DListViewEvents_ColumnClickEvent e)
        {
            if (this.ColumnClick != null)
            {
                this.ColumnClick(sender, e);
            }
        }
        /// <summary>
        /// Forwards check changes to ItemCheck subscribers; the wrapper keeps no record of which
        /// items are checked.
        /// </summary>
        internal void RaiseOnItemCheck(object sender, _DListViewEvents_ItemCheckEvent e)
        {
            if (this.ItemCheck != null)
            {
                this.ItemCheck(sender, e);
            }
        }
        /// <summary>
        /// Raises ItemClick as received, with no filtering by selection state.
        /// </summary>
        internal void RaiseOnItemClick(object sender, _DListViewEvents_ItemClickEvent e)
        {
            if (this.ItemClick != null)
            {
                this.ItemClick(sender, e);
            }
        }
        /// <summary>
        /// First of the drag-and-drop group that ends with RaiseOnOLESetData; each member simply
        /// forwards to its own event.
        /// </summary>
        internal void RaiseOnOLEDragOver(object sender, _DListViewEvents_OLEDragOverEvent e)
        {
            if (this.OLEDragOver != null)
            {
                this.OLEDragOver(sender, e);
            }
        }
        internal void RaiseOnOLEDragDrop(object sender, _DListViewEvents_OLEDragDropEvent e)
        {
            if (this.OLEDragDrop != null)
            {
                this.OLEDragDrop(sender, e);
            }
        }
        /// <summary>
        /// Raises OLEStartDrag; the wrapper keeps no state between the start of a drag and its
        /// completion.
        /// </summary>
        internal void RaiseOnOLEStartDrag(object sender, _DListViewEvents_OLEStartDragEvent e)
        {
            if (this.OLEStartDrag != null)
            {
                this.OLEStartDrag(sender, e);
            }
        }
        /// <summary>
        /// Forwards drag completion to OLECompleteDrag subscribers as received.
        /// </summary>
        internal void RaiseOnOLECompleteDrag(object sender, _DListViewEvents_OLECompleteDragEvent e)
        {
            if (this.OLECompleteDrag != null)
            {
                this.OLECompleteDrag(sender, e);
            }
        }
        /// <summary>
        /// Forwards feedback requests unchanged; the wrapper supplies no default cursor or effect
        /// of its own.
        /// </summary>
        internal void RaiseOnOLEGiveFeedback(object sender, _DListViewEvents_OLEGiveFeedbackEvent e)
        {
            if (this.OLEGiveFeedback != null)
            {
                this.OLEGiveFeedback(sender, e);
            }
        }
        /// <summary>
        /// Last of the RaiseOn forwarders, passing sender and arguments to OLESetData subscribers
        /// exactly as received.
        /// </summary>
        internal void RaiseOnOLESetData(object sender, _DListViewEvents_OLESetDataEvent e)
        {
            if (this.OLESetData != null)
            {
                this.OLESetData(sender, e);
            }
        }
    }
}
