/*
 * Hosts an ActiveX combo box in Windows Forms by deriving from AxHost and passing property reads,
 * writes and method calls through the COM interface stored in ocx. AxHost calls AttachInterfaces
 * to fill ocx and CreateSink to connect the control's event interface. Until ocx is set, most
 * members throw InvalidActiveXStateException. The color, font, enabled, text and right-to-left
 * properties instead fall back to values held by the base Control, so they can be assigned before
 * the control exists. Events coming back from the control reach this class's subscribers through
 * the Raise methods at the bottom of the class.
 */
namespace AxXtremeSuiteControls
{


/// <summary>
/// The CLSID here matches the string passed to the base constructor. The designer attributes make
/// Change the default event and Text the default property for this control.
/// </summary>
[System.Windows.Forms.AxHost.ClsidAttribute("{0798da10-9d36-45f0-8478-f5ba4bb1ab65}")]
[System.ComponentModel.DesignTimeVisible(true)]
[System.ComponentModel.DefaultEvent("Change")]
[System.ComponentModel.DefaultProperty("Text")]
public class AxComboBox : System.Windows.Forms.AxHost
{
	/// <summary>
	/// COM interface of the hosted control. It stays null until AttachInterfaces succeeds, and
	/// every forwarding member tests it before use.
	/// </summary>
	private XtremeSuiteControls._DComboBox ocx = null;

	/// <summary>
	/// Receives calls on the control's event interface; it is created in CreateSink with a
	/// reference to this host.
	/// </summary>
	private AxComboBoxEventMulticaster eventMulticaster;

	/// <summary>
	/// Connection between the control's event source and the multicaster; DetachSink disconnects
	/// it.
	/// </summary>
	private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

	/// <summary>
	/// These events are separate members from the Click and KeyDown events inherited from Control,
	/// and in this class they are raised only through the Raise methods below.
	/// </summary>
	public event System.EventHandler ClickEvent;

	public event _DComboBoxEvents_KeyDownEventHandler KeyDownEvent;

	public event _DComboBoxEvents_KeyPressEventHandler KeyPressEvent;

	public event _DComboBoxEvents_KeyUpEventHandler KeyUpEvent;

	public event System.EventHandler Change;

	public event System.EventHandler DblClick;

	public event System.EventHandler DropDown;

	/// <summary>
	/// Passing the CLSID to AxHost tells it which ActiveX class to create. Registering AboutBox as
	/// the about-box delegate lets AxHost's about-box handling call into the control.
	/// </summary>
	public AxComboBox() : base("0798da10-9d36-45f0-8478-f5ba4bb1ab65")
	{
		SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
	}

	/// <summary>
	/// Reads come from the live control only when it is attached and PropsValid reports its
	/// properties usable; otherwise the value held by the base Control is returned.
	/// </summary>
	[System.ComponentModel.Browsable(true)]
	[System.Runtime.InteropServices.DispId(-501)]
	[System.ComponentModel.DesignerSerializationVisibility(
	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.ComAliasName("System.UInt32")]
	public override System.Drawing.Color BackColor
	{
		get
		{

			// Even when ocx is already set, PropsValid stops the getter from querying the control
			// while AxHost reports its properties not yet usable.
			if ((this.ocx != null) && this.PropsValid())
			{
				return GetColorFromOleColor(this.ocx.BackColor);
			}

		    return base.BackColor;
		}
		set
		{
			// The base value is stored first, so the getter can still fall back to it when a color
			// is assigned before AttachInterfaces has run.
			base.BackColor = value;

			if (this.ocx != null)
			{
				// OLE colors and System.Drawing.Color use different formats, so the AxHost helpers
				// convert in each direction.
				this.ocx.BackColor = GetOleColorFromColor(value);
			}
		}
	}

	/// <summary>
	/// Follows the BackColor pattern: the getter falls back to the base value, the setter writes
	/// the base first, and the conversion goes through OLE color helpers.
	/// </summary>
	[System.ComponentModel.Browsable(true)]
	[System.Runtime.InteropServices.DispId(-513)]
	[System.ComponentModel.DesignerSerializationVisibility(
	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.ComAliasName("System.UInt32")]
	public override System.Drawing.Color ForeColor
	{
		get
		{

			if ((this.ocx != null) && this.PropsValid())
			{
				return GetColorFromOleColor(this.ocx.ForeColor);
			}

		    return base.ForeColor;
		}
		set
		{
			base.ForeColor = value;

			if (this.ocx != null)
			{
				this.ocx.ForeColor = GetOleColorFromColor(value);
			}
		}
	}

	/// <summary>
	/// Follows the BackColor pattern without any conversion. A set made while the control is
	/// attached updates both the base Control and the control.
	/// </summary>
	[System.ComponentModel.Browsable(true)]
	[System.Runtime.InteropServices.DispId(-514)]
	[System.ComponentModel.DesignerSerializationVisibility(
	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	public override bool Enabled
	{
		get
		{

			if ((this.ocx != null) && this.PropsValid())
			{
				return this.ocx.Enabled;
			}

		    return base.Enabled;
		}
		set
		{
			base.Enabled = value;

			if (this.ocx != null)
			{
				this.ocx.Enabled = value;
			}
		}
	}

	/// <summary>
	/// Window handle as the control reports it, typed as int and hidden from the property grid.
	/// Unlike BackColor there is no base fallback, so both accessors throw when no control is
	/// attached.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	[System.Runtime.InteropServices.DispId(-515)]
	[System.ComponentModel.DesignerSerializationVisibility(
	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.ComAliasName("System.Int32")]
	public virtual int hWnd
	{
		get
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("hWnd", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			}

			return this.ocx.hWnd;
		}
		set
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("hWnd", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
			}

			this.ocx.hWnd = value;
		}
	}

	/// <summary>
	/// Converted between System.Drawing.Font and the control's OLE font on each access. The getter
	/// returns a Font built from the control's current font, which need not be the same object as
	/// the one last assigned.
	/// </summary>
	[System.ComponentModel.Browsable(true)]
	[System.Runtime.InteropServices.DispId(-512)]
	[System.ComponentModel.DesignerSerializationVisibility(
	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	[System.Runtime.InteropServices.ComAliasName("stdole.StdFont")]
	public override System.Drawing.Font Font
	{
		get
		{

			if ((this.ocx != null) && this.PropsValid())
			{
				return GetFontFromIFont(this.ocx.Font);
			}

		    return base.Font;
		}
		set
		{
			base.Font = value;

			if (this.ocx != null)
			{
				// GetIFontFromFont returns object, so its result is cast to the StdFont type the
				// control's property expects. If that cast throws, base.Font has already changed.
				this.ocx.Font = (stdole.StdFont)GetIFontFromFont(value);
			}
		}
	}

	/// <summary>
	/// From here on, properties have no base fallback. When no control is attached, each accessor
	/// throws InvalidActiveXStateException naming the property and whether a get or a set was
	/// attempted; otherwise the value is forwarded unchanged.
	/// </summary>
	[System.Runtime.InteropServices.DispId(2)]
	[System.ComponentModel.DesignerSerializationVisibility(
	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	public virtual bool FlatStyle
	{
		get
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FlatStyle", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			}

			return this.ocx.FlatStyle;
		}
		set
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FlatStyle", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
			}

			this.ocx.FlatStyle = value;
		}
	}

	[System.Runtime.InteropServices.DispId(3)]
	[System.ComponentModel.DesignerSerializationVisibility(
	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	public virtual bool UseVisualStyle
	{
		get
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseVisualStyle", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			}

			return this.ocx.UseVisualStyle;
		}
		set
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseVisualStyle", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
			}

			this.ocx.UseVisualStyle = value;
		}
	}

	[System.Runtime.InteropServices.DispId(6)]
	[System.ComponentModel.DesignerSerializationVisibility(
	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	public virtual bool Sorted
	{
		get
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Sorted", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			}

			return this.ocx.Sorted;
		}
		set
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Sorted", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
			}

			this.ocx.Sorted = value;
		}
	}

	[System.Runtime.InteropServices.DispId(7)]
	[System.ComponentModel.DesignerSerializationVisibility(
	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	public virtual bool Locked
	{
		get
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Locked", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			}

			return this.ocx.Locked;
		}
		set
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Locked", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
			}

			this.ocx.Locked = value;
		}
	}

	[System.Runtime.InteropServices.DispId(11)]
	[System.ComponentModel.DesignerSerializationVisibility(
	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	public virtual XtremeSuiteControls.AppearanceStyle Appearance
	{
		get
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Appearance", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			}

			return this.ocx.Appearance;
		}
		set
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Appearance", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
			}

			this.ocx.Appearance = value;
		}
	}

	/// <summary>
	/// Index of the selected entry. It is passed straight to the control, and this wrapper does no
	/// range checking.
	/// </summary>
	[System.Runtime.InteropServices.DispId(15)]
	[System.ComponentModel.DesignerSerializationVisibility(
	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	public virtual int ListIndex
	{
		get
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ListIndex", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			}

			return this.ocx.ListIndex;
		}
		set
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ListIndex", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
			}

			this.ocx.ListIndex = value;
		}
	}

	/// <summary>
	/// Like ListIndex, this is forwarded without any range check in this wrapper.
	/// </summary>
	[System.Runtime.InteropServices.DispId(19)]
	[System.ComponentModel.DesignerSerializationVisibility(
	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	public virtual int TopIndex
	{
		get
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TopIndex", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			}

			return this.ocx.TopIndex;
		}
		set
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TopIndex", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
			}

			this.ocx.TopIndex = value;
		}
	}

	/// <summary>
	/// Uses the control's own ComboBoxStyle enum from XtremeSuiteControls, not the Windows Forms
	/// enum of the same name.
	/// </summary>
	[System.Runtime.InteropServices.DispId(10)]
	[System.ComponentModel.DesignerSerializationVisibility(
	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	public virtual XtremeSuiteControls.ComboBoxStyle Style
	{
		get
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Style", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			}

			return this.ocx.Style;
		}
		set
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Style", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
			}

			this.ocx.Style = value;
		}
	}

	/// <summary>
	/// Uses the same fallback pattern as BackColor. Text assigned before the control attaches is
	/// kept in base.Text and returned until the control is attached and PropsValid holds.
	/// </summary>
	[System.ComponentModel.Browsable(true)]
	[System.Runtime.InteropServices.DispId(0)]
	[System.ComponentModel.DesignerSerializationVisibility(
	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	public override string Text
	{
		get
		{

			if ((this.ocx != null) && this.PropsValid())
			{
				return this.ocx.Text;
			}

		    return base.Text;
		}
		set
		{
			base.Text = value;

			if (this.ocx != null)
			{
				this.ocx.Text = value;
			}
		}
	}

	/// <summary>
	/// AxHost declares RightToLeft as bool, so the control's bool passes through without
	/// conversion; the fallback pattern matches BackColor.
	/// </summary>
	[System.ComponentModel.Browsable(true)]
	[System.Runtime.InteropServices.DispId(-611)]
	[System.ComponentModel.DesignerSerializationVisibility(
	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	public override bool RightToLeft
	{
		get
		{

			if ((this.ocx != null) && this.PropsValid())
			{
				return this.ocx.RightToLeft;
			}

		    return base.RightToLeft;
		}
		set
		{
			base.RightToLeft = value;

			if (this.ocx != null)
			{
				this.ocx.RightToLeft = value;
			}
		}
	}

	[System.Runtime.InteropServices.DispId(32)]
	[System.ComponentModel.DesignerSerializationVisibility(
	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	public virtual bool DrawFocusRect
	{
		get
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawFocusRect", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			}

			return this.ocx.DrawFocusRect;
		}
		set
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawFocusRect", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
			}

			this.ocx.DrawFocusRect = value;
		}
	}

	/// <summary>
	/// SelLength, SelStart and SelText each make a separate call into the control, so reading all
	/// three takes three round trips rather than one snapshot.
	/// </summary>
	[System.Runtime.InteropServices.DispId(-548)]
	[System.ComponentModel.DesignerSerializationVisibility(
	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	public virtual int SelLength
	{
		get
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelLength", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			}

			return this.ocx.SelLength;
		}
		set
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelLength", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
			}

			this.ocx.SelLength = value;
		}
	}

	[System.Runtime.InteropServices.DispId(-547)]
	[System.ComponentModel.DesignerSerializationVisibility(
	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	public virtual int SelStart
	{
		get
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelStart", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			}

			return this.ocx.SelStart;
		}
		set
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelStart", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
			}

			this.ocx.SelStart = value;
		}
	}

	[System.Runtime.InteropServices.DispId(-546)]
	[System.ComponentModel.DesignerSerializationVisibility(
	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	public virtual string SelText
	{
		get
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelText", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			}

			return this.ocx.SelText;
		}
		set
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelText", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
			}

			this.ocx.SelText = value;
		}
	}

	[System.Runtime.InteropServices.DispId(25)]
	[System.ComponentModel.DesignerSerializationVisibility(
	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	public virtual bool AutoComplete
	{
		get
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoComplete", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			}

			return this.ocx.AutoComplete;
		}
		set
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoComplete", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
			}

			this.ocx.AutoComplete = value;
		}
	}

	[System.Runtime.InteropServices.DispId(26)]
	[System.ComponentModel.DesignerSerializationVisibility(
	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	public virtual int DropDownItemCount
	{
		get
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DropDownItemCount", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			}

			return this.ocx.DropDownItemCount;
		}
		set
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DropDownItemCount", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
			}

			this.ocx.DropDownItemCount = value;
		}
	}

	[System.Runtime.InteropServices.DispId(27)]
	[System.ComponentModel.DesignerSerializationVisibility(
	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	public virtual int DropDownWidth
	{
		get
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DropDownWidth", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			}

			return this.ocx.DropDownWidth;
		}
		set
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DropDownWidth", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
			}

			this.ocx.DropDownWidth = value;
		}
	}

	[System.Runtime.InteropServices.DispId(40)]
	[System.ComponentModel.DesignerSerializationVisibility(
	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	public virtual int MaxLength
	{
		get
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MaxLength", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			}

			return this.ocx.MaxLength;
		}
		set
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MaxLength", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
			}

			this.ocx.MaxLength = value;
		}
	}

	[System.Runtime.InteropServices.DispId(30)]
	[System.ComponentModel.DesignerSerializationVisibility(
	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	public virtual bool EnableMarkup
	{
		get
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableMarkup", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			}

			return this.ocx.EnableMarkup;
		}
		set
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableMarkup", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
			}

			this.ocx.EnableMarkup = value;
		}
	}

	[System.Runtime.InteropServices.DispId(31)]
	[System.ComponentModel.DesignerSerializationVisibility(
	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	public virtual bool DroppedState
	{
		get
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DroppedState", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			}

			return this.ocx.DroppedState;
		}
		set
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DroppedState", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
			}

			this.ocx.DroppedState = value;
		}
	}

	[System.Runtime.InteropServices.DispId(70)]
	[System.ComponentModel.DesignerSerializationVisibility(
	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	public virtual string ControlToolTip
	{
		get
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ControlToolTip", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			}

			return this.ocx.ControlToolTip;
		}
		set
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ControlToolTip", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
			}

			this.ocx.ControlToolTip = value;
		}
	}

	[System.Runtime.InteropServices.DispId(110)]
	[System.ComponentModel.DesignerSerializationVisibility(
	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	public virtual bool UpdateBackColorOnAppearanceChange
	{
		get
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpdateBackColorOnAppearanceChange", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			}

			return this.ocx.UpdateBackColorOnAppearanceChange;
		}
		set
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpdateBackColorOnAppearanceChange", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
			}

			this.ocx.UpdateBackColorOnAppearanceChange = value;
		}
	}

	[System.Runtime.InteropServices.DispId(111)]
	[System.ComponentModel.DesignerSerializationVisibility(
	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	public virtual bool UpdateForeColorOnAppearanceChange
	{
		get
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpdateForeColorOnAppearanceChange", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			}

			return this.ocx.UpdateForeColorOnAppearanceChange;
		}
		set
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpdateForeColorOnAppearanceChange", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
			}

			this.ocx.UpdateForeColorOnAppearanceChange = value;
		}
	}

	/// <summary>
	/// Read-only, with no setter in this wrapper; like the members above, it throws when no control
	/// is attached.
	/// </summary>
	[System.Runtime.InteropServices.DispId(12)]
	[System.ComponentModel.DesignerSerializationVisibility(
	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	public virtual int ListCount
	{
		get
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ListCount", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			}

			return this.ocx.ListCount;
		}
	}

	/// <summary>
	/// Read-only like ListCount; the value is whatever the control currently reports.
	/// </summary>
	[System.Runtime.InteropServices.DispId(24)]
	[System.ComponentModel.DesignerSerializationVisibility(
	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	public virtual int NewIndex
	{
		get
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NewIndex", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			}

			return this.ocx.NewIndex;
		}
	}

	/// <summary>
	/// Returns the control's tooltip object and is hidden from both the property grid and designer
	/// code generation.
	/// </summary>
	[System.Runtime.InteropServices.DispId(71)]
	[System.ComponentModel.DesignerSerializationVisibility(
	System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	[System.ComponentModel.Browsable(false)]
	public virtual XtremeSuiteControls.ToolTipContext ToolTipContext
	{
		get
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ToolTipContext", 
				System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
			}

			return this.ocx.ToolTipContext;
		}
	}

	/// <summary>
	/// List is an indexed COM property, which C# cannot declare by name, so it is split into this
	/// get method and set_List. The index goes to the control unchecked.
	/// </summary>
	public virtual string get_List(int index)
	{
		if (this.ocx == null)
		{
			throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_List", 
			System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		}

		return this.ocx.get_List(index);
	}

	/// <summary>
	/// Setter half of the List pair. The index and the new string are forwarded unchanged.
	/// </summary>
	public virtual void set_List(int index, string param0)
	{
		if (this.ocx == null)
		{
			throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_List", 
			System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		}

		this.ocx.set_List(index, param0);
	}

	/// <summary>
	/// Adds an item and leaves the index and data arguments out. The call goes through reflection
	/// so that the two optional parameters can be passed as Missing.Value, which COM interop sends
	/// as omitted arguments.
	/// </summary>
	public virtual void AddItem(string item)
	{
		if (this.ocx == null)
		{
			throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddItem", 
			System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		}

		// The argument order matches the three-parameter overload: item, index, data.
		object[] paramsArray = new object[3];
		paramsArray[0] = item;
		paramsArray[1] = System.Reflection.Missing.Value;
		paramsArray[2] = System.Reflection.Missing.Value;

		// The method is looked up on the interface type on every call. MethodInfo.Invoke wraps any
		// exception from the control in TargetInvocationException, unlike the direct call in the
		// other overload.
		System.Reflection.MethodInfo addItemMethod = typeof(XtremeSuiteControls._DComboBox).GetMethod("AddItem");
		addItemMethod.Invoke(this.ocx, paramsArray);
	}

	/// <summary>
	/// Passes index and data through exactly as given; use the one-argument overload to leave both
	/// out.
	/// </summary>
	public virtual void AddItem(string item, object index, object data)
	{
		if (this.ocx == null)
		{
			throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddItem", 
			System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		}

		this.ocx.AddItem(item, index, data);
	}

	public virtual void Clear()
	{
		if (this.ocx == null)
		{
			throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Clear", 
			System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		}

		this.ocx.Clear();
	}

	/// <summary>
	/// The index is forwarded unchecked; behavior for an out-of-range index is the control's.
	/// </summary>
	public virtual void RemoveItem(int index)
	{
		if (this.ocx == null)
		{
			throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveItem", 
			System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		}

		this.ocx.RemoveItem(index);
	}

	/// <summary>
	/// ItemData is another indexed property split into get and set methods like List, with per-item
	/// values typed as object.
	/// </summary>
	public virtual object get_ItemData(int index)
	{
		if (this.ocx == null)
		{
			throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ItemData", 
			System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		}

		return this.ocx.get_ItemData(index);
	}

	public virtual void set_ItemData(int index, object param0)
	{
		if (this.ocx == null)
		{
			throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ItemData", 
			System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		}

		this.ocx.set_ItemData(index, param0);
	}

	/// <summary>
	/// The search text parameter uses a verbatim identifier because string is a C# keyword.
	/// indexStart and exact are passed unchanged, and the control's result is returned as is.
	/// </summary>
	public virtual int FindItem(int indexStart, string @string, bool exact)
	{
		if (this.ocx == null)
		{
			throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FindItem", 
			System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		}

		return this.ocx.FindItem(indexStart, @string, exact);
	}

	/// <summary>
	/// Same get/set split as List, here for the control's MarkupList indexed property.
	/// </summary>
	public virtual string get_MarkupList(int index)
	{
		if (this.ocx == null)
		{
			throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_MarkupList", 
			System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		}

		return this.ocx.get_MarkupList(index);
	}

	public virtual void set_MarkupList(int index, string param0)
	{
		if (this.ocx == null)
		{
			throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_MarkupList", 
			System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		}

		this.ocx.set_MarkupList(index, param0);
	}

	/// <summary>
	/// Registered with AxHost in the constructor. Like the other members, it throws if invoked
	/// before the control is attached.
	/// </summary>
	public virtual void AboutBox()
	{
		if (this.ocx == null)
		{
			throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", 
			System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
		}

		this.ocx.AboutBox();
	}

	/// <summary>
	/// AxHost calls this to connect events once the control exists. The multicaster must be built
	/// first, because the cookie advises it on the control's _DComboBoxEvents connection point.
	/// </summary>
	protected override void CreateSink()
	{
		// Any failure here is swallowed, so creation of the control continues. If the connection
		// is not made, none of this class's events fire.
		try 
		{
			this.eventMulticaster = new AxComboBoxEventMulticaster(this);
			this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(XtremeSuiteControls._DComboBoxEvents));
		}
		catch (System.Exception)
		{
		}
	}

	/// <summary>
	/// Disconnects the connection made in CreateSink. Exceptions are swallowed so teardown
	/// continues even if no connection was made or it is already gone.
	/// </summary>
	protected override void DetachSink()
	{
		try 
		{
			this.cookie.Disconnect();
		}
		catch (System.Exception)
		{
		}
	}

	/// <summary>
	/// AxHost calls this once the ActiveX object exists.
	/// </summary>
	protected override void AttachInterfaces()
	{
		try 
		{
			// If GetOcx or the cast throws, the error is swallowed and ocx stays null. Later
			// member calls then throw InvalidActiveXStateException or fall back to base values.
			this.ocx = (XtremeSuiteControls._DComboBox)this.GetOcx();
		}
		catch (System.Exception)
		{
		}
	}

	/// <summary>
	/// Internal, so other code in this assembly, such as the multicaster that holds this host, can
	/// forward control events. It invokes ClickEvent handlers in subscription order, does nothing
	/// when there are none, and passes the sender through unchanged.
	/// </summary>
	internal void RaiseOnClickEvent(object sender, System.EventArgs e)
	{
		if (this.ClickEvent != null)
		{
			this.ClickEvent(sender, e);
		}
	}

	/// <summary>
	/// Handlers receive the key data as the _DComboBoxEvents_KeyDownEvent type built for this
	/// control, not as Windows Forms KeyEventArgs.
	/// </summary>
	internal void RaiseOnKeyDownEvent(object sender, _DComboBoxEvents_KeyDownEvent e)
	{
		if (this.KeyDownEvent != null)
		{
			this.KeyDownEvent(sender, e);
		}
	}

	internal void RaiseOnKeyPressEvent(object sender, _DComboBoxEvents_KeyPressEvent e)
	{
		if (this.KeyPressEvent != null)
		{
			this.KeyPressEvent(sender, e);
		}
	}

	internal void RaiseOnKeyUpEvent(object sender, _DComboBoxEvents_KeyUpEvent e)
	{
		if (this.KeyUpEvent != null)
		{
			this.KeyUpEvent(sender, e);
		}
	}

	/// <summary>
	/// Change is this control's default designer event, so this method forwards to the handler
	/// wired when the control is double-clicked in the designer.
	/// </summary>
	internal void RaiseOnChange(object sender, System.EventArgs e)
	{
		if (this.Change != null)
		{
			this.Change(sender, e);
		}
	}

	internal void RaiseOnDblClick(object sender, System.EventArgs e)
	{
		if (this.DblClick != null)
		{
			this.DblClick(sender, e);
		}
	}

	/// <summary>
	/// Uses the same null-guarded forwarding as the other Raise methods, here for DropDown
	/// subscribers.
	/// </summary>
	internal void RaiseOnDropDown(object sender, System.EventArgs e)
	{
		if (this.DropDown != null)
		{
			this.DropDown(sender, e);
		}
	}
}

}
