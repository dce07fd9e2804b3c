/*
 * Wraps the up-down ActiveX control for Windows Forms, forwarding its value range, step,
 * orientation, buddy settings and tooltip members to the cached _DUpDown interface in ocx. AxHost
 * drives the lifecycle: AttachInterfaces fills ocx, CreateSink connects an
 * AxUpDownEventMulticaster to the _DUpDownEvents connection point, and DetachSink disconnects it.
 * Incoming notifications reach RaiseOnUpClick, RaiseOnDownClick and RaiseOnChange, which fire the
 * matching .NET events. Every property except Enabled, and AboutBox too, throws
 * InvalidActiveXStateException while ocx is null.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxXtremeSuiteControls
{
	/// <summary>
	/// Wrapper class for the ActiveX control XtremeSuiteControls.UpDown
	/// </summary>
	[AxHost.Clsid("{f2e32fc6-d732-4bd9-90ae-3e98b0cfdc3c}")]
	[DesignTimeVisible(true)]
	[DefaultEvent("UpClick")]
	[DefaultProperty("Value")]
	public class AxUpDown : AxHost
	{
		/// <summary>
		/// Interface pointer to the live control. It is null until AttachInterfaces succeeds and
		/// remains null if that cast fails, so reading or writing any forwarding property then
		/// throws.
		/// </summary>
		private XtremeSuiteControls._DUpDown ocx;
		/// <summary>
		/// Sink created in CreateSink whose COM callbacks are turned into the UpClick, DownClick
		/// and Change events.
		/// </summary>
		private AxUpDownEventMulticaster eventMulticaster;
		/// <summary>
		/// Connection handle that DetachSink uses to disconnect. It is null if CreateSink failed
		/// before assigning it.
		/// </summary>
		private ConnectionPointCookie cookie;

		/// <summary>
		/// This GUID must match the Clsid attribute, since AxHost uses it to instantiate the
		/// control. The About box delegate is registered so AxHost can show the control's dialog.
		/// </summary>
		public AxUpDown() : base("f2e32fc6-d732-4bd9-90ae-3e98b0cfdc3c")
		{
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}

		/// <summary>
		/// DispId 0 makes Value the COM default member of the up-down control, and the
		/// DefaultProperty attribute also names it for the property grid.
		/// </summary>
		[DispId(0)]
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

		[DispId(1)]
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
		public virtual int Increment
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("Increment", AxHost.ActiveXInvokeKind.PropertyGet);

				return ocx.Increment;
			}

			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("Increment", AxHost.ActiveXInvokeKind.PropertySet);

				ocx.Increment = value;
			}
		}

		[DispId(5)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual XtremeSuiteControls.UpDownOrientation Orientation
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

		[DispId(6)]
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

		[DispId(11)]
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
		/// DispId -514 is the standard Enabled id. The getter reads the control only once ocx is
		/// set and PropsValid reports true. The setter always stores on the host and mirrors the
		/// value to the control only if ocx exists, so an early value lives on the host alone.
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

		[DispId(7)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool AutoBuddy
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("AutoBuddy", AxHost.ActiveXInvokeKind.PropertyGet);

				return ocx.AutoBuddy;
			}

			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("AutoBuddy", AxHost.ActiveXInvokeKind.PropertySet);

				ocx.AutoBuddy = value;
			}
		}

		/// <summary>
		/// The string is forwarded to the control unchanged; this wrapper does no lookup or
		/// validation of it.
		/// </summary>
		[DispId(8)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string BuddyControl
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("BuddyControl", AxHost.ActiveXInvokeKind.PropertyGet);

				return ocx.BuddyControl;
			}

			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("BuddyControl", AxHost.ActiveXInvokeKind.PropertySet);

				ocx.BuddyControl = value;
			}
		}

		[DispId(9)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string BuddyProperty
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("BuddyProperty", AxHost.ActiveXInvokeKind.PropertyGet);

				return ocx.BuddyProperty;
			}

			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("BuddyProperty", AxHost.ActiveXInvokeKind.PropertySet);

				ocx.BuddyProperty = value;
			}
		}

		[DispId(4)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool SyncBuddy
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("SyncBuddy", AxHost.ActiveXInvokeKind.PropertyGet);

				return ocx.SyncBuddy;
			}

			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("SyncBuddy", AxHost.ActiveXInvokeKind.PropertySet);

				ocx.SyncBuddy = value;
			}
		}

		[DispId(10)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual XtremeSuiteControls.UpDownAlignment Alignment
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("Alignment", AxHost.ActiveXInvokeKind.PropertyGet);

				return ocx.Alignment;
			}

			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("Alignment", AxHost.ActiveXInvokeKind.PropertySet);

				ocx.Alignment = value;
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
		/// Read-only: no setter is exposed, so the object the control returns cannot be replaced
		/// from .NET.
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
		/// The DefaultEvent attribute names this event, so the designer picks it as the control's
		/// default event.
		/// </summary>
		public event EventHandler UpClick;

		public event EventHandler DownClick;

		public event EventHandler Change;

		public virtual void AboutBox()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);

			ocx.AboutBox();
		}

		/// <summary>
		/// Called by AxHost to connect the multicaster to the control's event interface. Exceptions
		/// are swallowed, so on failure the control still works, but UpClick, DownClick and Change
		/// never fire.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxUpDownEventMulticaster(this);
				cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeSuiteControls._DUpDownEvents));
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// Disconnects the sink. If cookie is null because CreateSink failed, the exception is
		/// caught and teardown proceeds.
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
		/// Called by AxHost after the control is created, to cast the raw object to _DUpDown. A
		/// failed cast leaves ocx null without raising an error here.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (XtremeSuiteControls._DUpDown)GetOcx();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Invokes handlers only when at least one is attached, so an unsubscribed event is a
		/// no-op. The sender comes from the multicaster unchanged.
		/// </summary>
		internal void RaiseOnUpClick(object sender, System.EventArgs e)
		{
			if (UpClick != null)
				UpClick(sender, e);
		}

		internal void RaiseOnDownClick(object sender, System.EventArgs e)
		{
			if (DownClick != null)
				DownClick(sender, e);
		}

		internal void RaiseOnChange(object sender, System.EventArgs e)
		{
			if (Change != null)
				Change(sender, e);
		}
	}
}
