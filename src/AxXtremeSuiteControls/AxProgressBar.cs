/*
 * Hosts the progress bar COM control in an AxHost with the same lifecycle as AxCheckBox.
 * AttachInterfaces stores the _DProgressBar view in ocx, CreateSink connects an
 * AxProgressBarEventMulticaster through a connection point cookie, and DetachSink disconnects it,
 * each discarding any exception. It exposes only mouse-down, mouse-move and mouse-up, as
 * field-like events that the internal RaiseOn methods invoke.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxXtremeSuiteControls
{
	[AxHost.Clsid("{bbe1f344-042b-4811-9ea7-3f6f5a7e02aa}")]
	[DesignTimeVisible(true)]
	public class AxProgressBar : AxHost
	{
		private XtremeSuiteControls._DProgressBar ocx;
		private AxProgressBarEventMulticaster eventMulticaster;
		private ConnectionPointCookie cookie;

		public AxProgressBar() : base("bbe1f344-042b-4811-9ea7-3f6f5a7e02aa")
		{
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}

		/// <summary>
		/// Field-like event, so C# supplies the add and remove accessors and the backing delegate
		/// field.
		/// </summary>
		public event _DProgressBarEvents_MouseDownEventHandler MouseDownEvent;

		public event _DProgressBarEvents_MouseMoveEventHandler MouseMoveEvent;

		public event _DProgressBarEvents_MouseUpEventHandler MouseUpEvent;

		/// <summary>
		/// Throws InvalidActiveXStateException while ocx is null, for example after the
		/// AttachInterfaces cast failed.
		/// </summary>
		public virtual void AboutBox()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);

			ocx.AboutBox();
		}

		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxProgressBarEventMulticaster(this);
				cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeSuiteControls._DProgressBarEvents));
			}
			catch (System.Exception)
			{
			}
		}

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

		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (XtremeSuiteControls._DProgressBar)GetOcx();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Invokes the subscribers with the given sender and does nothing when none are attached.
		/// </summary>
		internal void RaiseOnMouseDownEvent(object sender, _DProgressBarEvents_MouseDownEvent e)
		{
			if (MouseDownEvent != null)
				MouseDownEvent(sender, e);
		}

		internal void RaiseOnMouseMoveEvent(object sender, _DProgressBarEvents_MouseMoveEvent e)
		{
			if (MouseMoveEvent != null)
				MouseMoveEvent(sender, e);
		}

		internal void RaiseOnMouseUpEvent(object sender, _DProgressBarEvents_MouseUpEvent e)
		{
			if (MouseUpEvent != null)
				MouseUpEvent(sender, e);
		}
	}
}
