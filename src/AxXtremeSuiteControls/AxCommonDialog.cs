/*
 * Hosts an ActiveX common-dialog control inside Windows Forms through AxHost and exposes its
 * properties and methods as .NET members. AxHost creates the control from the CLSID given to the
 * base constructor and then calls AttachInterfaces, which stores the control's _DCommonDialog
 * interface in ocx. Each wrapper property and method except Font forwards to ocx and throws
 * InvalidActiveXStateException while ocx is null. Colours and fonts are converted between their
 * OLE and .NET forms on the way through. CreateSink connects a multicaster object to the control's
 * event connection point and keeps the cookie that DetachSink later uses to disconnect it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace AxXtremeSuiteControls 
{

	/// <summary>
	/// This class wraps the CLSID_CommonDialog ActiveX control.
	/// </summary>
	[DesignTimeVisible(true) , AxHost.ClsidAttribute("{594f2f04-a033-4502-b37b-262a8debdf6e}")]
	public class AxCommonDialog : AxHost
	{
		#region Private Members


		/// <summary>
		/// Typed interface of the hosted control, assigned only in AttachInterfaces. It stays null
		/// before that call or when the cast there fails, and the guards below test it before
		/// touching the control.
		/// </summary>
		private XtremeSuiteControls._DCommonDialog ocx;
		/// <summary>
		/// Sink object whose methods the control calls when it fires events; CreateSink creates it
		/// with a reference back to this wrapper.
		/// </summary>
		private AxCommonDialogEventMulticaster eventMulticaster;
		/// <summary>
		/// Handle to the connection between the control and eventMulticaster, used by DetachSink to
		/// stop event delivery. It stays null when CreateSink fails before the connection is made.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		#endregion

		#region Constructors
		/// <summary>
		/// AxHost uses the CLSID string, the same value as in ClsidAttribute, to create the ActiveX
		/// instance. Registering AboutBox as the about-box delegate lets the host's About command
		/// call into the control.
		/// </summary>
		public AxCommonDialog() : base("594f2f04-a033-4502-b37b-262a8debdf6e")
		{
			//add the delegate 
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}
		#endregion

		#region Wrapper properties

		/// <summary>
		/// The control holds colour as an OLE_COLOR number rather than a Color, so both accessors
		/// convert the value instead of passing it straight through.
		/// </summary>
		[DispId(1) , DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.ComAliasName("System.UInt32")]
		public virtual Color Color
		{
			get
			{
				// Every wrapper member except Font repeats this guard. Until AttachInterfaces has
				// set ocx, any read, write or call throws InvalidActiveXStateException naming the
				// member and whether it was a get, a set or a method call, instead of failing with
				// a null reference.
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				// OLE_COLOR keeps red in the low byte, so a control value of 0x000000FF comes back
				// as Color.Red.
				return AxHost.GetColorFromOleColor(ocx.Color);
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertySet);
				}

				// The setter converts the other way before storing, so Color.Red is written to the
				// control as 0x000000FF.
				ocx.Color = AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Hidden serialization keeps this and the other Hidden properties out of
		/// designer-generated code. Their values therefore have to be set from code once the
		/// control exists, which is also when the guard stops throwing.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(2)]
		public virtual int Flags
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Flags", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.Flags;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Flags", AxHost.ActiveXInvokeKind.PropertySet);
				}

				// The int is passed on unchanged; the wrapper checks none of the bits, so any
				// combination reaches the control.
				ocx.Flags = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(3)]
		public virtual bool CancelError
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("CancelError", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.CancelError;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("CancelError", AxHost.ActiveXInvokeKind.PropertySet);
				}

				ocx.CancelError = value;
			}
		}

		/// <summary>
		/// The wrapper reads the control on every access and caches nothing, so the getter returns
		/// whatever the control holds at that moment.
		/// </summary>
		[DispId(4) , DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string FileName
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("FileName", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.FileName;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("FileName", AxHost.ActiveXInvokeKind.PropertySet);
				}

				ocx.FileName = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(5)]
		public virtual string Filter
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Filter", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.Filter;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Filter", AxHost.ActiveXInvokeKind.PropertySet);
				}

				ocx.Filter = value;
			}
		}

		[DispId(6) , DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string DefaultExt
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("DefaultExt", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.DefaultExt;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("DefaultExt", AxHost.ActiveXInvokeKind.PropertySet);
				}

				ocx.DefaultExt = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(7)]
		public virtual string DialogTitle
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("DialogTitle", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.DialogTitle;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("DialogTitle", AxHost.ActiveXInvokeKind.PropertySet);
				}

				ocx.DialogTitle = value;
			}
		}

		[DispId(8) , DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string InitDir
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("InitDir", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.InitDir;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("InitDir", AxHost.ActiveXInvokeKind.PropertySet);
				}

				ocx.InitDir = value;
			}
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(9)]
		public virtual int DialogStyle
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("DialogStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.DialogStyle;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("DialogStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}

				ocx.DialogStyle = value;
			}
		}

		[DispId(10) , DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int FilterIndex
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("FilterIndex", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.FilterIndex;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("FilterIndex", AxHost.ActiveXInvokeKind.PropertySet);
				}

				ocx.FilterIndex = value;
			}
		}

		[DispId(11) , DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int MaxFileSize
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("MaxFileSize", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.MaxFileSize;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("MaxFileSize", AxHost.ActiveXInvokeKind.PropertySet);
				}

				ocx.MaxFileSize = value;
			}
		}

		/// <summary>
		/// Font overrides the Control property rather than adding a new one, and it is the only
		/// member that works without the control. DispId -512 is the standard stock Font dispatch
		/// id.
		/// </summary>
		[Browsable(true) , DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(-512)]
		[System.Runtime.InteropServices.ComAliasName("stdole.StdFont")]
		public override Font Font
		{
			get
			{
				// The getter also checks PropsValid, because the interface can exist while the
				// control is not yet in a state where its properties may be read; in either case
				// it falls back to base.Font.
				if ((ocx != null) && PropsValid())
				{
					return AxHost.GetFontFromIFont(ocx.Font);
				}

				return base.Font;
			}
			set
			{
				// The base class stores the value first, so a font set before the control is
				// attached is still returned by the getter's fallback. The control itself is
				// updated only when ocx already exists.
				base.Font = value;

				if (ocx != null) 
				{
					// GetIFontFromFont produces an OLE font object from the .NET Font. The cast
					// matches the stdole.StdFont type of the control's Font property.
					ocx.Font = (stdole.StdFont)AxHost.GetIFontFromFont(value);
				}
			}
		}

		[DispId(12) , DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string HelpFile
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("HelpFile", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.HelpFile;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("HelpFile", AxHost.ActiveXInvokeKind.PropertySet);
				}

				ocx.HelpFile = value;
			}
		}

		[DispId(13) , DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int HelpCommand
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("HelpCommand", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.HelpCommand;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("HelpCommand", AxHost.ActiveXInvokeKind.PropertySet);
				}

				ocx.HelpCommand = value;
			}
		}

		[DispId(14) , DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int HelpContext
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("HelpContext", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.HelpContext;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("HelpContext", AxHost.ActiveXInvokeKind.PropertySet);
				}

				ocx.HelpContext = value;
			}
		}

		[DispId(15) , DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string HelpKey
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("HelpKey", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.HelpKey;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("HelpKey", AxHost.ActiveXInvokeKind.PropertySet);
				}

				ocx.HelpKey = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(16)]
		public virtual string RegistryKey
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("RegistryKey", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.RegistryKey;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("RegistryKey", AxHost.ActiveXInvokeKind.PropertySet);
				}

				ocx.RegistryKey = value;
			}
		}

		[DispId(17) , DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string ProfileName
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("ProfileName", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.ProfileName;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("ProfileName", AxHost.ActiveXInvokeKind.PropertySet);
				}

				ocx.ProfileName = value;
			}
		}

		/// <summary>
		/// Browsable(false) also hides this handle from the property grid. The window handle
		/// travels as a 32-bit int, as the ComAliasName declares.
		/// </summary>
		[DispId(24) , DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , Browsable(false)]
		[System.Runtime.InteropServices.ComAliasName("System.Int32")]
		public virtual int ParentHwnd
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("ParentHwnd", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.ParentHwnd;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("ParentHwnd", AxHost.ActiveXInvokeKind.PropertySet);
				}

				ocx.ParentHwnd = value;
			}
		}

		[DispId(18) , DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int Copies
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Copies", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.Copies;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Copies", AxHost.ActiveXInvokeKind.PropertySet);
				}

				ocx.Copies = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(19)]
		public virtual int FromPage
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("FromPage", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.FromPage;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("FromPage", AxHost.ActiveXInvokeKind.PropertySet);
				}

				ocx.FromPage = value;
			}
		}

		[DispId(20) , DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int ToPage
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("ToPage", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.ToPage;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("ToPage", AxHost.ActiveXInvokeKind.PropertySet);
				}

				ocx.ToPage = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(21)]
		public virtual int hDC
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("hDC", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.hDC;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("hDC", AxHost.ActiveXInvokeKind.PropertySet);
				}

				ocx.hDC = value;
			}
		}

		/// <summary>
		/// Min and Max are sent separately with no check between them, so each value reaches the
		/// control exactly as assigned, in whatever order the caller sets them.
		/// </summary>
		[DispId(22) , DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int Min
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Min", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.Min;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Min", AxHost.ActiveXInvokeKind.PropertySet);
				}

				ocx.Min = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(23)]
		public virtual int Max
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Max", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.Max;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Max", AxHost.ActiveXInvokeKind.PropertySet);
				}

				ocx.Max = value;
			}
		}

		/// <summary>
		/// This property is read-only: it has only a getter, so there is no PropertySet guard.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , DispId(27)]
		public virtual string FileTitle
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("FileTitle", AxHost.ActiveXInvokeKind.PropertyGet);
				}

				return ocx.FileTitle;
			}
		}

		#endregion

		#region Wrapper methods

		/// <summary>
		/// Each Show method returns the control's int result unchanged. The wrapper neither
		/// interprets the value nor throws because of it, so callers have to check it themselves.
		/// </summary>
		public virtual int ShowColor()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ShowColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
 
			return ocx.ShowColor();
		}

		public virtual int ShowOpen()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ShowOpen", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
 
			return ocx.ShowOpen();
		}

		public virtual int ShowSave()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ShowSave", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
 
			return ocx.ShowSave();
		}

		public virtual int ShowBrowseFolder()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ShowBrowseFolder", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
 
			return ocx.ShowBrowseFolder();
		}

		public virtual int ShowFont()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ShowFont", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
 
			return ocx.ShowFont();
		}

		public virtual int ShowHelp()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ShowHelp", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
 
			return ocx.ShowHelp();
		}

		public virtual int ShowTipOfTheDay(bool startup)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ShowTipOfTheDay", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
 
			return ocx.ShowTipOfTheDay(startup);
		}

		/// <summary>
		/// The MDI client window handle is passed as an int straight to the control.
		/// </summary>
		public virtual int ShowWindowList(int hWndMDIClient)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ShowWindowList", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
 
			return ocx.ShowWindowList(hWndMDIClient);
		}

		/// <summary>
		/// The wrapper returns the control's string as is; the control, not this code, decides what
		/// successive calls yield.
		/// </summary>
		public virtual string GetNextFileName()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetNextFileName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
 
			return ocx.GetNextFileName();
		}

		public virtual int ShowPrinter()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ShowPrinter", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
 
			return ocx.ShowPrinter();
		}

		/// <summary>
		/// Besides direct calls, this runs when the host's About command fires through the delegate
		/// registered in the constructor. It throws the same way if that happens before the control
		/// is attached.
		/// </summary>
		public virtual void AboutBox()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
 
			ocx.AboutBox();
		}

		#endregion

		#region AxHost overridden methods
		/// <summary>
		/// AxHost calls this to hook up events. It reads ocx, so it depends on AttachInterfaces
		/// having already stored the interface.
		/// </summary>
		protected override void CreateSink()
		{
			// Create a new instance of our event multicaster class.  
			// Hook it up to connectionpoints, etc 
			try 
			{
				eventMulticaster = new AxCommonDialogEventMulticaster(this);
				// ConnectionPointCookie looks up the control's connection point for
				// _DCommonDialogEvents and advises eventMulticaster on it. If that throws, the
				// catch lets the control keep running without an event sink, and cookie stays
				// null.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeSuiteControls._DCommonDialogEvents));
			}
			catch (System.Exception) 
			{
			}
		}

		/// <summary>
		/// Ends the connection made in CreateSink. Any exception from Disconnect, including the one
		/// raised when no cookie was ever made, is caught here so that teardown continues.
		/// </summary>
		protected override void DetachSink()
		{     
			// detach the typelib event sink
			try 
			{
				cookie.Disconnect();
			}
			catch (System.Exception) 
			{
			}
		}

		/// <summary>
		/// GetOcx returns the raw control object, and the cast to _DCommonDialog throws if the
		/// object lacks that interface. The catch then leaves ocx null, so every guarded member
		/// keeps throwing InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try 
			{
				// Get a reference to the underlying controls interface(s) 
				ocx = (XtremeSuiteControls._DCommonDialog) GetOcx();
			}
			catch (System.Exception) 
			{
			}
		}
		#endregion
	}

	/// <summary>
	/// This is helper event multicast class for the AxCommonDialog control.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxCommonDialogEventMulticaster : XtremeSuiteControls._DCommonDialogEvents
	{

		/// <summary>
		/// The owning wrapper, handed in by CreateSink.
		/// </summary>
		private AxCommonDialog parent;

		/// <summary>
		/// CreateSink makes one instance on each call and gives it to ConnectionPointCookie as the
		/// object the control calls back on.
		/// </summary>
		public AxCommonDialogEventMulticaster(AxCommonDialog parent)
		{
			this.parent = parent;
		}

	}

}
