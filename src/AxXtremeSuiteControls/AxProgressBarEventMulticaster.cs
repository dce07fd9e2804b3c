/*
 * Receives the progress bar's COM mouse events and re-raises them on the owning AxProgressBar.
 * Each handler packs the button, shift and x/y arguments into its matching event-args object. It
 * then passes that object to the parent's raise method, with the parent as sender.
 */
using System.Runtime.InteropServices;

namespace AxXtremeSuiteControls
{
	[ClassInterface(ClassInterfaceType.None)]
	public class AxProgressBarEventMulticaster : XtremeSuiteControls._DProgressBarEvents
	{
		private AxProgressBar parent;

		public AxProgressBarEventMulticaster(AxProgressBar parent)
		{
			this.parent = parent;
		}

		public virtual void MouseDown(short button, short shift, int x, int y)
		{
			_DProgressBarEvents_MouseDownEvent e = new _DProgressBarEvents_MouseDownEvent(button, shift, x, y);

			parent.RaiseOnMouseDownEvent(parent, e);
		}

		public virtual void MouseMove(short button, short shift, int x, int y)
		{
			_DProgressBarEvents_MouseMoveEvent e = new _DProgressBarEvents_MouseMoveEvent(button, shift, x, y);

			parent.RaiseOnMouseMoveEvent(parent, e);
		}

		public virtual void MouseUp(short button, short shift, int x, int y)
		{
			_DProgressBarEvents_MouseUpEvent e = new _DProgressBarEvents_MouseUpEvent(button, shift, x, y);

			parent.RaiseOnMouseUpEvent(parent, e);
		}
	}
}
