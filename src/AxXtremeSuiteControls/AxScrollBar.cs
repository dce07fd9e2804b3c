/*
 * Hosts the scroll bar ActiveX control in Windows Forms and exposes its properties, methods and
 * events as .NET members. AxHost creates the control, then calls AttachInterfaces to cache its
 * _DScrollBar interface in ocx. It also calls CreateSink to connect an
 * AxScrollBarEventMulticaster, which forwards the COM Change and Scroll notifications back through
 * RaiseOnChange and RaiseOnScroll. Every property except Enabled, and AboutBox too, forwards to
 * ocx and throws InvalidActiveXStateException while ocx is null, so they work only after the
 * control exists. Enabled falls back to the host's own state instead.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxXtremeSuiteControls
{
	/// <summary>
	/// Wrapper class for the ActiveX control XtremeSuiteControls.ScrollBar
	/// </summary>
	[AxHost.Clsid("{1868b553-448c-41c7-92ef-46d1734a2c6d}")]
	[DesignTimeVisible(true)]
	[DefaultEvent("Change")]
	[DefaultProperty("_Value")]
	public class AxScrollBar : AxHost
	{
		/// <summary>
		/// Interface pointer to the live control. It is null until AttachInterfaces succeeds, and
		/// it stays null if the cast there fails, which makes every forwarding member throw.
		/// </summary>
		private XtremeSuiteControls._DScrollBar ocx;
		/// <summary>
		/// Sink object created in CreateSink and handed to the control's connection point, so COM
		/// callbacks reach this wrapper.
		/// </summary>
		private AxScrollBarEventMulticaster eventMulticaster;
		/// <summary>
		/// Handle for the event connection, used by DetachSink to disconnect. It stays null if
		/// CreateSink failed before assigning it.
		/// </summary>
		private ConnectionPointCookie cookie;

		/// <summary>
		/// The GUID passed to AxHost must match the Clsid attribute, because it selects which
		/// ActiveX control is instantiated. Registering AboutBox lets AxHost offer the control's
		/// About dialog.
		/// </summary>
		public AxScrollBar() : base("1868b553-448c-41c7-92ef-46d1734a2c6d")
		{
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}

		[DispId(1)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool CtlAutoSize
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertyGet);

				return ocx.AutoSize;
			}

			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertySet);

				ocx.AutoSize = value;
			}
		}

		[DispId(8)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int Value
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertyGet);

				return ocx.Value;
			}

			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertySet);

				ocx.Value = value;
			}
		}

		/// <summary>
		/// DispId 0 makes this the COM default member, and the DefaultProperty attribute picks it
		/// for the property grid. It reads and writes ocx._Value, a separate member from Value
		/// (DispId 8).
		/// </summary>
		[DispId(0)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int _Value
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("_Value", AxHost.ActiveXInvokeKind.PropertyGet);

				return ocx._Value;
			}

			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("_Value", AxHost.ActiveXInvokeKind.PropertySet);

				ocx._Value = value;
			}
		}

		[DispId(2)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int Max
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("Max", AxHost.ActiveXInvokeKind.PropertyGet);

				return ocx.Max;
			}

			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("Max", AxHost.ActiveXInvokeKind.PropertySet);

				ocx.Max = value;
			}
		}

		[DispId(3)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int Min
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("Min", AxHost.ActiveXInvokeKind.PropertyGet);

				return ocx.Min;
			}

			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("Min", AxHost.ActiveXInvokeKind.PropertySet);

				ocx.Min = value;
			}
		}

		[DispId(4)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int SmallChange
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("SmallChange", AxHost.ActiveXInvokeKind.PropertyGet);

				return ocx.SmallChange;
			}

			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("SmallChange", AxHost.ActiveXInvokeKind.PropertySet);

				ocx.SmallChange = value;
			}
		}

		[DispId(5)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int LargeChange
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("LargeChange", AxHost.ActiveXInvokeKind.PropertyGet);

				return ocx.LargeChange;
			}

			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("LargeChange", AxHost.ActiveXInvokeKind.PropertySet);

				ocx.LargeChange = value;
			}
		}

		[DispId(6)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual XtremeSuiteControls.ScrollBarOrientation Orientation
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("Orientation", AxHost.ActiveXInvokeKind.PropertyGet);

				return ocx.Orientation;
			}

			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("Orientation", AxHost.ActiveXInvokeKind.PropertySet);

				ocx.Orientation = value;
			}
		}

		[DispId(7)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

		[DispId(9)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
		/// DispId -514 is the standard COM Enabled id. The setter always updates the host first and
		/// copies the value to the control only when ocx exists, so a value set before creation is
		/// held by the host alone.
		/// </summary>
		[DispId(-514)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(true)]
		public override bool Enabled
		{
			get
			{
				// Can't call methods on Ocx unless created, so check for Control's existance
				if (ocx != null && PropsValid())
					return ocx.Enabled;
				else
					return base.Enabled;
			}

			set
			{
				// set on the control
				base.Enabled = value;

				// set on the Activex Control if created
				if (ocx != null)
					ocx.Enabled = value;
			}
		}

		/// <summary>
		/// DispId -515 is the standard window-handle id. The handle is carried as a 32-bit int,
		/// marked System.Int32 for COM, and both accessors forward to the control.
		/// </summary>
		[DispId(-515)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[ComAliasName("System.Int32")]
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

		[DispId(70)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.String ControlToolTip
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
		/// Read-only: callers get whatever object the control returns and cannot replace it.
		/// </summary>
		[DispId(71)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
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
		/// Fired by RaiseOnChange when the control's COM Change notification arrives through the
		/// multicaster. Handlers receive this AxScrollBar as sender.
		/// </summary>
		public event EventHandler Change;

		public event EventHandler Scroll;

		public virtual void AboutBox()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);

			ocx.AboutBox();
		}

		/// <summary>
		/// Called by AxHost to hook up events: the multicaster is connected to the control's
		/// _DScrollBarEvents connection point. Any failure is swallowed, so the control remains
		/// usable but Change and Scroll are never raised.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxScrollBarEventMulticaster(this);
				cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeSuiteControls._DScrollBarEvents));
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// Breaks the connection made in CreateSink. If cookie was never set, the resulting
		/// exception is caught, so teardown continues.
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
		/// Called by AxHost once the control exists, to cast the raw control object to _DScrollBar.
		/// A failed cast is swallowed, leaving ocx null.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (XtremeSuiteControls._DScrollBar)GetOcx();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The null check skips invocation when nothing has subscribed. The sender is passed
		/// through unchanged, and the multicaster sets it to this control.
		/// </summary>
		internal void RaiseOnChange(object sender, System.EventArgs e)
		{
			if (Change != null)
				Change(sender, e);
		}

		internal void RaiseOnScroll(object sender, System.EventArgs e)
		{
			if (Scroll != null)
				Scroll(sender, e);
		}
	}
}
