/*
 * Turns the scroll bar's argument-less COM Change and Scroll callbacks into .NET events. It does
 * this by calling the owning AxScrollBar's raise methods with the parent as sender and a new
 * EventArgs.
 */
using System;
using System.Runtime.InteropServices;

namespace AxXtremeSuiteControls
{
	[ClassInterface(ClassInterfaceType.None)]
	public class AxScrollBarEventMulticaster : XtremeSuiteControls._DScrollBarEvents
	{
		private AxScrollBar parent;

		public AxScrollBarEventMulticaster(AxScrollBar parent)
		{
			this.parent = parent;
		}

		public virtual void Change()
		{
			System.EventArgs e = new System.EventArgs();

			parent.RaiseOnChange(parent, e);
		}

		public virtual void Scroll()
		{
			System.EventArgs e = new System.EventArgs();

			parent.RaiseOnScroll(parent, e);
		}
	}
}
