/*
 * Wraps a COM list box control in a Windows Forms AxHost so .NET code can set its properties, call
 * its methods and handle its events. Once AxHost has the control running, AttachInterfaces casts
 * it to the _DListBox interface and stores it in ocx, and every property and method forwards
 * through that field. CreateSink connects an AxListBoxEventMulticaster to the control's
 * _DListBoxEvents connection point, and DetachSink disconnects it through the saved cookie.
 * Ambient members such as BackColor, Font and Text keep a copy in the base control and fall back
 * to it while the COM control is absent or its properties are not yet valid. Every other member
 * throws InvalidActiveXStateException when ocx is null. Incoming notifications reach subscribers
 * through the internal Raise methods, each of which fires its public event only when it has
 * handlers.
 */
#pragma warning disable 1591

namespace AxXtremeSuiteControls
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    //This class contains all the Events and properties for ListBox

    [DefaultEvent("ItemCheck")]
    [DesignTimeVisible(true)]
    [DefaultProperty("Text")]
    [ClsidAttribute("{99A236D0-66FC-48CC-B96A-D3FB782269F3}")]
    public class AxListBox : AxHost
    {
        /// <summary>
        /// Typed interface to the running COM control. It stays null until AttachInterfaces
        /// succeeds, so every member below checks it before forwarding a call.
        /// </summary>
        private XtremeSuiteControls._DListBox  ocx                           ;
        /// <summary>
        /// Sink object that receives the control's events. CreateSink builds it with a reference to
        /// this wrapper and hands it to the connection point.
        /// </summary>
        private AxListBoxEventMulticaster       eventMulticaster        ;
        /// <summary>
        /// Handle to the event connection made in CreateSink. DetachSink needs it to disconnect, so
        /// it must be kept for as long as events are subscribed.
        /// </summary>
        private AxHost.ConnectionPointCookie    cookie                  ;
        
        /// <summary>
        /// The string passed to the base constructor is the same CLSID as the ClsidAttribute, and
        /// AxHost creates the COM control from it. Registering AboutBox as the about-box delegate
        /// lets AxHost's about-box support call into the control's own dialog.
        /// </summary>
        public AxListBox()
            : base("99A236D0-66FC-48CC-B96A-D3FB782269F3")
        {
            SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }
        
        /// <summary>
        /// The getter asks the control only when ocx exists and PropsValid() reports its properties
        /// usable; otherwise it returns the copy held by the base control. The setter writes the
        /// base copy first, so the value is still readable through that fallback when ocx is null.
        /// It then converts to OLE_COLOR, a 32-bit unsigned value, which is why the ComAliasName is
        /// UInt32.
        /// </summary>
        [ComAliasName("System.UInt32")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-501)]
        public override System.Drawing.Color BackColor
        {
            get
            {
                if (ocx != null && PropsValid())
                    return System.Windows.Forms.AxHost.GetColorFromOleColor(ocx.BackColor);

                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
                if (ocx != null)
                    ocx.BackColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        
        /// <summary>
        /// Same two-step pattern as BackColor: the base copy is written before the control, and
        /// reads fall back to it until the control's properties are valid.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        [DispId(-513)]
        public override System.Drawing.Color ForeColor
        {
            get
            {
                if (ocx != null && PropsValid())
                    return System.Windows.Forms.AxHost.GetColorFromOleColor(ocx.ForeColor);

                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
                if (ocx != null)
                    ocx.ForeColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        
        /// <summary>
        /// Same ambient pattern. The bool passes to and from the control without conversion.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-514)]
        public override bool Enabled
        {
            get
            {
                if (ocx != null && PropsValid())
                    return ocx.Enabled;

                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
                if (ocx != null)
                    ocx.Enabled = value;
            }
        }
        

        /// <summary>
        /// Unlike the ambient overrides, there is no base fallback. With ocx null it throws
        /// InvalidActiveXStateException naming the property and whether a get or a set was
        /// attempted. Browsable(false) keeps it out of the property grid, and the value is whatever
        /// window handle the COM control reports, typed as int.
        /// </summary>
        [Browsable(false)]
        [ComAliasName("System.Int32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-515)]
        public virtual int hWnd
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.hWnd;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.hWnd = value;
            }
        }
        
        
        /// <summary>
        /// Converts between System.Drawing.Font and the OLE IFont form through AxHost helpers. The
        /// setter casts the converted font to stdole.StdFont, the type the interface property
        /// takes, after first updating the base copy.
        /// </summary>
        [Browsable(true)]
        [ComAliasName("stdole.StdFont")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-512)]
        public override System.Drawing.Font Font
        {
            get
            {
                if (ocx != null && PropsValid())
                    return System.Windows.Forms.AxHost.GetFontFromIFont(ocx.Font);

                return base.Font;
            }
            set
            {
                base.Font = value;
                if (ocx != null)
                    ocx.Font = (stdole.StdFont)System.Windows.Forms.AxHost.GetIFontFromFont(value);
            }
        }
        
        
        /// <summary>
        /// Plain pass-through with no cached copy. The value lives only in the COM control, so
        /// reading it before the control is attached throws instead of returning a default.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(2)]
        public virtual bool FlatStyle
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("FlatStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.FlatStyle;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("FlatStyle", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.FlatStyle = value;
            }
        }
        

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(3)]
        public virtual bool UseVisualStyle
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("UseVisualStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.UseVisualStyle;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("UseVisualStyle", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.UseVisualStyle = value;
            }
        }
        

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(6)]
        public virtual bool Sorted
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Sorted", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Sorted;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Sorted", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Sorted = value;
            }
        }
        

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(7)]
        public virtual int ColumnWidth
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ColumnWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ColumnWidth;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ColumnWidth", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ColumnWidth = value;
            }
        }
        

        /// <summary>
        /// The enum type comes from the XtremeSuiteControls interop types and is passed in both
        /// directions without mapping.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(10)]
        public virtual XtremeSuiteControls.ListBoxMultiSelectStyle MultiSelect
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("MultiSelect", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.MultiSelect;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("MultiSelect", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.MultiSelect = value;
            }
        }
        

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(11)]
        public virtual XtremeSuiteControls.AppearanceStyle Appearance
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Appearance;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Appearance = value;
            }
        }
        

        /// <summary>
        /// The index is forwarded unchanged. Any range checking, and what an out-of-range value
        /// does, is up to the COM control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-526)]
        public virtual int ListIndex
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ListIndex", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ListIndex;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ListIndex", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ListIndex = value;
            }
        }
        

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(19)]
        public virtual int TopIndex
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("TopIndex", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.TopIndex;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("TopIndex", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.TopIndex = value;
            }
        }
        

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(22)]
        public virtual XtremeSuiteControls.ListBoxStyle Style
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Style", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Style;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Style", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Style = value;
            }
        }
        
        
        /// <summary>
        /// Overrides AxHost's bool RightToLeft, not an enum, and follows the same
        /// base-copy-then-control order as the other ambient properties.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-611)]
        public override bool RightToLeft
        {
            get
            {
                if (ocx != null && PropsValid())
                    return ocx.RightToLeft;

                return base.RightToLeft;
            }
            set
            {
                base.RightToLeft = value;
                if (ocx != null)
                    ocx.RightToLeft = value;
            }
        }
        

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(40)]
        public virtual bool ShowBorder
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ShowBorder", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ShowBorder;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ShowBorder", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ShowBorder = value;
            }
        }
        

        /// <summary>
        /// Uses the same OLE_COLOR conversion as BackColor but keeps no base copy, so both reading
        /// and writing require a live control.
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(26)]
        public virtual System.Drawing.Color SelectionBackColor
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("SelectionBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
                return System.Windows.Forms.AxHost.GetColorFromOleColor(ocx.SelectionBackColor);
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("SelectionBackColor", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.SelectionBackColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        

        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(27)]
        public virtual System.Drawing.Color SelectionForeColor
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("SelectionForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
                return System.Windows.Forms.AxHost.GetColorFromOleColor(ocx.SelectionForeColor);
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("SelectionForeColor", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.SelectionForeColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(30)]
        public virtual bool EnableMarkup
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("EnableMarkup", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.EnableMarkup;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("EnableMarkup", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.EnableMarkup = value;
            }
        }
        

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(52)]
        public virtual XtremeSuiteControls.OLEDropConstants OLEDropMode
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.OLEDropMode;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.OLEDropMode = value;
            }
        }
        

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(53)]
        public virtual XtremeSuiteControls.OLEDragConstants OLEDragMode
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("OLEDragMode", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.OLEDragMode;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("OLEDragMode", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.OLEDragMode = value;
            }
        }
        

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(32)]
        public virtual bool DrawFocusRect
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("DrawFocusRect", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.DrawFocusRect;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("DrawFocusRect", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.DrawFocusRect = value;
            }
        }
        
        
        /// <summary>
        /// Follows the ambient pattern: until PropsValid() holds, the getter returns base.Text,
        /// which also holds whatever was last assigned.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0)]
        public override string Text
        {
            get
            {
                if (ocx != null && PropsValid())
                    return ocx.Text;

                return base.Text;
            }
            set
            {
                base.Text = value;
                if (ocx != null)
                    ocx.Text = value;
            }
        }
        
        /// <summary>
        /// Tooltip text goes straight to the control. There is no local copy, so it cannot be set
        /// before the control exists.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(70)]
        public virtual string ControlToolTip
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ControlToolTip", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ControlToolTip;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ControlToolTip", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ControlToolTip = value;
            }
        }
        
        
        /// <summary>
        /// Has only a getter. The count is whatever the control reports after calls such as
        /// AddItem, RemoveItem and Clear.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(12)]
        public virtual int ListCount
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ListCount", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ListCount;
            }
        }
        
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(18)]
        public virtual int SelCount
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("SelCount", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.SelCount;
            }
        }
        

        /// <summary>
        /// Returns the control's own COM object as-is, without a managed wrapper around it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(240)]
        public virtual XtremeSuiteControls.MarkupContext MarkupContext
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("MarkupContext", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.MarkupContext;
            }
        }
        
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(24)]
        public virtual int NewIndex
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("NewIndex", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.NewIndex;
            }
        }
        

        /// <summary>
        /// Like MarkupContext, this hands back the control's COM object directly and is hidden from
        /// the property grid.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(71)]
        public virtual XtremeSuiteControls.ToolTipContext ToolTipContext
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ToolTipContext", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ToolTipContext;
            }
        }
        
        /// <summary>
        /// The names ending in Event are members distinct from the MouseDown, KeyDown, Click and
        /// similar events inherited from Control. Handlers must subscribe here to receive the COM
        /// control's notifications through the Raise methods below.
        /// </summary>
        public event _DListBoxEvents_MouseDownEventHandler MouseDownEvent;
        public event _DListBoxEvents_MouseMoveEventHandler MouseMoveEvent;
        public event _DListBoxEvents_MouseUpEventHandler MouseUpEvent;
        public event _DListBoxEvents_KeyDownEventHandler KeyDownEvent;
        public event _DListBoxEvents_KeyPressEventHandler KeyPressEvent;
        public event _DListBoxEvents_KeyUpEventHandler KeyUpEvent;
        public event EventHandler ClickEvent;
        public event EventHandler DblClick;
        /// <summary>
        /// This is the DefaultEvent named in the class attributes, so the designer picks it when
        /// generating a default handler.
        /// </summary>
        public event _DListBoxEvents_ItemCheckEventHandler ItemCheck;
        public event _DListBoxEvents_OLEDragOverEventHandler OLEDragOver;
        public event _DListBoxEvents_OLEDragDropEventHandler OLEDragDrop;
        public event _DListBoxEvents_OLEStartDragEventHandler OLEStartDrag;
        public event _DListBoxEvents_OLECompleteDragEventHandler OLECompleteDrag;
        public event _DListBoxEvents_OLEGiveFeedbackEventHandler OLEGiveFeedback;
        public event _DListBoxEvents_OLESetDataEventHandler OLESetData;

        /// <summary>
        /// The control's indexed List property is exposed as a get/set method pair taking the index
        /// as an argument. The index is passed through unchanged.
        /// </summary>
        public  virtual  System.String get_List(System.Int32   index)
        {
			if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("get_List", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.get_List(index);
        }
        
        /// <summary>
        /// Writes the text at the given index through the control's indexed setter. Bounds are left
        /// to the control.
        /// </summary>
        public  virtual  void set_List(System.Int32   index, System.String   param0)
        {
			if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("set_List", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.set_List(index, param0);
        }
        
        /// <summary>
        /// Calls the interface's three-parameter AddItem by reflection, passing Missing.Value for
        /// index and data so that COM interop treats those optional arguments as omitted rather
        /// than as null. The control then applies its own defaults. Errors raised by the COM method
        /// arrive wrapped in a TargetInvocationException, unlike the direct overload below.
        /// </summary>
        public  virtual  void AddItem(System.String   item)
        {
			if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("AddItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Looks the method up by name on the interface type, not on the runtime COM object.
			System.Reflection.MethodInfo mi = typeof(XtremeSuiteControls._DListBox).GetMethod("AddItem");
			// The array length has to match the interface method's three parameters, or Invoke
			// throws a TargetParameterCountException.
			object[] args = new object[] {item, System.Reflection.Missing.Value, System.Reflection.Missing.Value};
			mi.Invoke(ocx, args);
        }
        
        /// <summary>
        /// Calls the control directly. Index and data are typed object, so callers can pass values
        /// or Missing.Value themselves.
        /// </summary>
        public  virtual  void AddItem(System.String   item, System.Object   index, System.Object   data)
        {
			if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("AddItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.AddItem(item, index, data);
        }
        
        /// <summary>
        /// Forwards to the control's Clear. Any effect on ListCount, ListIndex or selection follows
        /// from the control's own behavior.
        /// </summary>
        public  virtual  void Clear()
        {
			if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Clear", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Clear();
        }
        
        /// <summary>
        /// The index is forwarded as given. What an invalid index does is decided by the COM
        /// control.
        /// </summary>
        public  virtual  void RemoveItem(System.Int32   index)
        {
			if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("RemoveItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.RemoveItem(index);
        }
        
        /// <summary>
        /// Per-item selection state, read through an indexed getter exposed as a method.
        /// </summary>
        public  virtual  System.Boolean get_Selected(System.Int32   index)
        {
			if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("get_Selected", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.get_Selected(index);
        }
        
        /// <summary>
        /// Sets selection for one item. How this interacts with MultiSelect is up to the control.
        /// </summary>
        public  virtual  void set_Selected(System.Int32   index, System.Boolean   param0)
        {
			if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("set_Selected", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.set_Selected(index, param0);
        }
        
        /// <summary>
        /// Per-item check state, read through the indexed getter.
        /// </summary>
        public  virtual  System.Boolean get_Checked(System.Int32   index)
        {
			if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("get_Checked", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.get_Checked(index);
        }
        
        /// <summary>
        /// Sets one item's check state through the indexed setter.
        /// </summary>
        public  virtual  void set_Checked(System.Int32   index, System.Boolean   param0)
        {
			if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("set_Checked", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.set_Checked(index, param0);
        }
        
        /// <summary>
        /// Reads an item's markup text through the indexed getter.
        /// </summary>
        public  virtual  System.String get_MarkupList(System.Int32   index)
        {
			if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("get_MarkupList", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.get_MarkupList(index);
        }
        
        /// <summary>
        /// Writes markup text for one item. How it is rendered is up to the control, which may
        /// depend on EnableMarkup.
        /// </summary>
        public  virtual  void set_MarkupList(System.Int32   index, System.String   param0)
        {
			if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("set_MarkupList", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.set_MarkupList(index, param0);
        }
        
        /// <summary>
        /// Returns whatever object the control stores for the item, without conversion.
        /// </summary>
        public  virtual  System.Object get_ItemData(System.Int32   index)
        {
			if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("get_ItemData", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.get_ItemData(index);
        }
        
        /// <summary>
        /// Stores an arbitrary object against an item, passed to the control as-is.
        /// </summary>
        public  virtual  void set_ItemData(System.Int32   index, System.Object   param0)
        {
			if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("set_ItemData", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.set_ItemData(index, param0);
        }
        
        /// <summary>
        /// All three arguments go to the control unchanged. The @ prefix only lets the C# keyword
        /// string serve as a parameter name.
        /// </summary>
        public  virtual  System.Int32 FindItem(System.Int32   indexStart, System.String   @string, System.Boolean   exact)
        {
			if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("FindItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.FindItem(indexStart, @string, exact);
        }
        
        /// <summary>
        /// Forwards the request to the control. Progress is reported through the OLE events
        /// declared above.
        /// </summary>
        public  virtual  void OLEDrag()
        {
			if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("OLEDrag", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.OLEDrag();
        }
        
        /// <summary>
        /// The coordinates are forwarded as Single. Their units and the returned value are defined
        /// by the control.
        /// </summary>
        public  virtual  System.Int32 HitTest(System.Single   x, System.Single   y)
        {
			if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("HitTest", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.HitTest(x, y);
        }
        
        /// <summary>
        /// Also reached through the delegate registered in the constructor. Like every forwarding
        /// method, it throws when no control is attached.
        /// </summary>
        public  virtual  void AboutBox()
        {
			if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.AboutBox();
        }
        
        /// <summary>
        /// Depends on ocx having been set by AttachInterfaces. If ocx is null or the connection
        /// fails, the exception is absorbed, no events are delivered, and eventMulticaster may be
        /// assigned while cookie stays null.
        /// </summary>
        protected override void CreateSink()
        {
            try 
            {
                eventMulticaster = new AxListBoxEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeSuiteControls._DListBoxEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// If CreateSink never produced a cookie, calling Disconnect on the null field throws. The
        /// catch absorbs that, so teardown carries on either way.
        /// </summary>
        protected override void DetachSink()
        {
            try 
            {
                cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// GetOcx returns the underlying COM object, and the cast fails if it does not implement
        /// _DListBox. In that case the exception is absorbed and ocx stays null. Ambient properties
        /// then fall back to base values, and all other members throw InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try 
            {
                ocx = (XtremeSuiteControls._DListBox)GetOcx();
            }
            catch (System.Exception)
            {
            }
        }
        
        
        /// <summary>
        /// Internal, so code in this assembly such as the event sink can fire the public event. The
        /// null check skips the call when nobody has subscribed, and sender and arguments pass
        /// through unchanged.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DListBoxEvents_MouseDownEvent e)
        {
			if (MouseDownEvent!= null) {
                MouseDownEvent(sender, e);
            }
        }
        
        internal void RaiseOnMouseMoveEvent(object sender, _DListBoxEvents_MouseMoveEvent e)
        {
			if (MouseMoveEvent!= null) {
                MouseMoveEvent(sender, e);
            }
        }
        
        internal void RaiseOnMouseUpEvent(object sender, _DListBoxEvents_MouseUpEvent e)
        {
			if (MouseUpEvent!= null) {
                MouseUpEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern for key-down: the control's event arguments object is forwarded without
        /// change.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, _DListBoxEvents_KeyDownEvent e)
        {
			if (KeyDownEvent!= null) {
                KeyDownEvent(sender, e);
            }
        }
        
        internal void RaiseOnKeyPressEvent(object sender, _DListBoxEvents_KeyPressEvent e)
        {
			if (KeyPressEvent!= null) {
                KeyPressEvent(sender, e);
            }
        }
        
        internal void RaiseOnKeyUpEvent(object sender, _DListBoxEvents_KeyUpEvent e)
        {
			if (KeyUpEvent!= null) {
                KeyUpEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Raises ClickEvent, not the inherited Control.Click, with plain EventArgs.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
			if (ClickEvent!= null) {
                ClickEvent(sender, e);
            }
        }
        
        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
			if (DblClick!= null) {
                DblClick(sender, e);
            }
        }
        
        /// <summary>
        /// The argument object is passed by reference, so handlers see the same object the sink
        /// received.
        /// </summary>
        internal void RaiseOnItemCheck(object sender, _DListBoxEvents_ItemCheckEvent e)
        {
			if (ItemCheck!= null) {
                ItemCheck(sender, e);
            }
        }
        
        internal void RaiseOnOLEDragOver(object sender, _DListBoxEvents_OLEDragOverEvent e)
        {
			if (OLEDragOver!= null) {
                OLEDragOver(sender, e);
            }
        }
        
        /// <summary>
        /// Raises OLEDragDrop only when handlers are attached. The arguments carry the control's
        /// drop details unchanged.
        /// </summary>
        internal void RaiseOnOLEDragDrop(object sender, _DListBoxEvents_OLEDragDropEvent e)
        {
			if (OLEDragDrop!= null) {
                OLEDragDrop(sender, e);
            }
        }
        
        internal void RaiseOnOLEStartDrag(object sender, _DListBoxEvents_OLEStartDragEvent e)
        {
			if (OLEStartDrag!= null) {
                OLEStartDrag(sender, e);
            }
        }
        
        internal void RaiseOnOLECompleteDrag(object sender, _DListBoxEvents_OLECompleteDragEvent e)
        {
			if (OLECompleteDrag!= null) {
                OLECompleteDrag(sender, e);
            }
        }
        
        internal void RaiseOnOLEGiveFeedback(object sender, _DListBoxEvents_OLEGiveFeedbackEvent e)
        {
			if (OLEGiveFeedback!= null) {
                OLEGiveFeedback(sender, e);
            }
        }
        
        /// <summary>
        /// The last of the forwarding raisers. Like the others, it checks for subscribers before
        /// invoking.
        /// </summary>
        internal void RaiseOnOLESetData(object sender, _DListBoxEvents_OLESetDataEvent e)
        {
			if (OLESetData!= null) {
                OLESetData(sender, e);
            }
        }
    }
}
